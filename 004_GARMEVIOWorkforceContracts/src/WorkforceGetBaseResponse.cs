/*
 * Wraps a payload of any type with a success flag for get responses.
 */
namespace GARMEVIO.Workforce.Contracts
{
    public class WorkforceGetBaseResponse<T>
    {
        public bool Success { get; set; }
        public T Data { get; set; }
    }
}

/*
 * Returns a workforce token as a Base64 string with a message.
 */
namespace GARMEVIO.Workforce.Contracts
{
    public class CreateWorkforceTokenResponse
    {

        public string Base64Token { get; set; }


        public string Message { get; set; }
    }
}

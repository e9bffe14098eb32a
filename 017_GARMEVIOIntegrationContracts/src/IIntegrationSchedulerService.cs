/*
 * Declares a scheduler contract with one parameterless Run operation.
 */
namespace GARMEVIO.Integration.Contracts
{
    public interface IIntegrationSchedulerService
    {
        void Run();
    }
}

/*
 * Declares the lifecycle contract of a service: a Start call and a Stop call.
 */
namespace GARMEVIO.Integration.Service
{
    public interface IService
    {
        void Start();
        void Stop();
    }
}

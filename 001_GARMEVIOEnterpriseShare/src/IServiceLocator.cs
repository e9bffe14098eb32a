/*
 * Resolves a service by type alone, or by type plus a registered name.
 */
namespace GARMEVIO.Enterprise.Share
{
    public interface IServiceLocator
    {
        T Get<T>();
        T Get<T>(string name);
    }
}

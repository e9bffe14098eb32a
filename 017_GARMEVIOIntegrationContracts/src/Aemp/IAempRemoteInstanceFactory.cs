/*
 * Turns an AempSettings object into an IAempInstance that callers then query.
 */
namespace GARMEVIO.Integration.Contracts.Aemp {
    public interface IAempRemoteInstanceFactory
    {
        IAempInstance Create(AempSettings settings);
    }
}

/*
 * Creates an IGeotabInstance from a GeotabSettings object.
 */
namespace GARMEVIO.Integration.Contracts.Geotab {
    public interface IGeotabRemoteInstanceFactory {
        IGeotabInstance Create(GeotabSettings s);
    }
}

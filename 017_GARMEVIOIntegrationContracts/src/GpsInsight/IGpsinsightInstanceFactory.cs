/*
 * Creates an IGpsInsightInstance from a GpsInsightSettings object.
 */
namespace GARMEVIO.Integration.Contracts.GpsInsight {
    public interface IGpsInsightInstanceFactory {
        IGpsInsightInstance Create(GpsInsightSettings s);
    }
}

/*
 * Declares one operation that updates incident details from an IncidentDetailsDto.
 */
namespace GARMEVIO.Safety.Contracts.IncidentUser
{
    public interface IIncidentSettingService
    {
        void UpdateDetails(IncidentDetailsDto incidentDetails);
    }
}

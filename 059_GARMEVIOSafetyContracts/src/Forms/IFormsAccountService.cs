/*
 * Declares one operation that updates Forms account details from a FormsDetailsDto.
 */
namespace GARMEVIO.Safety.Contracts.Forms
{
    public interface IFormsAccountService
    {
        void UpdateDetails(FormsDetailsDto incidentDetails);
    }
}

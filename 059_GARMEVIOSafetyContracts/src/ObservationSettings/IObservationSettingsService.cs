/*
 * Declares an update of an observation account's settings and a read of its photo control flag as
 * a bool.
 */
namespace GARMEVIO.Safety.Contracts.ObservationSettings
{
    public interface IObservationSettingsService
    {
        /// <summary>
        /// Of the fifteen parameters, ten are strings, four are ints and one is a bool, so swapping
        /// two adjacent string arguments still compiles.
        /// </summary>
        void UpdateObsAccountSettings(
            int accountId,
            string accountEmailRoot,
            int accountEmailFormat,
            string useJobBank,
            string useCompany,
            string accountEmail,
            string usePosNeg,
            string useCause,
            string useActionTaken,
            string useSeverityRating,
            string sendObsEmail,
            int sendObsEmailLevel,
            int obsRespParty,
            string useGeoLocation,
            bool isObsPhotoGalleryEnabled);

        bool GetPhotoControlFlag(int accountid);
    }
}

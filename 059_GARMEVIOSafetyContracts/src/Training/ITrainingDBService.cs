/*
 * Declares a single training login call taking credentials and device details, with trainingUserId
 * optional and null by default.
 */
namespace GARMEVIO.Safety.Contracts.Training
{
    public interface ITrainingDBService
    {
        TrainingLoginResultDto UserLogin(string userName, string password, string uuid, string accessCode, string tablet, string salt, int? trainingUserId = null);
    }
}

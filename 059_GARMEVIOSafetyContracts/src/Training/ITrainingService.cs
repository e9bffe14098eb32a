/*
 * Declares Training login and reads of toolbox talk categories, industries and talks.
 */
using System.Collections.Generic;

namespace GARMEVIO.Safety.Contracts.Training
{
    public interface ITrainingService
    {
        /// <summary>
        /// Unlike the Forms, JSA, Incident, Observations and Scan logins, this signature has no
        /// loginId parameter.
        /// </summary>
        TrainingLoginResultDto UserLogin(string userName, string password, string uuid, string accessCode, string tablet, string salt, int? trainingUserId = null);

        List<ToolboxTalksCategoryDto> GetToolboxTalksCategories(int? accountId = null, int? industryId = null, string searchText = null);

        List<ToolboxTalksIndustryDto> GetToolboxTalksIndustries(int accountId);

        /// <summary>
        /// All five filters are optional and default to null, so calling GetToolboxTalks() with no
        /// arguments is valid.
        /// </summary>
        List<ToolboxTalkDto> GetToolboxTalks(int? toolboxTalkId = null, int? accountId = null, int? categoryId = null, int? industryId = null, string searchText = null);
    }
}

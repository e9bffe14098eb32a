/*
 * Declares reads of checklist category types, categories and subcategories, plus writes for user
 * settings and job pictures.
 */
using System.Collections.Generic;

namespace GARMEVIO.Safety.Contracts.Inspections
{
    public interface IInspectionsService
    {
        List<ChecklistCategoryTypeDto> GetChecklistCategoryTypes(int accountId);

        List<ChecklistCategoryDto> GetChecklistCategories(string reportType);

        /// <summary>
        /// categoryId is nullable, so subcategories may be requested with a null category.
        /// </summary>
        List<ChecklistSubcategoryDto> GetChecklistSubcategories(int accountId, int? categoryId, string reportType);

        void UpdateUserSettings(int userId, string logoFile, string sigFile, string disc);

        /// <summary>
        /// Takes the job, user and sort values together with the picture name and description.
        /// </summary>
        void UpsertJobPicture(
               int jobrecid,
               int jobid,
               int userid,
               int sort,
               string picName,
               string picDesc);
    }
}

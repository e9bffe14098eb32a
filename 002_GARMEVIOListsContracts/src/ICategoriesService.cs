/*
 * Declares the contract for category records within an organisation, along with two enums whose
 * members carry short text codes through DescriptionAttribute. Categories are read through two
 * GetCategories overloads: one takes a Principal and the other takes an orgId string. Only the
 * Principal overload and SaveCategory carry their own TWExport attribute, and SaveCategory also
 * names the AddCategories and EditCategories permissions. InsertCategory takes the organisation
 * and creator identity as explicit arguments instead of a Principal.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Lists.Contracts
{
    /// <summary>
    /// The codes T, A and M appear again in DescriptionType for the same three names, but in a
    /// different order. Tool is 0 here and 2 there, so map between the two enums by name or by
    /// code, never by casting the number.
    /// </summary>
    public enum CategoryType
    {
        [System.ComponentModel.Description("T")]
        Tool,
        [System.ComponentModel.Description("A")]
        Template,
        [System.ComponentModel.Description("M")]
        Material
    }

    /// <summary>
    /// This enum adds task, request and charge codes to the three category codes. Declaration order
    /// sets the numeric values, so inserting a member shifts the value of every member after it.
    /// </summary>
    public enum DescriptionType
    {
        [System.ComponentModel.Description("A")]
        Template,
        [System.ComponentModel.Description("M")]
        Material,
        [System.ComponentModel.Description("T")]
        Tool,
        [System.ComponentModel.Description("ctask")]
        CalibrationTask,
        [System.ComponentModel.Description("itask")]
        InspectionTask,
        [System.ComponentModel.Description("stask")]
        ServiceTask,
        [System.ComponentModel.Description("sreq")]
        ServiceRequest,
        [System.ComponentModel.Description("chrge")]
        Charge
    }

    [TWExport(requireAuthentication: true)]
    public interface ICategoriesService
    {
        void InsertCategory(Guid masterCategoryId, string categoryNumber, string type, string description,
            string createdBy, Guid createdById, string orgId);

        /// <summary>
        /// All the filters are optional, so a call with only the Principal passes null ids, number
        /// and description and includeDeleted false.
        /// </summary>
        [TWExport(requireAuthentication: true)]
        List<CategoryDto> GetCategories(Principal p, List<Guid> ids = null, string number = null,
            string description = null, bool includeDeleted = false);

        List<CategoryDto> GetCategories(string orgId, List<Guid> ids = null, string number = null,
            string description = null, bool includeDeleted = false);

        void UpdateCategory(Principal principal, CategoryDto dto);

        [TWExport(requireAuthentication: true, orPermissions: new[] { "AddCategories", "EditCategories" })]
        void SaveCategory(Principal principal, CategoryDto dto);

        /// <summary>
        /// Each include flag pairs by name with a column-name string: includeCategoryNumber with
        /// categoryNumberColumnName, includeDescription with descriptionColumnName. categoryIdKey
        /// defaults to masterCategoryId, the same name as InsertCategory's first parameter.
        /// </summary>
        DataTable Extend(string orgId, DataTable table, bool includeCategoryNumber = false,
            bool includeDescription = false, string categoryNumberColumnName = "categoryNumber",
            string descriptionColumnName = "masterCategory", string categoryIdKey = "masterCategoryId",
            bool includeDeleted = false);
    }
}

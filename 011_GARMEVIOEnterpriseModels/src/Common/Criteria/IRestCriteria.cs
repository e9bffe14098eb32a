/*
 * Contract for criteria carrying columns typed by U plus filters.
 */
namespace GARMEVIO.Enterprise.Models.Common.Criteria {
    public interface IRestCriteria<U> {
        CriteriaColumns<U> Columns { get; set; }
        CriteriaFilters Filters { get; set; }
    }
}

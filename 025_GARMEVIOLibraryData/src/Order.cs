/*
 * Describes a sort column and its direction. Directions can be given as text, which is trimmed and
 * compared without regard to case.
 */
using GARMEVIO.Library.Share;

namespace GARMEVIO.Library.Data {
    public class OrderByColumn {
        /// <summary>
        /// Rejects a null or blank column name before storing it.
        /// </summary>
        public OrderByColumn(string column, SortDirection sortOrder = SortDirection.ASC) {
            column.AssertNotNullOrWhitespace();
            Column = column;
            SortOrder = sortOrder;
        }

        public OrderByColumn(string column, string sortOrder = "asc")
            : this(column, SortDirectionStringUtility.ToSortDirection(sortOrder)) {
        }

        public string Column { get; private set; }

        public SortDirection SortOrder { get; private set; }
    }

    public static class SortDirectionStringUtility {
        public static SortDirection ToSortDirection(this string sortOrder) {
            sortOrder.AssertNotNullOrWhitespace();
            // For example, " DESC " trims and lowercases to desc and maps to DESC. Any other text
            // throws ArgumentException.
            switch (sortOrder.Trim().ToLower()) {
                case "asc":
                    return SortDirection.ASC;
                case "desc":
                    return SortDirection.DESC;
                default:
                    throw new System.ArgumentException("Invalid sort order: must be 'asc' or 'desc' (case insensitive).", nameof(sortOrder));
            }
        }

        /// <summary>
        /// A non-extension alias for ToSortDirection, with the same checks.
        /// </summary>
        public static SortDirection FromString(string sortOrder) {
            return ToSortDirection(sortOrder);
        }
    }
}

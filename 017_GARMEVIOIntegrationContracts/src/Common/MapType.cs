/*
 * Entity kinds that a mapping run can target. Numbering starts at 1, so Employees is 2 and
 * GlobalCostCodes is 8, and default(MapType) is 0, which names no member.
 */
using System.ComponentModel;

namespace GARMEVIO.Integration.Contracts.Common {
    public enum MapType {
        [Description("All")]All = 1,
        [Description("Employees")]Employees,
        [Description("Locations")]Locations,
        [Description("CostCenters")]CostCenters,
        [Description("CostCodes")]CostCodes,
        [Description("Equipment")]Equipment,
        /// <summary>
        /// The Description text is "Stockpoint", while the member is named Stockpoints.
        /// </summary>
        [Description("Stockpoint")]Stockpoints,
        [Description("GlobalCostCodes")]GlobalCostCodes,
    }
}

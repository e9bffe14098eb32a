/*
 * Declares the billing enums shared by the contracts: rate sheet entry type and sheet type,
 * calculation method, hour detail rate, template version and posting status.
 */
using System.ComponentModel;

namespace GARMEVIO.Billing.Contracts.Enums
{
    public enum RateSheetEntryType {
        JobCost = 0,
        Billing = 1
    }

    public enum RateSheetType {
        ToolsEquipment = 0,
        MaterialsConsumables = 1
    };

    public enum BillingCalculationMethod {
        /// <summary>
        /// Description attributes supply the display labels, and the explicit numbers keep stored
        /// values stable.
        /// </summary>
        [Description("Calendar Minutes")]
        Calendar_Minutes = 0,
        [Description("Assignment")]
        Assignment = 1,
        [Description("Hourly")]
        Hourly = 2,
        [Description("Calendar Hourly")]
        Calendar_Hourly = 3,
        [Description("Calendar Date")]
        Calendar_Date = 4
    }

    public enum HourDetailsRate
    {
         [Description("Hourly")]
        Hourly =0,
        [Description("Daily")]
        Daily = 1,
        [Description("Weekly")]
     Weekly =2,
        [Description("Monthly")]
        Monthly = 3,
        [Description("Idle")]
        Idle = 4,
        [Description("Maintenance")]
         Maintenance =5
    };

}

namespace GARMEVIO.Billing.Contracts
{
    public enum RateSheetTemplateVersion
    {
        Original = 1,
        Version20190516 = 2
    }

    /// <summary>
    /// Byte-backed, so its values fit a byte column or field.
    /// </summary>
    public enum BillingStatusType : byte {
        UnPosted = 0,
        Posted = 1
    }
}

using System;
using GARMEVIO.Library.Export;

namespace GARMEVIO.Billing.Contracts.Dtos
{
    /// <summary>
    /// Maps the MiscCharge database table
    /// </summary>
    [TWExport]
    public class MiscChargeDto {
        /// <summary>
        /// The database key; null before the row is first saved.
        /// </summary>
        public Guid? RecordId;
        public string OrgId;
        public string Name;
        /// <summary>
        /// Charge type; GetMiscChargesToApplyToMaxCharge selects on this.
        /// </summary>
        public byte? TransactionType;
		/// <summary>
		/// the value to use for sorting (may be null)
		/// </summary>
		public byte? Rank { get; set; }
    }
}

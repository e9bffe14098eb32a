using System.ComponentModel;

namespace GARMEVIO.Billing.Contracts
{
	/// <summary>
	/// used to indicate the type of entry produced by a calculation.  Billing, Queued, Retirement, etc
	/// </summary>
	public enum BillingEntryType : byte {
		/// <summary>
		/// Values are persisted. 3 and 5 are unused, so renumbering would change the meaning of
		/// stored rows.
		/// </summary>
		[Description("Charge")]
		Charge = 0,
		[Description("Credit")]
		Credit = 1,
		[Description("Retirement")]
		Retirement = 2,
		/// <summary>
		/// Pending Quantity is 4; 3 is skipped.
		/// </summary>
		[Description("Pending Quantity")]
		PendingQuantity = 4,
		/// <summary>
		/// Hourly Usage is 6; 5 is skipped.
		/// </summary>
		[Description("Hourly Usage")]
		HourlyUsage = 6,
		[Description("Misc Charge")]
		MiscCharge = 7,
		[Description("Misc Credit")]
		MiscCredit = 8,
		[Description("Idle Charge")]
		IdleCharge = 9,
		[Description("Loss Charge")]
		LossCharge = 10,
		[Description("Related Charge")]
		RelatedCharge = 11,
		[Description("Initial Charge")]
		InitialCharge = 12,
		[Description("Return Credit")]
		ReturnCredit = 13
	};
}

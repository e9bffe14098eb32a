/*
 * Holds the sort keys for pick ticket summaries and the byte-backed pick ticket status codes.
 */
namespace GARMEVIO.Pick.Contracts
{
	public enum PickTicketSummariesOrderBy
	{
		From,
		For,
		RequestedBy,
		FromCostCenter,
		ForCostCenter,
		FromCostCode,
		ForCostCode,
		RequestDate,
		DueDate,
		Number,
		ModifiedOn
	}

	/// <summary>
	/// Values are set explicitly and skip 6 and 8.
	/// </summary>
	public enum PickTicketStatus : byte
	{
		Open = 1,
		Closed = 2,
		Draft = 3,
		ReadyToPick = 4,
		InProgress = 5,
		Complete = 7,
		Cancelled = 9,
		Requested = 10,
		FieldDraft = 11,
		Deleted = 12
	}
}

/*
 * Holds the fixed status texts for return tickets, for the items on them and for item events. Code
 * stores and compares these exact strings, so a constant's value, not its name, is what has to
 * match.
 */
namespace GARMEVIO.Returns.Contracts
{
    /// <summary>
    /// Status on a returns ticket. depends on pickticket status.
    /// </summary>
    public static class ReturnTicketStatus
    {
        public const string Draft = "Draft";
        public const string Submitted = "Submitted";
        /// <summary>
        /// The value has a space ("In Progress"), so it is not the constant's name written as text.
        /// </summary>
        public const string InProgress = "In Progress";
        public const string Complete = "Complete";
        public const string Incomplete = "Incomplete";
        /// <summary>
        /// The stored text is "Closed", which does not match the constant's name.
        /// </summary>
        public const string PickTicketDeleted = "Closed";
    }

    public static class ReturnItemStatus
    {
        public const string Submitted = "Submitted";
        public const string InProgress = "In Progress";
        public const string Complete = "Complete";
        public const string Incomplete = "Incomplete";
        /// <summary>
        /// Items have this extra state, which tickets lack, and they have no Draft state.
        /// </summary>
        public const string PartialCompletion = "Partial Completion";
    }

    public static class ReturnItemEventStatus
    {
        public const string PickedUp = "Picked up";
        public const string Reassigned = "Reassigned";
    }
}

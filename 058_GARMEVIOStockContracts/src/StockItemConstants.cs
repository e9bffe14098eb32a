using System;
using System.ComponentModel;

namespace GARMEVIO.Stock.Contracts
{
    /// <summary>
    /// Type of asset
    /// </summary>
    public enum ItemType : byte
    {
        /// <summary>
        /// None
        /// </summary>
        [Description("")]
        None = 0,

        /// <summary>
        /// UniqueTool
        /// </summary>
        [Description("T")]
        UniqueTool = 1,

        /// <summary>
        /// QuantityTool
        /// </summary>
        [Description("Q")]
        QuantityTool = 2,

        /// <summary>
        /// Material
        /// </summary>
        [Description("M")]
        Material = 3,

        /// <summary>
        /// Kit
        /// </summary>
        [Description("K")]
        Kit = 4
    }

    /// <summary>
    /// Rental rate unit values
    /// </summary>
    public enum LeaseRateUnit : byte
    {
        /// <summary>
        /// Hourly
        /// </summary>
        Hourly = 1,

        /// <summary>
        /// Daily
        /// </summary>
        Daily = 2,

        /// <summary>
        /// Weekly
        /// </summary>
        Weekly = 3,

        /// <summary>
        /// Monthly
        /// </summary>
        Monthly = 4
    }

    /// <summary>
    /// Lease rental types
    /// </summary>
    public enum LeaseRentalType : byte
    {
        /// <summary>
        /// Lease type
        /// </summary>
        [Description("Lease")]
        Lease = 1,

        /// <summary>
        /// Lease to own type
        /// </summary>
        [Description("Lease To Own")]
        LeaseToOwn = 2
    }

    /// <summary>
    /// Numbering differs from ItemType: here UniqueTool is 0, QuanityTool 1 and Material 2, so
    /// values from one enum cannot be cast straight into the other.
    /// </summary>
    public enum SpecificAssetType
    {
        UniqueTool = 0,
        /// <summary>
        /// The misspelled name is part of the contract; renaming it changes the name seen by
        /// anything that binds to it by name.
        /// </summary>
        QuanityTool = 1,
        Material = 2
    }

    /// <summary>
    /// Values start at 1, so a default-initialized value (0) matches no named event.
    /// </summary>
    public enum ResponsiblePartyEvents
    {
        /// <summary>
        /// The numbers are explicit, so inserting or reordering members does not shift the values
        /// already in use.
        /// </summary>
        Proposed = 1,
        Assigned = 2,
        Accepted = 3,
        Disputed = 4,
        Rejected = 5,
        Returned = 6,
        // Asset is no longer tracked or assigned for this org anymore (ownership transfer, merger, org chart adjustment).
        Passed = 7,
        // Asset is no longer tracked or assigned anywhere (scrapped, sold, removed uniquetools record)
        Cleared = 8
    }

    /// <summary>
    /// Events of inventory transactions source
    /// </summary>
    public enum TransferSource : byte
    {
        /// <summary>
        /// No explicit values: Transfer is 0, ToolRetirement 1, ToolReinstatement 2. A member added
        /// anywhere but the end renumbers the ones after it.
        /// </summary>
        Transfer,
        ToolRetirement,
        ToolReinstatement
    }

    /// <summary>
    /// Transfer types
    /// </summary>
    public enum TransferType : byte
    {
        /// <summary>
        /// Regular
        /// </summary>
        Transfer,

        /// <summary>
        /// Express Check In
        /// </summary>
        ExpressCheckIn,

        /// <summary>
        /// Express Check Out
        /// </summary>
        ExpressCheckOut
    }

    /// <summary>
    /// Validation result of an item in terms of if they can be on new transfers.
    /// This is a flag enum so NoTransferAllowed and OnAnotherDraft is still handled, for example.
    /// </summary>
    [Flags]
    public enum ItemTransferStatus
    {
        /// <summary>
        /// Available for transfer
        /// </summary>
        Available = 0,
        /// <summary>
        /// Already on at least one unprocessed, unapproved, draft transfer
        /// </summary>
        OnAnotherDraft = 1,
        /// <summary>
        /// Moved to a different stockpoint,
        /// </summary>
        Moved = 2,
        /// <summary>
        /// Is kitted, or is a kit, or otherwise not a candidate to appear during a transfer
        /// </summary>
        NoTransferAllowed = 4
    }

    /// <summary>
    /// Type of inventory transactions
    /// </summary>
    public enum InventoryTransactionType : byte
    {
        /// <summary>
        /// Transfer
        /// </summary>
        [Description("Transfer")]
        Transfer = 1,

        /// <summary>
        /// Inventory Adjust
        /// </summary>
        [Description("InventoryAdjustment")]
        InventoryAdjustment,

        /// <summary>
        /// Initial Fill
        /// </summary>
        [Description("Initial Fill")]
        InitialFill,

        /// <summary>
        /// Receiving Ticket
        /// </summary>
        [Description("Receiving Ticket")]
        ReceivingTicket,

        /// <summary>
        /// Retirement
        /// </summary>
        [Description("Retirement")]
        Retirement,

        /// <summary>
        /// Reinstatement
        /// </summary>
        [Description("Reinstatement")]
        Reinstatement,

        /// <summary>
        /// Item Deleted
        /// </summary>
        [Description("Item Deleted")]
        ItemDeleted,

        /// <summary>
        /// Workorder Part
        /// </summary>
        [Description("WorkOrder Part")]
        WorkOrderPart,

        /// <summary>
        /// From/To Kit
        /// </summary>
        [Description("ToFromKit")]
        ToFromKit,

        /// <summary>
        /// Restack
        /// </summary>
        [Description("Restack")]
        Restack,

        /// <summary>
        /// Inventory Unstock
        /// </summary>
        [Description("Unstock")]
        Unstock,

        /// <summary>
        /// Inventory Count
        /// </summary>
        [Description("Count")]
        Count,
    }
}

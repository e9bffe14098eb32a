/*
 * Records one inventory movement: a row id, the inventory key affected, a quantity, a transaction
 * id, the transaction type and the creation time.
 */
namespace GARMEVIO.Enterprise.Models
{
    using System;
    using GARMEVIO.Enterprise.Models.Common;
    using GARMEVIO.Enterprise.Models.Common.E;

    public class Transaction
    {
        public Guid TransactionRowId { get; set; }
        public InventoryKey Key { get; set; }
        /// <summary>
        /// A signed int; nothing here limits it to positive values.
        /// </summary>
        public int Quantity { get; set; }
        public Guid TransactionId { get; set; }
        public InventoryTransactionType Type { get; set; }
        public DateTime CreatedOn { get; set; }
    }
}

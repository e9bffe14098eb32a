/*
 * A new inventory transaction row: key id, quantity, a byte type id, creation, optional assignment
 * and insertion times, plus a long server stamp.
 */
using System;

namespace GARMEVIO.Stock.Contracts
    
{
    public class NewTransaction
    {
        public Guid TransactionRowId { get; set; }
        public Guid InventoryKeyId { get; set; }
        public int Quantity { get; set; }
        public Guid TransactionId { get; set; }
        public byte TransactionTypeId { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime? AssignmentDate { get; set; }
        public DateTime InsertedOn { get; set; }
        public long ServerInsertedOnTicks { get; set; }
    }
}

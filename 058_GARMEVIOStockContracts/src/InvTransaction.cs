/*
 * Holds one inventory movement as plain settable values: a quantity against an inventory key id, a
 * transaction id, a type id and a creation time.
 */
using System;

namespace GARMEVIO.Stock.Contracts
{
    public class InvTransaction 
    {
        public Guid Id { get; set; }
        public Guid InvKeyId { get; set; }
        public int Quantity { get; set; }
        public Guid TransactionId { get; set; }
        public DateTime CreatedOn { get; set; }
        public string OrgId { get; set; }
        public int TypeId { get; set; }
    }
}

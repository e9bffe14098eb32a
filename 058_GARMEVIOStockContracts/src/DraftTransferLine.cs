/*
 * Plain data shape for one item line of a draft transfer, plus the enum that the header's
 * DraftType property uses to mark the draft's kind; neither holds any logic.
 */
using System;


namespace GARMEVIO.Stock.Contracts
{
    public class DraftTransferLine
    {
        //Unique identifier for the table.
        public Guid RecordId { get; set; }
        //Unique identifier for the customer.
        public string OrgId { get; set; }
        public Guid TransferDraftId { get; set; }            
        //Unique identifier for the item.
        public Guid ItemId { get; set; }
        public  string ItemNumber { get; set; }
        public int Quantity { get; set; }
        public int Expected { get; set; }
        public Guid? CostCenterId { get; set; }            
        public Guid? CostCodeId { get; set; }           
        public Guid? CostCenterIdFrom { get; set; }        
        public Guid? CostCodeIdFrom { get; set; }           
    }
    
    /// <summary>
    /// Transfer is the first member and so has value 0, which a new header's DraftType holds until
    /// it is set.
    /// </summary>
    public enum TransferDraftType
    {
        Transfer,
        ExpressIn,
        ExpressOut
    }
}

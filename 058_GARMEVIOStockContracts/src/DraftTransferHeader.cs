using System;


namespace GARMEVIO.Stock.Contracts
{
    /// <summary>
    /// Header of a draft; lines point back to it through TransferDraftId matching DraftId.
    /// </summary>
    public class DraftTransferHeader
    {
        //Unique identifier for the table.
        public Guid DraftId { get; set; }
        //Unique identifier for the customer.
        public string OrgId { get; set; }
        //Unique identifier for the stockpoint related to the entity.
        public Guid? StockpointId { get; set; }
        /// <summary>
        /// Defaults to Transfer when never set, since Transfer is the enum's zero value.
        /// </summary>
        public TransferDraftType DraftType { get; set; }            
        public  string TransferNumber { get; set; }           
        //Unique identigier that identifies the source Stock Point.        
        public Guid? TwEntityIdFrom { get; set; }        
        //Unique identigier that identifies the target Stock Point.        
        public Guid? TwEntityIdTo { get; set; }           
        //Property to hold the Cost Center from id.
        public Guid? CostCenterIdFrom { get; set; }
        //Property to hold the Cost Center id.
        public Guid? CostCenterIdTo { get; set; }
        //Property to hold the Cost Code from id.
        public Guid? CostCodeIdFrom { get; set; }
        //Property to hold the Cost Code id.
        public Guid? CostCodeIdTo { get; set; }        
        //Unique identifier for the person having created the record.
        public Guid CreatedById { get; set; }
        //Property to hold the assignment date.
        public DateTime? AssignmentDate { get; set; }
        //Property to hold the return date.
        public DateTime? ReturnDate { get; set; }
        //Property to hold notes for the record.
        public string Notes { get; set; }

        /// <summary>
        /// Not nullable, so an unset value is DateTime.MinValue rather than null.
        /// </summary>
        public DateTime CreatedOn { get; set; }
    }
}

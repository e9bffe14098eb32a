using System;
using System.Linq;

namespace GARMEVIO.Fleet.Contracts
{
    /// <summary>
    /// Stored fuel card record, scoped to one organisation through OrgId.
    /// </summary>
    public class FuelCardDto
    {
        /// <summary>
        /// primary key , auto generated
        /// </summary>       

        public Guid? FuelCardId { get; set; }
        /// <summary>
        /// partition key and required,contains customer number
        /// </summary>
        public string OrgId { get; set; }
        /// <summary>
        /// credit card given from fuel vendor, must be unique
        /// </summary>
        public string CardNumber { get; set; }
        /// <summary>
        /// Second card number, carried alongside CardNumber in the import shapes too.
        /// </summary>
        public string CardNumber2 { get; set; }
        /// <summary>
        /// unique number off vaihicle
        /// </summary>
        public string ItemNumber { get; set; }
        /// <summary>
        /// primary key of item (vehicle or equipment)
        /// </summary>
        public Guid? ItemId { get; set; }
        /// <summary>
        /// primary key of employee
        /// </summary>
        public Guid? EntityId { get; set; }
        /// <summary>
        /// status of the card
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        /// date the record was created
        /// </summary>       
        public DateTime? CreatedOn { get; set; }
        /// <summary>
        /// unique id of the person who created the record
        /// </summary>
        public Guid? CreatedById { get; set; }
        /// <summary>
        /// name of the person who created the record
        /// </summary>
        public string CreatedBy { get; set; }
        /// <summary>
        /// unique id of the person who modified the record, should never be null
        /// </summary>
        public Guid? ModifiedById { get; set; }
        /// <summary>
        /// date the record was modified, should never be null
        /// </summary>
        public DateTime? ModifiedOn { get; set; }
        /// <summary>
        /// name of the person who modified the record
        /// </summary>
        public string ModifiedBy { get; set; }
        /// <summary>
        /// whether or not the record has been deleted
        /// </summary>
        public bool Deleted { get; set; }

        //non persisted properties
        //these attach data from other sources
        public string Assignment { get; set; }
        /// <summary>
        /// Like Assignment, filled from other sources for display and not saved with the card.
        /// </summary>
        public string ItemDescription { get; set; }
    }
}

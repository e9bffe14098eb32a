/*
 * Detail shape for one lost-and-found record, grouped by regions into item, model, ownership and
 * retirement data. Each region pairs ids with number and description strings for display. There is
 * no behaviour, and the fields are not checked against each other.
 */
using System;

namespace GARMEVIO.Stock.Contracts
{
    public class LostFoundDetailDto
    {
        public Guid LostFoundId { get; set; }

        #region item detail
        public string ItemNumber { get; set; } 
        public string BarCode { get; set; } 
        public string Description { get; set; }        
        public string SerialNumber { get; set; } 
        public int Quantity { get; set; } 
        /// <summary>
        /// Department is optional, but class and status ids below are not, so an unset one reads as
        /// Guid.Empty.
        /// </summary>
        public Guid? DepartmentId { get; set; }
        public string DepartmentDesc { get; set; }   
        public Guid ItemClassId { get; set; }
        public string ItemClassDesc { get; set; }   
        public Guid StatusCodeId { get; set; }
        public string StatusCodeDesc { get; set; }       
        public string MeterLevel { get; set; } 
        public string Notes { get; set; }       
        public string PONumber { get; set; } 
        public decimal? PurchaseCost { get; set; } 
        public DateTime? PurchaseDate { get; set; } 
        public DateTime? WarrantyDate { get; set; }
        #endregion


        #region model detail


        public string MasterNumber { get; set; } 
        public Guid? ManufacturerId { get; set; }
        public string ManufacturerName { get; set; }
        public string Model { get; set; } 
        public Guid MasterCategoryId { get; set; }
        public string MasterCategoryNumber { get; set; }
        public string MasterCategoryDesc { get; set; } 

        #endregion

        #region ownership detail
        /// <summary>
        /// Each entity appears as an id plus number and description strings, repeated for last
        /// assignment and retired-by.
        /// </summary>
        public Guid LastAssignmentEntityId { get; set; }
        public string LastAssignmentEntityNum { get; set; }
        public string LastAssignmentEntityDesc { get; set; }
        public Guid RetiredByEntityId { get; set; }
        public string RetiredByEntityNum { get; set; }
        public string RetiredByEntityDesc { get; set; }
        #endregion

        
        #region retirement detail
        public Guid CostCodeId { get; set; }
        public string CostCodeNumber { get; set; }
        public string CostCodeDesc { get; set; }
        public Guid CostCenterId { get; set; }
        public string CostCenterNumber { get; set; }
        public string CostCenterDesc { get; set; }
        /// <summary>
        /// Both dates are non-nullable, so a record never reinstated still holds DateTime.MinValue
        /// in ReinstatedDate rather than null.
        /// </summary>
        public DateTime RetiredDate { get; set; }
        public DateTime ReinstatedDate { get; set; }
        public string RetirementNotes { get; set; } 
        public string RetiredAtEntityDesc { get; set; }
        public string RetiredAtResponsiblePartyDesc { get; set; }
        public string RetirementTypeDesc { get; set; }
        public Guid RetiredAtEntityId { get; set; }
        #endregion
    }
}

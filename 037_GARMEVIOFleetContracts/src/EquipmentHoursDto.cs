using System;

namespace GARMEVIO.Fleet.Contracts
{
    /// <summary>
    /// One equipment hour reading for an item; readings are kept as a list per item, and the
    /// current one is read separately.
    /// </summary>
    public class EquipmentHoursDto
    {
        /// <summary>
        /// primary key , auto generated
        /// </summary>       
        
        public Guid ? EquipmentHoursId { get; set; }
        /// <summary>
        /// partition key and required,contains customer number
        /// </summary>       
       
        public string OrgId { get; set; }
        /// <summary>
        /// required, primary key of item vehicle and equipment
        /// </summary>       
        
        public Guid ItemId { get; set; }
        /// <summary>
        /// Equipment hours of the time the measurement (reading) was taken
        /// </summary>       
        
        public double? EquipmentHours { get; set; }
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
        /// unique sourceid
        /// </summary>     
       
        public byte SourceId { get; set; }
        /// <summary>
        /// unique id of the source data load file
        /// </summary>       
        
        public Guid? RecordId { get; set; }
    }
}

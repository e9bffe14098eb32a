/*
 * Assignment changes for one tool: class, status, return date, responsible party, meter and bin.
 */
using System;

namespace GARMEVIO.Stock.Contracts {
    public class ToolAssignmentDto {
        public Guid Id { get; set; }
        public Guid? ClassId { get; set; }
        public Guid? ItemStatusId { get; set; }
        /// <summary>
        /// ReturnDate and MeterLevel are strings, and this class defines no format for them.
        /// </summary>
        public string ReturnDate { get; set; }
        public Guid? ResponsiblePartyId { get; set; }
        public string MeterLevel { get; set; }
        public Guid? MeterUomId { get; set; }
        public string BinId { get; set; }
    }
}

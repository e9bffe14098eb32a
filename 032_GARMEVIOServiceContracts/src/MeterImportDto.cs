/*
 * One row of a meter import: the item it targets, its current and new meter levels as strings, a
 * float MeterLevelDelta, an import status and a list of validation messages.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Service.Contracts
{
    public class MeterImportDto
    {
        #region constructors

        public MeterImportDto()
        {
            // Starts ValidationMessages as an empty list so callers can add messages without a
            // null check.
            this.ValidationMessages = new List<string>();
        }

        #endregion

        public Guid ItemId { get; set; }
        public string ItemNumber { get; set; }
        public string Model { get; set; }
        public string Description { get; set; }
        public string CurrentMeterLevel { get; set; }
        public string OrgId { get; set; }
        public string MeterLevel { get; set; }
        public float MeterLevelDelta { get; set; }
        public string ImportStatus { get; set; }
        public byte SourceId { get; set; }
        public List<string> ValidationMessages { get; set; }
        public DateTime CreatedOn { get; set; }
    }
}

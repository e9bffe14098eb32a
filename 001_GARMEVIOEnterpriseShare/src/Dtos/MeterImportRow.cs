/*
 * Holds one row of a meter import together with the validation messages gathered for it. Also
 * defines a collection type that reports whether any row failed validation.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Share.Dtos
{
    public class MeterImportRow
    {
        public MeterImportRow()
        {
            // Starts empty so IsInvalid can read Count without a null check. Assigning null later
            // makes IsInvalid throw.
            ValidationMessages = new List<string>();
        }

        public Guid ItemId { get; set; }

        public string ItemNumber { get; set; }

        public string Model { get; set; }

        public string Description { get; set; }

        public string CurrentMeterLevel { get; set; }

        public Guid MeterTransactionId { get; set; }

        public string OrgId { get; set; }

        public string MeterLevel { get; set; }

        public float MeterLevelDelta { get; set; }

        public string ImportStatus { get; set; }

        public Source SourceId { get; set; }

        public string CreatedOn { get; set; }

        public List<string> ValidationMessages { get; set; }
    }

    public class MeterImportRows : Collection<MeterImportRow>
    {
        /// <summary>
        /// Returns true at the first row that has any message. An empty collection, or one where
        /// every row's list is empty, counts as valid.
        /// </summary>
        public bool IsInvalid()
        {
            foreach (var row in this)
            {
                if (row.ValidationMessages.Count > 0)
                {
                    return true;
                }
            }
            return false;
        }
    }
}

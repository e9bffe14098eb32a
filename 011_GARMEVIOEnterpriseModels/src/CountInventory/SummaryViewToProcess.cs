/*
 * One summarized item on a count ticket, with location, item and model details, stock and counted
 * totals, the last adjustment date and the counted lines behind it. Equality uses only the ticket
 * id and the Asset. Two summaries of the same asset on the same ticket are therefore equal
 * whatever their counts, text or inherited Key.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Enterprise.Models.Common;

namespace GARMEVIO.Enterprise.Models.CountInventory
{
    public class SummaryViewToProcess : Summary
    {
        public string Category { get; set; }
        public Guid TicketId { get; set; }
        public string TicketNumber { get; set; }
        public string Location { get; set; }
        public Guid LocationId { get; set; }
        public string ItemNumber { get; set; }
        public string Barcode { get; set; }
        public string ItemDescription { get; set; }
        public string Assignment { get; set; }
        public string Owner { get; set; }
        public string ItemStatus { get; set; }
        public string KitNumber { get; set; }
        public string Manufacturer { get; set; }
        public Guid ModelId { get; set; }
        public string Model { get; set; }
        public string Bin { get; set; }
        public int InStock { get; set; }
        public int Total { get; set; }
        public int Variance => Total - InStock;
        public string Type { get; set; }
        public Asset Asset { get; set; }
        public DateTime? LastAdjustmentDate { get; set; }
        /// <summary>
        /// Not initialized, so it is null until assigned.
        /// </summary>
        public List<LineView> CountLines { get; set; }

        #region Equality stuff
        /// <summary>
        /// Asset comparison follows Asset.Equals, so a unique tool on a ticket matches by item id
        /// alone. Static object.Equals lets two null assets compare equal.
        /// </summary>
        public bool Equals(SummaryViewToProcess other)
        {
            if (other is null) return false;
            if (ReferenceEquals(this, other)) return true;
            return other.TicketId.Equals(TicketId) && Equals(other.Asset, Asset);
        }

        public override bool Equals(object obj)
        {
            if (obj is null) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact type, so a subclass instance never equals this class through this
            // overload.
            if (obj.GetType() != typeof(SummaryViewToProcess)) return false;
            return Equals((SummaryViewToProcess)obj);
        }

        /// <summary>
        /// A null Asset contributes zero to the hash, consistent with Equals accepting a null
        /// Asset.
        /// </summary>
        public override int GetHashCode()
        {
            // Unchecked lets result * 397 wrap on overflow instead of throwing, even in a checked
            // build.
            unchecked
            {
                int result = TicketId.GetHashCode();
                result = (result * 397) ^ (Asset?.GetHashCode() ?? 0);
                return result;
            }
        }

        public static bool operator ==(SummaryViewToProcess left, SummaryViewToProcess right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(SummaryViewToProcess left, SummaryViewToProcess right)
        {
            return !Equals(left, right);
        }
        #endregion
    }
}

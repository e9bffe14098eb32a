/*
 * Flat data holder for one lost-and-found browser row, with no behavior or validation. Many
 * references come as an id plus a display string, such as ReinstatedToId with ReinstatedToDesc and
 * OwnerId with Owner.
 */
using System;

namespace GARMEVIO.Enterprise.Models.Common.Dto
{
    public class LostFoundBrowserViewDto
    {
        public string AssignedTo { get; set; }
        public Guid TwEntityId { get; set; }
        public Guid StockpointId { get; set; }
        public Guid? SupervisorId { get; set; }
        public string Description { get; set; }
        public Guid LostFoundId { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value is DateTime.MinValue, unlike the nullable
        /// ReinstatedDate.
        /// </summary>
        public DateTime RetiredDate { get; set; }
        public string OrgId { get; set; }
        public Guid EntityId { get; set; }
        public int Quantity { get; set; }
        public bool PersonalIssue { get; set; }

        /// <summary>
        /// Nullable Guids stay null when absent instead of defaulting to Guid.Empty.
        /// </summary>
        public Guid? OwnerId { get; set; }
        public Guid? ReturnToId { get; set; }
        public Guid? ItemStatusId { get; set; }
        public Guid? KitId { get; set; }
        public Guid? RetiedById { get; set; }

        public string ItemNumber { get; set; }
        public Guid ItemId { get; set; }
        public string BarCode { get; set; }
        public string SerialNumber { get; set; }
        public string KitNumber { get; set; }
        public string Manager{ get; set; }
        public string Category { get; set; }
        public Guid CategoryId { get; set; }
        public Guid? ManufacturerId { get; set; }
        public string ItemType { get; set; }
        public string Model { get; set; }
        public string Upc { get; set; }

        public string Owner { get; set; }
        public string RetiredBy { get; set; }
        public string StatusCodeNumber { get; set; }
        public string SupervisorDesc { get; set; }
        public string ResponsiblePartyDesc { get; set; }

        public Guid? ReinstatedToId { get; set; }
        public string ReinstatedToDesc { get; set; }
        public Guid? ReinstatedById { get; set; }
        public string ReinstatedByDesc { get; set; }
        public DateTime? ReinstatedDate { get; set; }
        public string Reason { get; set; }
    }
}

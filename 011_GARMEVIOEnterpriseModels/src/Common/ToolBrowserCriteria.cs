/*
 * Gathers search filters for a tool browse in one mutable object; the Guid and string properties
 * start as null until set. The constructor sets SuppressUnstocked to true and creates an empty
 * ItemIds list, so ids can be added without a null check. AssetTypes is the only property with a
 * check in its setter.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Enterprise.Models.Common
{
    public class ToolBrowserCriteria
    {
        /// <summary>
        /// This backing field exists so that the AssetTypes setter can check a value before storing
        /// it.
        /// </summary>
        private E.AssetType? _assetTypes;

        public ToolBrowserCriteria()
        {
            this.SuppressUnstocked = true;
            this.ItemIds = new List<Guid>();
        }

        public Asset AssetObj { get; set; }
        public Guid? AssignedToId { get; set; }
        public Guid? CertificationId { get; set; }



        public Guid? CategoryId { get; set; }
        public Guid? DepartmentId { get; set; }
        public string Description { get; set; }
        public bool IncludeKitContents { get; set; }
        public Guid? ItemClassId { get; set; }
        public string ItemNumberOrBarcode { get; set; }
        public E.ItemType ItemTypeId { get; set; }
        public Guid? MasterId { get; set; }
        public Guid? ManufId { get; set; }
        public string Serial { get; set; }
        public Guid? StatusId { get; set; }
        public Guid? SupervisorId { get; set; }
        public bool SuppressUnstocked { get; set; }
        public List<Guid> ItemIds { get; set; }
        public Guid? KitId { get; set; }
        public bool FilterBasedOnCurrentStockpoint { get; set; }
        public string KitNumber { get; set; }
        public Guid? ResponsiblePartyId { get; set; }
        public string WhereCondition { get; set; }
        public Guid? NotAssignedToId { get; set; }
        public bool IsExpanded { get; set; }
        public bool IsMaterial { get; set; }
        public bool IsKit { get; set; }
        public bool IsKitContents { get; set; }
        public bool IsScanbox { get; set; }
        public bool IncludeLostFound { get; set; }
        public bool IncludeDeleted { get; set; }
        public bool PastReturnDateOnly { get; set; }
        public E.AssetType? AssetTypes
        {
            get { return _assetTypes; }
            set
            {
                // Only the exact value Masters is rejected. Null and combinations that include the
                // Masters bit, such as All (31), still pass and are stored.
                if (value == E.AssetType.Masters) throw new NotSupportedException();
                _assetTypes = value;
            }
        }
        public bool IsBleTaggedOnly { get; set; }
    }
}

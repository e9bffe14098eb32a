using System;
using System.Collections.Generic;
using GARMEVIO.Entities.Contracts;

namespace GARMEVIO.Stock.Contracts
{
    /// <summary>
    /// The raw criteria used to query the item browser
    /// </summary>
    public class BrowserCriteria
    {
        /// <summary>
        /// Find items assigned to a specific entity
        /// </summary>
        public Guid? AssignedToId { get; set; }

        /// <summary>
        /// Find items owned by an entity
        /// </summary>
        public Guid? OwnerId { get; set; }

        /// <summary>
        /// Matches items assigned to any entity in the list, alongside the single AssignedToId.
        /// </summary>
        public List<Guid> AssignedToIds { get; set; }

        /// <summary>
        /// Find items not assigned to a specific entity
        /// </summary>
        public Guid? NotAssignedToId { get; set; }

        /// <summary>
        /// Find items in a specific item category
        /// </summary>
        public Guid? CategoryId { get; set; }

        /// <summary>
        /// Find items in a list of categories
        /// </summary>
        public List<Guid> CategoryIds { get; set; }

        /// <summary>
        /// Find items in a department
        /// </summary>
        public Guid? DepartmentId { get; set; }

        /// <summary>
        /// Expand kits to include their contents
        /// </summary>
        public bool IncludeKitContents { get; set; }

        /// <summary>
        /// Find items of a specific item class
        /// </summary>
        public Guid? ItemClassId { get; set; }

        /// <summary>
        /// Find items matching a specific item/barcode number
        /// </summary>
        public string ItemNumberOrBarcode { get; set; }

        /// <summary>
        /// Find an item by the Id of its master (UniqueTools + Materials only)
        /// </summary>
        public Guid? MasterId { get; set; }
        /// <summary>
        /// Find items by the Ids of their masters (UniqueTools + Materials only)
        /// </summary>
        public List<Guid> MasterIds { get; set; }
        /// <summary>
        /// Find an item by a specific description
        /// </summary>
        public Guid? DescriptionId { get; set; }

        /// <summary>
        /// Suppress non-stockable bins, status codes, categories, and departments
        /// </summary>
        public bool SuppressUnstocked { get; set; }

        /// <summary>
        /// Find items with matching item id's
        /// </summary>
        public List<Guid> ItemIds { get; set; }
        /// <summary>
        /// Find an item by kit Id
        /// </summary>
        public Guid? KitId { get; set; }

        /// <summary>
        /// When true, results are narrowed to CurrentStockpoint; that id is ignored otherwise.
        /// </summary>
        public bool FilterBasedOnCurrentStockpoint { get; set; }
        public Guid CurrentStockpoint { get; set; }

        /// <summary>
        /// A single asset to look up, identified by its key and item type.
        /// </summary>
        public Asset Asset { get; set; }

        /// <summary>
        /// Inventory key hashes to match, starting as an empty list.
        /// </summary>
        public List<string> AssetHashes { get; set; }

        /// <summary>
        /// Set of asset ids; a HashSet keeps duplicates out.
        /// </summary>
        public HashSet<string> AssetIds { get; set; }

        public bool IncludeLostFound { get; set; }

        public bool IncludeDeleted { get; set; }

        /// <summary>
        /// Left at its default when not set, because this property has no setter check.
        /// </summary>
        public ItemType ItemTypeId { get; set; }

        public Guid? CertificationId { get; set; }

        public Guid? SupervisorId { get; set; }

        public Guid? StatusId { get; set; }

        public Guid? ManufacturerId { get; set; }

        public string SerialNumber { get; set; }

        public string DescriptionContains { get; set; }

        public string KitNumber { get; set; }

        /// <summary>
        /// Only items whose return date has passed.
        /// </summary>
        public bool PastReturnDateOnly { get; set; }

        /// <summary>
        /// Find an item whose responsible party is a specific user account
        /// </summary>
        public Guid? ResponsiblePartyId { get; set; }

        /// <summary>
        /// Find items assigned to a specific entity type
        /// </summary>
        public EntityType? AssignedToEntityType { get; set; }

        /// <summary>
        /// Only BLE tagged assets
        /// </summary>
        public bool IsBleTaggedOnly { get; set; }

        /// <summary>
        /// Free text matched loosely against several item fields.
        /// </summary>
        public string FuzzySearchText { get; set; }

        /// <summary>
        /// Used together with LicensePlateNumber to find a vehicle.
        /// </summary>
        public string LicensePlateState { get; set; }

        public string LicensePlateNumber { get; set; }

        public string Vin { get; set; }

        /// <summary>
        /// The asset types to search
        /// </summary>
        private AssetType _assetTypes;
        /// <summary>
        /// A flag set of types to search; the default is Tools.
        /// </summary>
        public AssetType AssetTypes
        {
            get => _assetTypes;

            set
            {
                // Masters cannot be searched through this criteria and are rejected at assignment.
                if ((value & AssetType.Masters) != 0) {
                    throw new NotSupportedException();
                }
                _assetTypes = value;
            }
        }

        /// <summary>
        /// Maximum number of rows to return, if supplied
        /// </summary>
        public int? MaxRows { get; set; }

        /// <summary>
        /// The fields requested from the browser
        /// </summary>
        public BrowserRequestedFields RequestedFields { get; set; }

        /// <summary>
        /// Sets the default criteria, with tools as the asset types
        /// </summary>
        public BrowserCriteria()
        {
            // Unstocked entries are hidden by default; set false to include them.
            SuppressUnstocked = true;
            // Lists start empty so callers can add ids without null checks.
            ItemIds = new List<Guid>();
            MasterIds = new List<Guid>();
            AssetHashes = new List<string>();
            AssetIds = new HashSet<string>();
            // Assigned to the field directly, bypassing the Masters check in the setter.
            _assetTypes = AssetType.Tools;
        }
        /// <summary>
        /// Character code for a sub type, matching the letter form read by AssetInfo's char
        /// constructor.
        /// </summary>
        public char SubTypeKey { get; set; }
    }
}

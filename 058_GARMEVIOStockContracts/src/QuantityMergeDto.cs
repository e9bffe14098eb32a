/*
 * Result of a quantity merge check: a success flag and the items that can be merged, each with its
 * assignment, kit, owner and status details.
 */
using System.Collections.Generic;

namespace GARMEVIO.Stock.Contracts {
    public class QuantityMergeDto {
        public bool Success { get; set; }
        public List<QuantityMergeItem> MergableItems { get; set; }
    }

    public class QuantityMergeItem {
        public string ItemDescription { get; set; }
        public System.Guid ItemId { get; set; }
        public int Quantity { get; set; }
        public string ItemNumber { get; set; }
        public string AssignedTo { get; set; }
        public System.Guid AssignedToId { get; set; }

        /// <summary>
        /// Messages, like the outer MergableItems list, has no initializer and starts null;
        /// PersonalIssue starts as false.
        /// </summary>
        public List<string> Messages { get; set; }
        public bool InKit { get; set; }
        public System.Guid? KitId { get; set; }
        public bool TransferRequired { get; set; }
        public System.Guid? StatusId { get; set; }
        public bool PersonalIssue { get; set; } = false;
        public System.Guid OwnerId { get; set; }

        public string AssetId { get; set; }
    }
}

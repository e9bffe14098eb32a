/*
 * Flat record of one item's assignment within an organization: who holds, owns and manages it, its
 * model, status, quantity, kit membership, bin and return date. Ids are Guids, while the type id
 * and key hash are strings.
 */
using System;

namespace GARMEVIO.Stock.Contracts
{
    public class AssignmentDto
    {
        public string OrgId { get; set; }
        public Guid AssignedToId { get; set; }
        public string AssignedToName { get; set; }
        public Guid OwnerId { get; set; }
        public string OwnerName { get; set; }
        public Guid? ManagerId { get; set; }
        public string ManagerName { get; set; }
        public Guid ItemId { get; set; }
        public Guid? ModelId { get; set; }
        public Guid? StatusCodeId { get; set; }
        public string Status { get; set; }
        public int Quantity { get; set; }
        public bool PersonalIssue { get; set; }
        public bool IsStockpoint { get; set; }
        public bool IsNonTransferable { get; set; }
        public string Class { get; set; }
        public string Department { get; set; }
        public string EntityType { get; set; }
        public string InvKeyHash { get; set; }
        public string Bin { get; set; }
        public string ItemTypeId { get; set; }
        public string KitId { get; set; }
        public string KitNumber { get; set; }
        /// <summary>
        /// Non-nullable, so it holds DateTime.MinValue when no return date is set.
        /// </summary>
        public DateTime ReturnDate { get; set; }
    }
}

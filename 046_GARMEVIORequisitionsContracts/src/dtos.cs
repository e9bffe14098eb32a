/*
 * Holds the data shapes exchanged by the requisition services: a user's cart and its lines,
 * requisition request headers and items with their action history, requisitions and their items,
 * transfers, search input and results, and three enums. Types nest rather than link by lookup:
 * CartDto carries its CartItemDto list, RequisitionRequestDto extends the header with its items,
 * RequisitionItemDto embeds its RequisitionDto and detail rows, and RequisitionWithItemsDto pairs
 * a requisition with its lines. Every class is plain auto-properties with no constructors or
 * checks, so collection properties start out null and non-nullable Guid fields start as Guid.Empty
 * until a caller sets them.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Users.Client;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Stock.Contracts.ModelSearch.Dtos;
using GARMEVIO.Collaborate.Contracts;
namespace GARMEVIO.Requisitions.Contracts
{
    /// <summary>
    /// Nullable ids such as CostCenterId, SubmitToId and RequisitionHeaderId may be absent, while
    /// ShipToEntityId and StockpointId are plain Guids that read as Guid.Empty when unset; each id
    /// with a display name sits beside a separate string such as ShipToName, which nothing here
    /// keeps in step.
    /// </summary>
    public class CartDto
    {
        public System.Guid CartId { get; set; }
        public System.Guid UserId { get; set; }
        public string UserName { get; set; }
        public System.Guid? CostCenterId { get; set; }
        public string CostCenterName { get; set; }
        public System.Guid? DefaultCostCodeId { get; set; }
        public System.Guid ShipToEntityId { get; set; }
        public string ShipToName { get; set; }
        public System.Guid StockpointId { get; set; }
        public string StockPointName { get; set; }
        public string CostCodeName { get; set; }
        /// <summary>
        /// Not initialized, so code that adds lines to a freshly constructed cart must assign a
        /// list first.
        /// </summary>
        public List<CartItemDto> Items { get; set; }
        public string Comment { get; set; }
        public System.DateTime? DueDate { get; set; }
        public System.Guid? SubmitToId { get; set; }
        public string Address { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Country { get; set; }
        public string Phone { get; set; }
        public System.Guid? RequisitionHeaderId { get; set; }
        public System.Guid? OriginationId { get; set; }
        /// <summary>
        /// A string here, while RequisitionRequestHeaderDto types its property of the same name as
        /// OriginationType, so moving between the two needs a conversion.
        /// </summary>
        public string OriginationType { get; set; }
        public System.DateTime? CreatedOn { get; set; }

    }
    /// <summary>
    /// Rate is nullable, so a line may carry no rate at all; Quantity and InStock are independent
    /// ints with no check tying one to the other.
    /// </summary>
    public class CartItemDto
    {
        public System.Guid ModelId { get; set; }
        public string ItemType { get; set; }
        public string Manufacturer { get; set; }
        public string Description { get; set; }
        public string Model { get; set; }
        public System.Guid? CostCodeId { get; set; }
        public int Quantity { get; set; }
        public int InStock { get; set; }
        public decimal? Rate { get; set; }
        public string RateSource { get; set; }
        /// <summary>
        /// Typed as Uri, unlike RequisitionItemDto.PhotoUrl which is a string, so mapping between
        /// the two needs a conversion.
        /// </summary>
        public System.Uri ImageUrl { get; set; }
        public bool DoNotBill { get; set; }
        public bool IsTemplateItem { get; set; }



    }
    /// <summary>
    /// Inherits every header field and adds the item list, so it can be passed anywhere a
    /// RequisitionRequestHeaderDto is expected; SaveRequisitionRequest instead takes the header and
    /// its items as separate arguments.
    /// </summary>
    public class RequisitionRequestDto : RequisitionRequestHeaderDto
	{
		public List<RequisitionRequestItemDto> RequisitionRequestItems { get; set; }
	}
    /// <summary>
    /// RequestedToId and RequestedFromId are required Guids while their cost center and cost code
    /// ids are nullable; ids sit beside display strings such as RequestedTo and CreatedBy, which
    /// are filled separately.
    /// </summary>
    public class RequisitionRequestHeaderDto
    {
        public System.Guid RequisitionRequestHeaderId { get; set; }
        public string OrgId { get; set; }
        public Guid? StockPointId { get; set; }
        public int Number { get; set; }
        public Guid? VendorId { get; set; }
        public Guid RequestedToId { get; set; }
        public Guid? RequestedToCostCenterId { get; set; }
        public Guid? RequestedToCostCodeId { get; set; }
        public Guid RequestedFromId { get; set; }
        public Guid? RequestedFromCostCenterId { get; set; }
        public Guid? RequestedFromCostCodeId { get; set; }
        public Guid? RequestedById { get; set; }
        public DateTime? RequestedDueDate { get; set; }
        /// <summary>
        /// Left unset, this reads as Requested, the first member of RequisitionRequestStatus.
        /// </summary>
        public RequisitionRequestStatus Status { get; set; }
        /// <summary>
        /// Left unset, this reads as Open.
        /// </summary>
        public RequisitionRequestState State { get; set; }
        public string Note { get; set; }
        public Guid OriginationId { get; set; }
        public OriginationType OriginationType { get; set; }
        public bool Delete { get; set; }
        public System.Guid CreatedById { get; set; }
        public System.DateTime CreatedOn { get; set; }
        public System.DateTime? ModifiedOn { get; set; }
        public System.Guid? ModifiedById { get; set; }
        public string RequestedTo { get; set; }
        public string RequestedFrom { get; set; }
        public string RequestedBy { get; set; }
        public string CreatedBy { get; set; }
        public string ModifiedBy { get; set; }
        public bool IsPickPurchaseActionTaken { get; set; }

        /// <summary>
        /// These four header quantities are independent ints; nothing in this type derives them
        /// from the item rows.
        /// </summary>
        public int RequestedQty { get; set; }
        public int PickQty { get; set; }
        public int PurchaseQty { get; set; }
        public int RejectedQty { get; set; }
        public string CostCode { get; set; }
        public int CollaborateCount { get; set; }
        public int CollaborateReadMessageCount { get; set; }
        public Guid? AssignedToId { get; set; }
    }

    /// <summary>
    /// Points back to its header through RequisitionRequestHeaderId; CategoryId and MasterId are
    /// required Guids, while ItemId and CostCodeId are nullable.
    /// </summary>
    public class RequisitionRequestItemDto
    {
        public System.Guid RequisitionRequestItemId { get; set; }
        public System.Guid RequisitionRequestHeaderId { get; set; }
        public System.Guid CategoryId { get; set; }
        public string Category { get; set; }
        public string OrgId { get; set; }
        public System.Guid MasterId { get; set; }
        public System.Guid? ItemId { get; set; }
        public System.Guid? CostCodeId { get; set; }
        public int RequestedQty { get; set; }
        public int PickQty { get; set; }
        public int PurchaseQty { get; set; }
        public int RejectedQty { get; set; }
        public string ModelNumber { get; set; }
        public string Description { get; set; }
        public bool Deleted { get; set; }
        public System.Guid CreatedById { get; set; }
        public System.DateTime CreatedOn { get; set; }
        public System.DateTime? ModifiedOn { get; set; }
        public System.Guid? ModifiedById { get; set; }
        //Extra properties
        public int ActionQty { get; set; } //ActionQty is the Pick or Purchase Quantity set by user of any item
        public string CostCodeDescription { get; set; }
        public int SumOfModelQty { get; set; }
        public int SumOfModelAvailableQty { get; set; }
    }
    /// <summary>
    /// One row per action recorded against a request item; Number and ActionId are nullable, so a
    /// row may carry neither.
    /// </summary>
    public class RequistionRequestItemsHistory
    {
        public System.Guid RequisitionRequestItemHistoryId { get; set; }
        public System.Guid RequisitionRequestItemId { get; set; }
        public string OrgId { get; set; }
        public int? Number { get; set; }
        public System.Guid? ActionId { get; set; }
        public System.Guid MasterId { get; set; }
        public int Quantity { get; set; }
        /// <summary>
        /// ActionType members start at 1, so a row whose ActionType is never set holds 0, which
        /// matches no named action.
        /// </summary>
        public ActionType ActionType { get; set; }
        public System.DateTime ActionTakenOn { get; set; }
        public System.Guid ActionTakenById { get; set; }
        public string Model { get; set; }
        public string Description { get; set; }
    }

    /// <summary>
    /// StatusId and Status are held side by side as a byte and a string, and the deliver-from and
    /// deliver-to fields each pair an id with a name; nothing here keeps either pair consistent.
    /// </summary>
    public class RequisitionDto
    {
        public Guid Id { get; set; }
        public int Number { get; set; }
        public DateTime? DueBy { get; set; }
        public byte StatusId { get; set; }
        public string Status { get; set; }
        public Guid StockPointId { get; set; }
        public string OrgId { get; set; }
        public Guid? CostCodeId { get; set; }
        public string CostCodeName { get; set; }
        public Guid? CostCenterId { get; set; }
        public string CostCenterName { get; set; }
        public string Note { get; set; }
        public Guid DeliverFromEntityId { get; set; }
        public string DeliverFromEntityName { get; set; }
        public Guid DeliverToEntityId { get; set; }
        public string DeliverToEntityName { get; set; }
        public Guid RequestedById { get; set; }
        public string RequestedByName { get; set; }
        public DateTime CreatedOn { get; set; }
        public Guid CreatedById { get; set; }
        public int SourceId { get; set; }
        public Guid? OriginationId { get; set; }
        public string OriginationType { get; set; }
        public int CollaborateCount { get; set; }
        public int CollaborateReadCount { get; set; }
    }

    public class RequisitionDefaultLocationDto
    {
        public Guid EntityId { get; set; }
        public string Description { get; set; }
    }
    /// <summary>
    /// Every field is nullable, so a detail row can be built with any subset of values.
    /// </summary>
    public class RequisitionItemDetailDto
    {
        public Guid? Id { get; set; }
        public int? Quantity { get; set; }
        public DateTime? CreatedOn { get; set; }
        public Guid? FromId { get; set; }
        public string From { get; set; }
        public string Status { get; set; }
        public string Document { get; set; }
    }
    /// <summary>
    /// Embeds its parent RequisitionDto and a list of RequisitionItemDetailDto rows, both null
    /// until assigned; ModelId and ItemId are nullable while DescriptionId is required.
    /// </summary>
    public class RequisitionItemDto
    {
        public Guid Id { get; set; }
        public string ItemType { get; set; }
        public string Description { get; set; }
        public int RequestedQuantity { get; set; }
        public int FulfilledQuantity { get; set; }
        public bool Generic { get; set; }
        public Guid? ModelId { get; set; }
        public Guid? ItemId { get; set; }
        public Guid DescriptionId { get; set; }
        public string Model { get; set; }
        public string Manufacturer { get; set; }
        /// <summary>
        /// A string, whereas CartItemDto.ImageUrl and RequisitionItemViewDto.PhotoUrl are Uri.
        /// </summary>
        public string PhotoUrl { get; set; }
        public RequisitionDto Requisition { get; set; }
        public List<RequisitionItemDetailDto> Details { get; set; }
        public decimal? Rate { get; set; }
        public string RateSource { get; set; }
        public int InStock { get; set; }

    }
    /// <summary>
    /// StatusFilterId and TimeFrameFilterId are shorts, matching the short timeFrameFilterId taken
    /// by IRequisitionsService.GetRequisitionsByItems; ModelId is optional.
    /// </summary>
    public class RequisitionItemsRequestDto
    {
        public short StatusFilterId { get; set; }
        public short TimeFrameFilterId { get; set; }
        public int PageNum { get; set; }
        public int PageSize { get; set; }
        public string SearchTerm { get; set; }
        public Guid? ModelId { get; set; }
    }

    /// <summary>
    /// TotalItems is stored apart from ReqList, so it can differ from ReqList.Count, for instance
    /// when ReqList holds only one page.
    /// </summary>
    public class RequisitionItemsResponseDto
    {
        public int TotalItems { get; set; }
        public List<RequisitionItemDto> ReqList { get; set; }
    }
    /// <summary>
    /// A transfer header with its lines in Items, which starts null.
    /// </summary>
    public class RequisitionItemTransferDto
    {
        public Guid TransferId { get; set; }
        public DateTime TransferDateTime { get; set; }
        public string TransferNumber { get; set; }
        public string TransferredBy { get; set; }
        public string DeliveryBy { get; set; }
        public string TransferFrom { get; set; }
        public string TransferTo { get; set; }
        public List<RequisitionItemTransferItemDto> Items { get; set; }
    }
    /// <summary>
    /// ModelId and ItemId are both required here, unlike RequisitionItemDto where they are
    /// nullable.
    /// </summary>
    public class RequisitionItemTransferItemDto
    {
        public Guid PickedId { get; set; }
        public Guid ModelId { get; set; }
        public Guid ItemId { get; set; }
        public string ItemNumber { get; set; }
        public Guid DescriptionId { get; set; }
        public string Description { get; set; }
        public string Model { get; set; }
        public string Manufacturer { get; set; }
        public string ItemType { get; set; }
        public int Quantity { get; set; }
    }


    /// <summary>
    /// A slimmer item row with a nullable ModelId and a Uri photo; it fills
    /// RequisitionViewDto.Items and is what GetRecentItemsByOrg returns.
    /// </summary>
    public class RequisitionItemViewDto
    {
        public Guid? ModelId { get; set; }
        public string Description { get; set; }
        public int Quantity { get; set; }
        public string Model { get; set; }
        public string Manufacturer { get; set; }
        public Uri PhotoUrl { get; set; }
    }
    /// <summary>
    /// Catalog is an int and the text filters are strings that stay null when unset;
    /// CurrentStopckpointId and ModelId are nullable.
    /// </summary>
    public class RequisitionSearchDto
    {        
        public string Query { get; set; }
        public int PageNumber { get; set; }
        public int PageSize { get; set; }
        public string Manufacturer { get; set; }
        public string Category { get; set; }
        public int Catalog { get; set; }
        public System.Guid? CurrentStopckpointId { get; set; }
        public string AssetKind { get; set; }
        public Guid? ModelId { get; set; }
        public string MasterSubType { get; set; }
        public string Template { get; set; }
    }
    /// <summary>
    /// Matching models come back as CartItemDto, the same type a cart holds; the four paging ints
    /// are set independently, with no relation enforced between them.
    /// </summary>
    public class RequisitionSearchResults
    {
        public int CurrentPage { get; set; }
        public int TotalPages { get; set; }
        public int PageSize { get; set; }
        public int TotalCount { get; set; }
        public IEnumerable<CartItemDto> MatchingModels { get; set; }
        public IEnumerable<CategoryGroup> MatchingCategories { get; set; }
        public IEnumerable<ManufacturerGroup> MatchingManufacturers { get; set; }
        public IEnumerable<TemplateGroup> MatchingTemplates { get; set; }
    }
    /// <summary>
    /// Summary of one requisition with its item rows, as returned by GetOpenRequests and
    /// GetDeliveredRequests.
    /// </summary>
    public class RequisitionViewDto
    {
        public Guid Id { get; set; }
        public string DeliverToEntityName { get; set; }
        public int Number { get; set; }
        public DateTime CreatedOn { get; set; }
        public List<RequisitionItemViewDto> Items { get; set; }
    }
    
    /// <summary>
    /// Pairs a requisition with its lines; SearchRequisitions returns a list of these with an int
    /// alongside.
    /// </summary>
    public class RequisitionWithItemsDto
    {
        public RequisitionDto Requisition { get; set; }
        public List<RequisitionItemDto> Items { get; set; }

    }

    /// <summary>
    /// No explicit values, so Requested is 0, InProgress 1, Completed 2 and Rejected 3; 0 is also
    /// what an unset Status holds.
    /// </summary>
    public enum RequisitionRequestStatus
    {
        Requested,
        InProgress,
        Completed,
        Rejected
    }

	/// <summary>
	/// Open is 0 and Closed 1; GetRequisitionRequests takes a nullable state so callers can leave
	/// it out.
	/// </summary>
	public enum RequisitionRequestState
	{
		Open,
		Closed
	}

	/// <summary>
	/// Numbering starts at 1, so PurchaseOrder is 2, Rejected 3 and UndoReject 4;
	/// default(ActionType) is 0, which names no member.
	/// </summary>
	public enum ActionType
	{
		PickTicket = 1,
		PurchaseOrder,
		Rejected,
		UndoReject
	}
}

using System;
using System.Collections.Generic;
using GARMEVIO.Users.Client;
using GARMEVIO.Library.Export;

namespace GARMEVIO.Requisitions.Contracts
{
    [TWExport]
    public interface IRequisitionsService
    {

        RequisitionDto GetRequisition(string orgId, Guid requisistionId);

        RequisitionDefaultLocationDto GetDefaultFromLocation(string orgId, Guid userId, Guid defaultStockLocationId);

        RequisitionItemDto GetRequisitionItem(string orgId, Guid requisitionItemId);

        /// <summary>
        /// status and timeframe default to 0.
        /// </summary>
        List<RequisitionDto> GetRequisitions(string orgId, Guid stockpointId, int status = 0, int timeframe = 0);

        List<RequisitionDto> GetRequisitions(string orgId, Guid userId, Guid stockpointId, int page, int pageSize, bool showAll);

        List<RequisitionItemDto> GetRequisitionItems(string orgId, Guid requisitionId);

        RequisitionDto SaveRequisition(string orgId, RequisitionDto requisition, List<RequisitionItemDto> requisitionItems);

        /// <summary>
        /// Returns a long while the paged GetRequisitions takes int page and pageSize.
        /// </summary>
        long GetCount(string orgId, Guid stockpointId, Guid userId, bool showAll);

        List<RequisitionItemTransferDto> GetRequisitionTransfer(string orgId, Guid requisitionItemId);

        void DeleteRequisition(string orgId, Guid id);

        /// <summary>
        /// Item2 of the tuple is the total match count, used for paging across calls.
        /// </summary>
        Tuple<List<RequisitionItemDto>, int> GetRequisitionsItems(string orgId, int page, int pageSize = 10, Guid? userId = null,
                                                                int status = 0, DateTime? startDate = null, DateTime? endDate = null, string searchTerm = null,
                                                                Guid? shipToEntityId = null, Guid? modelId=null);


        List<RequisitionItemTransferDto> GetTransfers(string orgId, Guid requisitionLineId);

        List<RequisitionItemTransferItemDto> GetTransferLines(string orgId, Guid transferId, Guid requisitionLineId);

        /// <summary>
        /// recordsToReturn caps the list at 5 by default; shipToEntityId null leaves the location
        /// filter off.
        /// </summary>
        [TWExport]
        /// <summary>
        /// GetOpenRequests : Gets open requests
        /// </summary>
        /// <param name="p"></param>
        /// <param name="shipToEntityId"></param>
        /// <param name="recordsToReturn"></param>
        /// <returns></returns>
        List<RequisitionViewDto> GetOpenRequests(Principal p, Guid? shipToEntityId, int recordsToReturn=5);
        /// <summary>
        /// GetOpenRequests : Gets open requests
        /// </summary>
        /// <param name="orgId"></param>
        /// <param name="shipToEntityId"></param>
        /// <param name="recordsToReturn"></param>
        /// <returns></returns>
        List<RequisitionViewDto> GetOpenRequests(string orgId, Guid? shipToEntityId, int recordsToReturn=5);

        /// <summary>
        /// Same defaults as GetOpenRequests: up to 5 records, null location means no location
        /// filter.
        /// </summary>
        [TWExport]
        /// <summary>
        /// GetDeliveredRequests :  Get Delivered Requests
        /// </summary>
        /// <param name="p"></param>
        /// <param name="shipToEntityId"></param>
        /// <param name="recordsToReturn"></param>
        /// <returns></returns>
        List<RequisitionViewDto> GetDeliveredRequests(Principal p, Guid? shipToEntityId, int recordsToReturn=5);

        /// <summary>
        /// GetDeliveredRequests :  Get Delivered Requests
        /// </summary>
        /// <param name="orgId"></param>
        /// <param name="shipToEntityId"></param>
        /// <param name="recordsToReturn"></param>
        /// <returns></returns>
        List<RequisitionViewDto> GetDeliveredRequests(string orgId, Guid? shipToEntityId, int recordsToReturn = 5);

        /// <summary>
        /// Takes a short time-frame filter id where GetRequisitionsItems takes explicit start and
        /// end dates.
        /// </summary>
        [TWExport]
        /// <summary>
        /// GetRequisitionsByItems : Get Requisitions detail by items
        /// </summary>
        /// <param name="principal"></param>
        /// <param name="orgId"></param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        /// <param name="userId"></param>
        /// <param name="status"></param>
        /// <param name="timeFrameFilterId"></param>
        /// <param name="searchTerm"></param>
        /// <param name="shipToEntityId"></param>
        /// <returns></returns>
        Tuple<List<RequisitionItemDto>, int> GetRequisitionsByItems(Principal principal, string orgId, int page, int pageSize = 10, Guid? userId = null,
                                                                int status = 0, short timeFrameFilterId = 0, string searchTerm = null,
                                                                Guid? shipToEntityId = null);

        List<RequisitionItemDto> GetRequisitionItemsWithDetail(string orgId, Guid requisitionId);

		/// <summary>
		/// Defaults to 10 records, unlike the 5 used for open and delivered requests.
		/// </summary>
		[TWExport]
		/// <summary>
		/// Method to fetch recent items by org
		/// </summary>
		/// <param name="p"></param>
		/// <param name="shipToEntityId"></param>
		/// <param name="recordsToReturn"></param>
		/// <returns></returns>
		List<RequisitionItemViewDto> GetRecentItemsByOrg(Principal p, Guid? shipToEntityId, int recordsToReturn = 10);
		/// <summary>
		/// Method to fetch recent items by org
		/// </summary>
		/// <param name="orgId"></param>
		/// <param name="shipToEntityId"></param>
		/// <param name="recordsToReturn"></param>
		/// <returns></returns>
		List<RequisitionItemViewDto> GetRecentItemsByOrg(string orgId, Guid? shipToEntityId, int recordsToReturn = 10);

		/// <summary>
		/// sortData pairs a column name with a flag; null page and pageSize leave paging unset.
		/// </summary>
		Tuple<List<RequisitionWithItemsDto>, int> SearchRequisitions(string orgId, int status = 0, DateTime? startDate = null, DateTime? endDate = null,
																int? page = null, int? pageSize = null, string searchTerm = null,
																Tuple<string, bool> sortData = null, Guid? shipToEntityId = null, Guid? pickTicketId = null, Guid? employeeId = null);

        /// <summary>
        /// Sorts by CreatedOn descending unless told otherwise; Item2 is the total match count.
        /// </summary>
        [TWExport]
		/// <summary>
		/// method to fetch searched requisitions
		/// </summary>
		/// <param name="principal"></param>
		/// <param name="orgId"></param>
		/// <param name="status"></param>
		/// <param name="timeFrameFilterId"></param>
		/// <param name="page"></param>
		/// <param name="pageSize"></param>
		/// <param name="searchTerm"></param>
		/// <param name="sortColumn"></param>
		/// <param name="sortAscending"></param>
		/// <param name="shipToEntityId"></param>
		/// <param name="pickTicketId"></param>
		/// <returns></returns>
		Tuple<List<RequisitionWithItemsDto>, int> SearchRequisitionsData(Principal principal, string orgId,
																int status = 0, short timeFrameFilterId = 0, int? page = null, int? pageSize = null, string searchTerm = null,
																string sortColumn = "CreatedOn", bool sortAscending = false,
																Guid? shipToEntityId = null, Guid? pickTicketId = null);

        /// <summary>
        /// Org-level switch for the requisition browser.
        /// </summary>
        bool IsRequisitionBrowserEnabled(string orgId);
    }
}

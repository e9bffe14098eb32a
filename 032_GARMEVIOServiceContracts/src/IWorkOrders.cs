/*
 * Declares the service contract for work orders, which carry a serviceRequestId, together with
 * service requests, calibration, inspection and service tasks, charges, required parts and tools,
 * transfers, service events with recurrences, and history queries. Most data comes in two shapes.
 * One is typed or plain DataSet/DataTable results keyed by an orgId string. The other is DTO lists
 * keyed by a Principal. Table reads are matched by Update methods that take a DataSet back, while
 * the DTO side saves whole lists through Save...List methods. The enums after the interface give
 * the numeric codes for recurrence kinds, request statuses, item queries, priorities and meter
 * transactions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using GARMEVIO.Service.Contracts.DataSets;
using System.Data;
using GARMEVIO.Metrics.Contracts;
using GARMEVIO.Users.Client;
using GARMEVIO.Library.Export;

namespace GARMEVIO.Service.Contracts
{
    /// <summary>
    /// The requireAuthentication: true named argument sits on the interface as a whole. Members add
    /// their own TWExport attributes, most with the positional arguments (null, true, true) and
    /// some with permissions or orPermissions, while members with no attribute at all, such as
    /// FindSummaries, are declared among them.
    /// </summary>
    [TWExport(requireAuthentication: true)]
    public interface IWorkOrdersService
    {
		/// <summary>
		/// Takes a list of work order ids rather than one, and carries no TWExport attribute of its
		/// own.
		/// </summary>
		List<WorkOrderSummary> FindSummaries(string orgId, List<Guid> woIds);

        /// <summary>
        /// Takes the single stockpoint in question plus a separate list of visible stockpoints, and
        /// answers only yes or no.
        /// </summary>
        [TWExport(null, true, true)]
        bool OpenWorkOrdersExist(string orgId, Guid stockpoint, List<Guid> visibleStockpoints);

        /// <summary>
        /// workOrderId is nullable here, unlike the plain Guid taken by
        /// GetServiceRequestsByWorkOrderId and GetWorkOrderChargesByWorkOrderId, so callers may
        /// pass null.
        /// </summary>
        [TWExport(null, true, true)]
        dsCalibrationTasks.CalibrationTasksDataTable GetCalibrationTasksByWorkOrderId(string orgId, Guid? workOrderId);

        /// <summary>
        /// Takes an untyped DataSet and no orgId or id arguments, so everything it needs must
        /// travel inside the set; the other Update methods taking a DataSet follow the same shape.
        /// </summary>
        [TWExport(null, true, true)]
        void UpdateCalibrationTasks(DataSet ds);
        /// <summary>
        /// The DTO route for the same tasks: a Principal takes the place of orgId, and workOrderId
        /// is passed once for the whole list.
        /// </summary>
        [TWExport(null, true, true)]
        void SaveCalibrationTaskList(Principal p, List<CalibrationTaskDto> calibrationTaskList, Guid workOrderId);

        [TWExport(null, true, true)]
        void SaveCalibrationTasksPerformedList(Principal p, List<CalibrationTaskPerformedDto> calibrationTaskPerformedLists, Guid workOrderId);

        [TWExport(null, true, true)]
		dsCalibrationTasksPerformed.CalibrationTasksPerformedDataTable GetCalibrationTasksPerformedByWorkOrderId(string orgId, Guid? workOrderId);

        [TWExport(null, true, true)]
        void UpdateCalibrationTasksPerformed(DataSet ds);

        /// <summary>
        /// Calibration specs are looked up by a masterId rather than a work order, and this read
        /// returns DTOs directly instead of a DataTable.
        /// </summary>
        [TWExport(null, true, true)]
		List<CalibrationSpecDto> GetCalibrationsSpecsByMasterId(string orgId, Guid masterId);

        /// <summary>
        /// Unlike the void writes around it, this delete returns a bool.
        /// </summary>
        [TWExport(null, true, true)]
		bool DeleteCalibrationSpec(string orgId, Guid calibrationSpecId);

        [TWExport(null, true, true)]
        dsInspectionTasks.InspectionTasksDataTable GetInspectionTasksByWorkOrderId(string orgId, Guid? workOrderId);

        [TWExport(null, true, true)]
		void UpdateInspectionTasks(DataSet ds);

        [TWExport(null, true, true)]
        void SaveInspectionTasksLists(Principal p, List<InspectionTaskDto> inspectionTasksList, Guid workOrderId);

        [TWExport(null, true, true)]
        void SaveInspectionTasksPerformedList(Principal p, List<InspectionTaskPerformedDto> inspectionTasksPerformedLists, Guid workOrderId);

        [TWExport(null, true, true)]
		dsInspectionTasksPerformed.InspectionTasksPerformedDataTable GetInspectionTasksPerformedByWorkOrderId(string orgId, Guid? workOrderId);

        [TWExport(null, true, true)]
		void UpdateInspectionTasksPerformed(DataSet ds);

        /// <summary>
        /// This read and the next return the same typed ServiceRequestsDataTable, one looked up by
        /// workOrderId and the other by serviceRequestId.
        /// </summary>
        [TWExport(null, true, true)]
        dsServiceRequests.ServiceRequestsDataTable GetServiceRequestsByWorkOrderId(string orgId, Guid workOrderId);

        [TWExport(null, true, true)]
        dsServiceRequests.ServiceRequestsDataTable GetServiceRequestsByServiceRequestId(string orgId, Guid serviceRequestId);

		[TWExport(null, true, true)]
		void UpdateServiceRequests(DataSet ds);

		/// <summary>
		/// This service request save lists the roles EditServiceTicket and AddServiceTicket through
		/// the named orPermissions argument, without the two leading flags.
		/// </summary>
		[TWExport(orPermissions: new string[] { "EditServiceTicket", "AddServiceTicket" })]
        void SaveServiceRequestList(Principal p, List<ServiceRequestDto> requests);
		
		/// <summary>
		/// Single-request counterpart of SaveServiceRequestList with the same orPermissions pair;
		/// the parameter is named requests even though it holds one DTO, which matters to callers
		/// passing it by name.
		/// </summary>
		[TWExport(orPermissions: new string[] { "EditServiceTicket", "AddServiceTicket" })]
		void SaveServiceRequest(Principal p, ServiceRequestDto requests);

        [TWExport(null, true, true)]
        dsWorkOrders.WorkOrdersDataTable GetWorkOrdersByWorkOrderId(string orgId, Guid workOrderId);

        /// <summary>
        /// One of two UpdateWorkOrder overloads; this one spells out every column, including the
        /// modified-by fields that Save omits. Its optional values ("" for completedNote and
        /// poNumber, null for meterLevel and the completion fields) are compiled into each caller,
        /// so changing them only reaches callers once they are rebuilt.
        /// </summary>
        [TWExport(null, true, true)]
        void UpdateWorkOrder(Guid workOrderId, string organizationId, int number, Guid serviceRequestId, string instructions, Guid? assignedToId, DateTime? scheduledDate, Guid? defaultServiceClassId, Guid? defaultCostCenterId, Guid? defaultCostCodeId, Guid createdById, string createdBy, DateTime createdOn, Guid modifiedById, string modifiedBy, DateTime modifiedOn, Guid? completedById = null, DateTime? completedOn = null, string completedNote = "", string poNumber = "", string meterLevel = null);
		
        /// <summary>
        /// Returns the whole typed dsServiceRequestStatusesView set rather than one of its tables,
        /// keyed only by orgId.
        /// </summary>
        [TWExport(null, true, true)]
		dsServiceRequestStatusesView GetServiceRequestStatusesView(string orgId);

        [TWExport(null, true, true)]
        dsWorkOrderCharges.WorkOrderChargesDataTable GetWorkOrderChargesByWorkOrderId(string orgId, Guid workOrderId);
		
		/// <summary>
		/// DTO twin of the table read above, taking a Principal in place of orgId.
		/// </summary>
		[TWExport(null, true, true)]
		List<WorkOrderChargeDto> GetWorkOrderChargeListByWorkOrderId(Principal p, Guid workOrderId);

        [TWExport(null, true, true)]
        void UpdateWorkOrderCharges(DataSet ds);

        [TWExport(null, true, true)]
        dsWorkOrderRequiredParts.WorkOrderRequiredPartsDataTable GetWorkOrderRequiredPartsByWorkOrderId(string orgId, Guid? workOrderId);

        [TWExport(null, true, true)]
        void UpdateWorkOrderRequiredParts(DataSet ds);

		/// <summary>
		/// This read and the matching UpdateWorkOrderRequiredPartsUsed carry no TWExport attribute,
		/// unlike the required-parts and required-tools pairs around them.
		/// </summary>
		dsWorkOrderRequiredPartsUsed.WorkOrderRequiredPartsUsedDataTable GetWorkOrderRequiredPartsUsedByWorkOrderId(string orgId, Guid workOrderId);

		void UpdateWorkOrderRequiredPartsUsed(DataSet ds);

        [TWExport(null, true, true)]
        dsWorkOrderRequiredTools.WorkOrderRequiredToolsDataTable GetWorkOrderRequiredToolsByWorkOrderId(string orgId, Guid? workOrderId);

        [TWExport(null, true, true)]
        void UpdateWorkOrderRequiredTools(DataSet ds);

        /// <summary>
        /// General form of the table-specific Update methods, accepting any DataSet.
        /// </summary>
        [TWExport(null, true, true)]
        void UpdateDataSet(DataSet ds);

        /// <summary>
        /// Service events and recurrences are saved as single DTOs under an orgId rather than
        /// through a DataSet.
        /// </summary>
        [TWExport(null, true, true)]
		void SaveServiceEvent(string orgId, ServiceEventDto serviceEvent);

		[TWExport(null, true, true)]
        void SaveRecurrence(string orgId, RecurrenceDto recurrence);
		
        [TWExport(null, true, true)]
		DataTable GetEventTriggersByRecordId(string orgId, Guid recordId);

		/// <summary>
		/// The recurrence reads come in pairs: a DataTable form without TWExport and a single
		/// RecurrenceDto form with it, looked up by recurrence id, service event id or work order
		/// id.
		/// </summary>
		DataTable GetRecurrencesByRecurrenceId(string orgId, Guid recurrenceId);

        [TWExport(null, true, true)]
		RecurrenceDto GetRecurrenceByRecurrenceId(string orgId, Guid recurrenceId);
		
		DataTable GetRecurrencesByServiceEventId(string orgId, Guid serviceEventId);

		[TWExport(null, true, true)]
		RecurrenceDto GetRecurrenceByServiceEventId(string orgId, Guid serviceEventId);

		DataTable GetRecurrencesByWorkOrderId(string orgId, Guid workOrderId);

		[TWExport(null, true, true)]
		RecurrenceDto GetRecurrenceByWorkOrderId(string orgId, Guid workOrderId);
		
		/// <summary>
		/// Deletes by service event id and, like the DataTable reads near it, carries no TWExport
		/// attribute.
		/// </summary>
		void DeleteRecurrencesByServiceEventId(string orgId, Guid serviceEventId);

        /// <summary>
        /// The only member using the single-name permissions argument, "DeleteServiceEvent", on top
        /// of the three positional arguments; the Principal comes last and defaults to null, so it
        /// may be omitted.
        /// </summary>
        [TWExport(null, true, true, permissions: "DeleteServiceEvent")]
        void DeleteServiceEvent(string orgId, Guid serviceEventId,  Principal p = null);

        /// <summary>
        /// modelId is required while itemId may be null.
        /// </summary>
        [TWExport(null, true, true)]
		DataTable GetServiceEventsByModelAndItem(string orgId, Guid modelId, Guid? itemId);

		/// <summary>
		/// DataTable and DTO reads by service event id, both without TWExport.
		/// </summary>
		DataTable GetServiceEventsByServiceEventId(string orgId, Guid serviceEventId);
		ServiceEventDto GetServiceEventByServiceEventId(string orgId, Guid serviceEventId);

        [TWExport(null, true, true)]
		DataTable GetServiceEventsByWorkOrderId(string orgId, Guid workOrderId);

        /// <summary>
        /// The view and list forms take the same masterId and optional itemId; the list form swaps
        /// orgId for a Principal.
        /// </summary>
        [TWExport(null, true, true)]
        DataSet GetServiceEventsView(string orgId, Guid masterId, Guid? itemId);
        [TWExport(null, true, true)]
        List<ServiceEventDto> GetServiceEventsList(Principal p, Guid masterId, Guid? itemId);

        [TWExport(null, true, true)]
		DataSet GetServiceRequestsViewToDeleteByItemId(string orgId, Guid itemId);

        /// <summary>
        /// All seven filters default to null; statusId and stateId are plain nullable bytes, not
        /// enum types, so any byte value compiles.
        /// </summary>
        [TWExport(null, true, true)]
        DataSet GetServiceRequestsViewBySearch(string orgId, byte? statusId = null, byte? stateId = null, Guid? requestedById = null, 
			DateTime? dateCreatedStart = null, DateTime? dateCreatedEnd = null, string serviceRequested = null, bool? isStandalone = null);
        /// <summary>
        /// Same optional filters as the DataSet search, with a Principal standing in for orgId.
        /// </summary>
        [TWExport(null, true, true)]
        List<ServiceRequestDto> GetServiceRequestsListBySearch(Principal p, byte? statusId = null, byte? stateId = null, Guid? requestedById = null,
            DateTime? dateCreatedStart = null, DateTime? dateCreatedEnd = null, string serviceRequested = null, bool? isStandalone = null);

        [TWExport(null, true, true)]
        DataSet GetServiceRequestsViewByServiceRequestId(string orgId, Guid serviceRequestId);

        /// <summary>
        /// Task, parts and print data for one work order come back as plain DataTables keyed by
        /// orgId and a non-null workOrderId.
        /// </summary>
        [TWExport(null, true, true)]
		DataTable GetTasksCalibration(string orgId, Guid workOrderId);

        [TWExport(null, true, true)]
		DataTable GetTasksInspection(string orgId, Guid workOrderId);

        [TWExport(null, true, true)]
		DataTable GetTasksService(string orgId, Guid workOrderId);

        [TWExport(null, true, true)]
		DataTable GetPartsRequiredData(string orgId, Guid workOrderId);

        [TWExport(null, true, true)]
		DataTable GetWorkOrdersPrintData(string orgId, Guid workOrderId);

		/// <summary>
		/// No TWExport attribute; it looks up by a single requiredPartsUsedId rather than by work
		/// order.
		/// </summary>
		DataSet GetRequiredPartsUsedVIewByRequiredPartUsedId(string orgId, Guid requiredPartsUsedId);

		/// <summary>
		/// From here the view and list pairs repeat one pattern: a DataSet read by orgId followed
		/// by a DTO list read by Principal for the same work order.
		/// </summary>
		[TWExport(null, true, true)]
		DataSet GetRequiredPartsUsedViewByWorkOrderId(string orgId, Guid workOrderId);
		[TWExport(null, true, true)]
		List<WorkOrderPartDto> GetRequiredPartsUsedListByWorkOrderId(Principal p, Guid workOrderId);
		
		[TWExport(null, true, true)]
		DataSet GetRequiredPartsViewByWorkOrderId(string orgId, Guid workOrderId);
		[TWExport(null, true, true)]
		List<WorkOrderPartDto> GetRequiredPartsListByWorkOrderId(Principal p, Guid workOrderId);
		
		[TWExport(null, true, true)]
		DataSet GetRequiredToolsViewByWorkOrderId(string orgId, Guid workOrderId);
		[TWExport(null, true, true)]
		List<WorkOrderToolDto> GetRequiredToolsListByWorkOrderId(Principal p, Guid workOrderId);

        /// <summary>
        /// workOrderId is nullable for the task views and lists, as it is for the task tables near
        /// the top.
        /// </summary>
        [TWExport(null, true, true)]
        DataSet GetTasksPerformedViewByWorkOrderId(string orgId, Guid? workOrderId);
        [TWExport(null, true, true)]
        List<WorkOrderTaskDto> GetTasksPerformedListByWorkOrderId(Principal p, Guid? workOrderId);
        
        [TWExport(null, true, true)]
        DataSet GetTasksViewByWorkOrderId(string orgId, Guid? workOrderId);
        /// <summary>
        /// Both list reads share the Principal and nullable id but return different DTO types,
        /// TasksDetailsDto here and WorkOrderTaskDto next.
        /// </summary>
        [TWExport(null, true, true)]
        List<TasksDetailsDto> GetTasksByWorkOrderId(Principal p, Guid? workOrderId);
        [TWExport(null, true, true)]
        List<WorkOrderTaskDto> GetTasksListByWorkOrderId(Principal p, Guid? workOrderId);

        /// <summary>
        /// includeCharges is off by default, and chargesColumnName defaults to "Charges", the same
        /// default as Extend and GetWorkOrdersViewBySearchCriteria, so leaving it out gives the
        /// same name in all three.
        /// </summary>
        [TWExport(null, true, true)]
		DataSet GetWorkOrdersViewByItemId(string orgId, Guid itemId, bool includeCharges = false, string chargesColumnName = "Charges");
        /// <summary>
        /// The list form has includeCharges but no chargesColumnName.
        /// </summary>
        [TWExport(null, true, true)]
        List<WorkOrderDto> GetWorkOrdersListByItemId(Principal p, Guid itemId, bool includeCharges = false);
        
		[TWExport(null, true, true)]
		DataSet GetWorkOrdersViewByWorkOrderId(string orgId, Guid workOrderId);

        /// <summary>
        /// Every filter after orgId is nullable, yet only the trailing ones have defaults, so
        /// statusId through stockpointId must be passed, even as null. includeCharges is a nullable
        /// bool defaulting to false, includeDeleted defaults to false, currentAssignment to null,
        /// and maxRows to 0.
        /// </summary>
        [TWExport(null, true, true)]
		DataSet GetWorkOrdersViewBySearchCriteria(string orgId, byte? statusId, byte? stateId, Guid? requestDesc, Guid? assignedToId, DateTime? dateCreatedStart, DateTime? dateCreatedEnd, Guid? stockpointId, bool? includeCharges = false, string chargesColumnName = "Charges", bool includeDeleted = false, Guid? currentAssignment = null, long? maxRows = 0);

        [TWExport(null, true, true)]
		DataTable GetRowByServiceRequestId(string orgId, Guid serviceRequestId);

        [TWExport(null, true, true)]
		ServiceRequestDto GetServiceRequestByServiceRequestId(Principal p, Guid serviceRequestId);

        [TWExport(null, true, true)]
		DataSet GetWorkOrderTransfersViewByWorkOrderId(string orgId, Guid? workOrderId);
        [TWExport(null, true, true)]
		List<WorkOrderTransferDto> GetWorkOrderTransferListByWorkOrderId(Principal p, Guid? workOrderId);

        /// <summary>
        /// Unlike the table reads around it, this and GetServiceTasksPerformedByWorkOrderId take no
        /// orgId, only the work order id.
        /// </summary>
        [TWExport(null, true, true)]
		DataTable GetServiceTasksByWorkOrderId(Guid workOrderId);

        [TWExport(null, true, true)]
		DataTable GetServiceTasksPerformedByWorkOrderId(Guid workOrderId);

		/// <summary>
		/// No TWExport attribute. Takes an existing table plus the name of its id column,
		/// workOrderIdKey, defaulting to "workOrderId", and returns a DataTable; includeCharges and
		/// chargesColumnName carry the same defaults as the view methods.
		/// </summary>
		DataTable Extend(string orgId, DataTable table, bool includeCharges = false, string chargesColumnName = "Charges", string workOrderIdKey = "workOrderId");
		
		/// <summary>
		/// Takes no arguments at all, not even orgId.
		/// </summary>
		[TWExport(null, true, true)]
		List<PriorityLevelDto> GetPriorityLevels();

		/// <summary>
		/// Takes the source serviceEventId plus an optional masterId and itemId; this DataTable
		/// form has no attribute, while the DTO form below is exported.
		/// </summary>
		DataTable CopyServiceEvent(string orgId, Guid serviceEventId, Guid? masterId, Guid? itemId);

        [TWExport(null, true, true)]
		ServiceEventDto CopyServiceEventDto(string orgId, Guid serviceEventId, Guid? masterId, Guid? itemId);
        [TWExport(null, true, true)]
        void UpdateCalibrationSpecs(DataSet ds);

		[TWExport(null, true, true)]
		void SaveCalibrationSpecsList(Principal p, List<CalibrationSpecDto> calibrationSpecList, Guid masterId);

		[TWExport(null, true, true)]
		void UpdateServiceTasks(DataSet ds);

        /// <summary>
        /// Names its arguments principal and WorkOrderId, unlike the p and workOrderId used
        /// elsewhere, and callers using named arguments must match these spellings.
        /// </summary>
        [TWExport(null, true, true)]
        void ServiceTasksSaveList(Principal principal, List<ServiceTasksDto> serviceTasks, Guid WorkOrderId);
        [TWExport(null, true, true)]
        void UpdateServiceTasksPerformed(DataSet ds);

        [TWExport(null, true, true)]
        void ServiceTasksPerformedSaveList(Principal p, List<ServiceTasksPerformedDto> serviceTasksPerformed, Guid workOrderId);

        /// <summary>
        /// Positional-argument save under the orPermissions pair. Unlike the long UpdateWorkOrder
        /// it has no modified-by fields, and the completion fields must be passed even though they
        /// are nullable, leaving only meterLevel optional.
        /// </summary>
        [TWExport(null, true, true, orPermissions: new[] { "EditServiceTicket", "AddServiceTicket" })]
        void Save(Guid workOrderId, string organizationId, int number, Guid serviceRequestId, 
			string instructions, Guid? assignedToId, DateTime? scheduledDate, Guid? defaultServiceClassId, 
			Guid? defaultCostCenterId, Guid? defaultCostCodeId, Guid createdById, string createdBy, DateTime createdOn, 
			Guid? completedById, DateTime? completedOn, string completedNote, string poNumber, string meterLevel = null);
		
        /// <summary>
        /// quantity and cost are doubles, so a total a caller derives, say 2.5 × 40.0 = 100.0, is
        /// floating-point arithmetic.
        /// </summary>
        [TWExport(null, true, true, orPermissions: new[] { "EditServiceTicket", "AddServiceTicket" })]
		void SaveCharge(Guid workOrderChargeId, Guid workOrderId, DateTime createdOn, double quantity, 
			string description, double cost);

        [TWExport(null, true, true, orPermissions: new[] { "EditServiceTicket", "AddServiceTicket" })]
		void SaveChargeList(Principal p, List<WorkOrderChargeDto> charges);

        /// <summary>
        /// Both history reads take a status, a limit and a starting point made of a DateTimeOffset
        /// and a long index, and take no orgId.
        /// </summary>
        List<WorkOrderHistoryView> GetWorkOrderHistory(ServiceRequestStatus status, int limit, DateTimeOffset fromTimestamp, long fromIndex);
        List<ServiceRequestHistoryView> GetServiceRequestHistory(ServiceRequestStatus status, int limit, DateTimeOffset fromTimestamp, long fromIndex);

        /// <summary>
        /// Single-record history views, keyed by orgId and the record's id.
        /// </summary>
        WorkOrderHistoryView GetWorkOrderHistoryView(string orgId, Guid workOrderId);
        ServiceRequestHistoryView GetServiceRequestHistoryView(string orgId, Guid serviceRequestId);

        /// <summary>
        /// end defaults to null and priorDays to 30; counts come back keyed by string, and no orgId
        /// is taken.
        /// </summary>
        Dictionary<string, int> CountWorkOrders(DateTime? end = null, int priorDays = 30);
        IEnumerable<KeyValuePair<DateTime, double>> HoursToCompletePastServiceRequests(string orgId, DateTime sinceCreatedOn);

        /// <summary>
        /// Returns the new request's Guid. note and isStandalone are optional, with isStandalone
        /// defaulting to true, and number is a string here though work orders take an int number.
        /// </summary>
        Guid CreateServiceRequest(string orgId, Guid requestedById, Guid inventoryKeyId, Guid descriptionId, 
            PriorityLevel priorityLevel, ServiceRequestStatus requestStatus, string number, string note = null, bool isStandalone = true);

		/// <summary>
		/// Mixes DateTimeOffset for createdOn and foundDate with a plain DateTime for onDate, so
		/// callers must supply the right type for each.
		/// </summary>
		Guid SaveServiceEventHistory(string orgId, Guid serviceEventId, Guid generatedWorkOrderId,
			string reason, DateTimeOffset createdOn, DateTime onDate, DateTimeOffset foundDate);

        [TWExport(null, true, true)]
        bool CanReinstateWorkOrder(string orgId, Guid workOrderId);

        /// <summary>
        /// Sets a ServiceRequestStatus value but is addressed by workOrderId, not by a service
        /// request id.
        /// </summary>
        [TWExport(null, true, true)]
        void UpdateServiceRequestStatus(string orgId, Guid workOrderId, ServiceRequestStatus status);

        /// <summary>
        /// Both quantities are ints here, unlike the double quantity of SaveCharge; masterId is
        /// required while costCenterId, costCodeId, fromId and serviceClassId may be null.
        /// </summary>
        [TWExport(null, true, true, orPermissions: new[] { "EditServiceTicket", "AddServiceTicket" })]
		void SaveRequiredPart(Guid workOrderRequiredPartId, Guid workOrderId, DateTime createdOn, int actualQuantity, 
			int estimatedQuantity, Guid? costCenterId, Guid? costCodeId, Guid? fromId, Guid masterId, Guid? serviceClassId);
		
        [TWExport(null, true, true, orPermissions: new[] { "EditServiceTicket", "AddServiceTicket" })]
		void SaveRequiredPartList(Principal p, List<WorkOrderPartDto> requiredParts);

        /// <summary>
        /// estimatedHours is a double, and the ordering value is passed as squenceNumber, the
        /// spelling named-argument callers must use.
        /// </summary>
        [TWExport(null, true, true, orPermissions: new[] { "EditServiceTicket", "AddServiceTicket" })]
        void SaveServiceTask(Guid serviceTaskId, Guid workOrderId, DateTime createdOn, DateTime modifiedOn, 
            bool isDone, string description, Guid createdById, string createdBy, Guid modifiedById, 
			string modifiedBy, double estimatedHours, int squenceNumber);
		
		[TWExport(null, true, true, orPermissions: new[] { "EditServiceTicket", "AddServiceTicket" })]
		void SaveRequiredTool(Guid requiredToolId, Guid workOrderId, bool isGeneric, Guid masterId, 
			int requiredQuantity);
		
		[TWExport(null, true, true, orPermissions: new[] { "EditServiceTicket", "AddServiceTicket" })]
		void SaveRequiredToolList(Principal p, List<WorkOrderToolDto> requiredTools);
		
	/// <summary>
	/// Plain DTO reads and writes for work orders and charges, keyed by orgId and carrying no
	/// TWExport attributes; Create and Update take the whole DTO.
	/// </summary>
	WorkOrderDto GetWorkOrder(string orgId, Guid workOrderId);
        void UpdateWorkOrder(string orgId, WorkOrderDto workOrder);
        void CreateWorkOrder(string orgId, WorkOrderDto workOrder);
		
        WorkOrderChargeDto GetWorkOrderCharge(string orgId, Guid workOrderChargeId);
        IEnumerable<WorkOrderChargeDto> GetWorkOrderCharges(string orgId);
        void CreateWorkOrderCharge(string orgId, WorkOrderChargeDto workOrderCharge);
        void UpdateWorkOrderCharge(string orgId, WorkOrderChargeDto workOrderCharge);

        /// <summary>
        /// includeDeleted is optional here but required in GetServiceRequests.
        /// </summary>
        IEnumerable<WorkOrderDto> GetWorkOrders(string orgId, bool includeDeleted = false);

        /// <summary>
        /// Adds a transferId to a work order under the orPermissions pair.
        /// </summary>
        [TWExport(null, true, true, orPermissions: new[] { "EditServiceTicket", "AddServiceTicket" })]
        void AddWorkOrderTransfer(Principal p, Guid workOrderId, Guid transferId);

        List<ServiceRequestDto> GetServiceRequests(Principal p, bool includeDeleted);
    }

    /// <summary>
    /// Stored as a byte starting at 1, so default(RecurrenceType) is 0, which names no member. Each
    /// value carries Description text, and ByHours is 6 though listed last.
    /// </summary>
    public enum RecurrenceType : byte
    {
        [Description("By Date")]
        ByDate = 1,
        [Description("By Meter")]
        ByMeter = 2,
        [Description("By Turns")]
        ByTurns = 3,
        /// <summary>
        /// The Description text reads "First Occurence" rather than the member name, so code
        /// reading the attribute gets that text for value 4.
        /// </summary>
        [Description("First Occurence")]
        ByWhicheverComesFirst = 4,
        [Description("Disabled")]
        Disabled = 5,
        [Description("By Hours")]
        ByHours = 6
    }

    /// <summary>
    /// Like RecurrenceType and PriorityLevel it has no 0 member, so an unset field reads as 0 and
    /// matches none of the nine values.
    /// </summary>
    public enum ServiceRequestStatus : byte
    {
        Open = 1, Closed = 2, Pending = 3, InProgress = 4, Complete = 5, Partial = 6, Cancelled = 7, None = 8, Template = 9
    }

    /// <summary>
    /// Int-based, unlike its byte neighbours, with values 1 to 3.
    /// </summary>
    public enum ItemWorkOrderQuery
    {
        Service = 1,
        Open = 2,
        History = 3
    }

    /// <summary>
    /// The numeric order follows rank, so a comparison such as level &gt; PriorityLevel.Normal
    /// holds only for High.
    /// </summary>
    public enum PriorityLevel : byte
    {
        Low = 1,
        Normal = 2,
        High = 3
    }

    /// <summary>
    /// The one enum here with a 0 member, so a default MeterTransactionType is None.
    /// </summary>
    public enum MeterTransactionType : byte
    {
        None = 0,
        TransferLine = 1,
        AddKit = 2
    }
}

/*
 * Forwards each IWorkOrdersService call to a remote API by packing the call's arguments into a
 * named collection and handing it to the request helpers of ApiClientBase. Every method follows
 * the same three steps. GetContents supplies the collection. AppendContent, AppendDataSet or
 * AppendDataTable adds each argument under a key string equal to its parameter name. Then
 * SendRequest, SendRequest<T>, SendRequestReturnDataSet or SendRequestReturnDataTable is called
 * with the method's own name as a string and true. The only state this class sets is ServiceName,
 * assigned once in the constructor. No argument is checked or changed here, and each result is
 * returned exactly as the helper yields it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Service.Contracts;
using GARMEVIO.Service.Contracts.DataSets;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    /// <summary>
    /// Which helper a method uses depends on its return type. Methods returning an untyped DataSet
    /// use SendRequestReturnDataSet, and those returning a plain DataTable use
    /// SendRequestReturnDataTable. Methods returning DTOs, primitives, typed tables or the typed
    /// dsServiceRequestStatusesView go through SendRequest&lt;T&gt;. Void methods call the
    /// non-generic SendRequest and read nothing back. Two overloads named UpdateWorkOrder send the
    /// same operation string, so only their key sets tell them apart.
    /// </summary>
    public class WorkOrdersServiceRemote : ApiClientBase, IWorkOrdersService
    {
        /// <summary>
        /// The URL and token go straight to ApiClientBase. The base constructor runs before this
        /// body, so ServiceName is still unassigned while the base constructor executes and gets
        /// its value only afterwards.
        /// </summary>
        public WorkOrdersServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
            : base(apiUrl, authToken)
        {
            // ServiceName is set once here and never reassigned in this class, so every request
            // this instance sends carries the same service name.
            ServiceName = "WorkOrdersService";
        }
        /// <summary>
        /// The Principal goes in under "p" and the id under "workOrderId". The list that comes back
        /// is whatever SendRequest&lt;List&lt;WorkOrderPartDto&gt;&gt; returns; this method does no
        /// null or empty check on it.
        /// </summary>
        public List<WorkOrderPartDto> GetRequiredPartsListByWorkOrderId(Principal p, Guid workOrderId)
        {
            // Each method asks GetContents for the collection it fills. Every Append call below
            // adds to that same instance before it is passed to SendRequest.
            var dict = GetContents();
            AppendContent(dict, "p", p);
            AppendContent(dict, "workOrderId", workOrderId);
            // This literal is separate from the C# method name. Renaming the method leaves the
            // sent string unchanged, and editing the string alone changes what operation name is
            // sent.
            var methodName = "GetRequiredPartsListByWorkOrderId";
            // The trailing true is passed by every call in this class. Changing it here would make
            // this one method differ from all the others.
            var returnValue = SendRequest<List<WorkOrderPartDto>>(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// This is the view form of the required-tools query. It is keyed by the org string instead
        /// of a Principal and returns a whole DataSet through SendRequestReturnDataSet. Its list
        /// counterpart, GetRequiredToolsListByWorkOrderId, takes a Principal and returns DTOs.
        /// </summary>
        public DataSet GetRequiredToolsViewByWorkOrderId(string orgId, Guid workOrderId)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "workOrderId", workOrderId);
            var methodName = "GetRequiredToolsViewByWorkOrderId";
            var returnValue = SendRequestReturnDataSet(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// It takes the same two inputs as the parts list above but uses a different operation
        /// string and result type, List&lt;WorkOrderToolDto&gt;. An empty or null list is passed
        /// back unchanged.
        /// </summary>
        public List<WorkOrderToolDto> GetRequiredToolsListByWorkOrderId(Principal p, Guid workOrderId)
        {
            var dict = GetContents();
            AppendContent(dict, "p", p);
            AppendContent(dict, "workOrderId", workOrderId);
            var methodName = "GetRequiredToolsListByWorkOrderId";
            var returnValue = SendRequest<List<WorkOrderToolDto>>(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// Unlike the tools and parts view methods, workOrderId is nullable here. A null id is
        /// neither rejected nor replaced; it is handed to AppendContent as it is, so any handling
        /// of a missing id happens outside this class.
        /// </summary>
        public DataSet GetTasksPerformedViewByWorkOrderId(string orgId, Guid? workOrderId)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "workOrderId", workOrderId);
            var methodName = "GetTasksPerformedViewByWorkOrderId";
            var returnValue = SendRequestReturnDataSet(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// This is the DTO counterpart of the performed-tasks view. It sends "p" instead of
        /// "orgId", still accepts a nullable workOrderId, and returns List&lt;WorkOrderTaskDto&gt;.
        /// </summary>
        public List<WorkOrderTaskDto> GetTasksPerformedListByWorkOrderId(Principal p, Guid? workOrderId)
        {
            var dict = GetContents();
            AppendContent(dict, "p", p);
            AppendContent(dict, "workOrderId", workOrderId);
            var methodName = "GetTasksPerformedListByWorkOrderId";
            var returnValue = SendRequest<List<WorkOrderTaskDto>>(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// It has the same key pair and nullable id as GetTasksPerformedViewByWorkOrderId and
        /// differs only by operation string. Sending the wrong one of the two strings would still
        /// compile and send, so the literal must be kept exact.
        /// </summary>
        public DataSet GetTasksViewByWorkOrderId(string orgId, Guid? workOrderId)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "workOrderId", workOrderId);
            var methodName = "GetTasksViewByWorkOrderId";
            var returnValue = SendRequestReturnDataSet(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// It returns TasksDetailsDto items, while GetTasksListByWorkOrderId below takes the same
        /// inputs and returns WorkOrderTaskDto. The two are told apart only by operation string and
        /// result type.
        /// </summary>
        public List<TasksDetailsDto> GetTasksByWorkOrderId(Principal p, Guid? workOrderId)
        {
            var dict = GetContents();
            AppendContent(dict, "p", p);
            AppendContent(dict, "workOrderId", workOrderId);
            var methodName = "GetTasksByWorkOrderId";
            var returnValue = SendRequest<List<TasksDetailsDto>>(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// Its arguments and keys are identical to GetTasksByWorkOrderId, and only the operation
        /// string and the element type differ. Swapping the generic argument without changing the
        /// string would ask the helper to produce a different shape from the same operation.
        /// </summary>
        public List<WorkOrderTaskDto> GetTasksListByWorkOrderId(Principal p, Guid? workOrderId)
        {
            var dict = GetContents();
            AppendContent(dict, "p", p);
            AppendContent(dict, "workOrderId", workOrderId);
            var methodName = "GetTasksListByWorkOrderId";
            var returnValue = SendRequest<List<WorkOrderTaskDto>>(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// It sends four keys. includeCharges is a plain bool and so always has a value, while
        /// chargesColumnName is a string sent as is, whether null, empty or set. The DataSet
        /// returned is whatever SendRequestReturnDataSet yields.
        /// </summary>
        public DataSet GetWorkOrdersViewByItemId(string orgId, Guid itemId, bool includeCharges, string chargesColumnName)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "itemId", itemId);
            AppendContent(dict, "includeCharges", includeCharges);
            AppendContent(dict, "chargesColumnName", chargesColumnName);
            var methodName = "GetWorkOrdersViewByItemId";
            var returnValue = SendRequestReturnDataSet(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// This is the DTO variant of the item query. It takes includeCharges but no
        /// chargesColumnName, so only three keys are sent.
        /// </summary>
        public List<WorkOrderDto> GetWorkOrdersListByItemId(Principal p, Guid itemId, bool includeCharges)
        {
            var dict = GetContents();
            AppendContent(dict, "p", p);
            AppendContent(dict, "itemId", itemId);
            AppendContent(dict, "includeCharges", includeCharges);
            var methodName = "GetWorkOrdersListByItemId";
            var returnValue = SendRequest<List<WorkOrderDto>>(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// It looks up work orders by work order id rather than by item, using the org string and
        /// the id as its only keys.
        /// </summary>
        public DataSet GetWorkOrdersViewByWorkOrderId(string orgId, Guid workOrderId)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "workOrderId", workOrderId);
            var methodName = "GetWorkOrdersViewByWorkOrderId";
            var returnValue = SendRequestReturnDataSet(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// All thirteen AppendContent calls run whatever the values are, so the collection is built
        /// the same way for a sparse search as for a full one. Each of the nullable filters is
        /// handed on unchanged, including null. includeDeleted is the only non-nullable bool, so it
        /// always carries true or false. Its keys follow the parameter order exactly.
        /// </summary>
        public DataSet GetWorkOrdersViewBySearchCriteria(string orgId, byte? statusId, byte? stateId, Guid? requestDesc, Guid? assignedToId, DateTime? dateCreatedStart, DateTime? dateCreatedEnd, Guid? stockpointId, bool? includeCharges, string chargesColumnName, bool includeDeleted, Guid? currentAssignment, long? maxRows)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "statusId", statusId);
            AppendContent(dict, "stateId", stateId);
            AppendContent(dict, "requestDesc", requestDesc);
            AppendContent(dict, "assignedToId", assignedToId);
            AppendContent(dict, "dateCreatedStart", dateCreatedStart);
            AppendContent(dict, "dateCreatedEnd", dateCreatedEnd);
            AppendContent(dict, "stockpointId", stockpointId);
            AppendContent(dict, "includeCharges", includeCharges);
            AppendContent(dict, "chargesColumnName", chargesColumnName);
            AppendContent(dict, "includeDeleted", includeDeleted);
            AppendContent(dict, "currentAssignment", currentAssignment);
            // maxRows is a nullable long and is passed without any range check, so zero, a
            // negative number or null reaches the helper as given.
            AppendContent(dict, "maxRows", maxRows);
            var methodName = "GetWorkOrdersViewBySearchCriteria";
            var returnValue = SendRequestReturnDataSet(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// This is the only service-request lookup here that returns a plain DataTable. It goes
        /// through SendRequestReturnDataTable with "orgId" and "serviceRequestId".
        /// </summary>
        public DataTable GetRowByServiceRequestId(string orgId, Guid serviceRequestId)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "serviceRequestId", serviceRequestId);
            var methodName = "GetRowByServiceRequestId";
            var returnValue = SendRequestReturnDataTable(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// It returns a single ServiceRequestDto from SendRequest&lt;ServiceRequestDto&gt;.
        /// Whatever the helper gives back, including null, is returned unchanged.
        /// </summary>
        public ServiceRequestDto GetServiceRequestByServiceRequestId(Principal p, Guid serviceRequestId)
        {
            var dict = GetContents();
            AppendContent(dict, "p", p);
            AppendContent(dict, "serviceRequestId", serviceRequestId);
            var methodName = "GetServiceRequestByServiceRequestId";
            var returnValue = SendRequest<ServiceRequestDto>(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// This is the view form of the transfers query. workOrderId is nullable and passes through
        /// as is, and the result arrives through SendRequestReturnDataSet.
        /// </summary>
        public DataSet GetWorkOrderTransfersViewByWorkOrderId(string orgId, Guid? workOrderId)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "workOrderId", workOrderId);
            var methodName = "GetWorkOrderTransfersViewByWorkOrderId";
            var returnValue = SendRequestReturnDataSet(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// The operation string says "TransferList" in the singular while the view method above
        /// says "Transfers". Each string is sent exactly as written.
        /// </summary>
        public List<WorkOrderTransferDto> GetWorkOrderTransferListByWorkOrderId(Principal p, Guid? workOrderId)
        {
            var dict = GetContents();
            AppendContent(dict, "p", p);
            AppendContent(dict, "workOrderId", workOrderId);
            var methodName = "GetWorkOrderTransferListByWorkOrderId";
            var returnValue = SendRequest<List<WorkOrderTransferDto>>(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// This query and the next send no org identifier, only "workOrderId". They also take a
        /// non-nullable Guid, so an empty Guid is the only id value that can stand out here.
        /// </summary>
        public DataTable GetServiceTasksByWorkOrderId(Guid workOrderId)
        {
            var dict = GetContents();
            AppendContent(dict, "workOrderId", workOrderId);
            var methodName = "GetServiceTasksByWorkOrderId";
            var returnValue = SendRequestReturnDataTable(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// It has the same single key as GetServiceTasksByWorkOrderId and differs only in its
        /// operation string.
        /// </summary>
        public DataTable GetServiceTasksPerformedByWorkOrderId(Guid workOrderId)
        {
            var dict = GetContents();
            AppendContent(dict, "workOrderId", workOrderId);
            var methodName = "GetServiceTasksPerformedByWorkOrderId";
            var returnValue = SendRequestReturnDataTable(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// This method sends a whole DataTable along with its settings and gets a DataTable back
        /// through SendRequestReturnDataTable. It is marked Obsolete but still builds and sends its
        /// request like any other method.
        /// </summary>
        [Obsolete]
        public DataTable Extend(string orgId, DataTable table, bool includeCharges, string chargesColumnName, string workOrderIdKey)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            // It is the only method in this class that uses AppendDataTable; every DataSet
            // argument elsewhere goes through AppendDataSet instead. workOrderIdKey is a string
            // sent as is, next to the table.
            AppendDataTable(dict, "table", table);
            AppendContent(dict, "includeCharges", includeCharges);
            AppendContent(dict, "chargesColumnName", chargesColumnName);
            AppendContent(dict, "workOrderIdKey", workOrderIdKey);
            var methodName = "Extend";
            var returnValue = SendRequestReturnDataTable(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// It takes no arguments, so the request carries only whatever GetContents starts the
        /// collection with.
        /// </summary>
        public List<PriorityLevelDto> GetPriorityLevels()
        {
            // No Append call follows, and the collection is passed on directly.
            var dict = GetContents();
            var methodName = "GetPriorityLevels";
            var returnValue = SendRequest<List<PriorityLevelDto>>(methodName, dict, true);
            return returnValue;
        }

        /// <summary>
        /// It takes the same four inputs as CopyServiceEventDto but returns a DataTable through
        /// SendRequestReturnDataTable. masterId and itemId may both be null and are passed on
        /// unchanged.
        /// </summary>
        [Obsolete]
        public DataTable CopyServiceEvent(string orgId, Guid serviceEventId, Guid? masterId, Guid? itemId)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "serviceEventId", serviceEventId);
            AppendContent(dict, "masterId", masterId);
            AppendContent(dict, "itemId", itemId);
            var methodName = "CopyServiceEvent";
            var returnValue = SendRequestReturnDataTable(methodName, dict, true);
            return returnValue;
        }

        /// <summary>
        /// This is the DTO form of CopyServiceEvent. Its keys and their order match exactly, and
        /// only the operation string and the SendRequest&lt;ServiceEventDto&gt; return differ.
        /// </summary>
        public ServiceEventDto CopyServiceEventDto(string orgId, Guid serviceEventId, Guid? masterId, Guid? itemId)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "serviceEventId", serviceEventId);
            AppendContent(dict, "masterId", masterId);
            AppendContent(dict, "itemId", itemId);
            var methodName = "CopyServiceEventDto";
            var returnValue = SendRequest<ServiceEventDto>(methodName, dict, true);
            return returnValue;
        }

        /// <summary>
        /// The DataSet goes under "ds" via AppendDataSet. The call is void, so the non-generic
        /// SendRequest is used and nothing it yields is read.
        /// </summary>
        public void UpdateCalibrationSpecs(DataSet ds)
        {
            var dict = GetContents();
            AppendDataSet(dict, "ds", ds);
            var methodName = "UpdateCalibrationSpecs";
            SendRequest(methodName, dict, true);
        }
        /// <summary>
        /// It sends the Principal, the whole list of specs and masterId as three entries. The list
        /// is appended as a single value, not item by item, so an empty list still makes exactly
        /// one "calibrationSpecList" entry.
        /// </summary>
        public void SaveCalibrationSpecsList(Principal p, List<CalibrationSpecDto> calibrationSpecList, Guid masterId)
        {
            var dict = GetContents();
            AppendContent(dict, "p", p);
            AppendContent(dict, "calibrationSpecList", calibrationSpecList);
            AppendContent(dict, "masterId", masterId);
            var methodName = "SaveCalibrationSpecsList";
            SendRequest(methodName, dict, true);
        }
        /// <summary>
        /// It follows the same DataSet pattern as UpdateCalibrationSpecs and differs only by
        /// operation string.
        /// </summary>
        public void UpdateServiceTasks(DataSet ds)
        {
            var dict = GetContents();
            AppendDataSet(dict, "ds", ds);
            var methodName = "UpdateServiceTasks";
            SendRequest(methodName, dict, true);
        }
        /// <summary>
        /// Unlike the other list-saving methods, the Principal key here is "principal", not "p",
        /// and the id key is "WorkOrderId" with a capital W. Both literals match the parameter
        /// names here and are sent exactly as written.
        /// </summary>
        public void ServiceTasksSaveList(Principal principal, List<ServiceTasksDto> serviceTasks, Guid WorkOrderId)
        {
            var dict = GetContents();
            AppendContent(dict, "principal", principal);
            AppendContent(dict, "serviceTasks", serviceTasks);
            AppendContent(dict, "WorkOrderId", WorkOrderId);
            var methodName = "ServiceTasksSaveList";
            SendRequest(methodName, dict, true);
        }
        /// <summary>
        /// It sends the DataSet under "ds" and returns nothing; it has the same shape as
        /// UpdateServiceTasks with its own operation string.
        /// </summary>
        public void UpdateServiceTasksPerformed(DataSet ds)
        {
            var dict = GetContents();
            AppendDataSet(dict, "ds", ds);
            var methodName = "UpdateServiceTasksPerformed";
            SendRequest(methodName, dict, true);
        }
        /// <summary>
        /// This is the list-saving counterpart for performed service tasks. It uses "p" and
        /// lowercase "workOrderId", unlike ServiceTasksSaveList above.
        /// </summary>
        public void ServiceTasksPerformedSaveList(Principal p, List<ServiceTasksPerformedDto> serviceTasksPerformed, Guid workOrderId)
        {
            var dict = GetContents();
            AppendContent(dict, "p", p);
            AppendContent(dict, "serviceTasksPerformed", serviceTasksPerformed);
            AppendContent(dict, "workOrderId", workOrderId);
            var methodName = "ServiceTasksPerformedSaveList";
            SendRequest(methodName, dict, true);
        }
        /// <summary>
        /// It sends eighteen separate fields, one key each, in parameter order. It carries creation
        /// and completion data but no modified fields, while the UpdateWorkOrder overload with
        /// loose fields adds modifiedById, modifiedBy and modifiedOn. number is an int here,
        /// whereas CreateServiceRequest takes its number as a string.
        /// </summary>
        public void Save(Guid workOrderId, string organizationId, int number, Guid serviceRequestId, string instructions, Guid? assignedToId, DateTime? scheduledDate, Guid? defaultServiceClassId, Guid? defaultCostCenterId, Guid? defaultCostCodeId, Guid createdById, string createdBy, DateTime createdOn, Guid? completedById, DateTime? completedOn, string completedNote, string poNumber, string meterLevel)
        {
            var dict = GetContents();
            AppendContent(dict, "workOrderId", workOrderId);
            AppendContent(dict, "organizationId", organizationId);
            AppendContent(dict, "number", number);
            AppendContent(dict, "serviceRequestId", serviceRequestId);
            AppendContent(dict, "instructions", instructions);
            AppendContent(dict, "assignedToId", assignedToId);
            AppendContent(dict, "scheduledDate", scheduledDate);
            AppendContent(dict, "defaultServiceClassId", defaultServiceClassId);
            AppendContent(dict, "defaultCostCenterId", defaultCostCenterId);
            AppendContent(dict, "defaultCostCodeId", defaultCostCodeId);
            AppendContent(dict, "createdById", createdById);
            AppendContent(dict, "createdBy", createdBy);
            AppendContent(dict, "createdOn", createdOn);
            AppendContent(dict, "completedById", completedById);
            AppendContent(dict, "completedOn", completedOn);
            AppendContent(dict, "completedNote", completedNote);
            AppendContent(dict, "poNumber", poNumber);
            AppendContent(dict, "meterLevel", meterLevel);
            var methodName = "Save";
            SendRequest(methodName, dict, true);
        }
        /// <summary>
        /// quantity and cost are doubles sent without rounding or a sign check. For example,
        /// quantity 2.5 and cost 10 go out as those exact values; any total is worked out outside
        /// this method.
        /// </summary>
        public void SaveCharge(Guid workOrderChargeId, Guid workOrderId, DateTime createdOn, double quantity, string description, double cost)
        {
            var dict = GetContents();
            AppendContent(dict, "workOrderChargeId", workOrderChargeId);
            AppendContent(dict, "workOrderId", workOrderId);
            AppendContent(dict, "createdOn", createdOn);
            AppendContent(dict, "quantity", quantity);
            AppendContent(dict, "description", description);
            AppendContent(dict, "cost", cost);
            var methodName = "SaveCharge";
            SendRequest(methodName, dict, true);
        }
        /// <summary>
        /// The whole charge list goes as one "charges" entry with the Principal. No work order id
        /// is sent separately, so any link to a work order must come from the DTOs themselves.
        /// </summary>
        public void SaveChargeList(Principal p, List<WorkOrderChargeDto> charges)
        {
            var dict = GetContents();
            AppendContent(dict, "p", p);
            AppendContent(dict, "charges", charges);
            var methodName = "SaveChargeList";
            SendRequest(methodName, dict, true);
        }

        /// <summary>
        /// limit, fromTimestamp and fromIndex are forwarded unchanged. No range check is made on
        /// limit or fromIndex, so a zero or negative limit reaches the helper as given.
        /// </summary>
        [Obsolete]
        public List<WorkOrderHistoryView> GetWorkOrderHistory(ServiceRequestStatus status, int limit, DateTimeOffset fromTimestamp, long fromIndex)
        {
            var dict = GetContents();
            AppendContent(dict, "status", status);
            AppendContent(dict, "limit", limit);
            AppendContent(dict, "fromTimestamp", fromTimestamp);
            AppendContent(dict, "fromIndex", fromIndex);
            var methodName = "GetWorkOrderHistory";
            var returnValue = SendRequest<List<WorkOrderHistoryView>>(methodName, dict, true);
            return returnValue;
        }

        /// <summary>
        /// It has the same four inputs and keys as GetWorkOrderHistory but its own operation string
        /// and ServiceRequestHistoryView elements.
        /// </summary>
        [Obsolete]
        public List<ServiceRequestHistoryView> GetServiceRequestHistory(ServiceRequestStatus status, int limit, DateTimeOffset fromTimestamp, long fromIndex)
        {
            var dict = GetContents();
            AppendContent(dict, "status", status);
            AppendContent(dict, "limit", limit);
            AppendContent(dict, "fromTimestamp", fromTimestamp);
            AppendContent(dict, "fromIndex", fromIndex);
            var methodName = "GetServiceRequestHistory";
            var returnValue = SendRequest<List<ServiceRequestHistoryView>>(methodName, dict, true);
            return returnValue;
        }

        /// <summary>
        /// It returns a single WorkOrderHistoryView for one work order, keyed by org string and id.
        /// </summary>
        [Obsolete]
        public WorkOrderHistoryView GetWorkOrderHistoryView(string orgId, Guid workOrderId)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "workOrderId", workOrderId);
            var methodName = "GetWorkOrderHistoryView";
            var returnValue = SendRequest<WorkOrderHistoryView>(methodName, dict, true);
            return returnValue;
        }

        /// <summary>
        /// This is the service-request counterpart of GetWorkOrderHistoryView and uses
        /// "serviceRequestId" as its id key.
        /// </summary>
        [Obsolete]
        public ServiceRequestHistoryView GetServiceRequestHistoryView(string orgId, Guid serviceRequestId)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "serviceRequestId", serviceRequestId);
            var methodName = "GetServiceRequestHistoryView";
            var returnValue = SendRequest<ServiceRequestHistoryView>(methodName, dict, true);
            return returnValue;
        }

        /// <summary>
        /// end may be null and is sent as such, while priorDays is an int with no bounds check. The
        /// result is the Dictionary&lt;string, int&gt; that SendRequest returns, not a copy built
        /// here.
        /// </summary>
        [Obsolete]
        public Dictionary<string, int> CountWorkOrders(DateTime? end, int priorDays)
        {
            var dict = GetContents();
            AppendContent(dict, "end", end);
            AppendContent(dict, "priorDays", priorDays);
            var methodName = "CountWorkOrders";
            var returnValue = SendRequest<Dictionary<string, int>>(methodName, dict, true);
            return returnValue;
        }

        /// <summary>
        /// The result type is an IEnumerable of DateTime–double pairs taken straight from
        /// SendRequest, so this class does no enumeration or materialisation of its own.
        /// </summary>
        [Obsolete]
        public IEnumerable<KeyValuePair<DateTime, double>> HoursToCompletePastServiceRequests(string orgId, DateTime sinceCreatedOn)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "sinceCreatedOn", sinceCreatedOn);
            var methodName = "HoursToCompletePastServiceRequests";
            var returnValue = SendRequest<IEnumerable<KeyValuePair<DateTime, double>>>(methodName, dict, true);
            return returnValue;
        }

        /// <summary>
        /// It returns the Guid that SendRequest&lt;Guid&gt; yields. Both enums go through
        /// AppendContent like any other value, and number is a string here, unlike the int number
        /// taken by Save.
        /// </summary>
        [Obsolete]
        public Guid CreateServiceRequest(string orgId, Guid requestedById, Guid inventoryKeyId, Guid descriptionId, PriorityLevel priorityLevel, ServiceRequestStatus requestStatus, string number, string note, bool isStandalone)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "requestedById", requestedById);
            AppendContent(dict, "inventoryKeyId", inventoryKeyId);
            AppendContent(dict, "descriptionId", descriptionId);
            AppendContent(dict, "priorityLevel", priorityLevel);
            AppendContent(dict, "requestStatus", requestStatus);
            AppendContent(dict, "number", number);
            AppendContent(dict, "note", note);
            AppendContent(dict, "isStandalone", isStandalone);
            var methodName = "CreateServiceRequest";
            var returnValue = SendRequest<Guid>(methodName, dict, true);
            return returnValue;
        }

        /// <summary>
        /// It mixes DateTimeOffset values (createdOn, foundDate) with a plain DateTime (onDate),
        /// and each is appended in its own type without conversion. The Guid returned comes
        /// straight from SendRequest&lt;Guid&gt;.
        /// </summary>
        [Obsolete]
        public Guid SaveServiceEventHistory(string orgId, Guid serviceEventId, Guid generatedWorkOrderId, string reason, DateTimeOffset createdOn, DateTime onDate, DateTimeOffset foundDate)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "serviceEventId", serviceEventId);
            AppendContent(dict, "generatedWorkOrderId", generatedWorkOrderId);
            AppendContent(dict, "reason", reason);
            AppendContent(dict, "createdOn", createdOn);
            AppendContent(dict, "onDate", onDate);
            AppendContent(dict, "foundDate", foundDate);
            var methodName = "SaveServiceEventHistory";
            var returnValue = SendRequest<Guid>(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// It returns the bool yielded by SendRequest&lt;bool&gt;; no local rule decides the
        /// answer.
        /// </summary>
        public bool CanReinstateWorkOrder(string orgId, Guid workOrderId)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "workOrderId", workOrderId);
            var methodName = "CanReinstateWorkOrder";
            var returnValue = SendRequest<bool>(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// Although the operation updates a service request status, it is keyed by "workOrderId",
        /// not by a service request id. The status enum is sent as the third entry.
        /// </summary>
        public void UpdateServiceRequestStatus(string orgId, Guid workOrderId, ServiceRequestStatus status)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "workOrderId", workOrderId);
            AppendContent(dict, "status", status);
            var methodName = "UpdateServiceRequestStatus";
            SendRequest(methodName, dict, true);
        }
        /// <summary>
        /// It sends ten keys. The nullable cost centre, cost code, source and service class ids may
        /// each be null, while masterId is required. actualQuantity and estimatedQuantity are ints
        /// sent without any comparison between them.
        /// </summary>
        public void SaveRequiredPart(Guid workOrderRequiredPartId, Guid workOrderId, DateTime createdOn, int actualQuantity, int estimatedQuantity, Guid? costCenterId, Guid? costCodeId, Guid? fromId, Guid masterId, Guid? serviceClassId)
        {
            var dict = GetContents();
            AppendContent(dict, "workOrderRequiredPartId", workOrderRequiredPartId);
            AppendContent(dict, "workOrderId", workOrderId);
            AppendContent(dict, "createdOn", createdOn);
            AppendContent(dict, "actualQuantity", actualQuantity);
            AppendContent(dict, "estimatedQuantity", estimatedQuantity);
            AppendContent(dict, "costCenterId", costCenterId);
            AppendContent(dict, "costCodeId", costCodeId);
            AppendContent(dict, "fromId", fromId);
            AppendContent(dict, "masterId", masterId);
            AppendContent(dict, "serviceClassId", serviceClassId);
            var methodName = "SaveRequiredPart";
            SendRequest(methodName, dict, true);
        }
        /// <summary>
        /// It sends the Principal and one "requiredParts" entry holding the whole list.
        /// </summary>
        public void SaveRequiredPartList(Principal p, List<WorkOrderPartDto> requiredParts)
        {
            var dict = GetContents();
            AppendContent(dict, "p", p);
            AppendContent(dict, "requiredParts", requiredParts);
            var methodName = "SaveRequiredPartList";
            SendRequest(methodName, dict, true);
        }
        /// <summary>
        /// The key literal is written separately from the parameter name, so renaming the parameter
        /// would still send "squenceNumber". estimatedHours is a double and squenceNumber an int,
        /// and both pass through unchanged.
        /// </summary>
        public void SaveServiceTask(Guid serviceTaskId, Guid workOrderId, DateTime createdOn, DateTime modifiedOn, bool isDone, string description, Guid createdById, string createdBy, Guid modifiedById, string modifiedBy, double estimatedHours, int squenceNumber)
        {
            var dict = GetContents();
            AppendContent(dict, "serviceTaskId", serviceTaskId);
            AppendContent(dict, "workOrderId", workOrderId);
            AppendContent(dict, "createdOn", createdOn);
            AppendContent(dict, "modifiedOn", modifiedOn);
            AppendContent(dict, "isDone", isDone);
            AppendContent(dict, "description", description);
            AppendContent(dict, "createdById", createdById);
            AppendContent(dict, "createdBy", createdBy);
            AppendContent(dict, "modifiedById", modifiedById);
            AppendContent(dict, "modifiedBy", modifiedBy);
            AppendContent(dict, "estimatedHours", estimatedHours);
            AppendContent(dict, "squenceNumber", squenceNumber);
            var methodName = "SaveServiceTask";
            SendRequest(methodName, dict, true);
        }
        /// <summary>
        /// It sends five keys. isGeneric and requiredQuantity are plain values, so they always
        /// carry something, even false or zero.
        /// </summary>
        public void SaveRequiredTool(Guid requiredToolId, Guid workOrderId, bool isGeneric, Guid masterId, int requiredQuantity)
        {
            var dict = GetContents();
            AppendContent(dict, "requiredToolId", requiredToolId);
            AppendContent(dict, "workOrderId", workOrderId);
            AppendContent(dict, "isGeneric", isGeneric);
            AppendContent(dict, "masterId", masterId);
            AppendContent(dict, "requiredQuantity", requiredQuantity);
            var methodName = "SaveRequiredTool";
            SendRequest(methodName, dict, true);
        }
        /// <summary>
        /// This is the tool counterpart of SaveRequiredPartList, with the Principal and one
        /// "requiredTools" entry.
        /// </summary>
        public void SaveRequiredToolList(Principal p, List<WorkOrderToolDto> requiredTools)
        {
            var dict = GetContents();
            AppendContent(dict, "p", p);
            AppendContent(dict, "requiredTools", requiredTools);
            var methodName = "SaveRequiredToolList";
            SendRequest(methodName, dict, true);
        }

        /// <summary>
        /// It is Obsolete and fetches one WorkOrderDto by org string and id. The non-obsolete table
        /// form of this lookup is GetWorkOrdersByWorkOrderId.
        /// </summary>
        [Obsolete]
        public WorkOrderDto GetWorkOrder(string orgId, Guid workOrderId)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "workOrderId", workOrderId);
            var methodName = "GetWorkOrder";
            var returnValue = SendRequest<WorkOrderDto>(methodName, dict, true);
            return returnValue;
        }

        /// <summary>
        /// This overload sends "orgId" and a whole "workOrder" DTO. The other UpdateWorkOrder
        /// overload sends the same operation string with twenty-one loose field keys instead, so
        /// the two requests differ only in the keys they carry.
        /// </summary>
        [Obsolete]
        public void UpdateWorkOrder(string orgId, WorkOrderDto workOrder)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "workOrder", workOrder);
            var methodName = "UpdateWorkOrder";
            SendRequest(methodName, dict, true);
        }

        /// <summary>
        /// It has the same two keys as the DTO overload of UpdateWorkOrder but a different
        /// operation string.
        /// </summary>
        [Obsolete]
        public void CreateWorkOrder(string orgId, WorkOrderDto workOrder)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "workOrder", workOrder);
            var methodName = "CreateWorkOrder";
            SendRequest(methodName, dict, true);
        }

        /// <summary>
        /// It fetches one charge DTO by its own id, not by work order id.
        /// </summary>
        [Obsolete]
        public WorkOrderChargeDto GetWorkOrderCharge(string orgId, Guid workOrderChargeId)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "workOrderChargeId", workOrderChargeId);
            var methodName = "GetWorkOrderCharge";
            var returnValue = SendRequest<WorkOrderChargeDto>(methodName, dict, true);
            return returnValue;
        }

        /// <summary>
        /// It sends only the org string, so the result covers whatever the operation returns for
        /// the whole org. The IEnumerable is returned as SendRequest gives it.
        /// </summary>
        [Obsolete]
        public IEnumerable<WorkOrderChargeDto> GetWorkOrderCharges(string orgId)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            var methodName = "GetWorkOrderCharges";
            var returnValue = SendRequest<IEnumerable<WorkOrderChargeDto>>(methodName, dict, true);
            return returnValue;
        }

        /// <summary>
        /// It sends the charge as a whole DTO under "workOrderCharge". SaveCharge sends a charge as
        /// loose fields instead.
        /// </summary>
        [Obsolete]
        public void CreateWorkOrderCharge(string orgId, WorkOrderChargeDto workOrderCharge)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "workOrderCharge", workOrderCharge);
            var methodName = "CreateWorkOrderCharge";
            SendRequest(methodName, dict, true);
        }

        /// <summary>
        /// It has the same keys as CreateWorkOrderCharge but a different operation string.
        /// </summary>
        [Obsolete]
        public void UpdateWorkOrderCharge(string orgId, WorkOrderChargeDto workOrderCharge)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "workOrderCharge", workOrderCharge);
            var methodName = "UpdateWorkOrderCharge";
            SendRequest(methodName, dict, true);
        }

        /// <summary>
        /// includeDeleted is a plain bool, so every call states it explicitly.
        /// </summary>
        [Obsolete]
        public IEnumerable<WorkOrderDto> GetWorkOrders(string orgId, bool includeDeleted)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "includeDeleted", includeDeleted);
            var methodName = "GetWorkOrders";
            var returnValue = SendRequest<IEnumerable<WorkOrderDto>>(methodName, dict, true);
            return returnValue;
        }

        /// <summary>
        /// It links a transfer to a work order by sending both ids and the Principal. It returns
        /// nothing, so the caller gets no confirmation value from this method.
        /// </summary>
        public void AddWorkOrderTransfer(Principal p, Guid workOrderId, Guid transferId)
        {
            var dict = GetContents();
            AppendContent(dict, "p", p);
            AppendContent(dict, "workOrderId", workOrderId);
            AppendContent(dict, "transferId", transferId);
            var methodName = "AddWorkOrderTransfer";
            SendRequest(methodName, dict, true);
        }

        /// <summary>
        /// Like GetWorkOrders, it sends includeDeleted, but it identifies the caller with a
        /// Principal rather than an org string.
        /// </summary>
        [Obsolete]
        public List<ServiceRequestDto> GetServiceRequests(Principal p, bool includeDeleted)
        {
            var dict = GetContents();
            AppendContent(dict, "p", p);
            AppendContent(dict, "includeDeleted", includeDeleted);
            var methodName = "GetServiceRequests";
            var returnValue = SendRequest<List<ServiceRequestDto>>(methodName, dict, true);
            return returnValue;
        }

        /// <summary>
        /// The whole id list goes as one "woIds" entry, so an empty list still produces a single
        /// entry rather than none.
        /// </summary>
        [Obsolete]
        public List<WorkOrderSummary> FindSummaries(string orgId, List<Guid> woIds)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "woIds", woIds);
            var methodName = "FindSummaries";
            var returnValue = SendRequest<List<WorkOrderSummary>>(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// It sends one stockpoint id and a list of visible stockpoints. The bool answer comes
        /// straight from SendRequest&lt;bool&gt;.
        /// </summary>
        public bool OpenWorkOrdersExist(string orgId, Guid stockpoint, List<Guid> visibleStockpoints)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "stockpoint", stockpoint);
            AppendContent(dict, "visibleStockpoints", visibleStockpoints);
            var methodName = "OpenWorkOrdersExist";
            var returnValue = SendRequest<bool>(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// This returns a typed table through SendRequest&lt;T&gt; rather than
        /// SendRequestReturnDataTable. The generic argument therefore fixes the table type the
        /// helper must produce.
        /// </summary>
        public dsCalibrationTasks.CalibrationTasksDataTable GetCalibrationTasksByWorkOrderId(string orgId, Guid? workOrderId)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "workOrderId", workOrderId);
            var methodName = "GetCalibrationTasksByWorkOrderId";
            var returnValue = SendRequest<dsCalibrationTasks.CalibrationTasksDataTable>(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// It sends a DataSet under "ds" with no org string, so whatever scoping the data needs
        /// must travel inside the DataSet.
        /// </summary>
        public void UpdateCalibrationTasks(DataSet ds)
        {
            var dict = GetContents();
            AppendDataSet(dict, "ds", ds);
            var methodName = "UpdateCalibrationTasks";
            SendRequest(methodName, dict, true);
        }
        /// <summary>
        /// The Principal, the task list and the work order id are sent as three entries. The list
        /// key is "calibrationTaskList".
        /// </summary>
        public void SaveCalibrationTaskList(Principal p, List<CalibrationTaskDto> calibrationTaskList, Guid workOrderId)
        {
            var dict = GetContents();
            AppendContent(dict, "p", p);
            AppendContent(dict, "calibrationTaskList", calibrationTaskList);
            AppendContent(dict, "workOrderId", workOrderId);
            var methodName = "SaveCalibrationTaskList";
            SendRequest(methodName, dict, true);
        }
        /// <summary>
        /// The list key is the plural "calibrationTaskPerformedLists", matching the parameter name
        /// exactly.
        /// </summary>
        public void SaveCalibrationTasksPerformedList(Principal p, List<CalibrationTaskPerformedDto> calibrationTaskPerformedLists, Guid workOrderId)
        {
            var dict = GetContents();
            AppendContent(dict, "p", p);
            AppendContent(dict, "calibrationTaskPerformedLists", calibrationTaskPerformedLists);
            AppendContent(dict, "workOrderId", workOrderId);
            var methodName = "SaveCalibrationTasksPerformedList";
            SendRequest(methodName, dict, true);
        }
        /// <summary>
        /// This is the typed-table read for performed calibration tasks. Like the other typed
        /// reads, it goes through SendRequest&lt;T&gt;, and a null workOrderId is forwarded
        /// unchanged.
        /// </summary>
        public dsCalibrationTasksPerformed.CalibrationTasksPerformedDataTable GetCalibrationTasksPerformedByWorkOrderId(string orgId, Guid? workOrderId)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "workOrderId", workOrderId);
            var methodName = "GetCalibrationTasksPerformedByWorkOrderId";
            var returnValue = SendRequest<dsCalibrationTasksPerformed.CalibrationTasksPerformedDataTable>(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// It follows the same DataSet pattern as UpdateCalibrationTasks, with its own operation
        /// string.
        /// </summary>
        public void UpdateCalibrationTasksPerformed(DataSet ds)
        {
            var dict = GetContents();
            AppendDataSet(dict, "ds", ds);
            var methodName = "UpdateCalibrationTasksPerformed";
            SendRequest(methodName, dict, true);
        }
        /// <summary>
        /// It fetches specs by masterId rather than by work order. The operation string keeps the
        /// plural "Calibrations" exactly as written.
        /// </summary>
        public List<CalibrationSpecDto> GetCalibrationsSpecsByMasterId(string orgId, Guid masterId)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "masterId", masterId);
            var methodName = "GetCalibrationsSpecsByMasterId";
            var returnValue = SendRequest<List<CalibrationSpecDto>>(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// It returns the bool from SendRequest&lt;bool&gt; as is; this class attaches no meaning
        /// of its own to true or false.
        /// </summary>
        public bool DeleteCalibrationSpec(string orgId, Guid calibrationSpecId)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "calibrationSpecId", calibrationSpecId);
            var methodName = "DeleteCalibrationSpec";
            var returnValue = SendRequest<bool>(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// This is the inspection counterpart of GetCalibrationTasksByWorkOrderId. It returns a
        /// typed table from SendRequest&lt;T&gt; and has a nullable id.
        /// </summary>
        public dsInspectionTasks.InspectionTasksDataTable GetInspectionTasksByWorkOrderId(string orgId, Guid? workOrderId)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "workOrderId", workOrderId);
            var methodName = "GetInspectionTasksByWorkOrderId";
            var returnValue = SendRequest<dsInspectionTasks.InspectionTasksDataTable>(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// It sends the DataSet under "ds" and reads nothing back.
        /// </summary>
        public void UpdateInspectionTasks(DataSet ds)
        {
            var dict = GetContents();
            AppendDataSet(dict, "ds", ds);
            var methodName = "UpdateInspectionTasks";
            SendRequest(methodName, dict, true);
        }
        /// <summary>
        /// Both the operation string "SaveInspectionTasksLists" and the list key
        /// "inspectionTasksList" are sent exactly as written, though one is plural and the other is
        /// not.
        /// </summary>
        public void SaveInspectionTasksLists(Principal p, List<InspectionTaskDto> inspectionTasksList, Guid workOrderId)
        {
            var dict = GetContents();
            AppendContent(dict, "p", p);
            AppendContent(dict, "inspectionTasksList", inspectionTasksList);
            AppendContent(dict, "workOrderId", workOrderId);
            var methodName = "SaveInspectionTasksLists";
            SendRequest(methodName, dict, true);
        }
        /// <summary>
        /// It sends the performed-inspections list under "inspectionTasksPerformedLists" together
        /// with the Principal and the work order id.
        /// </summary>
        public void SaveInspectionTasksPerformedList(Principal p, List<InspectionTaskPerformedDto> inspectionTasksPerformedLists, Guid workOrderId)
        {
            var dict = GetContents();
            AppendContent(dict, "p", p);
            AppendContent(dict, "inspectionTasksPerformedLists", inspectionTasksPerformedLists);
            AppendContent(dict, "workOrderId", workOrderId);
            var methodName = "SaveInspectionTasksPerformedList";
            SendRequest(methodName, dict, true);
        }
        /// <summary>
        /// This is the typed-table read for performed inspections, with the same pattern and
        /// nullable id as the calibration version.
        /// </summary>
        public dsInspectionTasksPerformed.InspectionTasksPerformedDataTable GetInspectionTasksPerformedByWorkOrderId(string orgId, Guid? workOrderId)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "workOrderId", workOrderId);
            var methodName = "GetInspectionTasksPerformedByWorkOrderId";
            var returnValue = SendRequest<dsInspectionTasksPerformed.InspectionTasksPerformedDataTable>(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// It uses the same DataSet pattern as the other Update methods.
        /// </summary>
        public void UpdateInspectionTasksPerformed(DataSet ds)
        {
            var dict = GetContents();
            AppendDataSet(dict, "ds", ds);
            var methodName = "UpdateInspectionTasksPerformed";
            SendRequest(methodName, dict, true);
        }
        /// <summary>
        /// It returns a typed service-requests table looked up by work order id.
        /// </summary>
        public dsServiceRequests.ServiceRequestsDataTable GetServiceRequestsByWorkOrderId(string orgId, Guid workOrderId)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "workOrderId", workOrderId);
            var methodName = "GetServiceRequestsByWorkOrderId";
            var returnValue = SendRequest<dsServiceRequests.ServiceRequestsDataTable>(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// It returns the same typed table type as GetServiceRequestsByWorkOrderId but looks up by
        /// service request id, under a different key and operation string.
        /// </summary>
        public dsServiceRequests.ServiceRequestsDataTable GetServiceRequestsByServiceRequestId(string orgId, Guid serviceRequestId)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "serviceRequestId", serviceRequestId);
            var methodName = "GetServiceRequestsByServiceRequestId";
            var returnValue = SendRequest<dsServiceRequests.ServiceRequestsDataTable>(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// It sends the whole DataSet under "ds".
        /// </summary>
        public void UpdateServiceRequests(DataSet ds)
        {
            var dict = GetContents();
            AppendDataSet(dict, "ds", ds);
            var methodName = "UpdateServiceRequests";
            SendRequest(methodName, dict, true);
        }
        /// <summary>
        /// It sends the Principal and the whole request list as one "requests" entry.
        /// </summary>
        public void SaveServiceRequestList(Principal p, List<ServiceRequestDto> requests)
        {
            var dict = GetContents();
            AppendContent(dict, "p", p);
            AppendContent(dict, "requests", requests);
            var methodName = "SaveServiceRequestList";
            SendRequest(methodName, dict, true);
        }
        /// <summary>
        /// A single DTO is sent under the key "requests", the same key SaveServiceRequestList uses
        /// for a list. Only the operation string tells the two requests apart.
        /// </summary>
        public void SaveServiceRequest(Principal p, ServiceRequestDto requests)
        {
            var dict = GetContents();
            AppendContent(dict, "p", p);
            AppendContent(dict, "requests", requests);
            var methodName = "SaveServiceRequest";
            SendRequest(methodName, dict, true);
        }
        /// <summary>
        /// It returns a typed work-orders table via SendRequest&lt;T&gt;, keyed by org string and
        /// work order id.
        /// </summary>
        public dsWorkOrders.WorkOrdersDataTable GetWorkOrdersByWorkOrderId(string orgId, Guid workOrderId)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "workOrderId", workOrderId);
            var methodName = "GetWorkOrdersByWorkOrderId";
            var returnValue = SendRequest<dsWorkOrders.WorkOrdersDataTable>(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// This is the loose-field overload. It carries the same fields as Save plus modifiedById,
        /// modifiedBy and modifiedOn, twenty-one keys in all, and it shares the operation string
        /// "UpdateWorkOrder" with the DTO overload.
        /// </summary>
        public void UpdateWorkOrder(Guid workOrderId, string organizationId, int number, Guid serviceRequestId, string instructions, Guid? assignedToId, DateTime? scheduledDate, Guid? defaultServiceClassId, Guid? defaultCostCenterId, Guid? defaultCostCodeId, Guid createdById, string createdBy, DateTime createdOn, Guid modifiedById, string modifiedBy, DateTime modifiedOn, Guid? completedById, DateTime? completedOn, string completedNote, string poNumber, string meterLevel)
        {
            var dict = GetContents();
            AppendContent(dict, "workOrderId", workOrderId);
            AppendContent(dict, "organizationId", organizationId);
            AppendContent(dict, "number", number);
            AppendContent(dict, "serviceRequestId", serviceRequestId);
            AppendContent(dict, "instructions", instructions);
            AppendContent(dict, "assignedToId", assignedToId);
            AppendContent(dict, "scheduledDate", scheduledDate);
            AppendContent(dict, "defaultServiceClassId", defaultServiceClassId);
            AppendContent(dict, "defaultCostCenterId", defaultCostCenterId);
            AppendContent(dict, "defaultCostCodeId", defaultCostCodeId);
            AppendContent(dict, "createdById", createdById);
            AppendContent(dict, "createdBy", createdBy);
            AppendContent(dict, "createdOn", createdOn);
            AppendContent(dict, "modifiedById", modifiedById);
            AppendContent(dict, "modifiedBy", modifiedBy);
            AppendContent(dict, "modifiedOn", modifiedOn);
            AppendContent(dict, "completedById", completedById);
            AppendContent(dict, "completedOn", completedOn);
            AppendContent(dict, "completedNote", completedNote);
            AppendContent(dict, "poNumber", poNumber);
            AppendContent(dict, "meterLevel", meterLevel);
            // This string is the same one the DTO overload of UpdateWorkOrder sends, so changing
            // either one separates them.
            var methodName = "UpdateWorkOrder";
            SendRequest(methodName, dict, true);
        }
        /// <summary>
        /// The result is a whole typed dataset, yet it is fetched with SendRequest&lt;T&gt;, not
        /// SendRequestReturnDataSet. Moving it to the untyped helper would change the returned
        /// type.
        /// </summary>
        public dsServiceRequestStatusesView GetServiceRequestStatusesView(string orgId)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            var methodName = "GetServiceRequestStatusesView";
            var returnValue = SendRequest<dsServiceRequestStatusesView>(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// This is the typed-table read for charges of one work order.
        /// </summary>
        public dsWorkOrderCharges.WorkOrderChargesDataTable GetWorkOrderChargesByWorkOrderId(string orgId, Guid workOrderId)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "workOrderId", workOrderId);
            var methodName = "GetWorkOrderChargesByWorkOrderId";
            var returnValue = SendRequest<dsWorkOrderCharges.WorkOrderChargesDataTable>(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// It returns charge DTOs for one work order and sends the Principal instead of an org
        /// string.
        /// </summary>
        public List<WorkOrderChargeDto> GetWorkOrderChargeListByWorkOrderId(Principal p, Guid workOrderId)
        {
            var dict = GetContents();
            AppendContent(dict, "p", p);
            AppendContent(dict, "workOrderId", workOrderId);
            var methodName = "GetWorkOrderChargeListByWorkOrderId";
            var returnValue = SendRequest<List<WorkOrderChargeDto>>(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// It sends the DataSet under "ds" and reads nothing back.
        /// </summary>
        public void UpdateWorkOrderCharges(DataSet ds)
        {
            var dict = GetContents();
            AppendDataSet(dict, "ds", ds);
            var methodName = "UpdateWorkOrderCharges";
            SendRequest(methodName, dict, true);
        }
        /// <summary>
        /// This is the typed-table read for required parts. A null workOrderId is forwarded
        /// unchanged.
        /// </summary>
        public dsWorkOrderRequiredParts.WorkOrderRequiredPartsDataTable GetWorkOrderRequiredPartsByWorkOrderId(string orgId, Guid? workOrderId)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "workOrderId", workOrderId);
            var methodName = "GetWorkOrderRequiredPartsByWorkOrderId";
            var returnValue = SendRequest<dsWorkOrderRequiredParts.WorkOrderRequiredPartsDataTable>(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// It uses the same DataSet pattern as the other Update methods.
        /// </summary>
        public void UpdateWorkOrderRequiredParts(DataSet ds)
        {
            var dict = GetContents();
            AppendDataSet(dict, "ds", ds);
            var methodName = "UpdateWorkOrderRequiredParts";
            SendRequest(methodName, dict, true);
        }
        /// <summary>
        /// It is Obsolete and returns a typed parts-used table by work order id through
        /// SendRequest&lt;T&gt;.
        /// </summary>
        [Obsolete]
        public dsWorkOrderRequiredPartsUsed.WorkOrderRequiredPartsUsedDataTable GetWorkOrderRequiredPartsUsedByWorkOrderId(string orgId, Guid workOrderId)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "workOrderId", workOrderId);
            var methodName = "GetWorkOrderRequiredPartsUsedByWorkOrderId";
            var returnValue = SendRequest<dsWorkOrderRequiredPartsUsed.WorkOrderRequiredPartsUsedDataTable>(methodName, dict, true);
            return returnValue;
        }

        /// <summary>
        /// It is Obsolete, and its write uses the same DataSet pattern as the non-obsolete Update
        /// methods.
        /// </summary>
        [Obsolete]
        public void UpdateWorkOrderRequiredPartsUsed(DataSet ds)
        {
            var dict = GetContents();
            AppendDataSet(dict, "ds", ds);
            var methodName = "UpdateWorkOrderRequiredPartsUsed";
            SendRequest(methodName, dict, true);
        }
        /// <summary>
        /// This is the typed-table read for required tools, with a nullable id.
        /// </summary>
        public dsWorkOrderRequiredTools.WorkOrderRequiredToolsDataTable GetWorkOrderRequiredToolsByWorkOrderId(string orgId, Guid? workOrderId)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "workOrderId", workOrderId);
            var methodName = "GetWorkOrderRequiredToolsByWorkOrderId";
            var returnValue = SendRequest<dsWorkOrderRequiredTools.WorkOrderRequiredToolsDataTable>(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// It sends the tools DataSet under "ds".
        /// </summary>
        public void UpdateWorkOrderRequiredTools(DataSet ds)
        {
            var dict = GetContents();
            AppendDataSet(dict, "ds", ds);
            var methodName = "UpdateWorkOrderRequiredTools";
            SendRequest(methodName, dict, true);
        }
        /// <summary>
        /// It sends any DataSet under "ds" with the operation string "UpdateDataSet". Nothing in
        /// this method restricts which tables the DataSet holds.
        /// </summary>
        public void UpdateDataSet(DataSet ds)
        {
            var dict = GetContents();
            AppendDataSet(dict, "ds", ds);
            var methodName = "UpdateDataSet";
            SendRequest(methodName, dict, true);
        }
        /// <summary>
        /// It sends a ServiceEventDto under "serviceEvent" with the org string and returns nothing.
        /// </summary>
        public void SaveServiceEvent(string orgId, ServiceEventDto serviceEvent)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "serviceEvent", serviceEvent);
            var methodName = "SaveServiceEvent";
            SendRequest(methodName, dict, true);
        }
        /// <summary>
        /// It sends a RecurrenceDto under "recurrence" with the org string.
        /// </summary>
        public void SaveRecurrence(string orgId, RecurrenceDto recurrence)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "recurrence", recurrence);
            var methodName = "SaveRecurrence";
            SendRequest(methodName, dict, true);
        }
        /// <summary>
        /// It looks up by "recordId", a generic id key used by no other method here, and returns a
        /// plain DataTable.
        /// </summary>
        public DataTable GetEventTriggersByRecordId(string orgId, Guid recordId)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "recordId", recordId);
            var methodName = "GetEventTriggersByRecordId";
            var returnValue = SendRequestReturnDataTable(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// It is Obsolete, and its DTO replacement appears to be GetRecurrenceByRecurrenceId below.
        /// Note that the plural "Recurrences" string here and the singular one there are different
        /// operations.
        /// </summary>
        [Obsolete]
        public DataTable GetRecurrencesByRecurrenceId(string orgId, Guid recurrenceId)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "recurrenceId", recurrenceId);
            var methodName = "GetRecurrencesByRecurrenceId";
            var returnValue = SendRequestReturnDataTable(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// It has the same keys as GetRecurrencesByRecurrenceId but returns one RecurrenceDto
        /// through SendRequest&lt;RecurrenceDto&gt;.
        /// </summary>
        public RecurrenceDto GetRecurrenceByRecurrenceId(string orgId, Guid recurrenceId)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "recurrenceId", recurrenceId);
            var methodName = "GetRecurrenceByRecurrenceId";
            var returnValue = SendRequest<RecurrenceDto>(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// It is Obsolete and returns a DataTable of recurrences for a service event.
        /// </summary>
        [Obsolete]
        public DataTable GetRecurrencesByServiceEventId(string orgId, Guid serviceEventId)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "serviceEventId", serviceEventId);
            var methodName = "GetRecurrencesByServiceEventId";
            var returnValue = SendRequestReturnDataTable(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// This is the single-DTO form of the service-event recurrence lookup.
        /// </summary>
        public RecurrenceDto GetRecurrenceByServiceEventId(string orgId, Guid serviceEventId)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "serviceEventId", serviceEventId);
            var methodName = "GetRecurrenceByServiceEventId";
            var returnValue = SendRequest<RecurrenceDto>(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// It is Obsolete and returns a DataTable of recurrences for a work order.
        /// </summary>
        [Obsolete]
        public DataTable GetRecurrencesByWorkOrderId(string orgId, Guid workOrderId)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "workOrderId", workOrderId);
            var methodName = "GetRecurrencesByWorkOrderId";
            var returnValue = SendRequestReturnDataTable(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// This is the single-DTO form of the work-order recurrence lookup.
        /// </summary>
        public RecurrenceDto GetRecurrenceByWorkOrderId(string orgId, Guid workOrderId)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "workOrderId", workOrderId);
            var methodName = "GetRecurrenceByWorkOrderId";
            var returnValue = SendRequest<RecurrenceDto>(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// It is Obsolete and void. It deletes by service event id and takes no Principal, unlike
        /// DeleteServiceEvent below.
        /// </summary>
        [Obsolete]
        public void DeleteRecurrencesByServiceEventId(string orgId, Guid serviceEventId)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "serviceEventId", serviceEventId);
            var methodName = "DeleteRecurrencesByServiceEventId";
            SendRequest(methodName, dict, true);
        }
        /// <summary>
        /// Unlike most methods here, the Principal comes last in both the parameter list and the
        /// append order. Keys are what identify values, so the order is kept only for consistency
        /// with the signature.
        /// </summary>
        public void DeleteServiceEvent(string orgId, Guid serviceEventId, Principal p)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "serviceEventId", serviceEventId);
            AppendContent(dict, "p", p);
            var methodName = "DeleteServiceEvent";
            SendRequest(methodName, dict, true);
        }
        /// <summary>
        /// modelId is required and itemId is optional. A null itemId is sent as null rather than
        /// being left out.
        /// </summary>
        public DataTable GetServiceEventsByModelAndItem(string orgId, Guid modelId, Guid? itemId)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "modelId", modelId);
            AppendContent(dict, "itemId", itemId);
            var methodName = "GetServiceEventsByModelAndItem";
            var returnValue = SendRequestReturnDataTable(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// It is Obsolete and returns a DataTable for one service event.
        /// </summary>
        [Obsolete]
        public DataTable GetServiceEventsByServiceEventId(string orgId, Guid serviceEventId)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "serviceEventId", serviceEventId);
            var methodName = "GetServiceEventsByServiceEventId";
            var returnValue = SendRequestReturnDataTable(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// It is Obsolete and returns a single ServiceEventDto by id.
        /// </summary>
        [Obsolete]
        public ServiceEventDto GetServiceEventByServiceEventId(string orgId, Guid serviceEventId)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "serviceEventId", serviceEventId);
            var methodName = "GetServiceEventByServiceEventId";
            var returnValue = SendRequest<ServiceEventDto>(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// It returns the service events for one work order as a plain DataTable.
        /// </summary>
        public DataTable GetServiceEventsByWorkOrderId(string orgId, Guid workOrderId)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "workOrderId", workOrderId);
            var methodName = "GetServiceEventsByWorkOrderId";
            var returnValue = SendRequestReturnDataTable(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// This is the view form of the service-events query. masterId is required, itemId is
        /// optional, and the result is a DataSet.
        /// </summary>
        public DataSet GetServiceEventsView(string orgId, Guid masterId, Guid? itemId)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "masterId", masterId);
            AppendContent(dict, "itemId", itemId);
            var methodName = "GetServiceEventsView";
            var returnValue = SendRequestReturnDataSet(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// It is the list form of GetServiceEventsView, with the Principal in place of the org
        /// string and the same masterId and itemId keys.
        /// </summary>
        public List<ServiceEventDto> GetServiceEventsList(Principal p, Guid masterId, Guid? itemId)
        {
            var dict = GetContents();
            AppendContent(dict, "p", p);
            AppendContent(dict, "masterId", masterId);
            AppendContent(dict, "itemId", itemId);
            var methodName = "GetServiceEventsList";
            var returnValue = SendRequest<List<ServiceEventDto>>(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// It returns a DataSet of service requests for one item. The "ToDelete" wording is part of
        /// the operation string and is sent as is.
        /// </summary>
        public DataSet GetServiceRequestsViewToDeleteByItemId(string orgId, Guid itemId)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "itemId", itemId);
            var methodName = "GetServiceRequestsViewToDeleteByItemId";
            var returnValue = SendRequestReturnDataSet(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// All eight filters are always appended, each nullable one possibly as null. The free-text
        /// serviceRequested string is sent as given, whether null or empty.
        /// </summary>
        public DataSet GetServiceRequestsViewBySearch(string orgId, byte? statusId, byte? stateId, Guid? requestedById, DateTime? dateCreatedStart, DateTime? dateCreatedEnd, string serviceRequested, bool? isStandalone)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "statusId", statusId);
            AppendContent(dict, "stateId", stateId);
            AppendContent(dict, "requestedById", requestedById);
            AppendContent(dict, "dateCreatedStart", dateCreatedStart);
            AppendContent(dict, "dateCreatedEnd", dateCreatedEnd);
            AppendContent(dict, "serviceRequested", serviceRequested);
            AppendContent(dict, "isStandalone", isStandalone);
            var methodName = "GetServiceRequestsViewBySearch";
            var returnValue = SendRequestReturnDataSet(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// It takes the same filters as GetServiceRequestsViewBySearch, with "p" replacing "orgId".
        /// Its result is the list from SendRequest&lt;List&lt;ServiceRequestDto&gt;&gt;.
        /// </summary>
        public List<ServiceRequestDto> GetServiceRequestsListBySearch(Principal p, byte? statusId, byte? stateId, Guid? requestedById, DateTime? dateCreatedStart, DateTime? dateCreatedEnd, string serviceRequested, bool? isStandalone)
        {
            var dict = GetContents();
            AppendContent(dict, "p", p);
            AppendContent(dict, "statusId", statusId);
            AppendContent(dict, "stateId", stateId);
            AppendContent(dict, "requestedById", requestedById);
            AppendContent(dict, "dateCreatedStart", dateCreatedStart);
            AppendContent(dict, "dateCreatedEnd", dateCreatedEnd);
            AppendContent(dict, "serviceRequested", serviceRequested);
            AppendContent(dict, "isStandalone", isStandalone);
            var methodName = "GetServiceRequestsListBySearch";
            var returnValue = SendRequest<List<ServiceRequestDto>>(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// It returns a DataSet for one service request, in contrast to
        /// GetServiceRequestsByServiceRequestId, which returns a typed table.
        /// </summary>
        public DataSet GetServiceRequestsViewByServiceRequestId(string orgId, Guid serviceRequestId)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "serviceRequestId", serviceRequestId);
            var methodName = "GetServiceRequestsViewByServiceRequestId";
            var returnValue = SendRequestReturnDataSet(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// This method and the next two differ only by operation string. Each sends the org string
        /// and work order id and returns a plain DataTable.
        /// </summary>
        public DataTable GetTasksCalibration(string orgId, Guid workOrderId)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "workOrderId", workOrderId);
            var methodName = "GetTasksCalibration";
            var returnValue = SendRequestReturnDataTable(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// It returns the inspection tasks for the work order as a plain DataTable.
        /// </summary>
        public DataTable GetTasksInspection(string orgId, Guid workOrderId)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "workOrderId", workOrderId);
            var methodName = "GetTasksInspection";
            var returnValue = SendRequestReturnDataTable(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// It returns the service tasks for the work order as a plain DataTable. The separate
        /// GetServiceTasksByWorkOrderId sends no org string.
        /// </summary>
        public DataTable GetTasksService(string orgId, Guid workOrderId)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "workOrderId", workOrderId);
            var methodName = "GetTasksService";
            var returnValue = SendRequestReturnDataTable(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// It returns the parts-required rows for one work order as a plain DataTable.
        /// </summary>
        public DataTable GetPartsRequiredData(string orgId, Guid workOrderId)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "workOrderId", workOrderId);
            var methodName = "GetPartsRequiredData";
            var returnValue = SendRequestReturnDataTable(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// It returns the print rows for one work order as a plain DataTable.
        /// </summary>
        public DataTable GetWorkOrdersPrintData(string orgId, Guid workOrderId)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "workOrderId", workOrderId);
            var methodName = "GetWorkOrdersPrintData";
            var returnValue = SendRequestReturnDataTable(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// The capital "VI" in the operation string is sent exactly as written, so this method
        /// reaches only the operation with that spelling.
        /// </summary>
        [Obsolete]
        public DataSet GetRequiredPartsUsedVIewByRequiredPartUsedId(string orgId, Guid requiredPartsUsedId)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "requiredPartsUsedId", requiredPartsUsedId);
            var methodName = "GetRequiredPartsUsedVIewByRequiredPartUsedId";
            var returnValue = SendRequestReturnDataSet(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// This is the view form of parts used for a work order, returned as a DataSet.
        /// </summary>
        public DataSet GetRequiredPartsUsedViewByWorkOrderId(string orgId, Guid workOrderId)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "workOrderId", workOrderId);
            var methodName = "GetRequiredPartsUsedViewByWorkOrderId";
            var returnValue = SendRequestReturnDataSet(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// It returns WorkOrderPartDto items, the same element type as
        /// GetRequiredPartsListByWorkOrderId, but through a different operation string.
        /// </summary>
        public List<WorkOrderPartDto> GetRequiredPartsUsedListByWorkOrderId(Principal p, Guid workOrderId)
        {
            var dict = GetContents();
            AppendContent(dict, "p", p);
            AppendContent(dict, "workOrderId", workOrderId);
            var methodName = "GetRequiredPartsUsedListByWorkOrderId";
            var returnValue = SendRequest<List<WorkOrderPartDto>>(methodName, dict, true);
            return returnValue;
        }
        /// <summary>
        /// This is the view form of required parts for a work order, returned as a DataSet through
        /// SendRequestReturnDataSet.
        /// </summary>
        public DataSet GetRequiredPartsViewByWorkOrderId(string orgId, Guid workOrderId)
        {
            var dict = GetContents();
            AppendContent(dict, "orgId", orgId);
            AppendContent(dict, "workOrderId", workOrderId);
            var methodName = "GetRequiredPartsViewByWorkOrderId";
            var returnValue = SendRequestReturnDataSet(methodName, dict, true);
            return returnValue;
        }
    }
}

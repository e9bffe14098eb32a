/*
 * Business-layer wrappers around typed DataSets for service events, work orders and their tasks,
 * parts, tools, charges and transfers. Each class resolves its adapter through Ioc in the
 * constructor and holds one dataset, which the load methods fill and the DataTable property
 * exposes; where present, Update sends that dataset back through the adapter. Some loads replace
 * the held dataset with a new one (ServiceEventsView.GetBy, WorkOrderRequiredPartsUsedView,
 * WorkOrdersView), so a DataTable reference taken before such a call keeps pointing at the old
 * rows. ServiceEventsView also writes computed recurrence columns after loading, and
 * WorkOrdersView.FillBrowser filters its query result in memory.
 */
using System;
using System.Data;
using GARMEVIO.Enterprise.Data.Interfaces.Service;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.DataSets;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Enterprise.Share.Utility;
using IDaServiceTasks = GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.IDaServiceTasks;
using IDaServiceTasksPerformed = GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.IDaServiceTasksPerformed;

namespace GARMEVIO.Enterprise.Business.Service
{
    /// <summary>
    /// Read-only view of service events that, after loading, fills the recurring, recurrenceMethod
    /// and recurringOn columns of each row from that event's recurrence record.
    /// </summary>
    public class ServiceEventsView
    {
        /// <summary>
        /// Not readonly because GetBy swaps in a fresh dataset on every call.
        /// </summary>
        private dsServiceEventsView _data;
        private readonly IServiceEventsViewAdapter _adapter;

        public dsServiceEventsView.ServiceEventsViewDataTable DataTable
        {
            // The null-conditional yields null for a null _data, but the constructor and GetBy
            // both assign a dataset, so in the shown code it is set.
            get { return _data?.ServiceEventsView; }
        }

        public ServiceEventsView()
        {
            _adapter = Ioc.Resolve<IServiceEventsViewAdapter>();
            _data = new dsServiceEventsView();
        }

        public void GetBy(Guid masterId, Guid? itemId)
        {
            // A new dataset per call keeps rows from an earlier GetBy from mixing with this
            // result; Merge copies the adapter's rows into it.
            _data = new dsServiceEventsView();
            _data.Merge(_adapter.FillBy(masterId, itemId));
            // Resets the merged rows to Unchanged, so only the calculated-column writes that
            // follow show up as modifications.
            _data.AcceptChanges();

            // Must run after the load, since it walks the rows just merged.
            _PopulateCalculatedColumns();
        }

        private void _PopulateCalculatedColumns()
        {
            // Populate Recurring column value based on Recurring Method.
            foreach (var row in DataTable)
            {
                // A new Recurrences instance per row means one recurrence lookup per service
                // event, so N rows cost N queries.
                var recurrencesBusiness = new Recurrences();
                recurrencesBusiness.GetByServiceEventId(row.serviceEventId);

                // Events with no recurrence record are skipped and keep whatever recurring,
                // recurrenceMethod and recurringOn values came from the load.
                if (recurrencesBusiness.DataTable.Count == 0)
                {
                    continue;
                }

                // Only the first recurrence row is used; any further rows for the same event are
                // ignored.
                var twRecurrence = new TwRecurrence(recurrencesBusiness.DataTable[0]);

                // Disabled gives "N" with an empty method; any other type gives "Y" and the enum's
                // description text as the method.
                if (twRecurrence.Type == RecurrenceType.Disabled)
                {
                    row.recurring = "N";
                    row.recurrenceMethod = "";
                }
                else
                {
                    row.recurring = "Y";
                    row.recurrenceMethod = EnumUtil.GetDescription(twRecurrence.Type);
                }

                // recurringOn is set for disabled recurrences too. Null is passed when itemId is
                // DBNull, because reading a null column through the typed property throws
                // StrongTypingException.
                if (row.IsitemIdNull()) row.recurringOn = twRecurrence.TriggerOnDescription(null);
                else row.recurringOn = twRecurrence.TriggerOnDescription(row.itemId);
            }
        }
    }

    /// <summary>
    /// Editable service events: the load methods fill the one table held for the instance's
    /// lifetime, and Update hands the whole dataset to the adapter's UpdateEvent.
    /// </summary>
    public class ServiceEvents
    {
        private readonly IServiceEventsAdapter _adapter;
        private readonly dsServiceEvents _data;

        public dsServiceEvents.ServiceEventsDataTable DataTable
        {
            get { return _data.ServiceEvents; }
        }

        public ServiceEvents()
        {
            _data = new dsServiceEvents();
            _adapter = Ioc.Resolve<IServiceEventsAdapter>();
        }

        public void GetBy(Guid masterId, Guid? itemId)
        {
            _adapter.FillBy(_data.ServiceEvents, masterId, itemId);
        }

        private void GetByServiceEventId(Guid serviceEventId)
        {
            _adapter.FillByServiceEventId(_data.ServiceEvents, serviceEventId);
        }

        public void GetByWorkOrderId(Guid workOrderId)
        {
            _adapter.FillByWorkOrderId(_data.ServiceEvents, workOrderId);
        }

        public void Update()
        {
            _adapter.UpdateEvent(_data);
        }

        public void Delete(Guid serviceEventId)
        {
            // Deletes by id through the adapter directly and does not touch rows already loaded in
            // DataTable.
            _adapter.Delete(serviceEventId);
        }

        /// <summary>
        /// The copy comes from a freshly resolved IServiceService; the returned row is not added to
        /// this instance's table by this method.
        /// </summary>
        public dsServiceEvents.ServiceEventsRow CreateNewCopy(Guid serviceEventId, Guid? masterId, Guid? itemId)
        {
            return Ioc.Resolve<IServiceService>()
                .CopyServiceEvent(serviceEventId, masterId, itemId);
        }
    }

    /// <summary>
    /// Stateless pass-through: each method returns the adapter's untyped DataTable for one work
    /// order, and nothing is cached between calls.
    /// </summary>
    public class WorkOrderPrintView
    {
        private readonly IWorkOrderPrintViewAdapter _adapter;

        public WorkOrderPrintView()
        {
            _adapter = Ioc.Resolve<IWorkOrderPrintViewAdapter>();
        }

        public DataTable TasksCalibration(Guid workOrderId)
        {
            return _adapter.TasksCalibration(workOrderId);
        }

        public DataTable TasksInspection(Guid workOrderId)
        {
            return _adapter.TasksInspection(workOrderId);
        }

        public DataTable TasksService(Guid workOrderId)
        {
            return _adapter.TasksService(workOrderId);
        }

        public DataTable PartsRequiredData(Guid workOrderId)
        {
            return _adapter.PartsRequiredData(workOrderId);
        }

        public DataTable WorkOrdersPrintData(Guid workOrderId)
        {
            return _adapter.WorkOrdersPrintData(workOrderId);
        }
    }

    /// <summary>
    /// Each GetByRequiredPartUsedId replaces the held dataset with the adapter's result, so
    /// DataTable reflects only the latest call.
    /// </summary>
    public class WorkOrderRequiredPartsUsedView
    {
        private readonly IWorkOrderRequiredPartsUsedViewAdapter _adapter;
        private dsWorkOrderRequiredPartsUsedView _data;

        public dsWorkOrderRequiredPartsUsedView.WorkOrderRequiredPartsUsedViewDataTable DataTable
        {
            get { return _data.WorkOrderRequiredPartsUsedView; }
        }

        public WorkOrderRequiredPartsUsedView()
        {
            _data = new dsWorkOrderRequiredPartsUsedView();
            _adapter = Ioc.Resolve<IWorkOrderRequiredPartsUsedViewAdapter>();
        }

        public void GetByRequiredPartUsedId(Guid requiredPartUsedId)
        {
            _data = _adapter.FillByRequiredPartUsedId(requiredPartUsedId);
        }
    }

    /// <summary>
    /// Load-edit-save wrapper: GetByWorkOrderId fills the held table, callers edit rows through
    /// DataTable, and Update sends the dataset's changes to the adapter; the tasks, charges, tools,
    /// parts and transfer classes below follow the same shape.
    /// </summary>
    public class WorkOrderRequiredPartsUsed
    {
        private readonly IWorkOrderRequiredPartsUsedAdapter _adapter;
        private readonly dsWorkOrderRequiredPartsUsed _data;

        public dsWorkOrderRequiredPartsUsed.WorkOrderRequiredPartsUsedDataTable DataTable
        {
            get { return _data.WorkOrderRequiredPartsUsed; }
        }

        public WorkOrderRequiredPartsUsed()
        {
            _data = new dsWorkOrderRequiredPartsUsed();
            _adapter = Ioc.Resolve<IWorkOrderRequiredPartsUsedAdapter>();
        }

        public void GetByWorkOrderId(Guid workOrderId)
        {
            _adapter.FillByWorkOrderId(_data.WorkOrderRequiredPartsUsed, workOrderId);
        }

        public void Update()
        {
            _adapter.Update(_data);
        }
    }

    public class InspectionTasksPerformed
    {
        private readonly IInspectionTasksPerformedAdapter _adapter;
        private readonly dsInspectionTasksPerformed _data;

        public dsInspectionTasksPerformed.InspectionTasksPerformedDataTable DataTable
        {
            get { return _data.InspectionTasksPerformed; }
        }

        public InspectionTasksPerformed()
        {
            _data = new dsInspectionTasksPerformed();
            _adapter = Ioc.Resolve<IInspectionTasksPerformedAdapter>();
        }

        public void GetByWorkOrderId(Guid workOrderId)
        {
            _adapter.FillByWorkOrderId(_data.InspectionTasksPerformed, workOrderId);
        }

        public void Update()
        {
            _adapter.Update(_data);
        }
    }

    public class WorkOrderCharges
    {
        private readonly IWorkOrderChargesAdapter _adapter;
        private readonly dsWorkOrderCharges _data;

        public dsWorkOrderCharges.WorkOrderChargesDataTable DataTable
        {
            get { return _data.WorkOrderCharges; }
        }

        public WorkOrderCharges()
        {
            _data = new dsWorkOrderCharges();
            _adapter = Ioc.Resolve<IWorkOrderChargesAdapter>();
        }

        public void GetByWorkOrderId(Guid workOrderId)
        {
            _adapter.FillByWorkOrderId(_data.WorkOrderCharges, workOrderId);
        }

        public void Update()
        {
            _adapter.Update(_data);
        }
    }

    public class ServiceTasksPerformed
    {
        private readonly IDaServiceTasksPerformed _adapter;
        private readonly dsServiceTasksPerformed _data;

        public dsServiceTasksPerformed.ServiceTasksPerformedDataTable DataTable
        {
            get { return _data.ServiceTasksPerformed; }
        }

        public ServiceTasksPerformed()
        {
            _data = new dsServiceTasksPerformed();
            _adapter = Ioc.Resolve<IDaServiceTasksPerformed>();
        }

        public void GetByWorkOrderId(Guid workOrderId)
        {
            _adapter.FillByWorkOrderId(_data.ServiceTasksPerformed, workOrderId);
        }

        public void Update()
        {
            // Resolves a new IDaServiceTasksPerformed for the save instead of using _adapter,
            // which is only used here for loading.
            Ioc.Resolve<IDaServiceTasksPerformed>().Update(_data);
        }
    }

    public class WorkOrderRequiredTools
    {
        private readonly IWorkOrderRequiredToolsAdapter _adapter;
        private readonly dsWorkOrderRequiredTools _data;

        public dsWorkOrderRequiredTools.WorkOrderRequiredToolsDataTable DataTable
        {
            get { return _data.WorkOrderRequiredTools; }
        }

        public WorkOrderRequiredTools()
        {
            _data = new dsWorkOrderRequiredTools();
            _adapter = Ioc.Resolve<IWorkOrderRequiredToolsAdapter>();
        }

        public void GetByWorkOrderId(Guid workOrderId)
        {
            // Loads through the adapter's FillBy, passing the work order id as its only filter.
            _adapter.FillBy(_data.WorkOrderRequiredTools, workOrderId);
        }

        public void Update()
        {
            _adapter.Update(_data);
        }
    }

    public class WorkOrderRequiredParts
    {
        private readonly IWorkOrderRequiredPartsAdapter _adapter;
        private readonly dsWorkOrderRequiredParts _data;

        public dsWorkOrderRequiredParts.WorkOrderRequiredPartsDataTable DataTable
        {
            get { return _data.WorkOrderRequiredParts; }
        }

        public WorkOrderRequiredParts()
        {
            _data = new dsWorkOrderRequiredParts();
            _adapter = Ioc.Resolve<IWorkOrderRequiredPartsAdapter>();
        }

        public void GetByWorkOrderId(Guid workOrderId)
        {
            _adapter.FillByWorkOrderId(_data.WorkOrderRequiredParts, workOrderId);
        }

        public void Update()
        {
            _adapter.Update(_data);
        }
    }

    /// <summary>
    /// Work order search view; Data has a private setter because Fill and FillByItemId replace it
    /// with the adapter's dataset rather than filling in place.
    /// </summary>
    public class WorkOrdersView
    {

        private readonly IWorkOrdersViewAdapter _adapter;

        public dsWorkOrdersView Data { get; private set; }

        public dsWorkOrdersView.WorkOrdersViewDataTable DataTable
        {
            get { return Data.WorkOrdersView; }
        }


        public WorkOrdersView()
        {
            Data = new dsWorkOrdersView();
            _adapter = Ioc.Resolve<IWorkOrdersViewAdapter>();
        }

        /// <summary>
        /// Null bounds reach the adapter unchanged; non-null ones first go through DateUtil, the
        /// start through ToStartOfDay and the end through ToEndOfDay.
        /// </summary>
        private void Fill(
            byte? status,
            byte? state,
            Guid? requestDesc,
            Guid? assignedToId,
            DateTime? dateCreatedStart,
            DateTime? dateCreatedEnd,
            Guid? stockpointId,
            Guid? currentAssignmentId)
        {
            if (dateCreatedStart != null)
            {
                dateCreatedStart = DateUtil.ToStartOfDay(dateCreatedStart);
            }
            if (dateCreatedEnd != null)
            {
                dateCreatedEnd = DateUtil.ToEndOfDay(dateCreatedEnd);
            }

            // Replaces Data, so any earlier rows, and any earlier reference to DataTable, are left
            // behind.
            Data = _adapter.FillBySearchCriteria(
                status, state, requestDesc, assignedToId, dateCreatedStart, dateCreatedEnd, stockpointId, currentAssignmentId);
        }

        /// <summary>
        /// Fills view based on the search criteria.
        /// </summary>
        public void FillBrowser(
            byte? status,
            byte? state,
            Guid? requestDesc,
            Guid? assignedToId,
            DateTime? dateCreatedStart,
            DateTime? dateCreatedEnd,
            Guid? currentAssignmentId)
        {
            // Get filtered data and copy it in memory.
            Fill(status, state, requestDesc, assignedToId, dateCreatedStart, dateCreatedEnd, UserInfo.CurrentStockpointId, currentAssignmentId);
            // The view is built over a copy because Data.Clear next empties the live table; the
            // filter keeps rows whose state is not the literal "(none)".
            var view = new DataView(DataTable.Copy()) {RowFilter = "state <> '(none)'"};

            // Clear the data and refill with filtered data.
            Data.Clear();
            // Reloads each kept row's values into the cleared table, leaving Data holding only the
            // filtered rows.
            foreach (DataRowView rowView in view)
            {
                Data.WorkOrdersView.LoadDataRow(rowView.Row.ItemArray, LoadOption.Upsert);
            }
        }

        /// <summary>
        /// Replaces Data with the adapter's result; includeCharges and chargesColumnName are passed
        /// through, with "Charges" as the default column name.
        /// </summary>
        public void FillByItemId(Guid itemId, bool includeCharges = false, string chargesColumnName = "Charges")
        {
            Data = _adapter.FillByItemId(itemId, includeCharges, chargesColumnName);
        }

        /// <summary>
        /// Asks the adapter directly and does not search the rows held in Data.
        /// </summary>
        public DataRow GetRow(Guid serviceRequestId)
        {
            return _adapter.GetRow(serviceRequestId);
        }
    }

    /// <summary>
    /// Write-only wrapper: DataTable and Update are private, so CreateNew is the only way in, and
    /// each call saves immediately.
    /// </summary>
    public class WorkOrderTransfers
    {
        private readonly IWorkOrderTransfersAdapter _adapter;
        private readonly dsWorkOrderTransfers _data;

        /// <summary>
        /// Gets the work order transfers data table.
        /// </summary>
        private dsWorkOrderTransfers.WorkOrderTransfersDataTable DataTable
        {
            get { return _data.WorkOrderTransfers; }
        }

        public WorkOrderTransfers()
        {
            _data = new dsWorkOrderTransfers();
            _adapter = Ioc.Resolve<IWorkOrderTransfersAdapter>();
        }

        /// <summary>
        /// Creates a new work order transfers row and updates it to the database.
        /// </summary>
        /// <param name="workOrderId">Unique identifier of the work order.</param>
        /// <param name="transferId">Unique identifier of the transfers.</param>
        public void CreateNew(Guid workOrderId, Guid transferId)
        {
            var newRow = DataTable.NewWorkOrderTransfersRow();
            newRow.transferId = transferId;
            newRow.workOrderId = workOrderId;
            // The history key is generated client-side with Guid.NewGuid, so each call yields a
            // distinct row id.
            newRow.workOrderTransferHistoryId = Guid.NewGuid();

            DataTable.AddWorkOrderTransfersRow(newRow);
            // Sends the whole held dataset, which also contains rows added by earlier CreateNew
            // calls on this instance.
            Update();
        }

        /// <summary>
        /// Sends the row to the database for updating.
        /// </summary>
        private void Update()
        {
            _adapter.Update(_data);
        }
    }

    public class InspectionTasks
    {
        private readonly IInspectionTasksAdapter _adapter;
        private readonly dsInspectionTasks _data;

        public dsInspectionTasks.InspectionTasksDataTable DataTable
        {
            get { return _data.InspectionTasks; }
        }

        public InspectionTasks()
        {
            _data = new dsInspectionTasks();
            _adapter = Ioc.Resolve<IInspectionTasksAdapter>();
        }

        public void GetByWorkOrderId(Guid workOrderId)
        {
            _adapter.FillByWorkOrderId(_data.InspectionTasks, workOrderId);
        }

        public void Update()
        {
            _adapter.Update(_data);
        }
    }

    /// <summary>
    /// Uses the IDaServiceTasks table-adapter interface aliased at the top rather than a same-named
    /// interface from the Service namespace.
    /// </summary>
    public class ServiceTasks
    {
        private readonly IDaServiceTasks _adapter;
        private readonly dsServiceTasks _data;

        public dsServiceTasks.ServiceTasksDataTable DataTable
        {
            get { return _data.ServiceTasks; }
        }

        public ServiceTasks()
        {
            _data = new dsServiceTasks();
            _adapter = Ioc.Resolve<IDaServiceTasks>();
        }

        public void GetByWorkOrderId(Guid workOrderId)
        {
            _adapter.FillByWorkOrderId(_data.ServiceTasks, workOrderId);
        }

        public void Update()
        {
            _adapter.Update(_data);
        }
    }
}

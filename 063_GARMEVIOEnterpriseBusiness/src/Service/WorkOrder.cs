/*
 * Holds one work order in memory as typed DataSet views: the header row, charges, required parts,
 * required tools, tasks, performed tasks and transfers. CreateNew or Load fills these views, and
 * callers then edit rows. UpsertCharge and SyncCharge keep charge rows in step with required parts
 * and performed tasks. Save writes everything back through per-table business objects in a fixed
 * order: service request, completion date, optional meter and status, header, parts with inventory
 * consumption and charges, tools, then tasks and performed tasks split by task type. Many members
 * read WorkOrderRow, which is null until exactly one header row is present.
 */
using System;
using System.Data;
using System.Globalization;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Data.Interfaces.Service;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Library.Logging;
namespace GARMEVIO.Enterprise.Business.Service
{
  /// <summary>
  /// One instance serves one work order. The header table must hold a single row before any member
  /// that reads WorkOrderRow is used.
  /// </summary>
  public class WorkOrder
  {
    // local data handling objects.
    private readonly IWorkOrderChargesView _chargesView;
    private readonly dsWorkOrderRequiredPartsView _dsRequiredPartsView;
    private readonly dsWorkOrderRequiredPartsUsedView _dsRequiredPartsUsedView;
    private readonly dsWorkOrderRequiredToolsView _dsRequiredToolsView;
    private readonly IWorkOrdersTasksViewAdapter _adpTasksView;
    private readonly dsWorkOrdersTasksView _dsTasksView;
    private readonly IWorkOrdersTasksPerformedViewAdapter _adpTasksPerformedView;
    private readonly dsWorkOrdersTasksPerformedView _dsTasksPerformedView;
    /// <summary>
    /// Not readonly because Load replaces this dataset outright instead of merging into it.
    /// </summary>
    private dsWorkOrderTransfersView _dsTransfersView;
    private readonly INumbers _numbers;
    private readonly IItemsAdapter _items;
    /// <summary>
    /// Loaded lazily by the Recurrence getter and kept until the setter replaces it.
    /// </summary>
    private TwRecurrence _recurrence; // persisted & cached
    /// <summary>
    /// Header dataset. WorkOrderRow only returns a row when this table has exactly one.
    /// </summary>
    private readonly dsWorkOrdersView _dsWorkOrderView;
    public dsWorkOrderChargesView.WorkOrderChargesViewDataTable ChargesView
    {
      get
      {
        return _chargesView.DataTable;
      }
    }

    public dsWorkOrderRequiredPartsView.WorkOrderRequiredPartsViewDataTable RequiredPartsView
    {
      get
      {
        return _dsRequiredPartsView.WorkOrderRequiredPartsView;
      }
    }

    public dsWorkOrderRequiredPartsUsedView.WorkOrderRequiredPartsUsedViewDataTable RequiredPartsUsedView
    {
      get
      {
        return _dsRequiredPartsUsedView.WorkOrderRequiredPartsUsedView;
      }
    }

    public dsWorkOrderRequiredToolsView.WorkOrderRequiredToolsViewDataTable RequiredToolsView
    {
      get
      {
        return _dsRequiredToolsView.WorkOrderRequiredToolsView;
      }
    }

    public dsWorkOrdersTasksView.WorkOrdersTasksViewDataTable TasksView
    {
      get
      {
        return _dsTasksView.WorkOrdersTasksView;
      }
    }

    public dsWorkOrdersTasksPerformedView.WorkOrdersTasksPerformedViewDataTable TasksPerformedView
    {
      get
      {
        return _dsTasksPerformedView.WorkOrdersTasksPerformedView;
      }
    }

    public dsWorkOrderTransfersView.WorkOrderTransfersViewDataTable TransfersView
    {
      get
      {
        return _dsTransfersView.WorkOrderTransfersView;
      }
    }

    /// <summary>
    /// Only creates empty datasets and resolves adapters. Nothing is read from storage until
    /// CreateNew or Load runs.
    /// </summary>
    public WorkOrder(INumbers numbers, IItemsAdapter items)
    {
      _numbers = numbers;
      _items = items;
      _chargesView = Ioc.Resolve<IWorkOrderChargesView>();
      _dsRequiredPartsView = new dsWorkOrderRequiredPartsView();
      _dsRequiredPartsUsedView = new dsWorkOrderRequiredPartsUsedView();
      _dsRequiredToolsView = new dsWorkOrderRequiredToolsView();
      _dsTasksView = new dsWorkOrdersTasksView();
      _adpTasksView = Ioc.Resolve<IWorkOrdersTasksViewAdapter>();
      _dsTasksPerformedView = new dsWorkOrdersTasksPerformedView();
      _adpTasksPerformedView = Ioc.Resolve<IWorkOrdersTasksPerformedViewAdapter>();
      _dsTransfersView = new dsWorkOrderTransfersView();
      _dsWorkOrderView = new dsWorkOrdersView();
    }

    /// <summary>
    /// Yields null when the table is empty or holds more than one row. Members that dereference it
    /// then throw a NullReferenceException.
    /// </summary>
    public dsWorkOrdersView.WorkOrdersViewRow WorkOrderRow => _dsWorkOrderView.WorkOrdersView.Rows.Count != 1 ? null : _dsWorkOrderView.WorkOrdersView[0];

    /// <summary>
    /// Compares the parent state (stateId), not statusId, against the id that the statuses lookup
    /// returns for "Closed".
    /// </summary>
    public bool IsClosed => !WorkOrderRow.IsstateIdNull() && WorkOrderRow.stateId == ServiceRequestStatusesView.Instance.SelectId("Closed").Value;

    /// <summary>
    /// A task counts as finished when isDone is set or when it carries the removal marker:
    /// description "Delete" with negative estimatedHours. The Save_Tasks_* methods treat that same
    /// marker as a deletion. An empty task list yields true.
    /// </summary>
    public bool IsComplete
    {
      get
      {
        foreach (dsWorkOrdersTasksView.WorkOrdersTasksViewRow row in TasksView)
          if (!row.isDone && !(row.description == "Delete" && row.estimatedHours < 0))
            return false;
        return true;
      }
    }

    public Guid? ServiceRequestDescriptionId => WorkOrderRow.IsserviceRequestDescriptionIdNull() ? new Guid?() : WorkOrderRow.serviceRequestDescriptionId;

    /// <summary>
    /// A work order with no status yet counts as new, as does one in Pending status.
    /// </summary>
    public bool IsNew => WorkOrderRow.IsstatusIdNull() || WorkOrderRow.statusId == ServiceRequestStatusesView.Instance[ServiceRequestStatus.Pending].statusId;

    /// <summary>
    /// CreateNew stores -1 as the number when no service request id is given, so such orders report
    /// false here.
    /// </summary>
    public bool IsStandalone => !WorkOrderRow.IsserviceRequestNumberNull() && WorkOrderRow.serviceRequestNumber != -1;

    public bool IsTemplate => !WorkOrderRow.IsstatusIdNull() && WorkOrderRow.statusId == ServiceRequestStatusesView.Instance[ServiceRequestStatus.Template].statusId;

    /// <summary>
    /// False only while the header row is in the Added state. CreateNew leaves its row Added
    /// because Load with isTemporaryWorkOrder skips AcceptChanges on the header.
    /// </summary>
    public bool HasBeenSaved => (WorkOrderRow.RowState & DataRowState.Added) == 0;

    public TwRecurrence Recurrence
    {
      get
      {
        // The first read fetches recurrences by work order id. It uses the first one found, or a
        // fresh TwRecurrence when none exists.
        if ( _recurrence == null )
        {
          var recurrences = new Recurrences ();
          recurrences.GetByWorkOrderId ( WorkOrderRow.workOrderId );
          _recurrence = recurrences.DataTable.Count != 0 ? new TwRecurrence ( recurrences.DataTable [0] ) : new TwRecurrence ();
        }
        // Runs on every read, so the cached object reflects later edits to the status and the
        // saved state. This also covers a value assigned through the setter.
        SetNonPersistedRecurrenceProperties ();
        return _recurrence;
      }
      set
      {
        _recurrence = value;
      }
    }

    public dsWorkOrdersView.WorkOrdersViewDataTable WorkOrdersView => _dsWorkOrderView.WorkOrdersView;

    /// <summary>
    /// Copies each linked required part's masterNumber, parsed as an int, into the charge's
    /// itemNumber.
    /// </summary>
    public void RefreshChargesView ()
    {
      foreach ( var charge in ChargesView )
      {
        // Deleted rows are skipped because reading fields from a deleted DataRow throws.
        if ( (charge.RowState & DataRowState.Deleted) != 0 )
          continue;
        if ( charge.IsworkOrderRequiredPartIdNull () )
          continue;

        var masterPartRow = RequiredPartsView.FindByworkOrderRequiredPartId ( charge.workOrderRequiredPartId );

        if ( masterPartRow == null )
          continue;

        if ( masterPartRow.IsmasterNumberNull () )
          continue;

        // A non-numeric masterNumber is logged. That charge keeps its previous itemNumber and the
        // loop goes on.
        try
        {
          charge.itemNumber = int.Parse ( masterPartRow.masterNumber );
        }
        catch ( Exception e )
        {
          Ioc.Resolve<ILog> ().Error ( e );
        }
      }
    }

    // Sets new work order.
    // if serviceRequestId = null. then set last status.
    public void CreateNew ( Guid? serviceRequestId )
    {
      // The row is created detached with the table's defaults and is filled before being added.
      var newRow = _dsWorkOrderView.WorkOrdersView.NewWorkOrdersViewRow ();

      // not a standalone
      if ( serviceRequestId == null )
      {
        newRow.serviceRequestId = Guid.NewGuid ();
        newRow.serviceRequestNumber = -1;
        newRow.requestedById = TWUser.Instance.EntityId;
        newRow.priorityLevel = GARMEVIO.Enterprise.Models.Common.PriorityLevels.Instance [ PriorityLevel.Normal ].name;
        newRow.priorityLevelId = GARMEVIO.Enterprise.Models.Common.PriorityLevels.Instance [ PriorityLevel.Normal ].priorityLevelId;
        newRow.stateId = ServiceRequestStatusesView.Instance [ ServiceRequestStatus.Pending ].parentId;
        newRow.state = ServiceRequestStatusesView.Instance [ ServiceRequestStatus.Pending ].parentName;
        newRow.statusId = ServiceRequestStatusesView.Instance [ ServiceRequestStatus.Pending ].statusId;
        newRow.status = ServiceRequestStatusesView.Instance [ ServiceRequestStatus.Pending ].name;
        newRow.isServiceRequestStandalone = false;
      }
      else
      {
        // copy details from service request - need to get the Work Order Number.
        var serviceRequest = new WorkOrdersView ();
        // get the service request view for the service request id
        var srRow = serviceRequest.GetRow ( serviceRequestId.Value );
        // Copies matching columns from the existing service request row. The id is then forced to
        // the requested value.
        RowMapper.Map ( srRow, newRow );
        newRow.serviceRequestId = serviceRequestId.Value;
        newRow.isServiceRequestStandalone = true;
      }
      // standalone work order
      newRow.isServiceRequestStandalone = serviceRequestId != null;
      DataSetUtility.SetAccessFields ( newRow );
      // Each call draws and consumes the next number from the ServiceRequestNumber sequence.
      newRow.number = _numbers.GetNextNumber ( NumberType.ServiceRequestNumber );
      newRow.organizationId = TWUser.Instance.OrgId;
      // An empty meter level makes Save_Meter skip the meter update.
      newRow.meterLevel = string.Empty;
      // set all required workorder fields.
      newRow.workOrderId = Guid.NewGuid ();
      // Adding leaves the row in the Added state. If the table already held a row, WorkOrderRow
      // would return null afterwards.
      _dsWorkOrderView.WorkOrdersView.AddWorkOrdersViewRow ( newRow );

      // in order to refresh the grids and prevent the template from being copied into the work order
      // this attempts to load the work order
      Load ( newRow.workOrderId, true );


      if ( serviceRequestId != null )
      {
        var attachments = new Attachments ();
        // Starts copying the service request's attachments onto the new work order id.
        attachments.BeginCopyAttachments ( serviceRequestId.Value, newRow.workOrderId );
      }
    }

    public void BeginDeleteAttachments ()
    {
      // Reads row 0 directly instead of WorkOrderRow, so an empty table throws
      // IndexOutOfRangeException here.
      var workOrderId = _dsWorkOrderView.WorkOrdersView [ 0 ].workOrderId;
      var attachments = new Attachments ();
      attachments.BeginDeleteAttachments ( workOrderId );
    }

    // Does the inventory transaction for consuming used parts
    // based on the difference between current and original actual qty
    // for example: current = 12, original = 2
    // inventory transaction is -(12-2) = -10
    private void _ConsumeUsedParts ()
    {
      foreach ( var row in RequiredPartsView )
      {
        int actualQty;
        // Rows loaded or already accepted have an Original version. Rows added since the last
        // AcceptChanges have none and take the else branch.
        if ( row.HasVersion ( DataRowVersion.Original ) )
        {
          // Deleted rows have an Original version but no Current version, so removed parts post no
          // transaction here.
          if ( !row.HasVersion ( DataRowVersion.Original ) || !row.HasVersion ( DataRowVersion.Current ) )
            continue;

          // A null quantity counts as 0 on either side. For example, original null and current 5
          // gives a delta of 5.
          var origActualQty = row.IsNull ( RequiredPartsView.actualQtyColumn, DataRowVersion.Original ) ? 0 : ( int ) row [ RequiredPartsView.actualQtyColumn, DataRowVersion.Original ];
          var currActualQty = row.IsNull ( RequiredPartsView.actualQtyColumn, DataRowVersion.Current ) ? 0 : ( int ) row [ RequiredPartsView.actualQtyColumn, DataRowVersion.Current ];
          actualQty = currActualQty - origActualQty;
        }
        else
        {
          // if row is new then original = nothing.
          actualQty = row.IsNull ( RequiredPartsView.actualQtyColumn, DataRowVersion.Current ) ? 0 : ( int ) row [ RequiredPartsView.actualQtyColumn, DataRowVersion.Current ];
        }

        // Unchanged quantities give a delta of 0 and are skipped.
        if ( actualQty == 0 )
          continue;

        // The first item found for the part's master is the one whose stock is reduced. A master
        // with no items posts nothing.
        var items = new Items();
        items.GetItemsByMaster ( row.masterId );
        if ( items.DataTable.Rows.Count == 0 )
          continue;

        // default case if blank is technician stockpointid
        var fromStockpointId = !row.IsfromIdNull () ? row.fromId : TWUser.Instance.CurrentStockpointId;
        // The material key combines that item id with the source stockpoint.
        var lazyMaterialKey = InventoryKeys.LazyLookupKey_Material ( items.DataTable [ 0].ItemId, fromStockpointId, null );
        var inventory = new InventoryTransaction ();
        // The quantity is negated so consumption lowers stock. It is posted against this work
        // order as a WorkOrderPart transaction.
        inventory.CreateInventoryTransaction ( lazyMaterialKey, actualQty * -1, WorkOrderRow.workOrderId, InventoryTransactionType.WorkOrderPart );
      }
    }

    /// <summary>
    /// Returns the first task with the given sequence number, or null when there is none.
    /// </summary>
    public dsWorkOrdersTasksView.WorkOrdersTasksViewRow FindTaskBySequenceNumber ( int seqNumber )
    {
      foreach ( var row in _dsTasksView.WorkOrdersTasksView )
        if ( row.sequenceNumber == seqNumber )
          return row;
      return null;
    }

    /// <summary>
    /// Returns 0, so labor charges built by UpsertCharge carry chargeLabor and cost of 0.
    /// </summary>
    private static double _GetLaborCostByEntity ()
    {
      return 0;
    }

    /// <summary>
    /// The material cost per unit of the master, used to price material charges.
    /// </summary>
    private static decimal _GetMaterialCostByMaster ( Guid masterId )
    {
      var masters = new Master.Masters ();
      return masters.GetCost ( masterId );
    }

    public void Load ( Guid workOrderId, bool isTemporaryWorkOrder )
    {
      // Each child view is merged and then accepted, so its rows start Unchanged. Later GetChanges
      // calls then report only edits made after loading.
      _chargesView.GetByWorkOrderId ( workOrderId );
      var requiredPartsAdapter = Ioc.Resolve<IWorkOrderRequiredPartsViewAdapter> ();
      // Merge adds or updates rows by primary key but does not remove rows, so rows from an
      // earlier Load of the same instance stay in the view.
      _dsRequiredPartsView.Merge ( requiredPartsAdapter.FillByWorkOrderId ( workOrderId ) );
      _dsRequiredPartsView.AcceptChanges ();

      var requiredPartsUsedAdapter = Ioc.Resolve<IWorkOrderRequiredPartsUsedViewAdapter> ();
      _dsRequiredPartsUsedView.Merge ( requiredPartsUsedAdapter.FillByWorkOrderId ( workOrderId ) );
      _dsRequiredPartsUsedView.AcceptChanges ();

      var requiredToolsAdapter = Ioc.Resolve<IWorkOrderRequiredToolsViewAdapter> ();
      _dsRequiredToolsView.Merge ( requiredToolsAdapter.Fill ( workOrderId ) );
      _dsRequiredToolsView.AcceptChanges ();

      _dsTasksView.Merge ( _adpTasksView.FillByWorkOrderId ( workOrderId ) );
      _dsTasksView.AcceptChanges ();

      _dsTasksPerformedView.Merge ( _adpTasksPerformedView.FillByWorkOrderId ( workOrderId ) );
      _dsTasksPerformedView.AcceptChanges ();

      var transfersAdapter = Ioc.Resolve<IWorkOrderTransferViewAdapter> ();
      // Transfers replace the whole dataset instead of being merged.
      _dsTransfersView = transfersAdapter.Fill ( workOrderId );
      _dsTransfersView.AcceptChanges ();

      // The header is fetched only for stored work orders. CreateNew passes true to keep its
      // in-memory row.
      if ( !isTemporaryWorkOrder )
      {
        var adpWorkOrdersView = Ioc.Resolve<IWorkOrdersViewAdapter> ();
        _dsWorkOrderView.Merge ( adpWorkOrdersView.FillByWorkOrderId ( workOrderId ).WorkOrdersView );
        _dsWorkOrderView.AcceptChanges ();
      }

      // For templates, fills master and item from the first service event.
      UpdateWorkOrdersView ();
    }

    public void RefreshTransfersView ()
    {
      // Unlike Load, this merges fresh transfer rows into the current dataset and keeps rows
      // already there.
      var transfersAdapter = Ioc.Resolve<IWorkOrderTransferViewAdapter> ();
      _dsTransfersView.Merge ( transfersAdapter.Fill ( WorkOrderRow.workOrderId ).WorkOrderTransfersView );
      _dsTransfersView.AcceptChanges ();
    }

    /// <summary>
    /// Returns true whenever it completes. Failures surface as exceptions from the steps. The
    /// required parts, tools and task steps write nothing when their view has no pending changes.
    /// </summary>
    public bool Save ( bool updateMeterAndStatus, bool close )
    {
      // parent child
      // order of operation needed. Save_RequiredParts affects Save_Charges.
      Save_ServiceRequest ();
      // This runs before the header is written, so the adjusted completedOn is saved with it.
      Save_Completion_Date ( close );

      // Save in meter and status
      // Must be called before Save_WorkOrder() else Database row error
      if ( updateMeterAndStatus )
      {
        Save_Meter ();
        Save_Status ();
      }
      Save_WorkOrder ();

      Save_RequiredPartsAndCharges (); // Save_RequiredParts affects Save_Charges

      Save_RequiredTools ();

      Save_Tasks_Calibration ();
      Save_Tasks_Inspection ();
      Save_Tasks_Service ();
      // Tasks are accepted only after all three task-type saves. Each save returns early when
      // GetChanges is null, so accepting sooner would skip the remaining types.
      TasksView.AcceptChanges ();
      Save_TasksPerformed_Calibration ();
      Save_TasksPerformed_Inspection ();
      Save_TasksPerformed_Service ();
      // Accepted for the same reason, after all three performed-task saves.
      TasksPerformedView.AcceptChanges ();

      return true;
    }

    private void Save_Completion_Date ( bool close )
    {
      // For example, a stored completedOn at 08:00, saved at 14:30:05, becomes the same day at
      // 14:30:05.
      if ( !WorkOrderRow.IscompletedOnNull () )
      {
        // The date of the Completed On field is kept and
        // its time is set to the current time.
        SetCompletedOn ( WorkOrderRow.completedOn );
      }
      else if ( close )
      {
        // With no completion date, closing stamps the current time. Not closing leaves it null.
        WorkOrderRow.completedOn = DateTime.Now;
      }
    }

    private void Save_Status ()
    {
      // if empty then nothing to do.
      if ( WorkOrderRow.IsitemIdNull () )
        return;

      // The item's current key carries its stored status code. The work order's statusCodeId is
      // set by SelectItemToService.
      var currentKey = new Tools.ToolBrowserView().GetCurrentKey ( WorkOrderRow.itemId );
      var statusCodeId = WorkOrderRow.IsstatusCodeIdNull () ? new Guid?() : WorkOrderRow.statusCodeId;
      // When both are null, or both hold the same id, no transaction is posted.
      if ( currentKey.StatusCodeId == statusCodeId )
        return;

      var inventoryTransaction = new InventoryTransaction ();
      // Posts a status change for quantity 1 to the new status, which may be null.
      inventoryTransaction.ChangeStatus ( currentKey, 1, statusCodeId );
    }

    private void Save_Charges ()
    {
      // Loads the stored charges and merges the view over them without preserving their changes.
      // Columns that exist only in the view are ignored. Update then writes inserts, edits and
      // deletions.
      var charges = new WorkOrderCharges ();
      charges.GetByWorkOrderId ( WorkOrderRow.workOrderId );
      charges.DataTable.Merge ( ChargesView, false, MissingSchemaAction.Ignore );
      charges.Update ();
      // Accepting marks the view's charges as stored, so a later Save writes only new edits.
      ChargesView.AcceptChanges ();
    }

    private void Save_Meter ()
    {
      // Templates never change an item's meter.
      if ( IsTemplate )
        return;

      // empty value. nothing to do.
      if ( WorkOrderRow.IsmeterLevelNull () )
        return;

      var newMeterLevel = WorkOrderRow.meterLevel;
      // empty value. nothing to do.
      if ( string.IsNullOrEmpty ( newMeterLevel ) )
        return;

      var items = new Items ();
      items.GetItemsByItem ( WorkOrderRow.itemId );
      // Needs exactly one item row for the work order's itemId. Otherwise nothing is written.
      if ( items.DataTable.Rows.Count != 1 )
        return;

      items.DataTable [ 0 ].MeterLevel = newMeterLevel;


      // With a completion date, the meter transaction is stamped with that date. Without one, the
      // level is set through the injected adapter with no created-on value.
      if ( !WorkOrderRow.IscompletedOnNull () )
      {
        items.InsertMeterTransaction ( newMeterLevel, WorkOrderRow.completedOn);
      }
      else
      {
        _items.SetMeterLevelNoCreatedOn(items.DataTable [ 0 ].ItemId, newMeterLevel, null, default ( MeterTransactionType ));
      }
      // Persists the MeterLevel set on the item row.
      items.Update ();
    }

    private void Save_RequiredPartsAndCharges ()
    {
      // any changes
      if ( RequiredPartsView.GetChanges () != null )
      {
        // consume inventory transaction using new Actual Qty and old Actual qty
        _ConsumeUsedParts ();

        // The three change sets are captured before any Update, so they reflect the view as edited
        // by the user.
        var deletedParts = RequiredPartsView.GetChanges ( DataRowState.Deleted );
        var addParts = RequiredPartsView.GetChanges ( DataRowState.Added );
        var modParts = RequiredPartsView.GetChanges ( DataRowState.Modified );

        // add new parts
        var requiredParts = new WorkOrderRequiredParts ();
        // Added parts go in first, merged into a freshly loaded copy of the stored table.
        if ( addParts?.Rows.Count > 0 )
        {
          // the table adapter is still referring to the older data table so we need to get
          // the initial state again before merging the changes.
          requiredParts.GetByWorkOrderId ( WorkOrderRow.workOrderId );
          requiredParts.DataTable.Merge ( addParts, false, MissingSchemaAction.Ignore );
          requiredParts.Update ();
        }
        // sync charges with required parts update
        Save_Charges ();

        // create new instance
        requiredParts = new WorkOrderRequiredParts ();
        // Reloading picks up the parts just inserted, so the deletions and modifications merged
        // next apply to rows the table already holds.
        requiredParts.GetByWorkOrderId ( WorkOrderRow.workOrderId );
        // do delete then modify
        if ( deletedParts?.Rows.Count > 0 )
        {
          requiredParts.DataTable.Merge ( deletedParts, false, MissingSchemaAction.Ignore );
        }
        if ( modParts?.Rows.Count > 0 )
          requiredParts.DataTable.Merge ( modParts, false, MissingSchemaAction.Ignore );
        // do one update for add, modify, delete.
        requiredParts.Update ();
        RequiredPartsView.AcceptChanges ();
      }
      else // no changes. just charges?
      {
        Save_Charges ();
      }
    }

    private void Save_RequiredPartsUsed ()
    {
    }

    private void Save_RequiredTools ()
    {
      // Returns early when the tools view has no pending changes.
      if ( RequiredToolsView.GetChanges () == null )
        return;

      var requiredTools = new WorkOrderRequiredTools ();
      requiredTools.GetByWorkOrderId ( WorkOrderRow.workOrderId );
      foreach ( var required in RequiredToolsView )
      {
        // Rows deleted in the view are skipped. Removal is instead signalled by requiredQty -1
        // below.
        if ( required.RowState == DataRowState.Deleted )
          continue;

        // Each view row is matched to the stored table by id. A new stored row with the same id is
        // created when none exists.
        var row = requiredTools.DataTable.FindByworkOrderRequiredToolId ( required.workOrderRequiredToolId );
        if ( row == null )
        {
          row = requiredTools.DataTable.NewWorkOrderRequiredToolsRow ();
          row.workOrderRequiredToolId = required.workOrderRequiredToolId;
        }
        row.isGeneric = required.isGeneric;
        row.masterId = required.masterId;
        row.requiredQty = required.requiredQty;
        row.workOrderId = WorkOrderRow.workOrderId;
        // Only newly created rows are detached, so each new row is added once.
        if ( (row.RowState & DataRowState.Detached) != 0 )
          requiredTools.DataTable.AddWorkOrderRequiredToolsRow ( row );

        // Deleting a row that was just added removes it outright, so nothing is inserted. A stored
        // row is marked Deleted and removed on Update.
        if ( row.requiredQty == -1 )
          row.Delete ();
      }
      requiredTools.Update ();
      RequiredToolsView.AcceptChanges ();
    }

    private void Save_ServiceRequest ()
    {
      var serviceRequests = new ServiceRequests ();
      serviceRequests.GetByServiceRequestId ( WorkOrderRow.serviceRequestId );
      // get existing or new record
      dsServiceRequests.ServiceRequestsRow row;
      // Uses the stored row when exactly one exists. Otherwise it builds a new row whose requester
      // is the current user.
      if ( serviceRequests.DataTable.Rows.Count == 1 )
      {
        row = serviceRequests.DataTable [ 0 ];
      }
      else
      {
        row = serviceRequests.DataTable.NewServiceRequestsRow ();
        row.serviceRequestId = WorkOrderRow.serviceRequestId;
        row.requestedById = TWUser.Instance.EntityId;
      }
      row.organizationId = TWUser.Instance.OrgId;
      // Inventory key and note are copied only when set, so nulls on the work order keep the
      // stored values.
      if ( !WorkOrderRow.IsinventoryKeyNull () )
        row.inventoryKey = WorkOrderRow.inventoryKey;
      row.descriptionId = WorkOrderRow.serviceRequestDescriptionId;
      row.priorityLevelId = WorkOrderRow.priorityLevelId;
      if ( !WorkOrderRow.IsserviceRequestNoteNull () )
        row.note = WorkOrderRow.serviceRequestNote;
      row.statusId = WorkOrderRow.statusId;
      // For orders created without a service request, this stores -1.
      row.number = WorkOrderRow.serviceRequestNumber;
      DataSetUtility.SetAccessFields ( row );
      row.isStandalone = WorkOrderRow.isServiceRequestStandalone;

      // Only a newly built row is detached and needs adding.
      if ( (row.RowState & DataRowState.Detached) != 0 )
      {
        serviceRequests.DataTable.AddServiceRequestsRow ( row );
      }

      serviceRequests.Update ();
    }

    private void Save_Tasks_Calibration ()
    {
      // Nothing is written when the tasks view has no pending changes.
      if ( TasksView.GetChanges () == null )
        return;
      var calibrationTasks = new CalibrationTasks ();
      calibrationTasks.GetByWorkOrderId ( WorkOrderRow.workOrderId );
      // Copies each Calibration task onto the stored table by calibrationTaskId, creating stored
      // rows when missing.
      foreach ( var row in TasksView )
      {
        if ( row.taskType != "Calibration" )
          continue;

        var calibrationRow = calibrationTasks.DataTable.FindBycalibrationTaskId ( row.calibrationTaskId );
        if ( calibrationRow == null )
        {
          // A marked task with no stored row is skipped, so nothing is inserted for it.
          if ( row.description == "Delete" && row.estimatedHours < 0 ) // removed before it was stored
            continue;
          calibrationRow = calibrationTasks.DataTable.NewCalibrationTasksRow ();
          calibrationRow.calibrationTaskId = row.calibrationTaskId;
          calibrationRow.workOrderId = WorkOrderRow.workOrderId;
        }
        else if ( row.description == "Delete" && row.estimatedHours < 0 )// delete or remove row
        {
          // A marked task with a stored row deletes that row. After AcceptChanges the marked task
          // stays in the view and takes the skip path on later saves.
          calibrationRow.Delete();
          continue;
        }
        calibrationRow.calibrationSpecId = row.calibrationSpecId;
        calibrationRow.createdBy = row.createdBy;
        calibrationRow.createdById = row.createdById;
        calibrationRow.createdOn = row.createdOn;
        calibrationRow.description = row.description;
        // A null estimate leaves the stored value unchanged.
        if ( !row.IsestimatedHoursNull () )
          calibrationRow.estimatedHours = row.estimatedHours;
        calibrationRow.isDone = row.isDone;
        calibrationRow.modifiedBy = row.modifiedBy;
        calibrationRow.modifiedById = row.modifiedById;
        calibrationRow.modifiedOn = row.modifiedOn;
        calibrationRow.sequenceNumber = row.sequenceNumber;

        // Only newly created rows are detached and need adding.
        if ( (calibrationRow.RowState & DataRowState.Detached) != 0 )
          calibrationTasks.DataTable.AddCalibrationTasksRow ( calibrationRow );
      }

      calibrationTasks.Update ();
    }

    private void Save_Tasks_Inspection ()
    {
      if ( TasksView.GetChanges () == null )
        return;

      // Same flow as the calibration save, for Inspection tasks keyed by inspectionTaskId.
      var inspectionTasks = new InspectionTasks ();
      inspectionTasks.GetByWorkOrderId ( WorkOrderRow.workOrderId );
      foreach ( var row in TasksView )
      {
        if ( row.taskType != "Inspection" )
          continue;

        var inspectionTaskRow = inspectionTasks.DataTable.FindByinspectionTaskId ( row.inspectionTaskId );
        if ( inspectionTaskRow == null )
        {
          if ( row.description == "Delete" && row.estimatedHours < 0 ) // removed before it was stored
            continue;
          inspectionTaskRow = inspectionTasks.DataTable.NewInspectionTasksRow ();
          inspectionTaskRow.workOrderId = WorkOrderRow.workOrderId;
        }
        else if ( row.description == "Delete" && row.estimatedHours < 0 ) // delete or remove row
        {
          inspectionTaskRow.Delete();
          continue;
        }
        // The view's inspection pass/fail value goes into the stored passFailValue column.
        inspectionTaskRow.passFailValue = row.inspectionPassFailValue;
        inspectionTaskRow.createdBy = row.createdBy;
        inspectionTaskRow.createdById = row.createdById;
        inspectionTaskRow.createdOn = row.createdOn;
        inspectionTaskRow.description = row.description;
        if ( !row.IsestimatedHoursNull () )
          inspectionTaskRow.estimatedHours = row.estimatedHours;
        inspectionTaskRow.isDone = row.isDone;
        inspectionTaskRow.modifiedBy = row.modifiedBy;
        inspectionTaskRow.modifiedById = row.modifiedById;
        inspectionTaskRow.modifiedOn = row.modifiedOn;
        inspectionTaskRow.sequenceNumber = row.sequenceNumber;

        if ( (inspectionTaskRow.RowState & DataRowState.Detached) != 0 )
        {
          // For inspection rows, the id is assigned here when the row is added, not when it is
          // created.
          inspectionTaskRow.inspectionTaskId = row.inspectionTaskId;
          inspectionTasks.DataTable.AddInspectionTasksRow ( inspectionTaskRow );
        }
      }

      inspectionTasks.Update ();
    }

    private void Save_Tasks_Service ()
    {
      if ( TasksView.GetChanges () == null )
        return;

      // Same flow as the calibration save, for Service tasks keyed by serviceTaskId.
      var serviceTasks = new ServiceTasks ();
      serviceTasks.GetByWorkOrderId ( WorkOrderRow.workOrderId );
      foreach ( var row in TasksView )
      {
        if ( row.taskType != "Service" )
          continue;
        var serviceRow = serviceTasks.DataTable.FindByserviceTaskId ( row.serviceTaskId );
        if ( serviceRow == null )
        {
          if ( row.description == "Delete" && row.estimatedHours < 0 ) // removed before it was stored
            continue;
          serviceRow = serviceTasks.DataTable.NewServiceTasksRow ();
          serviceRow.serviceTaskId = row.serviceTaskId;
          serviceRow.workOrderId = WorkOrderRow.workOrderId;
        }
        else if ( row.description == "Delete" && row.estimatedHours < 0 ) // delete or remove row
        {
          serviceRow.Delete();
          continue;
        }
        serviceRow.createdBy = row.createdBy;
        serviceRow.createdById = row.createdById;
        serviceRow.createdOn = row.createdOn;
        // The description is stored without surrounding whitespace.
        serviceRow.description = row.description.Trim();
        if ( !row.IsestimatedHoursNull () )
          serviceRow.estimatedHours = row.estimatedHours;
        serviceRow.isDone = row.isDone;
        serviceRow.modifiedBy = row.modifiedBy;
        serviceRow.modifiedById = row.modifiedById;
        serviceRow.modifiedOn = row.modifiedOn;
        serviceRow.sequenceNumber = row.sequenceNumber;

        if ( (serviceRow.RowState & DataRowState.Detached) != 0 )
          serviceTasks.DataTable.AddServiceTasksRow ( serviceRow );
      }

      serviceTasks.Update ();
    }

    private void Save_TasksPerformed_Calibration ()
    {
      // Nothing is written when the performed-tasks view has no pending changes.
      if ( TasksPerformedView.GetChanges () == null )
        return;

      var calibrationTasksPerformed = new CalibrationTasksPerformed ();
      calibrationTasksPerformed.GetByWorkOrderId ( WorkOrderRow.workOrderId );
      // Performed calibrations are written as upserts by calibrationTaskPerformedId. Rows deleted
      // in the view produce no delete here.
      foreach ( var row in TasksPerformedView )
      {
        // Rows deleted in the view are skipped, as in the inspection and service saves.
        if ( row.RowState == DataRowState.Deleted )
          continue;
        if ( row.taskType != "Calibration" )
          continue;

        var tasksPerformedRow = calibrationTasksPerformed.DataTable.FindBycalibrationTaskPerformedId ( row.calibrationTaskPerformedId );
        if ( tasksPerformedRow == null )
        {
          tasksPerformedRow = calibrationTasksPerformed.DataTable.NewCalibrationTasksPerformedRow ();
          tasksPerformedRow.calibrationTaskPerformedId = row.calibrationTaskPerformedId;
        }
        tasksPerformedRow.actualHours = row.actualHours;
        tasksPerformedRow.asFound = row.calibrationAsFound;
        tasksPerformedRow.asLeft = row.calibrationAsLeft;
        tasksPerformedRow.calibrationTaskId = row.calibrationTaskId;
        tasksPerformedRow.completedOn = row.completedOn;
        // Optional columns are explicitly set to null when empty in the view, so clearing a value
        // also clears the stored value.
        if ( !row.IscostCenterIdNull () )
          tasksPerformedRow.costCenterId = row.costCenterId;
        else
          tasksPerformedRow.SetcostCenterIdNull ();

        if ( !row.IscostCodeIdNull () )
          tasksPerformedRow.costCodeId = row.costCodeId;
        else
          tasksPerformedRow.SetcostCodeIdNull ();

        tasksPerformedRow.createdBy = row.createdBy;
        tasksPerformedRow.createdById = row.createdById;
        tasksPerformedRow.createdOn = row.createdOn;
        tasksPerformedRow.isPassedCalibration = row.calibrationIsPassedCalibration;
        tasksPerformedRow.modifiedBy = row.modifiedBy;
        tasksPerformedRow.modifiedById = row.modifiedById;
        tasksPerformedRow.modifiedOn = row.modifiedOn;
        if ( !row.IsnotesNull () )
          tasksPerformedRow.notes = row.notes;
        else
          tasksPerformedRow.SetnotesNull ();

        tasksPerformedRow.performedById = row.performedById;
        if ( !row.IsserviceClassIdNull () )
          tasksPerformedRow.serviceClassId = row.serviceClassId;
        else
          tasksPerformedRow.SetserviceClassIdNull ();

        if ( (tasksPerformedRow.RowState & DataRowState.Detached) != 0 )
          calibrationTasksPerformed.DataTable.AddCalibrationTasksPerformedRow ( tasksPerformedRow );
      }

      calibrationTasksPerformed.Update ();
    }

    private void Save_TasksPerformed_Inspection ()
    {
      if ( TasksPerformedView.GetChanges () == null )
        return;

      // Same flow as the calibration save, for Inspection performed tasks keyed by
      // inspectionTaskPerformedId.
      var inspectionTasksPerformed = new InspectionTasksPerformed ();
      inspectionTasksPerformed.GetByWorkOrderId ( WorkOrderRow.workOrderId );
      foreach ( var row in TasksPerformedView )
      {
        if ( row.RowState == DataRowState.Deleted )
          continue;
        if ( row.taskType != "Inspection" )
          continue;

        var tasksPerformedRow = inspectionTasksPerformed.DataTable.FindByinspectionTaskPerformedId ( row.inspectionTaskPerformedId );
        if ( tasksPerformedRow == null )
        {
          tasksPerformedRow = inspectionTasksPerformed.DataTable.NewInspectionTasksPerformedRow ();
          tasksPerformedRow.inspectionTaskPerformedId = row.inspectionTaskPerformedId;
        }
        tasksPerformedRow.actualHours = row.actualHours;
        tasksPerformedRow.completedOn = row.completedOn;
        if ( !row.IscostCenterIdNull () )
          tasksPerformedRow.costCenterId = row.costCenterId;
        else
          tasksPerformedRow.SetcostCenterIdNull ();

        if ( !row.IscostCodeIdNull () )
          tasksPerformedRow.costCodeId = row.costCodeId;
        else
          tasksPerformedRow.SetcostCodeIdNull ();

        tasksPerformedRow.createdBy = row.createdBy;
        tasksPerformedRow.createdById = row.createdById;
        tasksPerformedRow.createdOn = row.createdOn;
        tasksPerformedRow.inspectionTaskId = row.inspectionTaskId;
        tasksPerformedRow.isPassedInspection = row.inspectionIsPassedInspection;
        tasksPerformedRow.modifiedBy = row.modifiedBy;
        tasksPerformedRow.modifiedById = row.modifiedById;
        tasksPerformedRow.modifiedOn = row.modifiedOn;
        if ( !row.IsnotesNull () )
          tasksPerformedRow.notes = row.notes;
        else
          tasksPerformedRow.SetnotesNull ();

        tasksPerformedRow.performedById = row.performedById;
        if ( !row.IsserviceClassIdNull () )
          tasksPerformedRow.serviceClassId = row.serviceClassId;
        else
          tasksPerformedRow.SetserviceClassIdNull ();

        if ( (tasksPerformedRow.RowState & DataRowState.Detached) != 0 )
          inspectionTasksPerformed.DataTable.AddInspectionTasksPerformedRow ( tasksPerformedRow );
      }

      inspectionTasksPerformed.Update ();
    }

    private void Save_TasksPerformed_Service ()
    {
      if ( TasksPerformedView.GetChanges () == null )
        return;

      // Same flow as the calibration save, for Service performed tasks keyed by
      // serviceTaskPerformedId.
      var serviceTasksPerformed = new ServiceTasksPerformed ();
      serviceTasksPerformed.GetByWorkOrderId ( WorkOrderRow.workOrderId );
      foreach ( var row in TasksPerformedView )
      {
        if ( row.RowState == DataRowState.Deleted )
          continue;
        if ( row.taskType != "Service" )
          continue;
        var tasksPerformedRow = serviceTasksPerformed.DataTable.FindByserviceTaskPerformedId ( row.serviceTaskPerformedId );
        if ( tasksPerformedRow == null )
        {
          tasksPerformedRow = serviceTasksPerformed.DataTable.NewServiceTasksPerformedRow ();
          tasksPerformedRow.serviceTaskPerformedId = row.serviceTaskPerformedId;
        }
        tasksPerformedRow.actualHours = row.actualHours;
        tasksPerformedRow.completedOn = row.completedOn;
        if ( !row.IscostCenterIdNull () )
          tasksPerformedRow.costCenterId = row.costCenterId;
        else
          tasksPerformedRow.SetcostCenterIdNull ();

        if ( !row.IscostCodeIdNull () )
          tasksPerformedRow.costCodeId = row.costCodeId;
        else
          tasksPerformedRow.SetcostCodeIdNull ();

        tasksPerformedRow.createdBy = row.createdBy;
        tasksPerformedRow.createdById = row.createdById;
        tasksPerformedRow.createdOn = row.createdOn;
        tasksPerformedRow.modifiedBy = row.modifiedBy;
        tasksPerformedRow.modifiedById = row.modifiedById;
        tasksPerformedRow.modifiedOn = row.modifiedOn;
        if ( !row.IsnotesNull () )
          tasksPerformedRow.notes = row.notes;
        else
          tasksPerformedRow.SetnotesNull ();

        tasksPerformedRow.performedById = row.performedById;
        if ( !row.IsserviceClassIdNull () )
          tasksPerformedRow.serviceClassId = row.serviceClassId;
        else
          tasksPerformedRow.SetserviceClassIdNull ();
        tasksPerformedRow.serviceTaskId = row.serviceTaskId;

        if ( (tasksPerformedRow.RowState & DataRowState.Detached) != 0 )
          serviceTasksPerformed.DataTable.AddServiceTasksPerformedRow ( tasksPerformedRow );
      }

      serviceTasksPerformed.Update ();
    }

    private void Save_WorkOrder ()
    {
      var workOrders = new WorkOrders ();
      // Writes the header row through WorkOrders.
      workOrders.Update ( WorkOrderRow );
    }

    public void SelectItemToService ( dsScanBoxView data )
    {
      // Only the first scanned row is used.
      var item = data.ScanBoxView [ 0 ];
      // The inventory key is always replaced. The fields below are overwritten only when the scan
      // supplies a value, so earlier values stay otherwise.
      var key = InventoryKeys.LazyLookupKey ( InventoryKeyFactory.Create ( item ) );

      WorkOrderRow.inventoryKey = key;
      if ( !item.IsitemIdNull () )
        WorkOrderRow.itemId = item.itemId;
      if ( !item.IsitemNumberNull () )
        WorkOrderRow.itemNumber = item.itemNumber;
      if ( !item.IsdescriptionIdNull () )
        WorkOrderRow.itemDescription = item.description;
      if ( !item.IsmanufacturerNull () )
        WorkOrderRow.manufacturer = item.manufacturer;
      if ( !item.IsmasterIdNull () )
        WorkOrderRow.masterId = item.masterId;
      if ( !item.IsmodelNull () )
        WorkOrderRow.model = item.model;
      // Save_Status later compares this status code with the item's stored status and posts a
      // change when they differ.
      if ( !item.IsitemStatusIdNull () )
        WorkOrderRow.statusCodeId = item.itemStatusId;
      if ( !item.IsstatusCodeNumberNull () )
        WorkOrderRow.itemStatusCode = item.statusCodeNumber;
    }

    // upsert / update == insert / append.
    public void UpsertCharge ( dsWorkOrderRequiredPartsView.WorkOrderRequiredPartsViewRow part )
    {
      // No match, or more than one match, yields null, and a new charge is created in either case.
      var charge = _FindCharge(part);
      if ( charge == null )
      {
        charge = ChargesView.NewWorkOrderChargesViewRow ();
        // A new material charge gets the current time, unit "Ea." and a link to the part by its
        // id.
        charge.createdOn = DateTime.Now;
        charge.workOrderChargeId = Guid.NewGuid ();
        charge.uomNumber = "Ea.";
        charge.workOrderId = WorkOrderRow.workOrderId;
        charge.workOrderRequiredPartId = part.workOrderRequiredPartId;
      }
      // The decimal cost is converted to double through an invariant-culture string. For example,
      // a cost of 2.50 with actualQty 4 gives chargeParts 10.0.
      charge.chargeParts = part.actualQty * double.Parse ( _GetMaterialCostByMaster ( part.masterId ).ToString ( CultureInfo.InvariantCulture ), CultureInfo.InvariantCulture );
      // "M" marks material charges. SyncCharge uses it to route grid edits back to the required
      // part.
      charge.chargeType = "M";
      charge.cost = double.Parse ( _GetMaterialCostByMaster ( part.masterId ).ToString ( CultureInfo.InvariantCulture ), CultureInfo.InvariantCulture );
      if ( !part.IscostCenterIdNull () )
      {
        charge.costCenterId = part.costCenterId;
        // The cost center name is copied only when both the id and the name are present.
        if ( !part.IscostCenterNull () )
          charge.costCenter = part.costCenter;
      }
      else
      {
        charge.SetcostCenterIdNull ();
      }
      if ( !part.IscostCodeIdNull () )
      {
        charge.costCodeId = part.costCodeId;
        if ( !part.IscostCodeNull () )
          charge.costCode = part.costCode;
      }
      else
      {
        charge.SetcostCodeIdNull ();
      }
      // description
      if ( !part.IsmasterDescriptionNull () )
      {
        // Descriptions are cut to 50 characters, so a 60-character description keeps its first 50.
        charge.description = part.masterDescription.Length > 50 ? part.masterDescription.Substring ( 0, 50 ) : part.masterDescription;
      }
      else
      {
        charge.description = "";
      }
      charge.qty = part.actualQty;
      if ( !part.IsserviceClassIdNull () )
      {
        charge.serviceClassId = part.serviceClassId;
      }
      else
      {
        charge.SetserviceClassIdNull ();
      }

      // add this charge, upsert case
      if ( (charge.RowState & DataRowState.Detached) != 0 )
        ChargesView.AddWorkOrderChargesViewRow ( charge );
    }

    // upsert / update == insert / append.
    public void UpsertCharge ( dsWorkOrdersTasksPerformedView.WorkOrdersTasksPerformedViewRow task )
    {
      // A labor charge is matched to its performed task by identical createdOn.
      var charge = _FindCharge(task);
      if ( charge == null )
      {
        charge = ChargesView.NewWorkOrderChargesViewRow ();
        charge.workOrderChargeId = Guid.NewGuid ();
        // A new labor charge uses unit "h" and records the task's sequence number.
        charge.uomNumber = "h";
        charge.workOrderId = WorkOrderRow.workOrderId;
        charge.workOrderTaskNumber = task.sequenceNumber;
      }

      // createdOn is the key that links the charge and the task, so it is copied from the task on
      // every upsert.
      charge.createdOn = task.createdOn;

      // The labor rate is 0, so both chargeLabor and cost come out as 0.
      charge.chargeLabor = task.actualHours * _GetLaborCostByEntity ();
      charge.chargeType = "L";
      charge.cost = _GetLaborCostByEntity ();
      if ( !task.IscostCenterIdNull () )
      {
        charge.costCenterId = task.costCenterId;
      }
      else
      {
        charge.SetcostCenterIdNull ();
      }

      if ( !task.IscostCodeIdNull () )
      {
        charge.costCodeId = task.costCodeId;
      }
      else
      {
        charge.SetcostCodeIdNull ();
      }
      charge.description = task.description.Length > 50 ? task.description.Substring ( 0, 50 ) : task.description;
      // The labor quantity is the task's actual hours.
      charge.qty = task.actualHours;
      if ( !task.IsserviceClassIdNull () )
      {
        charge.serviceClassId = task.serviceClassId;
      }
      else
      {
        charge.SetserviceClassIdNull ();
      }

      if ( (charge.RowState & DataRowState.Detached) != 0 )
        ChargesView.AddWorkOrderChargesViewRow ( charge );
    }

    private void UpdateWorkOrdersView ()
    {
      // Only templates are filled from service events. Other work orders are left as loaded.
      if ( !IsTemplate )
        return;

      var serviceEvents = new ServiceEvents ();
      serviceEvents.GetByWorkOrderId ( WorkOrderRow.workOrderId );
      // With no service event for this work order, the header stays unchanged.
      if ( serviceEvents.DataTable.Count == 0 )
        return;

      // The first service event supplies the master, and the item when it has one.
      WorkOrderRow.masterId = serviceEvents.DataTable [ 0 ].masterId;
      if ( !serviceEvents.DataTable [ 0 ].IsitemIdNull () )
        WorkOrderRow.itemId = serviceEvents.DataTable [ 0 ].itemId;
    }

    //
    // Sync is Update == Update
    // These methods are called when the user edits the data within the datagrid cell,
    // so what we are actually updating the task not the charge.
    //
    public void SyncCharge ( dsWorkOrderChargesView.WorkOrderChargesViewRow charge )
    {
      // "L" charges write back to the performed task with the same createdOn. "M" charges write
      // back to the required part by id. Other charge types change nothing.
      if ( charge.chargeType == "L" )
      {
        var task = _FindTaskPerformed(charge);
        task.actualHours = charge.qty;
        if ( charge.IscostCenterIdNull () )
          task.SetcostCenterIdNull ();
        else
          task.costCenterId = charge.costCenterId;
        if ( charge.IscostCodeIdNull () )
          task.SetcostCodeIdNull ();
        else
          task.costCodeId = charge.costCodeId;
        if ( charge.IsserviceClassIdNull () )
          task.SetserviceClassIdNull ();
        else
          task.serviceClassId = charge.serviceClassId;
      }
      else if ( charge.chargeType == "M" )
      {
        var requiredPart = _FindRequiredPart(charge);
        // The cast truncates toward zero, so a quantity of 2.7 becomes an actual quantity of 2.
        requiredPart.actualQty = ( int ) charge.qty;
        if ( charge.IscostCenterIdNull () )
          requiredPart.SetcostCenterIdNull ();
        else
          requiredPart.costCenterId = charge.costCenterId;
        if ( charge.IscostCodeIdNull () )
          requiredPart.SetcostCodeIdNull ();
        else
          requiredPart.costCodeId = charge.costCodeId;
        if ( charge.IsserviceClassIdNull () )
          requiredPart.SetserviceClassIdNull ();
        else
          requiredPart.serviceClassId = charge.serviceClassId;
      }
    }

    public void SyncCharge ( dsWorkOrdersTasksPerformedView.WorkOrdersTasksPerformedViewRow task )
    {
      // Edits to a performed task recompute its labor charge, creating one if none matches.
      UpsertCharge ( task );
    }

    private dsWorkOrdersTasksPerformedView.WorkOrdersTasksPerformedViewRow _FindTaskPerformed ( dsWorkOrderChargesView.WorkOrderChargesViewRow charge )
    {
      // A deleted charge matches no task.
      if ( charge.RowState == DataRowState.Deleted )
        return null;

      foreach ( var taskPerformedView in TasksPerformedView )
      {
        if ( taskPerformedView.RowState == DataRowState.Deleted )
          continue;

        // Timestamps must be equal to the tick. When two tasks share one, the first wins.
        if ( charge.createdOn == taskPerformedView.createdOn )
          return taskPerformedView;
      }

      return null;
    }

    private dsWorkOrderRequiredPartsView.WorkOrderRequiredPartsViewRow _FindRequiredPart ( dsWorkOrderChargesView.WorkOrderChargesViewRow charge )
    {
      // A charge with no part id is rejected. A part id missing from the view yields null.
      if ( charge.IsworkOrderRequiredPartIdNull () )
        throw new ArgumentException ();
      return RequiredPartsView.FindByworkOrderRequiredPartId ( charge.workOrderRequiredPartId );
    }

    // fetch the charge by part. inner function.
    //
    // Query: select * from WorkOrderCharges where WorkOrderCharges.workOrderRequiredPartId == part.workOrderRequiredPartId
    private dsWorkOrderChargesView.WorkOrderChargesViewRow _FindCharge ( dsWorkOrderRequiredPartsView.WorkOrderRequiredPartsViewRow part )
    {
      // The filter compares the column with the part's id written as a string. DataTable.Select
      // returns current rows only, so deleted charges never match.
      var q = "workOrderRequiredPartId = '" + part.workOrderRequiredPartId + "'";
      var charges = ChargesView.Select ( q );
      // multiple charges to this part?
      if ( charges.Length != 1 )
        return null;
      return ( dsWorkOrderChargesView.WorkOrderChargesViewRow ) charges [ 0 ];
    }

    // fetch the charge by task. inner function.
    // the charge and the task are matched by their created on date/time.
    private dsWorkOrderChargesView.WorkOrderChargesViewRow _FindCharge ( dsWorkOrdersTasksPerformedView.WorkOrdersTasksPerformedViewRow task )
    {
      // Returns the first non-deleted charge whose createdOn equals the task's to the tick, or
      // null when none does.
      foreach ( var chargeView in ChargesView )
      {
        if ( chargeView.RowState == DataRowState.Deleted )
          continue;

        if ( chargeView.createdOn == task.createdOn )
          return chargeView;
      }
      return null;
    }

    // if the recurrence has not been saved then set the WorkOrderhasBeenSaved based on the row state
    // if it's detached is has never been saved before and defaults to false.
    private void SetNonPersistedRecurrenceProperties ()
    {
      // Copies the header's status id, or null when unset, and the header's saved state into the
      // recurrence. These values are not read from the stored recurrence.
      if ( WorkOrderRow.IsstatusIdNull () )
        _recurrence.WorkOrderStatusId = null;
      else
        _recurrence.WorkOrderStatusId = WorkOrderRow.statusId;
      _recurrence.WorkOrderHasBeenSaved = HasBeenSaved;
    }

    public void SetCompletedOn(DateTime compeltedDate)
    {
      var newCompletedOn = compeltedDate;
      // The time is read once, so hour, minute and second come from a single instant.
      var currentTime = DateTime.Now;
      // Copy the supplied date and add hours, minutes and seconds
      // from the current time.
      WorkOrderRow.completedOn = new DateTime(newCompletedOn.Year, newCompletedOn.Month, newCompletedOn.Day, currentTime.Hour, currentTime.Minute, currentTime.Second);
    }
  }
}

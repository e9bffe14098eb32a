/*
 * Builds, loads, edits and saves a transfer of items between holders, held in a dsTransfer dataset
 * with one header row and its line rows. CreateHeaderRow or GetTransfer must fill the header
 * first, because Header and AddNewTransferLine read HeaderTable[0]. Lines are added from scan-box
 * rows through AddNewTransferLine, singly or in bulk through ExpressFill. A column-changing
 * handler keeps each line's status and personal-issue value from before its first edit. Process
 * passes those values to the transfer adapter, together with the original quantities and the kit
 * breaks; static helpers classify scan-box rows and expand kits.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GARMEVIO.Enterprise.Business.Lists;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Business.Tools;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.Views;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Enterprise.Business.Utilities;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Stock.Contracts;
using InventoryKey = GARMEVIO.Enterprise.Models.Common.InventoryKey;

namespace GARMEVIO.Enterprise.Business
{
    public class Transfer
    {
        public const string COST_CENTER_ID_COLUMN_NAME = "costCenterId";
        public const string COST_CENTER_COLUMN_NAME = "costCenter";
        public const string COST_CENTER_ID_FROM_COLUMN_NAME = "costCenterIdFrom";
        public const string COST_CENTER_FROM_COLUMN_NAME = "costCenterFrom";
        public const string COST_CODE_ID_COLUMN_NAME = "costCodeId";
        public const string COST_CODE_COLUMN_NAME = "costCode";
        public const string KIT_ID_COLUMN_NAME = "kitId";
        public const string METER_COLUMN_NAME = "meter";
        public const string PERSONAL_ISSUE_COLUMN_NAME = "personalIssue";
        public const string QUANTITY_COLUMN_NAME = "quantity";
        public const string FROM_COLUMN_NAME = "twEntityCreditId";
        public const string RETURN_DATE_COLUMN_NAME = "returnDate";
        public const string STATUS_ID_COLUMN_NAME = "statusId";
        public const string STATUS_COLUMN_NAME = "status";
        public const string TW_ENTITY_CREDIT_ID_COLUMN_NAME = "twEntityCreditId";
        public const string TW_ENTITY_CREDIT_COLUMN_NAME = "twEntityCredit";
        public const string TYPE_COLUMN_NAME = "type";
        public const string IN_COLUMN_NAME = "in";
        public const string ALL_COLUMN_NAME = "all";
        public const string OUT_COLUMN_NAME = "out";
        /// <summary>
        /// Maps a line's recordId to its personal-issue value before the first change; later
        /// changes never overwrite it, and Process receives it.
        /// </summary>
        private readonly Dictionary<Guid, bool> _personalIssueChanges;
        /// <summary>
        /// Maps a line's recordId to its statusId before the first change (null when it was null);
        /// Process receives it.
        /// </summary>
        private readonly Dictionary<Guid, Guid?> _statusChanges;
        /// <summary>
        /// Column names removed from the copied lines in UpdateHeaderAndLines before the adapter
        /// saves them.
        /// </summary>
        private readonly List<string> _lineUpdateExcludeColumns;
        /// <summary>
        /// Maps a new line's recordId to the scan-box quantity it was created from, which can
        /// differ from the line's own quantity; Process receives it.
        /// </summary>
        public Dictionary<Guid, int> OriginalRowQuantities { get; set; }
        /// <summary>
        /// Inventory keys that callers add; here it is only created, then handed to Process.
        /// </summary>
        public List<InventoryKey> BreakFromKit { get; private set; }

        /// <summary>
        /// True only when the header's twEntityIdFrom is non-null and non-empty; AddNewTransferLine
        /// uses it to decide the from cost center of "T" lines.
        /// </summary>
        private bool ValidHeaderTwEntityIdFromValue
        {
	        get
	        {
                return !Header.IsNull(HeaderTable.twEntityIdFromColumn) && Header.twEntityIdFrom != Guid.Empty;
	        }
        }
        
        /// <summary>
        /// True when the header or any line has unsaved changes.
        /// </summary>
        public bool IsDirty { get { return Data.HasChanges(); } }

		/// <summary>
		/// When true, AddNewTransferLine keeps the scan-box quantity instead of forcing 1;
		/// ExpressFill turns it on only for its own loop.
		/// </summary>
		public bool RespectQuantities { get; set; }
		
		public DataSet BrowserData { get; set; }
		public dsTransfer Data { get; set; }

        /// <summary>
        /// Throws when no header row exists yet, so CreateHeaderRow or GetTransfer has to run
        /// before any member that reads it.
        /// </summary>
        public dsTransfer.TransferHeaderRow Header { get { return HeaderTable[0]; } }
        public dsTransfer.TransferHeaderDataTable HeaderTable { get { return Data.TransferHeader; } }

        public Transfer()
        {
            _statusChanges = new Dictionary<Guid, Guid?>();
            _personalIssueChanges = new Dictionary<Guid, bool>();
            _lineUpdateExcludeColumns = new List<string>
                {
                    COST_CENTER_FROM_COLUMN_NAME,
                    STATUS_COLUMN_NAME, 
                    COST_CENTER_COLUMN_NAME,
                    COST_CODE_COLUMN_NAME
                };
            OriginalRowQuantities = new Dictionary<Guid, int>();
            BreakFromKit = new List<InventoryKey>();
            // Constraints stay off while lines are built; Process turns them on just before
            // saving, so violations surface there.
            Data = new dsTransfer { EnforceConstraints = false };
            // Adds the express check-in columns to the lines table; UpdateHeaderAndLines strips
            // them from its copy before saving.
            UserTransferExpressCheckInColumns.Instance.AddColumns(Data.TransferLines);
			// Hooked before any line is loaded, so the first edit of every line is seen.
			Data.TransferLines.ColumnChanging += TransferLines_ColumnChanging;
        }

        /// <summary>
        /// ColumnChanging fires before the proposed value is stored, so reading the row here gives
        /// the old value; ContainsKey keeps only the first, e.g. status A to B to C records A. Rows
        /// without a recordId and other columns are ignored.
        /// </summary>
        private void TransferLines_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName != STATUS_ID_COLUMN_NAME &&
                e.Column.ColumnName != PERSONAL_ISSUE_COLUMN_NAME)
                return;
            var row = (dsTransfer.TransferLinesRow)e.Row;
            Guid? rowRecordId = null;
            if (!row.IsRecordIdNull())
            {
                rowRecordId = row.recordId;
            }

            if (!rowRecordId.HasValue)
                return;

            if(e.Column.ColumnName == STATUS_ID_COLUMN_NAME)
            {
                if (!_statusChanges.ContainsKey(row.recordId))
                {
                    _statusChanges.Add(row.recordId,
                                       row.IsstatusIdNull() ? (Guid?)null : row.statusId);
                }
            }
            else if (e.Column.ColumnName == PERSONAL_ISSUE_COLUMN_NAME)
            {
                if (!_personalIssueChanges.ContainsKey(row.recordId))
                {
                    _personalIssueChanges.Add(row.recordId, !row.IspersonalIssueNull() && row.personalIssue);
                }
            }
        }

        /// <summary>
        /// Adds a new header stamped with the current user, organization, stockpoint and time, a
        /// fresh transferId and the next transfer number; a second call adds a second row that
        /// Header never reads.
        /// </summary>
        public void CreateHeaderRow()
        {
            var headerRow = Data.TransferHeader.NewTransferHeaderRow();

            var date = DateTime.Now;

            headerRow.assignedBy = TWUser.Instance.Description;
            headerRow.assignedById = TWUser.Instance.EntityId;
            headerRow.assignmentDate = date;
            headerRow.organizationId = TWUser.Instance.OrgId;
            headerRow.stockpointId = TWUser.Instance.CurrentStockpointId;
            headerRow.transferId = Guid.NewGuid();
            headerRow.transferNumber = Ioc.Resolve<INumbers>().GetNextNumber(Models.Common.E.NumberType.TransferNumber).ToString();
            headerRow.createdOn = date;
            headerRow.deleted = false;
            headerRow.inactive = false;
            headerRow.sourceId = 0;
            Data.TransferHeader.AddTransferHeaderRow(headerRow);
        }

        /// <summary>
        /// Loads the header and then its lines for the given id; indexing row 0 throws when no
        /// header is found.
        /// </summary>
        public void GetTransfer(Guid transferId)
        {
            var dacTransferLine = Ioc.Resolve<IDaTransferLines>();

            Ioc.Resolve<IDaTransferHeader>().FillHeader(transferId, Data.TransferHeader);
            if (!Data.TransferHeader[0].IscostCodeIdFromNull())
            {
                Header.costCodeIdFrom = Data.TransferHeader[0].costCodeIdFrom;
            }
            if (!Data.TransferHeader[0].IscostCodeIdToNull())
            {
                Header.costCodeIdTo = Data.TransferHeader[0].costCodeIdTo;
                Header.costCodeTo = Data.TransferHeader[0].costCodeTo;
            }
            dacTransferLine.FillLines(transferId, Data.TransferLines);
        }

        /// <summary>
        /// Reads one line by recordId into a new table and returns its cost center, or null when
        /// unset; throws when no line matches.
        /// </summary>
        public static Guid? GetTransferLineItemCostCenter(Guid recordId)
        {
            var iDaTransferLines = Ioc.Resolve<IDaTransferLines>();
            var transferLineItems = new dsTransfer.TransferLinesDataTable();
            iDaTransferLines.GetByRecordId(recordId, transferLineItems);
            var transferLineItem = transferLineItems[0];
            if (transferLineItem.IscostCenterIdNull()) return null;
            return transferLineItem.costCenterId;
        }

        /// <summary>
        /// Same lookup as GetTransferLineItemCostCenter, returning the line's cost code instead.
        /// </summary>
        public static Guid? GetTransferLineItemCostCode(Guid recordId)
        {
            var iDaTransferLines = Ioc.Resolve<IDaTransferLines>();
            var transferLineItems = new dsTransfer.TransferLinesDataTable();
            iDaTransferLines.GetByRecordId(recordId, transferLineItems);
            var transferLineItem = transferLineItems[0];
            if (transferLineItem.IscostCodeIdNull()) return null;
            return transferLineItem.costCodeId;
        }

        /// <summary>
        /// Turns the lines' item ids into product ids through the items adapter, then asks which
        /// certifications the destination entity (twEntityIdTo) lacks for those products.
        /// </summary>
        public List<MissingCertificationDto> GetMissingCertifications()
        {
            var lineItemProductIds = new List<Guid>();
            foreach (var lineItem in Data.TransferLines)
            {
                lineItemProductIds.Add(lineItem.itemId);
            }

            var itemsAdapter = Ioc.Resolve<IItemsAdapter>();
            var items = itemsAdapter.GetByItemIds(lineItemProductIds);
            var productIds = new List<Guid>();
            foreach (var item in items)
            {
                productIds.Add(item.ProductId);
            }

            var missingCertifications =
                Ioc.Resolve<ICertificationsAdapter>().GetMissingCertifications(TWUser.Instance.OrgId,
                    Data.TransferHeader[0].twEntityIdTo, productIds);
            return missingCertifications;
        }

        /// <summary>
        /// Fills BrowserData only; the transfer in Data is untouched.
        /// </summary>
        public void GetTransferBrowserFill(TransferBrowserCriteria criteria)
		{
            BrowserData = Ioc.Resolve<IdaTransferBrowser>().ReturnTransferBrowserFill(criteria);
		}

		/// <summary>
		/// Loads the tools assigned to the entity in the current stockpoint, kit contents included,
		/// and adds a line for each scan-box row that is not a personal issue.
		/// </summary>
		public void ExpressFill(Guid entityId)
		{
			var criteria = new ToolBrowserCriteria
						   {
						   	IncludeKitContents = true,
                            AssignedToId = entityId,
						   	FilterBasedOnCurrentStockpoint = true
						   };
			var toolView = new ToolBrowserView();
			toolView.Get(criteria);
			var scanBoxView = new ScanBoxView();
			dsScanBoxView data = scanBoxView.ToScanBoxView(toolView.Data);
			RespectQuantities = true;
			foreach (dsScanBoxView.ScanBoxViewRow row in data.ScanBoxView)
			{
				if (row.personalIssue == false)
				{
					AddNewTransferLine(row);
				}
			}
			RespectQuantities = false;
		}

		/// <summary>
		/// Loads the header only to check that it exists and to pass its number and destination to
		/// the recycle bin, which receives the transfer instead of a direct delete.
		/// </summary>
		public static void Delete(Guid id)
		{
			var data = new dsTransfer();
			var adapter = Ioc.Resolve<IDaTransferHeader>();
			adapter.FillHeader(id, data.TransferHeader);
			if (data.TransferHeader.Rows.Count == 0)
			{
				throw new Exception("TransferHeader can not be found.");
			}
			var recycleBin = new RecycleBin();
			recycleBin.Recycle(data.TransferHeader[0].transferId, data.TransferHeader[0].transferNumber, data.TransferHeader[0].twEntityTo, RecordType.Transfer);
		}

        public void UpdateHeaderAndLines()
        {
            // Works on a copy so the live lines table keeps its extra columns for further editing.
            var clone = Data.TransferLines.Copy();
            UserTransferExpressCheckInColumns.Instance.RemoveColumns(clone);
            foreach (string columnName in _lineUpdateExcludeColumns)
            {
                // Only columns present in the copy are removed, so a missing one does not throw.
                if (clone.Columns.Contains(columnName))
                {
                    clone.Columns.Remove(columnName);
                }
            }

            Ioc.Resolve<ITransferAdapter>().Update(Data.TransferHeader, clone);
        }

        /// <summary>
        /// Writes the return date straight to storage by transferId, independent of Data; the
        /// reader is disposed afterwards.
        /// </summary>
        public void SetReturnDate(Guid transferId, DateTime? returnDate)
        {
            using (var headerAdapter = Ioc.Resolve<GARMEVIO.Enterprise.Data.Interfaces.Readers.ITransferHeadersReader>())
            {
                headerAdapter.UpdateReturnDate(transferId, returnDate);
            }
        }
        
        public void Process(ItemsToRetireDto itemsToRetires = null, List<PickedTransferItem> pickedItems = null)
		{
            // Walks backwards so removing a zero-quantity row does not shift rows not yet visited.
            for (var idx = Data.TransferLines.Count-1; idx >= 0; idx--)
            {
                if (Data.TransferLines[idx].quantity == 0)
                    Data.TransferLines.RemoveTransferLinesRow(Data.TransferLines[idx]);
            }

            // Skips the adapter when no lines remain and nothing is to be retired; e.g. lines with
            // quantities 0 and 2 leave one line, so the adapter is called.
            if (Data.TransferLines.Count == 0 &&
                (itemsToRetires == null || itemsToRetires.Retires.Count == 0))
                return;
			// Turning constraints on validates the whole dataset and throws if any row violates
			// them, before the adapter runs.
			Data.EnforceConstraints = true;
			Ioc.Resolve<ITransferAdapter>().Process(Data, BreakFromKit, OriginalRowQuantities, _personalIssueChanges, _statusChanges, itemsToRetires, pickedItems);
        }

        public static bool IsDoNotTransfer(dsScanBoxView.ScanBoxViewRow row)
        {
			// No status, an empty status or an unknown status code all count as transferable; only
			// a code flagged noTransfer returns true.
			if (row.IsitemStatusIdNull() || row.itemStatusId == Guid.Empty) return false;
            var record = StatusCodes.GetDirectById(row.itemStatusId);
			if (record == null) return false;
			if (record.noTransfer) return true;
			return false;
        }

        public static bool IsRowAKit(dsScanBoxView.ScanBoxViewRow row)
        {
			// A row is itself a kit when its item type is "K".
			return row.itemType == "K";
        }

		public static bool IsRowInAKit(dsScanBoxView.ScanBoxViewRow row)
		{
			// A row with a kitId belongs to a kit.
			return row.IskitIdNull() == false;
		}

		/// <summary>
		/// Builds a new scan-box dataset with one row per content of the kit in row.itemId, taking
		/// holder, organization and stockpoint from the parent row; the kit row itself is not
		/// included.
		/// </summary>
		public static dsScanBoxView AddKitToXfer(dsScanBoxView.ScanBoxViewRow row)
		{
			var kits = new Kits();
			var kitData = kits.Get(row.itemId);
			var scanBoxView = new ScanBoxView();
		    scanBoxView.Data = new dsScanBoxView();
			foreach (var kitRow in kitData.KitContentsView)
			{
			    var newRow = scanBoxView.Data.ScanBoxView.NewScanBoxViewRow();
			    newRow.assignedTo = row.assignedTo;
			    newRow.category = kitRow.category;
			    newRow.description = kitRow.description;
			    newRow.descriptionId = kitRow.descriptionId;
			    newRow.entityId = row.entityId;
			    newRow.itemId = kitRow.itemId;
			    newRow.itemNumber = kitRow.itemNumber;
			    newRow.itemType = kitRow.itemType;
			    newRow.masterId = kitRow.masterId;
			    newRow.masterNumber = kitRow.masterNumber;
			    newRow.organizationId = row.organizationId;
			    newRow.ownerId = kitRow.ownerId;
			    // Kit contents are never marked as personal issue.
			    newRow.personalIssue = false;
			    newRow.quantity = kitRow.quantity;
			    newRow.returnToId = kitRow.returnToId;
			    newRow.stockpointId = row.stockpointId;
				// Optional values are copied only when present, leaving the new row's column null
				// otherwise.
				if (kitRow.IsbarCodeNull() == false) newRow.barCode = kitRow.barCode;
				if (kitRow.IsitemStatusIdNull() == false) newRow.itemStatusId = kitRow.itemStatusId;
				if (kitRow.IskitIdNull() == false) newRow.kitId = kitRow.kitId;
				if (kitRow.IsmanufacturerNull() == false) newRow.manufacturer = kitRow.manufacturer;
				if (kitRow.IsmeterLevelNull() == false) newRow.meterLevel = kitRow.meterLevel;
				if (kitRow.IsmodelNull() == false) newRow.model = kitRow.model;

                scanBoxView.Data.ScanBoxView.AddScanBoxViewRow(newRow);
				// A nested kit is expanded recursively and merged, so the result holds contents at
				// every depth.
				if (kitRow.itemType == "K")
				{
					scanBoxView.Data.Merge(AddKitToXfer(newRow));
				}
			}
			return scanBoxView.Data;
		}

		/// <summary>
		/// Copies a scan-box row into a new line of the current header; the header must already
		/// exist.
		/// </summary>
		public void AddNewTransferLine(dsScanBoxView.ScanBoxViewRow row)
		{
			var lineRow = Data.TransferLines.NewTransferLinesRow();

		    lineRow.transferId = Header.transferId;
		    lineRow.description = row.description;
		    lineRow.itemId = row.itemId;
		    lineRow.itemNumber = row.itemNumber;
		    lineRow.type = row.itemType;
		    lineRow.lostAndFound = false;
		    lineRow.organizationId = row.organizationId;
		    lineRow.ownerId = row.ownerId;
		    // The owner name is not copied for rows of type "M".
		    if(row.IsownerNull() == false && row.itemType != "M")
				lineRow.owner = row.owner;
		    if (row.IsmeterLevelNull() == false)
				lineRow.meter = row.meterLevel;
		    // Lines inherit the header's return date when one is set.
		    if (!Header.IsreturnDateNull()) lineRow.returnDate = Header.returnDate;
			if (row.IskitIdNull() == false) lineRow.kitId = row.kitId;
			if (row.IsreturnToIdNull() == false) lineRow.returnToId = row.returnToId;
			if (row.IspersonalIssueNull() == false) lineRow.personalIssue = row.personalIssue;
		    if (row.IsitemStatusIdNull() == false)
				lineRow.statusId = row.itemStatusId;
			if (row.IsassignedToNull() == false)
				lineRow.twEntityCredit = row.assignedTo;
			if (row.IsentityIdNull() == false)
			{
				lineRow.twEntityCreditId = row.entityId;
			    // Lookup may return null; both branches below check for it.
			    var entity = Lists.Entities.GetDirectById(lineRow.twEntityCreditId);
                // A "T" line gets the credited entity's cost center only when the header has a
                // valid from entity that differs from it; e.g. a "T" line credited to the header's
                // own from entity gets none, while other types get it whenever the entity has one.
                if (lineRow.type == "T" && ValidHeaderTwEntityIdFromValue && lineRow.twEntityCreditId != Header.twEntityIdFrom)
                {
                    if (entity != null && !entity.IscostCenterIdNull())
                    {
                        lineRow.costCenterIdFrom = entity.costCenterId;
                    }
                }
                else if (lineRow.type != "T")
                {
                    if (entity != null && !entity.IscostCenterIdNull())
                    {
                        lineRow.costCenterIdFrom = entity.costCenterId;
                    }
                }
			}
            if (row.IscostCodeIdNull() == false)
            {
                lineRow.costCodeId = row.costCodeId;
            }

            // Kit contents or RespectQuantities keep the row quantity, raised to at least 1, and
            // set out to it: a kit row with quantity 0 gives quantity 1, out 1. Otherwise quantity
            // is 1 and out 0, e.g. for a loose row of quantity 5.
            if (RespectQuantities == true || (row.IskitIdNull() == false))
			{
				lineRow.quantity = !row.IsquantityNull() && row.quantity >= 1 ? row.quantity : 1;
				lineRow[ALL_COLUMN_NAME] = false;
				lineRow[OUT_COLUMN_NAME] = lineRow.quantity;
				lineRow[IN_COLUMN_NAME] = 0;
			}
			else
			{
				lineRow.quantity = 1;
				lineRow[ALL_COLUMN_NAME] = false;
 				lineRow[OUT_COLUMN_NAME] = 0;
 				lineRow[IN_COLUMN_NAME] = 0;
			}

			// The recordId is new, so the original quantity is stored as read from the row, e.g. 0
			// even though the line got 1.
			lineRow.recordId = Guid.NewGuid();
		    if (row.IsquantityNull() == false &&
                OriginalRowQuantities.ContainsKey(lineRow.recordId) == false)
            {
                OriginalRowQuantities.Add(lineRow.recordId, row.quantity);
            }
		    Data.TransferLines.AddTransferLinesRow(lineRow);
		}

        public bool GetIsStockPoint(Guid entityId)
        {
            // Asks whether the entity is a stockpoint within the current user's organization.
            return Ioc.Resolve<IResponsibilityAdapter>().GetIsStockpoint(TWUser.Instance.OrgId, entityId);
        }

        /// <summary>
        /// Method to get the pick ticket number
        /// </summary>
        /// <returns>Pick Ticket Number</returns>
        public string PickTicketNumber(Guid TransferId)
        {
            // The lookup is scoped to the current user's organization.
            return Ioc.Resolve<ITransferAdapter>().GetPickticketNumber(TWUser.Instance.OrgId, TransferId);
        }
    }
}

/*
 * Runs the business layer against a local HTTP fake of the cloud API. Each test checks, command by
 * command, what a business call sends and how it handles the replies. The constructor builds one
 * Ninject kernel from four modules, points the API URL at the FakeCloud, binds the image cache's
 * named storage, and installs a KernelLocator so business classes made with new resolve from this
 * kernel. Tests set replies with Answer or seed Store, call the business code, and read the
 * recorded requests back with Sent and Arg. UserInfo and the image cache instance are static and
 * shared by all tests, so the assembly runs tests one at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GARMEVIO.CoreApi.Client;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.PickTickets;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Pick.Contracts;
using GARMEVIO.Service.Contracts;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Users.Client;
using Ninject;
using ValvoTo;
using Xunit;
using EntityDto = GARMEVIO.Entities.Contracts.EntityDto;
using PickHeaderDto = GARMEVIO.Pick.Contracts.HeaderDto;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Business.Tests
{
    /// <summary>
    /// The business layer as ValvoTo joins it: its four modules in one kernel, the business
    /// locator set over that kernel, and the API URL pointed at a FakeCloud on 127.0.0.1.
    /// </summary>
    public class BusinessTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance per test, so each test gets its own listener, port, recorded
        /// requests and kernel.
        /// </summary>
        private readonly FakeCloud _cloud = new FakeCloud();
        private readonly IKernel _kernel;

        /// <summary>
        /// Adapts the kernel to the business layer's IServiceLocator, so lookups by type or by
        /// binding name go straight to the kernel.
        /// </summary>
        private class KernelLocator : IServiceLocator
        {
            private readonly IKernel _kernel;

            public KernelLocator(IKernel kernel)
            {
                _kernel = kernel;
            }

            public T Get<T>() => _kernel.Get<T>();

            public T Get<T>(string name) => _kernel.Get<T>(name);
        }

        public BusinessTests()
        {
            _kernel = new StandardKernel(new LibrariesModule(), new BusinessModule(), new Data2Module(), new ApiClientModule());
            // This is done before any business object is made, so requests built from IApiUrl go
            // to this test's FakeCloud.
            _kernel.Get<IApiUrl>().UpdateUrl(_cloud.Url);
            // The image cache's store, which the program binds beside the modules.
            _kernel.Bind<GARMEVIO.Library.Storage.IStorageService>().ToConstant(new GARMEVIO.Library.Storage.LocalDiskStorage(System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N")))).Named("cacheStorage");
            // The locator is set after all bindings so that classes created with new, such as
            // Transfer or Kits, see them. Because it is static, every test's constructor sets it
            // again.
            GARMEVIO.Enterprise.Business.Ioc.SetServiceLocator(new KernelLocator(_kernel));
            // The signed-in user's org, holder and stockpoints are read by the business code and
            // by the assertions. Fresh ids per test keep one test's rows from matching another's.
            UserInfo.OrgId = "org-1";
            UserInfo.EntityId = Guid.NewGuid();
            UserInfo.CurrentStockpointId = Guid.NewGuid();
            UserInfo.RootStockpointId = Guid.NewGuid();
            UserInfo.Description = "Ann Lee";
        }

        public void Dispose()
        {
            // The kernel is disposed first, then the fake; closing the listener ends FakeCloud's
            // serving thread.
            _kernel.Dispose();
            _cloud.Dispose();
        }

        /// <summary>
        /// Builds a scanned-item row held by heldBy and owned by the root stockpoint. Each call
        /// makes a new dsScanBoxView and adds the row to it, so rows from separate calls share no
        /// table.
        /// </summary>
        private static dsScanBoxView.ScanBoxViewRow ScannedItem(string itemType, Guid heldBy, int quantity)
        {
            var scan = new dsScanBoxView().ScanBoxView;
            var row = scan.NewScanBoxViewRow();
            row.itemId = Guid.NewGuid();
            row.itemType = itemType;
            row.description = "Drill bits";
            row.itemNumber = itemType + "-1";
            row.organizationId = "org-1";
            row.entityId = heldBy;
            row.assignedTo = "Main yard";
            row.ownerId = UserInfo.RootStockpointId;
            row.personalIssue = false;
            row.quantity = quantity;
            scan.AddScanBoxViewRow(row);
            return row;
        }

        [Fact]
        public void TransferIsProcessedWithItsNumberItsLinesAndTheHoldersCostCenter()
        {
            var from = UserInfo.CurrentStockpointId;
            var costCenter = Guid.NewGuid();
            // The next number comes back as 17, and the sent header must carry it as the string
            // "17".
            _cloud.Answer("NumbersService/GetNextNumber", r => 17);
            // This is the sending holder's record; its cost center must come back as the line's
            // FromCenterId.
            _cloud.Answer("EntitiesService/GetEntitiesById", r => new List<EntityDto> { new EntityDto { Id = from, OrgId = "org-1", CostCenterId = costCenter, IsCloudUser = false } });
            var transfer = new Transfer();
            transfer.CreateHeaderRow();
            transfer.Header.twEntityIdFrom = from;
            transfer.Header.twEntityFrom = "Main yard";
            transfer.Header.twEntityIdTo = Guid.NewGuid();
            transfer.Header.twEntityTo = "Ann Lee";
            transfer.Header.returnDate = DateTime.Today.AddDays(7);
            var bits = ScannedItem("Q", from, 4);

            transfer.AddNewTransferLine(bits);
            transfer.AddNewTransferLine(ScannedItem("M", from, 2));
            // The second line is zeroed. The test expects only the first line to be sent, with
            // quantity 1, although its scanned row held 4.
            transfer.Data.TransferLines[1].quantity = 0;
            transfer.Process();

            // Exactly one Process request is expected; its header and lines arguments are read
            // back separately.
            var sent = _cloud.Sent("TransfersService/Process").Single();
            Assert.Equal("17", sent.Arg<GARMEVIO.Stock.Contracts.HeaderDto>("header").Number);
            Assert.Equal(transfer.Header.twEntityIdTo, sent.Arg<GARMEVIO.Stock.Contracts.HeaderDto>("header").ToId);
            var line = sent.Arg<List<LineViewDto>>("lines").Single();
            Assert.Equal(bits.itemId, line.FromKey.ItemId);
            Assert.Equal(from, line.FromKey.EntityId);
            Assert.Equal(1, line.Quantity);
            Assert.Equal(costCenter, line.FromCenterId);
        }

        [Fact]
        public void PickTicketIsSavedForTheCurrentUserAsAPickTicket()
        {
            // FromId is the current stockpoint, and the ticket has one line needing 3.
            var header = new PickHeaderDto { Id = Guid.NewGuid(), OrgId = "org-1", ToId = Guid.NewGuid(), FromId = UserInfo.CurrentStockpointId };
            var toPick = new List<ToPickDto> { new ToPickDto { LineId = Guid.NewGuid(), PickTicketId = header.Id, OrgId = "org-1", RequiredQty = 3 } };

            new PickTicketHeaders().SavePickTicket(header, toPick, new List<PickedDto>());

            // The request must act as the current user, keep the header and line, and pass
            // isRequisition false.
            var sent = _cloud.Sent("PickTicketsService/SavePickTicket").Single();
            Assert.Equal(UserInfo.EntityId, sent.Arg<Principal>("principal").ActingAs.EmployeeId);
            Assert.Equal(header.Id, sent.Arg<PickHeaderDto>("header").Id);
            Assert.Equal(3, sent.Arg<List<ToPickDto>>("toPick").Single().RequiredQty);
            Assert.False(sent.Arg<bool>("isRequisition"));
        }

        [Fact]
        public void NewWorkOrderIsSavedWithItsServiceRequest()
        {
            // The work order's number comes back as 31 and must be sent as the number argument.
            _cloud.Answer("NumbersService/GetNextNumber", r => 31);
            // Two priorities and two statuses are seeded into the Dispatcher's store. The service
            // request is expected to get Normal (2) and Pending (3), not the first of each.
            _cloud.Store.Put(new PriorityLevelDto { PriorityLevelId = 1, Name = "High" });
            _cloud.Store.Put(new PriorityLevelDto { PriorityLevelId = 2, Name = "Normal" });
            var statuses = new GARMEVIO.Service.Contracts.DataSets.dsServiceRequestStatusesView();
            statuses.ServiceRequestStatusesView.AddServiceRequestStatusesViewRow(3, "Pending", 1, "Open");
            statuses.ServiceRequestStatusesView.AddServiceRequestStatusesViewRow(9, "Template", 1, "Open");
            _cloud.Store.Merge(statuses.DataSetName, statuses);
            // Built by hand from the kernel's numbers service and items adapter, which are the two
            // things its constructor takes.
            var workOrder = new GARMEVIO.Enterprise.Business.Service.WorkOrder(_kernel.Get<INumbers>(), _kernel.Get<GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.IItemsAdapter>());

            workOrder.CreateNew(null);
            var description = Guid.NewGuid();
            workOrder.WorkOrderRow.serviceRequestDescriptionId = description;
            workOrder.WorkOrderRow.instructions = "Replace the blade";
            // One save is expected to send both a WorkOrdersService/Save and a single
            // UpdateServiceRequests.
            workOrder.Save(false, false);

            var saved = _cloud.Sent("WorkOrdersService/Save").Single();
            Assert.Equal(31, saved.Arg<int>("number"));
            Assert.Equal("Replace the blade", saved.Arg<string>("instructions"));
            // The ds argument is a base64 binary DataSet. Its ServiceRequests table must hold one
            // row, tied to the order by the same serviceRequestId.
            var request = _cloud.Sent("WorkOrdersService/UpdateServiceRequests").Single().DataSetArg("ds").Tables["ServiceRequests"].Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal(saved.Arg<Guid>("serviceRequestId"), request["serviceRequestId"]);
            Assert.Equal(description, request["descriptionId"]);
            // The columns hold boxed bytes, and Assert.Equal compares them as object here. A boxed
            // int 2 would not equal a boxed byte 2, hence the casts.
            Assert.Equal((byte)2, request["priorityLevelId"]);
            Assert.Equal((byte)3, request["statusId"]);
        }

        /// <summary>A new work order, as the work order screen makes one, over the statuses and priorities a new org has.</summary>
        private GARMEVIO.Enterprise.Business.Service.WorkOrder CreatedWorkOrder()
        {
            // This repeats the setup of NewWorkOrderIsSavedWithItsServiceRequest but stops before
            // Save, so a test can add rows first.
            _cloud.Answer("NumbersService/GetNextNumber", r => 31);
            _cloud.Store.Put(new PriorityLevelDto { PriorityLevelId = 1, Name = "High" });
            _cloud.Store.Put(new PriorityLevelDto { PriorityLevelId = 2, Name = "Normal" });
            var statuses = new GARMEVIO.Service.Contracts.DataSets.dsServiceRequestStatusesView();
            statuses.ServiceRequestStatusesView.AddServiceRequestStatusesViewRow(3, "Pending", 1, "Open");
            statuses.ServiceRequestStatusesView.AddServiceRequestStatusesViewRow(9, "Template", 1, "Open");
            _cloud.Store.Merge(statuses.DataSetName, statuses);
            var workOrder = new GARMEVIO.Enterprise.Business.Service.WorkOrder(_kernel.Get<INumbers>(), _kernel.Get<GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.IItemsAdapter>());
            workOrder.CreateNew(null);
            workOrder.WorkOrderRow.serviceRequestDescriptionId = Guid.NewGuid();
            workOrder.WorkOrderRow.instructions = "Replace the blade";
            return workOrder;
        }

        [Fact]
        public void UsedPartIsChargedAtItsModelsCostWhereTheDecimalSeparatorIsAComma()
        {
            var masterId = Guid.NewGuid();
            // The part's model at cost 2.5, stored so the work order can find it by MasterId.
            _cloud.Store.Put(new ModelDto { Id = masterId, MasterId = masterId, OrgId = "org-1", Number = "M-7", ItemType = 'M', Cost = 2.5m });
            var workOrder = CreatedWorkOrder();
            var part = workOrder.RequiredPartsView.NewWorkOrderRequiredPartsViewRow();
            part.workOrderRequiredPartId = Guid.NewGuid();
            part.workOrderId = workOrder.WorkOrderRow.workOrderId;
            part.masterId = masterId;
            part.masterDescription = "Saw blade";
            // An actual quantity of 4 at cost 2.5 must give chargeParts 2.5 × 4 = 10.
            part.estimatedQty = 4;
            part.actualQty = 4;
            workOrder.RequiredPartsView.AddWorkOrderRequiredPartsViewRow(part);
            // German culture writes 2.5 as "2,5", yet the charge must still come out as 2.5. The
            // caller's culture is restored in finally so later tests are not affected.
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                workOrder.UpsertCharge(part);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }

            // Exactly one charge row is expected.
            var charge = workOrder.ChargesView.Single();
            Assert.Equal(2.5, charge.cost);
            Assert.Equal(10, charge.chargeParts);
        }

        [Fact]
        public void WorkOrderSavesOnceItsPerformedInspectionAndServiceTasksAreDeleted()
        {
            // Adds one performed task of each type and saves, then deletes them all and saves
            // again.
            var workOrder = CreatedWorkOrder();
            foreach (var taskType in new[] { "Inspection", "Service" })
            {
                var performed = workOrder.TasksPerformedView.NewWorkOrdersTasksPerformedViewRow();
                performed.taskType = taskType;
                performed.sequenceNumber = 1;
                performed.description = "Check the guard";
                performed.actualHours = 1.5;
                performed.notes = "";
                performed.completedOn = DateTime.Now;
                performed.performedById = UserInfo.EntityId;
                performed.createdBy = performed.modifiedBy = "Ann Lee";
                performed.createdById = performed.modifiedById = UserInfo.EntityId;
                performed.createdOn = performed.modifiedOn = DateTime.Now;
                performed.inspectionIsPassedInspection = true;
                // The same ids fill both the inspection and the service columns, so each row has
                // values for both whatever its taskType.
                performed.inspectionTaskId = performed.serviceTaskId = Guid.NewGuid();
                performed.inspectionTaskPerformedId = performed.serviceTaskPerformedId = Guid.NewGuid();
                workOrder.TasksPerformedView.AddWorkOrdersTasksPerformedViewRow(performed);
            }
            workOrder.Save(false, false);

            // ToList copies the rows first, so Delete does not change the table while it is being
            // enumerated.
            foreach (var performed in workOrder.TasksPerformedView.ToList())
                performed.Delete();
            workOrder.Save(false, false);

            // GetChanges returns null only when no row is added, modified or deleted. So the
            // second Save must have sent and accepted the deletions.
            Assert.Null(workOrder.TasksPerformedView.GetChanges());
        }

        [Fact]
        public void InvoicePrintWithAnEmptyReplyFailsInsteadOfThrowing()
        {
            // One report reply has a null JSON object and the other an empty one. Both calls must
            // return Failed instead of throwing.
            _cloud.Answer("InvoiceService/GetReportData", r => new GARMEVIO.Invoicing.Contracts.BasicInvoiceDataEnvelope { JsonObject = null });
            _cloud.Answer("InvoiceService/GetReportDataWithRates", r => new GARMEVIO.Invoicing.Contracts.BasicInvoiceDataEnvelope { JsonObject = "" });
            var reports = new GARMEVIO.Enterprise.Business.API.Invoice.InvoiceReportService();
            var criteria = new GARMEVIO.Enterprise.Models.Common.Criteria.InvoiceBrowserCriteria { InvoiceNumbers = "'1001'" };

            Assert.Equal(GARMEVIO.Enterprise.Models.Common.E.TaskStatusCode.Failed, reports.GetReportData(criteria).StatusCode);
            Assert.Equal(GARMEVIO.Enterprise.Models.Common.E.TaskStatusCode.Failed, reports.GetReportDataWithRates(criteria).StatusCode);
        }

        [Fact]
        public void SavedKitMovesAddedRemovedAndChangedQuantitiesIntoAndOutOfTheKit()
        {
            var kitId = Guid.NewGuid();
            var yard = UserInfo.CurrentStockpointId;
            // Each content row is a fresh item in kit kitId at the current stockpoint.
            BrowserView InKit(int quantity) => new BrowserView { itemId = Guid.NewGuid(), itemType = "M", itemNumber = "M-1", description = "Rags", quantity = quantity, kitId = kitId, assignedToId = yard, ownerId = yard, organizationId = "org-1" };
            var rags = InKit(3);
            var gloves = InKit(5);
            // The kit's contents as loaded are 3 rags and 5 gloves.
            _cloud.Answer("KitsService/GetKitContents", r => new List<BrowserView> { rags, gloves });
            var kits = new Kits();
            kits.Get(kitId);
            var tape = ScannedItem("M", yard, 2);

            // Rags drop from 3 to 1, gloves are removed and 2 tape are added. Save must send three
            // Restack moves: 2 rags and 5 gloves out of the kit (their to has no KitId), and 2
            // tape into it (its from has no KitId).
            kits.Contents.KitContentsView.Single(r => r.itemId == rags.itemId).quantity = 1;
            kits.Remove(kits.Contents.KitContentsView.Single(r => r.itemId == gloves.itemId));
            kits.Add(tape);
            kits.Save();

            // Keyed by the moved item's id; ToDictionary throws if one item is moved twice.
            var moves = _cloud.Sent("InventoryTransactionService/Restack").ToDictionary(r => r.Arg<InventoryKey>("from").ItemId);
            Assert.Equal(3, moves.Count);
            Assert.Equal(2, moves[rags.itemId].Arg<int>("quantity"));
            Assert.Equal(kitId, moves[rags.itemId].Arg<InventoryKey>("from").KitId);
            Assert.Null(moves[rags.itemId].Arg<InventoryKey>("to").KitId);
            Assert.Equal(5, moves[gloves.itemId].Arg<int>("quantity"));
            Assert.Null(moves[gloves.itemId].Arg<InventoryKey>("to").KitId);
            Assert.Equal(2, moves[tape.itemId].Arg<int>("quantity"));
            Assert.Null(moves[tape.itemId].Arg<InventoryKey>("from").KitId);
            Assert.Equal(kitId, moves[tape.itemId].Arg<InventoryKey>("to").KitId);
        }

        [Fact]
        public void DeletedServiceRequestGoesToTheRecycleBinAsAServiceRequest()
        {
            var id = Guid.NewGuid();

            // The record number 12 must reach the recycle bin as the text "12", along with the
            // ServiceRequests record type and markDeleted true.
            new GARMEVIO.Enterprise.Business.Service.ServiceRequests().Delete(id, 12, "Broken saw");

            var recycled = _cloud.Sent("RecycleBinService/Recycle").Single();
            Assert.Equal(id, recycled.Arg<Guid>("deletedRecordId"));
            Assert.Equal("12", recycled.Arg<string>("deletedRecordNumber"));
            Assert.Equal((byte)GARMEVIO.Enterprise.Models.Common.E.RecordType.ServiceRequests, recycled.Arg<byte>("recordType"));
            Assert.True(recycled.Arg<bool>("markDeleted"));
        }

        [Fact]
        public void DeletedItemsGoByKeyAndQuantityItemsByLostAndFoundId()
        {
            var key = new GARMEVIO.Enterprise.Models.Common.InventoryKey(UserInfo.CurrentStockpointId, Guid.NewGuid(), false, null, null, UserInfo.CurrentStockpointId);
            var lostFoundId = Guid.NewGuid();

            // The second call has empty lists, and the Single checks below require it to send
            // nothing.
            new Items().Delete(new List<GARMEVIO.Enterprise.Models.Common.InventoryKey> { key }, new List<Guid> { lostFoundId });
            new Items().Delete(new List<GARMEVIO.Enterprise.Models.Common.InventoryKey>(), new List<Guid>());

            // Inventory keys go to ItemDeletionService, and lost-and-found ids go to
            // LostFoundService.
            Assert.Equal(key.ItemId, _cloud.Sent("ItemDeletionService/Delete").Single().Arg<List<InventoryKey>>("inventoryKeys").Single().ItemId);
            Assert.Equal(lostFoundId, _cloud.Sent("LostFoundService/DeleteLostFoundItems").Single().Arg<List<Guid>>("lostFoundIds").Single());
        }

        [Fact]
        public void LastNumberUsedMovesTheSequenceOnlyForward()
        {
            var sequences = _kernel.Get<INumbers>();
            // The kit sequence set to 40 on the numbering screen.
            var view = sequences.GetNumbersView(UserInfo.OrgId);
            view.NumbersView.Single(r => r.typeId == (int)GARMEVIO.Enterprise.Models.Common.E.NumberType.Kit).number = 40;
            sequences.Update(view);

            // The value 12 lies below the sequence's 40.
            sequences.UpdateLastNumberUsed(GARMEVIO.Enterprise.Models.Common.E.NumberType.Kit, "12");
            sequences.UpdateLastNumberUsed(GARMEVIO.Enterprise.Models.Common.E.NumberType.Kit, "K-45");
            sequences.UpdateLastNumberUsed(GARMEVIO.Enterprise.Models.Common.E.NumberType.Kit, "45");

            // Two UpdateNumbers requests are expected in all, and the last must set the kit
            // sequence to 45.
            var updates = _cloud.Sent("NumbersService/UpdateNumbers");
            Assert.Equal(2, updates.Count);
            var update = updates.Last().Arg<List<GARMEVIO.Lists.Contracts.NumberDto>>("numbers").Single();
            Assert.Equal((int)GARMEVIO.Enterprise.Models.Common.E.NumberType.Kit, update.NumberType);
            Assert.Equal(45, update.Number);
        }

        [Fact]
        public void KitKeysExpandIntoTheKitsWholeContents()
        {
            var yard = UserInfo.CurrentStockpointId;
            // Keys at the current stockpoint, outside any kit.
            GARMEVIO.Enterprise.Models.Common.InventoryKey Key(Guid itemId) => new GARMEVIO.Enterprise.Models.Common.InventoryKey(yard, itemId, false, null, null, yard);
            BrowserView Content(string itemType, Guid kitId) => new BrowserView { itemId = Guid.NewGuid(), itemType = itemType, kitId = kitId, quantity = 1, assignedToId = yard, ownerId = yard, organizationId = "org-1" };
            var tool = Key(Guid.NewGuid());
            var kit = Key(Guid.NewGuid());
            var rags = Content("M", kit.ItemId);
            var innerKit = Content("K", kit.ItemId);
            var saw = Content("T", innerKit.itemId);
            // The CreateKeys answer marks only the outer kit's key as type K. GetKitContents gives
            // rags and the inner kit for the outer kit, and the saw for any other id.
            _cloud.Answer("AssetsService/CreateKeys", r => r.Arg<List<InventoryKey>>("keys").Select(k => new Asset(k, new AssetInfo(k.ItemId == kit.ItemId ? "K" : "T"))).ToList());
            _cloud.Answer("KitsService/GetKitContents", r => r.Arg<Guid>("kitId") == kit.ItemId ? new List<BrowserView> { rags, innerKit } : new List<BrowserView> { saw });

            // The expected order is the given keys, then the outer kit's contents, then the inner
            // kit's. The inner kit has type K, so its saw is included and keyed to it.
            var keys = new Kits().Expand(new List<GARMEVIO.Enterprise.Models.Common.InventoryKey> { tool, kit }, true);

            Assert.Equal(new[] { tool.ItemId, kit.ItemId, rags.itemId, innerKit.itemId, saw.itemId }, keys.Select(k => k.ItemId));
            Assert.Equal(innerKit.itemId, keys.Last().KitId);
        }
        [Fact]
        public void ToolValueOutGaugeAsksForAllAndInStockToolsAtReplacementCost()
        {
            // The gauge must ask twice, for all tools and then for tools in stock, both at
            // replacement cost.
            new GARMEVIO.Enterprise.Business.Dashboards.Gauge.PercentOfTotalToolValueOut().Execute();

            var asked = _cloud.Sent("KpisService/TotalAssetValueTypeInOut_Get");
            Assert.Equal(new[] { GARMEVIO.Dashboards.Contracts.Scope.All, GARMEVIO.Dashboards.Contracts.Scope.In }, asked.Select(r => r.Arg<GARMEVIO.Dashboards.Contracts.Scope>("scope")).ToArray());
            Assert.All(asked, r => Assert.Equal(AssetType.Tools, r.Arg<AssetType>("assetType")));
            Assert.All(asked, r => Assert.Equal(GARMEVIO.Dashboards.Contracts.CostType.Replacement, r.Arg<GARMEVIO.Dashboards.Contracts.CostType>("costType")));
        }

        [Fact]
        public void MaterialsByCategoryChartAsksForMaterialsInStockAtAverageCost()
        {
            new GARMEVIO.Enterprise.Business.Dashboards.Chart.MaterialValueInStockByCategory().Execute();

            // Matched on the command suffix only; exactly one such request is expected.
            var asked = _cloud.Sent().Single(r => r.Command.EndsWith("/AssetValueByCategory"));
            Assert.Equal(GARMEVIO.Dashboards.Contracts.Scope.In, asked.Arg<GARMEVIO.Dashboards.Contracts.Scope>("scope"));
            Assert.Equal(AssetType.Materials, asked.Arg<AssetType>("assetType"));
            Assert.Equal(GARMEVIO.Dashboards.Contracts.CostType.Avg, asked.Arg<GARMEVIO.Dashboards.Contracts.CostType>("costType"));
        }

        /// <summary>The errors recorded for review, in place of the metrics adapter that sends them.</summary>
        private class RecordedErrors : GARMEVIO.Enterprise.Data.Interfaces.IMetricsAdapter
        {
            /// <summary>
            /// Holds the priorities of RecordError calls in call order; click and session events
            /// are dropped.
            /// </summary>
            public readonly List<GARMEVIO.Enterprise.Models.Common.E.ErrorCode> Priorities = new List<GARMEVIO.Enterprise.Models.Common.E.ErrorCode>();

            public void RecordClickEvent(int clickEventType, Guid sessionId, Guid installId, string name, string module, Dictionary<string, string> props) { }

            public void RecordSessionEvent(Guid sessionId, Guid installId, GARMEVIO.Enterprise.Models.Common.E.SessionEventType sessionEventType, string productName) { }

            public void RecordError(GARMEVIO.Enterprise.Models.Common.E.ErrorCode priority, string message, string objectName, string stackTrace, string notes) => Priorities.Add(priority);
        }

        [Fact]
        public void SubmittedErrorsAreRecordedForReviewSaveTheVeryLowPriorityOnes()
        {
            var recorded = new RecordedErrors();
            // Replaces the metrics adapter in this test's kernel with the recorder.
            _kernel.Rebind<GARMEVIO.Enterprise.Data.Interfaces.IMetricsAdapter>().ToConstant(recorded);

            // With no priority given, the first submission is expected as Unexpected. The
            // VeryLowPriority one must not be recorded, and the exception keeps PresentedToUser.
            Errors.Submit("Saw not found");
            Errors.Submit("Tooltip text missing", GARMEVIO.Enterprise.Models.Common.E.ErrorCode.VeryLowPriority);
            Errors.Submit(new InvalidOperationException("Blade worn"), GARMEVIO.Enterprise.Models.Common.E.ErrorCode.PresentedToUser);

            Assert.Equal(new[] { GARMEVIO.Enterprise.Models.Common.E.ErrorCode.Unexpected, GARMEVIO.Enterprise.Models.Common.E.ErrorCode.PresentedToUser }, recorded.Priorities.ToArray());
        }

        [Fact]
        public void EveryCategoryListNamesTheCategoriesTableItIsKeptIn()
        {
            // All four category list types must report the same MasterCategories table.
            var tables = new[] { GARMEVIO.Enterprise.Models.Common.E.ListType.CategoriesTools, GARMEVIO.Enterprise.Models.Common.E.ListType.CategoriesMaterials, GARMEVIO.Enterprise.Models.Common.E.ListType.CategoriesTemplates, GARMEVIO.Enterprise.Models.Common.E.ListType.CategoriesMasters }
                .Select(t => GARMEVIO.Enterprise.Business.Lists.Share.ListDisplaySettingsFactory.GetListDisplaySettings(t).TableName);

            Assert.All(tables, table => Assert.Equal("MasterCategories", table));
        }

        [Fact]
        public void ImageDownloadsGoOnAfterOneFails()
        {
            // A real 2×2 PNG, so the download returns image bytes that can be decoded.
            var png = new System.IO.MemoryStream();
            new System.Drawing.Bitmap(2, 2).Save(png, System.Drawing.Imaging.ImageFormat.Png);
            var port = FreePort.Next();
            var shown = new System.Threading.ManualResetEventSlim();
            using (var server = new System.Net.HttpListener())
            {
                server.Prefixes.Add($"http://127.0.0.1:{port}/");
                server.Start();
                // Answers one request only, whatever its path, with the PNG.
                System.Threading.Tasks.Task.Run(() =>
                {
                    var context = server.GetContext();
                    context.Response.ContentLength64 = png.Length;
                    context.Response.OutputStream.Write(png.ToArray(), 0, (int)png.Length);
                    context.Response.Close();
                });

                // No server answers on the first address.
                GARMEVIO.Enterprise.Business.ImageCache.ImageCache.Instance.SetImageProperty(image => { }, new Uri($"http://127.0.0.1:{FreePort.Next()}/saw.png"));
                // The second address's callback must fire within 20 seconds even though the first
                // download failed.
                GARMEVIO.Enterprise.Business.ImageCache.ImageCache.Instance.SetImageProperty(image => shown.Set(), new Uri($"http://127.0.0.1:{port}/drill.png"));

                Assert.True(shown.Wait(TimeSpan.FromSeconds(20)));
            }
        }

        [Fact]
        public void ImageLookupsGoOnAfterANoImageMarkerFailsToSave()
        {
            var cache = GARMEVIO.Enterprise.Business.ImageCache.ImageCache.Instance;
            // Reads the cache's private store by reflection, so the test can plant a file and
            // check for markers.
            var store = (GARMEVIO.Library.Storage.IStorageService)typeof(GARMEVIO.Enterprise.Business.ImageCache.ImageCache).GetField("_storageService", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(cache);
            var blocked = Guid.NewGuid();
            var missing = Guid.NewGuid();
            // A folder stands where the first id's no-image marker goes, so saving that marker fails.
            store.SaveFile($"org-1/images/{blocked}.noimage/x", new System.IO.MemoryStream());

            // Both lookups return before the no-image marker for missing is written, so the test
            // polls for the marker for up to 20 seconds.
            cache.GetImage("org-1", blocked);
            cache.GetImage("org-1", missing);

            Assert.True(System.Threading.SpinWait.SpinUntil(() => store.FileExists($"org-1/images/{missing}.noimage"), TimeSpan.FromSeconds(20)));
            // Once the marker exists, looking up missing again must give null.
            Assert.Null(cache.GetImage("org-1", missing, true));
        }

        [Fact]
        public void ServiceRequestsBrowserFiltersTheRequestsOnTheirState()
        {
            var browser = new GARMEVIO.Enterprise.Business.Service.ServiceRequestsView();

            // With every filter null, exactly one search request is expected, and the filled table
            // must have a state column.
            browser.FillBrowser(null, null, null, null, null, null);

            Assert.Single(_cloud.Sent("WorkOrdersService/GetServiceRequestsViewBySearch"));
            Assert.True(browser.DataTable.Columns.Contains("state"));
        }
    }
}

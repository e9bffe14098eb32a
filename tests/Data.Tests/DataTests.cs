/*
 * Resolves the data layer from the program's own Ninject modules and checks that its adapters
 * translate between typed DataSets and the service DTOs. Every API call goes to a FakeCloud on
 * localhost. Answer registers a reply for an endpoint, and Sent returns the calls that were
 * recorded with their named arguments. A typical test fills a table, edits a row, calls Update,
 * and then inspects the DTO or DataSet that was sent. The static UserInfo is set in the
 * constructor, so adapters send "org-1" as the organisation without being told.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GARMEVIO.CoreApi.Client;
using GARMEVIO.Enterprise.Data;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Data.Interfaces.Purchasing;
using GARMEVIO.Enterprise.Data.Interfaces.Readers;
using GARMEVIO.Enterprise.Data.Interfaces.Service;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Enterprise.Share.Utility.IO;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Purchasing.Contracts;
using GARMEVIO.Service.Contracts;
using GARMEVIO.Users.Contracts;
using Infragistics.Win.UltraWinSchedule;
using Ninject;
using ValvoTo;
using Xunit;

using Business.Tests;

namespace Data.Tests
{
    /// <summary>
    /// The data layer as the program joins it: LibrariesModule, Data2Module and ApiClientModule in one kernel, the API URL pointed at a
    /// FakeCloud on 127.0.0.1.
    /// </summary>
    public class DataTests : IDisposable
    {
        private readonly FakeCloud _api = new FakeCloud();
        private readonly IKernel _kernel;

        public DataTests()
        {
            // The three modules are combined as the program combines them. Bindings that cross
            // modules resolve only because all three share this kernel.
            _kernel = new StandardKernel(new LibrariesModule(), new Data2Module(), new ApiClientModule());
            // Points the client at the FakeCloud. It must happen before any adapter is resolved,
            // or calls go to the configured URL.
            _kernel.Get<IApiUrl>().UpdateUrl(_api.Url);
            // UserInfo is static, so these values are shared by every test. The adapters read
            // OrgId from here, and the tests assert that "org-1" is sent.
            UserInfo.OrgId = "org-1";
            UserInfo.EntityId = Guid.NewGuid();
            UserInfo.CurrentStockpointId = Guid.NewGuid();
        }

        public void Dispose()
        {
            _kernel.Dispose();
            _api.Dispose();
        }

        [Fact]
        public void EveryDataBindingResolvesToItsDataLayerClass()
        {
            var module = _kernel.GetModules().OfType<Data2Module>().Single();
            // Collects each distinct service type bound by Data2Module. One service bound several
            // times is checked only once.
            var services = module.Bindings.Select(b => b.Service).Distinct().ToList();
            // Bound by the program itself at start (Ioc), as the sign-in data adapter needs it.
            _kernel.Bind<IRegistryUtil>().ToConstant(new RegistryUtil(new Build { Channel = "dev" }));

            // The count guards against a nearly empty module, which would let the loop below pass
            // while checking almost nothing.
            Assert.True(services.Count > 150);
            // Only data-layer interfaces are resolved. Every instance must come from the assembly
            // that holds DataLayer, so no binding may point elsewhere.
            foreach (var service in services.Where(s => s.Namespace.StartsWith("GARMEVIO.Enterprise.Data.Interfaces")))
            {
                var instance = _kernel.Get(service);
                Assert.Equal(typeof(DataLayer).Assembly, instance.GetType().Assembly);
            }
        }

        [Fact]
        public void CategoriesAdapterFillsOneCategoryAndSavesTheChangedRow()
        {
            var id = Guid.NewGuid();
            // The responder ignores its arguments, so the fill returns this one category whatever
            // id is asked for.
            _api.Answer("CategoriesService/GetCategories", call => new List<CategoryDto>
            {
                new CategoryDto { Id = id, OrgId = "org-1", Number = "C-7", Type = "T", Description = "Drills", CreatedBy = "ann", ModifiedBy = "ann" }
            });
            var adapter = _kernel.Get<ICategoriesAdapter>();
            var data = new dsMasterCategories();

            adapter.FillByCategoryId(data.MasterCategories, id);
            data.MasterCategories[0].description = "Hammer drills";
            // Only the description was edited. The saved DTO must still carry the unchanged number
            // and id, so Update maps the whole row back, not just the changed column.
            adapter.Update(data);

            Assert.Equal("org-1", _api.Sent("CategoriesService/GetCategories").Single().Arg<string>("orgId"));
            var saved = _api.Sent("CategoriesService/SaveCategory").Single().Arg<CategoryDto>("dto");
            Assert.Equal(id, saved.Id);
            Assert.Equal("C-7", saved.Number);
            Assert.Equal("Hammer drills", saved.Description);
        }

        [Fact]
        public void DepartmentWithoutSupervisorFillsNullAndTheEditedDataSetIsSentWhole()
        {
            var id = Guid.NewGuid();
            _api.Answer("DepartmentService/GetDepartments", call => new List<DepartmentDto>
            {
                new DepartmentDto { DepartmentId = id, OrganizationId = "org-1", DepartmentNumber = "D1", Description = "Shop", Supervisor = null }
            });
            var adapter = _kernel.Get<IDaDepartments>();
            var data = new dsDepartment();

            adapter.FillByDepartmentId(data.Departments, id);
            // A null Supervisor in the DTO becomes a null column, not an empty string. The row is
            // Unchanged after the fill, so only later edits count as changes.
            Assert.True(data.Departments[0].IssupervisorNull());
            Assert.Equal(DataRowState.Unchanged, data.Departments[0].RowState);

            data.Departments[0].description = "Tool shop";
            adapter.Update(data);

            // Update sends the DataSet itself rather than a DTO. The edited row arrives with its
            // Modified state and new value, so the service can tell which rows changed.
            var sent = _api.Sent("DepartmentService/Update").Single().DataSetArg("ds").Tables["Departments"].Rows[0];
            Assert.Equal(DataRowState.Modified, sent.RowState);
            Assert.Equal("Tool shop", sent["description"]);
        }

        [Fact]
        public void VendorNumberIsZeroPaddedToSixWhenFilled()
        {
            _api.Answer("VendorsService/GetVendors", call => new List<VendorDto>
            {
                new VendorDto { VendorId = call.Arg<Guid[]>("ids")[0], OrgId = "org-1", VendorNumber = "42", Name = "Acme" }
            });
            var data = new dsVendor();

            _kernel.Get<IDaVendors>().FillByVendorId(data.Vendors, Guid.NewGuid());

            // The fill pads the number to six characters with zeros: "42" becomes "000042". The
            // address, never set in the DTO, is filled as an empty string rather than null.
            Assert.Equal("000042", data.Vendors[0].vendorNumber);
            Assert.Equal(string.Empty, data.Vendors[0].address);
        }

        [Fact]
        public void RecurrenceIsFilledAsScheduleBytesAndSavedBackWithTheIntervalClamped()
        {
            var id = Guid.NewGuid();
            var start = new DateTime(2024, 3, 4, 8, 0, 0);
            _api.Answer("WorkOrdersService/GetRecurrenceByRecurrenceId", call => new RecurrenceDto
            {
                RecurrenceId = id, OrgId = "org-1", RecurrenceTypeId = 2, Turns = 3,
                OccurrenceDurationMinutes = 90, OccurrenceStartTime = start, PatternDayOfMonth = 4,
                PatternDaysOfWeek = (byte)RecurrencePatternDaysOfWeek.Monday, PatternFrequency = (byte)RecurrencePatternFrequency.Weekly,
                PatternInterval = 150, PatternMonthOfYear = 3, PatternOccurrenceOfDayInMonth = 0, PatternType = 0,
                RangeStartDate = start, RangeEndDate = start.AddYears(1), RangeLimit = (byte)RecurrenceRangeLimit.LimitByDate, RangeMaxOccurrences = 10
            });
            var adapter = _kernel.Get<IRecurrencesAdapter>();
            var data = new dsRecurrences();

            adapter.FillByRecurrenceId(data.Recurrences, id);
            // The fill packs the recurrence fields into schedule bytes. Reading them back shows
            // that the interval stays 150 on the way in.
            var pattern = AppointmentRecurrence.FromBytes(data.Recurrences[0].appointmentRecurrence);
            Assert.Equal(RecurrencePatternFrequency.Weekly, pattern.PatternFrequency);
            Assert.Equal(150, pattern.PatternInterval);

            data.Recurrences[0].turns = 5;
            adapter.Update(data);

            var saved = _api.Sent("WorkOrdersService/SaveRecurrence").Single().Arg<RecurrenceDto>("recurrence");
            Assert.Equal(id, saved.RecurrenceId);
            Assert.Equal(5, saved.Turns);
            // Only turns was edited, yet the interval goes out as 99, not 150. It is clamped on
            // save, while frequency, duration and range start pass through unchanged.
            Assert.Equal(99, saved.PatternInterval);
            Assert.Equal((byte)RecurrencePatternFrequency.Weekly, saved.PatternFrequency);
            Assert.Equal(90, saved.OccurrenceDurationMinutes);
            Assert.Equal(start, saved.RangeStartDate);
        }

        [Fact]
        public void PermissionsOfOneModuleAreFilteredFromTheRolePermissions()
        {
            // The responder returns rows of two modules whatever was asked, so any filtering must
            // happen in the adapter.
            _api.Answer("UserPermissionsService/GetRolePermissions", call => new List<RolePermissionDto>
            {
                new RolePermissionDto { RecordId = Guid.NewGuid(), PermissionKey = "Tools.View", ModuleId = 3 },
                new RolePermissionDto { RecordId = Guid.NewGuid(), PermissionKey = "Billing.View", ModuleId = 4 },
                new RolePermissionDto { RecordId = Guid.NewGuid(), PermissionKey = "Tools.Edit", ModuleId = 3 }
            });
            var data = new dsRolePermissionIds();

            _kernel.Get<IDaRolePermissionIds>().FillByModuleId(data.RolePermissionIds, 3);

            // Of the three rows, the two with ModuleId 3 are kept and the Billing row is dropped.
            Assert.Equal(2, data.RolePermissionIds.Count);
            Assert.All(data.RolePermissionIds, row => Assert.Equal(3, row.moduleId));
        }

        [Fact]
        public void PurchaseOrderHeaderIsFilledAndSavedBackWithAnEmptyShippingMethodAsNone()
        {
            var id = Guid.NewGuid();
            _api.Answer("PurchasingService/FindHeaders", call => new List<PurchaseOrderHeader>
            {
                new PurchaseOrderHeader
                {
                    // Guid.Empty as the shipping method is filled as a null column and must be
                    // sent back as null, not as Guid.Empty.
                    PurchaseOrderId = id, OrgId = "org-1", Number = "PO-9", VendorId = Guid.NewGuid(), ShippingMethodId = Guid.Empty,
                    StatusId = 2, OrderDate = new DateTime(2024, 1, 2), ExpectedDeliveryDate = new DateTime(2024, 1, 9), CreatedBy = "ann", ModifiedBy = "ann"
                }
            });
            var adapter = _kernel.Get<IPOHeadersAdapter>();
            var data = new dsPurchaseOrder();

            adapter.FillById(data.PurchaseOrderHeader, id);
            Assert.True(data.PurchaseOrderHeader[0].IsShippingMethodIdNull());

            data.PurchaseOrderHeader[0].Notes = "Rush";
            // This adapter updates from the table, where other adapters here take the whole
            // DataSet.
            adapter.Update(data.PurchaseOrderHeader);

            var saved = _api.Sent("PurchasingService/SavePurchaseOrderHeader").Single().Arg<PurchaseOrderHeader>("purchaseOrderHeader");
            Assert.Equal(id, saved.PurchaseOrderId);
            Assert.Equal("Rush", saved.Notes);
            Assert.Null(saved.ShippingMethodId);
            Assert.Equal(2, saved.StatusId);
            // SourceId was never set on the header. The save still sends it as 0, not null.
            Assert.Equal((byte?)0, saved.SourceId);
        }

        [Fact]
        public void CostCenterBillingRulesAreSavedBackWithTheirLaborRateSheet()
        {
            var costCenterId = Guid.NewGuid();
            var labor = Guid.NewGuid();
            _api.Answer("CostCenterBillingRulesService/Get", call => new GARMEVIO.Billing.Contracts.CostCenterBillingRulesDto
            {
                Id = Guid.NewGuid(), OrgId = "org-1", CostCenterId = costCenterId, RateSheetTools = Guid.NewGuid(), RateSheetLabor = labor
            });
            var adapter = _kernel.Get<IDaCostCenterBillingRules>();
            var data = new dsCostCenterBillingRules();

            adapter.FillByCostCenterId(data.CostCenterBillingRules, costCenterId);
            data.CostCenterBillingRules[0].lofi_fofi = true;
            // The lofi_fofi column maps to LofiFofi. The labor rate sheet, which was not edited,
            // must survive the round trip.
            adapter.Update(data);

            var saved = _api.Sent("CostCenterBillingRulesService/Save").Single().Arg<GARMEVIO.Billing.Contracts.CostCenterBillingRulesDto>("costCenterBillingRules");
            Assert.True(saved.LofiFofi);
            Assert.Equal(labor, saved.RateSheetLabor);
        }

        [Fact]
        public void CountSheetLinesShowWhoCountedThem()
        {
            var ticketId = Guid.NewGuid();
            var key = new GARMEVIO.Stock.Contracts.InventoryKeyDto { EntityId = Guid.NewGuid(), ItemId = Guid.NewGuid(), OwnerId = Guid.NewGuid() };
            // The report needs two answers: the ticket itself and its summary views with their
            // count lines.
            _api.Answer("CountInvService/GetCountTicket", call => new GARMEVIO.Count.Contracts.CountTicketDto { Id = ticketId, OrgId = "org-1", Number = "C-1", StatusId = 1 });
            _api.Answer("CountInvService/GetCountSummaryViewsForTicket", call => new GARMEVIO.Count.Contracts.CountTicketSummaryResultSet
            {
                TotalSummaries = 1,
                Results = new List<GARMEVIO.Count.Contracts.CountTicketSummaryViewDto>
                {
                    new GARMEVIO.Count.Contracts.CountTicketSummaryViewDto
                    {
                        TicketId = ticketId, ItemNumber = "T-1", ItemDescription = "Drill", InStock = 1, Total = 1, Key = key,
                        AssetInfo = new GARMEVIO.Stock.Contracts.AssetInfo("T"),
                        CountLines = new List<GARMEVIO.Count.Contracts.CountLineViewDto>
                        {
                            new GARMEVIO.Count.Contracts.CountLineViewDto { CountTicketId = ticketId, Key = key, Count = 1, ItemType = "T", ItemDescription = "Drill", CountedBy = "Ann Lee" }
                        }
                    }
                }
            });
            var report = _kernel.Get<GARMEVIO.Enterprise.Data.Interfaces.Count.IdaCountSheetReport>();

            report.GenerateTicketData(ticketId, false, false, false);

            // The counter's name is copied from each count line into the countedBy column of the
            // detail data.
            Assert.Equal("Ann Lee", report.CountDetailData.Rows[0]["countedBy"]);
        }

        [Fact]
        public void ToolBrowserRowAddedFromValuesKeepsEachInItsColumn()
        {
            var id = Guid.NewGuid();
            var day = new DateTime(2024, 2, 3);
            var table = new GARMEVIO.Enterprise.Models.DataSets.Views.dsToolBrowserFill().ToolBrowserView;

            // The values are positional, so a single missing or swapped parameter would shift
            // every later value into the wrong column.
            var row = table.AddToolBrowserViewRow("Drills", "DW-1", "T", 1, "B-1", "T-1", id, id, day, "Ann Lee", id, id, "Acme", id, "K-1", id, id,
                "Drill", 0, "Dewalt", id, "org-1", id, "M-1", id, "10", id, false, "", false, "Available", "A", id, "Al Roe", false, 1, true,
                "Sue", "Ann Lee", day, "X-1", "Shop", "each", id, id, "A-1", "S-1", id, "Power", "Ann Lee", id, "Bin 4", "Yard", "Gate");

            // Checks the columns near the end of the list, where a shift would show. lastCountDate
            // is expected to stay DBNull even though dates are passed.
            Assert.Equal(new object[] { "Bin 4", DBNull.Value, "Power", "Ann Lee", "Gate" },
                new object[] { row["binId"], row["lastCountDate"], row["className"], row["responsibleParty"], row["lastScanLocation"] });
        }

        [Fact]
        public void ServiceRequestStatusesComeBackAsUnchangedRows()
        {
            _api.Answer("WorkOrdersService/GetServiceRequestStatusesView", call =>
            {
                var view = new GARMEVIO.Service.Contracts.DataSets.dsServiceRequestStatusesView();
                var table = view.Tables["ServiceRequestStatusesView"];
                // Rows.Add leaves these rows in the Added state, which the test requires the
                // adapter to turn into Unchanged rows.
                table.Rows.Add((byte)1, "Open", DBNull.Value, DBNull.Value);
                table.Rows.Add((byte)2, "Waiting on parts", (byte)1, "Open");
                return view;
            });

            var statuses = _kernel.Get<IServiceRequestStatusViewAdapter>().Fill();

            Assert.Equal(new[] { "Open", "Waiting on parts" }, statuses.ServiceRequestStatusesView.Select(r => r.name));
            // The rows come back Unchanged, so a later Update would not send them as new records.
            Assert.All(statuses.ServiceRequestStatusesView, r => Assert.Equal(DataRowState.Unchanged, r.RowState));
        }

        [Fact]
        public void ReturnDateOfATransferHeaderIsSetForTheWholeTransfer()
        {
            var transferId = Guid.NewGuid();
            var returnDate = new DateTime(2024, 5, 6);

            // No answer is registered for this endpoint; only the recorded call is checked.
            _kernel.Get<ITransferHeadersReader>().UpdateReturnDate(transferId, returnDate);

            var call = _api.Sent("TransfersService/UpdateReturnDate").Single();
            Assert.Equal(transferId, call.Arg<Guid>("transferId"));
            Assert.Equal("org-1", call.Arg<string>("orgId"));
            Assert.Equal(returnDate, call.Arg<DateTime?>("returnDate"));
            // A null transferLineId is what applies the return date to the whole transfer rather
            // than to one line.
            Assert.Null(call.Arg<Guid?>("transferLineId"));
        }

        [Fact]
        public void FlagsAreReadOnceAndSharedByEveryFlagsAdapter()
        {
            _api.Answer("FlagsService/GetFlagValues", call => new Dictionary<string, string> { { "DisableDesktopAccess", "true" }, { "Broken", "maybe" } });

            // Each Get returns an adapter, yet together they make only one GetFlagValues call,
            // checked below. The flag values are read once and shared.
            Assert.True(_kernel.Get<IFlagsAdapter>().GetFlag("DisableDesktopAccess"));
            // "maybe" is not a boolean, so the given default of true is returned.
            Assert.True(_kernel.Get<IFlagsAdapter>().GetFlag("Broken", true));
            // A key that is missing from the flags returns the fallback that was passed in.
            Assert.Equal("fallback", _kernel.Get<IFlagsAdapter>().GetFlagValue("Missing", "fallback"));

            Assert.Equal(1, _api.Sent("FlagsService/GetFlagValues").Count);
        }

        [Fact]
        public void PreferencesOfABlankOrganisationAreRefusedBeforeAnyCall()
        {
            var service = _kernel.Get<IUserPreferencesDataService>();

            // A whitespace-only organisation id is refused with an ArgumentException or a subtype.
            // The empty Sent list shows it is refused before any call goes out.
            Assert.ThrowsAny<ArgumentException>(() => service.GetUserPreferences(" ", Guid.NewGuid()));
            Assert.Empty(_api.Sent());
        }
    }
}

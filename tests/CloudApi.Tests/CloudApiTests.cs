/*
 * End-to-end tests that start the API server in process on a loopback port and drive it through
 * the remote client classes, asserting what each service answers. Every server and every Store in
 * a test share one temporary folder. A second Start therefore acts as a restart that sees only
 * what was persisted. Several tests also seed records by writing them to Store directly before any
 * server reads them. The helpers Item, Adjust and WorkOrderOfARequest build the shared fixtures,
 * and Of builds a principal that carries only an org id. Dispose stops every started server and
 * then removes the folder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using CloudApi;
using GARMEVIO.Billing.Contracts.Dtos;
using GARMEVIO.Count.Contracts;
using GARMEVIO.CoreApi.Client;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Notifications.Contracts;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Users.Client;
using GARMEVIO.Users.Contracts;
using GARMEVIO.Users.Contracts.Enums;
using Xunit;
using MeterTransactionType = GARMEVIO.Service.Contracts.MeterTransactionType;
using PickedDto = GARMEVIO.Pick.Contracts.PickedDto;
using ServiceRequestStatus = GARMEVIO.Service.Contracts.ServiceRequestStatus;
using ToPickDto = GARMEVIO.Pick.Contracts.ToPickDto;

namespace CloudApi.Tests
{
    /// <summary>
    /// xUnit builds a new instance of this class for each test, so the folder and server list below
    /// belong to one test, and xUnit calls Dispose when that test ends.
    /// </summary>
    public class CloudApiTests : IDisposable
    {
        /// <summary>
        /// The folder name is unique per instance. Every server and every Store a test builds
        /// points at it, so records written through Store are the ones the servers read, and a
        /// second server finds what the first one stored.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "cloudapi-test-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Every server started during the test, including the extra ones started to check
        /// persistence, so Dispose can stop them all.
        /// </summary>
        private readonly List<Server> _servers = new List<Server>();

        /// <summary>Starts the stand-in on a free port of 127.0.0.1 over the test's store folder.</summary>
        private ApiUrl Start()
        {
            var port = FreePort.Next();
            // Each call makes a new Catalog and Dispatcher over the same folder, so two servers of
            // one test share only stored data. That is how tests show a value survived a restart.
            var server = new Server(new Dispatcher(new Catalog(), new Store(_folder)), port);
            server.Start();
            _servers.Add(server);
            var url = new ApiUrl();
            // The remote classes take their base address from this object, so all remotes built
            // from one url reach the same server.
            url.UpdateUrl($"http://127.0.0.1:{port}");
            return url;
        }

        public void Dispose()
        {
            // Servers are stopped first, then the folder is deleted recursively with everything
            // the test stored in it.
            _servers.ForEach(s => s.Dispose());
            if (Directory.Exists(_folder))
                Directory.Delete(_folder, true);
        }

        /// <summary>A command no remote class sends, on a service that exists.</summary>
        private class UnknownCommandRemote : ApiClientBase
        {
            /// <summary>
            /// An empty token is enough here; the tests that need a signed-in caller build a token
            /// from a session instead.
            /// </summary>
            public UnknownCommandRemote(IApiUrl url) : base(url, new ApiAuthToken())
            {
                // The service name is one that exists, so the failure below comes from the unknown
                // command rather than from an unknown service.
                ServiceName = "CategoriesService";
            }

            /// <summary>
            /// Sends the command name that no service handles, with the client's default contents.
            /// </summary>
            public void Send() => SendRequest("NoSuchCommand", GetContents(), true);
        }

        [Fact]
        public void SavedCategoryIsReadBackByItsIdAfterARestart()
        {
            var dto = new CategoryDto { Id = Guid.NewGuid(), Number = "C-1", Description = "Drills" };
            var categories = new CategoriesServiceRemote(Start(), new ApiAuthToken());
            // The first saved category is the one read back. The second only adds a row that the
            // id filter must leave out.
            categories.SaveCategory(null, dto);
            categories.SaveCategory(null, new CategoryDto { Id = Guid.NewGuid(), Number = "C-2" });

            // The read goes through a second server on the same folder, so the answer comes from
            // storage and not from the first server's memory. The id list names only the first
            // category.
            var read = new CategoriesServiceRemote(Start(), new ApiAuthToken()).GetCategories((Principal)null, new List<Guid> { dto.Id }, null, null, false);

            // Single fails on zero or two rows, so this assert also proves the second category was
            // filtered out by id.
            Assert.Equal("Drills", read.Single().Description);
        }

        [Fact]
        public void UnknownCommandIsAnApiException()
        {
            // The server's failure reaches the client as an ApiException, and ExceptionType
            // carries the name of the exception type raised on the server.
            var ex = Assert.Throws<ApiException>(() => new UnknownCommandRemote(Start()).Send());

            Assert.Equal("MissingMethodException", ex.ExceptionType);
        }

        [Fact]
        public void SignInChecksThePasswordAndAnswersTheLicenceLimit()
        {
            // Seed writes an org, a user with this email and password, and that user's related
            // records straight into the folder before any server is started.
            new SignIn(new Store(_folder)).Seed("Acme", "ann@acme.test", "secret", "Ann", "Lee");
            var sessions = new SessionsServiceRemote(Start(), new ApiAuthToken());

            // Both sign-ins go to the same server, one with a wrong password and one with the
            // seeded password.
            var wrong = sessions.CreateSessionResult(new SessionCredentialsDto { Email = "ann@acme.test", Password = "guess" });
            var right = sessions.CreateSessionResult(new SessionCredentialsDto { Email = "ann@acme.test", Password = "secret" });

            // A wrong password still reports the account as found but returns no session, so a bad
            // password is told apart from an unknown email.
            Assert.True(wrong.Found);
            Assert.Null(wrong.Session);
            // The session's org id is the lower-case "acme" although the org was seeded under the
            // name "Acme".
            Assert.Equal("acme", right.Session.OrgId);
            // The freshly seeded org is answered with its licence limit exceeded.
            Assert.True(right.LicenseExceeded);
        }
   
        /// <summary>
        /// Only LoggedInAs.OrgId is set. The tests rely on the services taking the org from it and
        /// keeping rows of other orgs out of their answers.
        /// </summary>
        private static Principal Of(string orgId) => new Principal { LoggedInAs = new AuthenticatedUser { OrgId = orgId } };

        [Fact]
        public void ListIsTheOrgsSavedRowsInItsTypedTableFilteredAsAsked()
        {
            var url = Start();
            // A typed vendor dataset; all three rows go to the server in one Update call.
            var vendors = new dsVendor();
            // An active row of the test org. Its name is the only one expected from the filtered
            // list and from the search.
            var acme = vendors.Vendors.AddVendorsRow(Guid.NewGuid(), "V-1", "Acme Supply", "acme", "", "", "", "", "", "", "", "", "", "", "", "", "", "", Guid.Empty, 0, Guid.Empty, Guid.Empty, "", DateTime.Now, Guid.Empty, "", DateTime.Now, false, false);
            // Same org, differing from the first row only in the last flag. It counts in the
            // unfiltered list but drops out of the filtered list and the search.
            vendors.Vendors.AddVendorsRow(Guid.NewGuid(), "V-2", "Acme Old", "acme", "", "", "", "", "", "", "", "", "", "", "", "", "", "", Guid.Empty, 0, Guid.Empty, Guid.Empty, "", DateTime.Now, Guid.Empty, "", DateTime.Now, false, true);
            // A row of another org, which no call made for the test org may return.
            vendors.Vendors.AddVendorsRow(Guid.NewGuid(), "V-3", "Acme Elsewhere", "other", "", "", "", "", "", "", "", "", "", "", "", "", "", "", Guid.Empty, 0, Guid.Empty, Guid.Empty, "", DateTime.Now, Guid.Empty, "", DateTime.Now, false, false);
            new VendorsServiceRemote(url, new ApiAuthToken()).Update(Of("acme"), vendors);
            var lists = new ListsServiceRemote(url, new ApiAuthToken());

            // With both filters false, only the first vendor comes back.
            var active = lists.GetListItems(Of("acme"), ListTypes.Vendor, null, false, false);
            // Null filters mean no filtering, giving the org's two rows; the other org's row is
            // still excluded.
            var all = lists.GetListItems(Of("acme"), ListTypes.Vendor, null, null, null);
            // The text "acm" matches the names of both rows of the org, yet only the first row
            // comes back, so the key-value list leaves out the flagged row.
            var found = lists.GetKVPList(Of("acme"), "acm", ListTypes.Vendor, Guid.Empty, InputSource.User);

            Assert.Equal(new[] { "Acme Supply" }, active.Rows.Cast<DataRow>().Select(r => r["name"]));
            // The answer keeps every column of the typed vendors table, not only those a list
            // shows.
            Assert.Equal(vendors.Vendors.Columns.Count, active.Columns.Count);
            Assert.Equal(2, all.Rows.Count);
            Assert.Equal(new[] { "Acme Supply" }, found.Select(kv => kv.Key));
            // A look-up by id answers the row's name as its Key.
            Assert.Equal("Acme Supply", lists.GetKvpById(Of("acme"), acme.vendorId, ListTypes.Vendor).Key);
            // The same id under another list type answers null, so vendor ids are found only
            // through the vendor list.
            Assert.Null(lists.GetKvpById(Of("acme"), acme.vendorId, ListTypes.Manufacturer));
        }

        [Fact]
        public void EntityListsHoldTheKindOfEntityTheirTypeNamesButFindAnyEntityByItsId()
        {
            // The seeded org brings its entities. The asserts expect two stockpoints named "Acme"
            // and "Main" and one employee carrying the seeded email.
            new SignIn(new Store(_folder)).Seed("Acme", "ann@acme.test", "secret", "Ann", "Lee");
            var lists = new ListsServiceRemote(Start(), new ApiAuthToken());

            // Empty search text lists every stockpoint of the org, in the name order asserted
            // below.
            var stockpoints = lists.GetKVPList(Of("acme"), "", ListTypes.Stockpoints, Guid.Empty, InputSource.User);
            // Null filters list every employee of the org.
            var employees = lists.GetListItems(Of("acme"), ListTypes.Employee, null, null, null);

            Assert.Equal(new[] { "Acme", "Main" }, stockpoints.Select(kv => kv.Key));
            Assert.Equal(new[] { "ann@acme.test" }, employees.Rows.Cast<DataRow>().Select(r => r["email"]));
            // An employee's id looked up under the stockpoints list type still finds that
            // employee. Entity lists find any entity by its id, whatever kind the list holds,
            // unlike the vendor look-up above.
            Assert.Equal(employees.Rows[0]["description"], lists.GetKvpById(Of("acme"), (Guid)employees.Rows[0]["twEntityId"], ListTypes.Stockpoints).Key);
        }

        [Fact]
        public void NumbersCountUpPerKindAndOrgAcrossARestart()
        {
            var numbers = new NumbersServiceRemote(Start(), new ApiAuthToken());
            // Two transfer numbers, then one master number. Each kind keeps its own counter, so
            // the master number starts at 1.
            var drawn = new[] { NumberType.TransferNumber, NumberType.TransferNumber, NumberType.MasterNumber }
                .Select(t => numbers.GetNextNumber(Of("acme"), Guid.Empty, t)).ToList();
            // Another org has its own transfer counter, which also starts at 1.
            var otherOrg = numbers.GetNextNumber(Of("other"), Guid.Empty, NumberType.TransferNumber);

            // A new server over the same folder continues the stored counter, so the test org's
            // third transfer number is 3.
            var afterRestart = new NumbersServiceRemote(Start(), new ApiAuthToken()).GetNextNumber(Of("acme"), Guid.Empty, NumberType.TransferNumber);

            Assert.Equal(new[] { 1, 2, 1 }, drawn);
            Assert.Equal(1, otherOrg);
            Assert.Equal(3, afterRestart);
        }

        [Fact]
        public void FlagIsTheOrgsValueAsSetFlagStoredIt()
        {
            var flags = new FlagsServiceRemote(Start(), new ApiAuthToken());
            // The last argument, true, is stored as the flag's value.
            flags.SetFlag("acme", LicenseSources.Desktop, "ShowCustomReports", "Custom reports", false, true);

            // GetFlagValues answers stored values as text, so the stored true comes back as
            // "true".
            Assert.Equal("true", flags.GetFlagValues("acme")["ShowCustomReports"]);
            // Flags are kept per org, so another org has none.
            Assert.Empty(flags.GetFlagValues("other"));
            // The stored true wins over the default false that is passed in.
            Assert.True(flags.GetFlag("acme", LicenseSources.Desktop, "ShowCustomReports", false));
            // A flag that was never set answers the default passed in, here true.
            Assert.True(flags.GetFlag("acme", LicenseSources.Desktop, "IotPilot", true));
        }

        [Fact]
        public void RateSheetViewJobEndsWithTheSheetsSavedLines()
        {
            var url = Start();
            var sheet = Guid.NewGuid();
            var model = Guid.NewGuid();
            // One line on the requested sheet with an hourly rate of 4. The other line sits on
            // another sheet and model, and must not show up in the view.
            new RateSheetServiceRemote(url, new ApiAuthToken()).SaveRateSheetLines(Of("acme"), new[] {
                new RateSheetLineDto { RateSheetLineId = Guid.NewGuid(), OrgId = "acme", RateSheetId = sheet, ModelId = model, HourlyRate = 4 },
                new RateSheetLineDto { RateSheetLineId = Guid.NewGuid(), OrgId = "acme", RateSheetId = Guid.NewGuid(), ModelId = Guid.NewGuid() } });
            var jobs = new JobsServiceRemote(url, new ApiAuthToken());

            // The view is answered as an async job: the call returns a job id, and the rows come
            // from that job's result.
            var job = new BillingClientServiceRemote(url, new ApiAuthToken()).GetRateSheetView(Of("acme"), sheet, 0, 1);
            // The job has already finished when its row is read, as the Completed state asserted
            // below shows.
            var row = jobs.GetAsyncJobRow(Of("acme"), job);
            var result = new DataSet();
            // The job result is gzip-compressed DataSet XML, so it is decompressed while being
            // read into a DataSet.
            using (var zipped = new GZipStream(jobs.GetResult(Of("acme"), job), CompressionMode.Decompress))
                result.ReadXml(zipped);

            Assert.Equal((byte)GARMEVIO.Jobs.Contracts.JobState.Completed, row.AsyncJobStateId);
            Assert.True(row.HasResult);
            // Single proves that only the line of the requested sheet is in the view.
            var line = result.Tables["RateSheetView"].Rows.Cast<DataRow>().Single();
            Assert.Equal(model, line["masterId"]);
            // The ids are compared as text, so the check holds whether the column reads back as a
            // Guid or as a string.
            Assert.Equal(sheet.ToString(), line["rateSheetId"].ToString());
            // The rate comes back as the decimal 4 that was saved.
            Assert.Equal(4m, line["hourlyRate"]);
        }

        [Fact]
        public void TableArgumentIsKeptByItsKeyAndReadBackByItsColumns()
        {
            var favorites = new FavoritesServiceRemote(Start(), new ApiAuthToken());
            var user = Guid.NewGuid();
            // The typed table supplies the schema for the plain copies sent below.
            var table = new dsFavorites().Favorites;
            // This row is kept, and its navKey is edited after the first save.
            var kept = table.AddFavoritesRow(1, 100, Guid.NewGuid(), 1, user);
            // This row of the same user is deleted after the first save.
            var dropped = table.AddFavoritesRow(2, 200, Guid.NewGuid(), 1, user);
            // Same first and fourth values as the kept row but another user, so the user filter of
            // the read leaves it out.
            table.AddFavoritesRow(1, 300, Guid.NewGuid(), 1, Guid.NewGuid());
            // The first save sends all three rows in their Added state, as a plain copy.
            favorites.UpdateFavorite(Of("acme"), Plain(table));
            // AcceptChanges marks every row Unchanged, so GetChanges below returns only the edit
            // and the delete.
            table.AcceptChanges();
            kept.navKey = 101;
            // Deleting an accepted row leaves it in the table in the Deleted state, which is how
            // the change set carries the delete to the server.
            dropped.Delete();
            // The second save sends only the modified and deleted rows, and the server has to
            // match them to the stored rows by their key.
            favorites.UpdateFavorite(Of("acme"), Plain(table.GetChanges()));

            var read = favorites.GetFavoritesBySearchCriteria(Of("acme"), user, 1);

            // The answer is one row with the edited navKey. The edit replaced the stored row, the
            // deleted row is gone, and the other user's row is filtered out.
            Assert.Equal(new object[] { 101 }, read.Rows.Cast<DataRow>().Select(r => r["navKey"]));
        }

        /// <summary>As the favorites adapter sends a typed table: a plain copy.</summary>
        private static DataTable Plain(DataTable typed)
        {
            // A plain table with no columns, to receive the typed table's schema and rows.
            var plain = new DataTable();
            // Merge into an empty table brings over the columns and the rows with their row
            // states, so Added, Modified and Deleted rows stay as they are. The copy is a plain
            // DataTable, not the typed class.
            plain.Merge(typed);
            return plain;
        }

        [Fact]
        public void KeylessTableRowIsReplacedByItsChangeAndComesBackAsARecord()
        {
            var layouts = new BillingExportLayoutsServiceRemote(Start(), new ApiAuthToken());
            var data = new dsBillingExportLayouts();
            // One layout of the org, saved with the first Update.
            var layout = data.BillingExportLayouts.AddBillingExportLayoutsRow(Guid.NewGuid(), "acme", "GL Export", 1, "<x/>");
            layouts.Update(Of("acme"), data);
            // After AcceptChanges, GetChanges holds only the description edit made next.
            data.AcceptChanges();
            layout.description = "GL Export 2";
            // Only the modified row is sent.
            layouts.Update(Of("acme"), data.GetChanges());

            var read = layouts.Get(Of("acme"));

            // There is one record, not two: the change replaced the stored row rather than adding
            // a second one. The row comes back as a record with Id and Description.
            Assert.Equal(layout.billingExportLayoutId, read.Single().Id);
            Assert.Equal("GL Export 2", read.Single().Description);
            // Another org gets no layouts.
            Assert.Empty(layouts.Get(Of("other")));
        }

        [Fact]
        public void UomsAreTheOrgsUnitsOfThoseIdsAsItsUnitsOfMeasureListKeepsThem()
        {
            var units = new dsUnitsOfMeasure();
            // The test org's box; this is the one unit the answer should hold.
            var box = units.Uom.AddUomRow(Guid.NewGuid(), "BX", "Box", "acme", Guid.Empty, "", DateTime.Now, Guid.Empty, "", DateTime.Now, false, false);
            // A unit of the test org whose id is never asked for.
            units.Uom.AddUomRow(Guid.NewGuid(), "EA", "Each", "acme", Guid.Empty, "", DateTime.Now, Guid.Empty, "", DateTime.Now, false, false);
            // Same number and description but another org; its id is asked for and must still be
            // dropped.
            var other = units.Uom.AddUomRow(Guid.NewGuid(), "BX", "Box", "other", Guid.Empty, "", DateTime.Now, Guid.Empty, "", DateTime.Now, false, false);
            var uoms = new UomServiceRemote(Start(), new ApiAuthToken());
            uoms.Update(Of("acme"), units);

            // The request asks for the test org, passing its own box id and the other org's box
            // id.
            var read = uoms.GetUoms("acme", new[] { box.uomId, other.uomId });

            // Only the test org's box comes back. Ids of other orgs are dropped even when asked
            // for, and the unit that was not asked for is absent.
            Assert.Equal(new[] { (box.uomId, "BX", "Box", "acme") }, read.Select(u => (u.UomId, u.UomNumber, u.Description, u.OrgId)));
        }
    

        /// <summary>A model of the org and an item of it, as the record screens keep them; the item's key at the place.</summary>
        private static (InventoryKey Key, Guid ModelId) Item(Store store, string number, Guid place, char type = 'M', string orgId = "acme", bool deleted = false)
        {
            // Callers pick the item type, the org and the deleted flag; the defaults give a live
            // 'M' model of the test org.
            var model = new ModelDto { Id = Guid.NewGuid(), OrgId = orgId, Number = number, ItemType = type, IsDeleted = deleted };
            // The item points at its model through MasterId and carries the same number.
            var item = new ItemDto { Id = Guid.NewGuid(), OrgId = orgId, MasterId = model.Id, Number = number };
            // Both records are written straight to the folder, not through a service call.
            store.Put(model);
            store.Put(item);
            // The key places the item at place, which is used as both its entity and its owner. No
            // InventoryKeyId is set here.
            return (new InventoryKey(place, item.Id, place), model.Id);
        }

        /// <summary>An adjustment of the key as Adjust Inventory saves it: its row, then its stamp.</summary>
        private static void Adjust(IApiUrl url, InventoryKey key, int from, int to, bool fullCount, DateTime on, string reason)
        {
            // The adjustment row needs the key's stored id. This helper always works in the "acme"
            // org.
            var keyId = new InvKeysServiceRemote(url, new ApiAuthToken()).GetKeyId("acme", key);
            var adjustments = new dsInventoryAdjustment().InventoryAdjustments;
            // from and to are the quantities before and after the adjustment, and both date
            // arguments take the same day.
            var row = adjustments.AddInventoryAdjustmentsRow(Guid.NewGuid(), "acme", keyId, key.EntityId, from, to, fullCount, on, on, "", Guid.Empty, reason);
            var transactions = new InventoryTransactionServiceRemote(url, new ApiAuthToken());
            // The row is saved first, so the stamp below can refer to its id.
            transactions.UpdateInventoryAdjustments(adjustments);
            // The transaction carries the change, to minus from: adjusting 12 to 10 stamps -2.
            transactions.StampTransaction("acme", on, key, to - from, row.inventoryAdjustmentId, InventoryTransactionType.InventoryAdjustment, Guid.NewGuid());
        }

        [Fact]
        public void MaterialsHistoryIsItsAdjustmentsAndMovementsAndItsLevelWhatItsStockpointHolds()
        {
            var store = new Store(_folder);
            // The stockpoint where both items sit.
            var main = Guid.NewGuid();
            var material = Item(store, "M-301", main);
            var other = Item(store, "M-302", main);
            var url = Start();
            // Received from 0 to 12, which stamps +12.
            Adjust(url, material.Key, 0, 12, false, new DateTime(2026, 3, 1), "Received");
            // A full count from 12 to 10, which stamps -2.
            Adjust(url, material.Key, 12, 10, true, new DateTime(2026, 3, 2), "Counted");
            // The other item's adjustment, which no assert below may include.
            Adjust(url, other.Key, 0, 5, false, new DateTime(2026, 3, 2), "Received");
            // A transfer numbered "T-7" moves 4 of the material out of main, dated the day after
            // the count.
            new TransfersServiceRemote(url, new ApiAuthToken()).Process("acme",
                new HeaderDto { Id = Guid.NewGuid(), OrgId = "acme", Number = "T-7", FromId = main, ToId = Guid.NewGuid(), AssignmentDate = new DateTime(2026, 3, 3) },
                new List<LineViewDto> { new LineViewDto { Id = Guid.NewGuid(), FromKey = material.Key, Quantity = 4 } }, null);
            // The key's stored id is needed to read the adjustment views.
            var keyId = new InvKeysServiceRemote(url, new ApiAuthToken()).GetKeyId("acme", material.Key);

            var adjustments = new InventoryAdjustmentServiceRemote(url, new ApiAuthToken()).GetAdjustmentViewsByItemId("acme", keyId);
            var movements = new InventoryTransactionServiceRemote(url, new ApiAuthToken()).GetTransactionViewsByKey("acme", material.Key);
            var data = new StockpointDataServiceRemote(url, new ApiAuthToken()).Get("acme", material.ModelId, main, false);

            // Adjustments come newest first, each with its before and after quantities, its
            // full-count flag and its reason.
            Assert.Equal(new[] { (12, 10, true, "Counted"), (0, 12, false, "Received") }, adjustments.Select(a => (a.CurrentQuantity, a.NewQuantity, a.FullCount, a.Reason)));
            // Movements also come newest first: the -4 transfer with its number, then the -2 and
            // +12 adjustments, which carry no transfer number.
            Assert.Equal(new[] { (-4, "Transfer", "T-7"), (-2, "InventoryAdjustment", null), (12, "InventoryAdjustment", null) },
                movements.Select(t => (t.Quantity, t.TransactionType, t.TransferNumber)));
            // The transfer movement is dated by its header's AssignmentDate.
            Assert.Equal(new DateTime(2026, 3, 3), movements[0].AssignmentDate);
            // The level at main is 12 - 2 - 4 = 6.
            Assert.Equal(6, data.CurrentLevel);
        }

        [Fact]
        public void AverageCostAfterAReceiptWeighsTheStockHeldBeforeItWithTheQuantityReceived()
        {
            var store = new Store(_folder);
            // The receiving location, flagged as a stockpoint.
            var yard = new GARMEVIO.Entities.Contracts.EntityDto { Id = Guid.NewGuid(), OrgId = "acme", EntityType = "L", Description = "Yard", IsStockpoint = true };
            var model = new ModelDto { Id = Guid.NewGuid(), OrgId = "acme", Number = "WA-38", ItemType = 'M' };
            // One order line for 80 of the model, which is the total of the three receipts.
            var line = new GARMEVIO.Purchasing.Contracts.PurchaseOrderLineDto { LineId = Guid.NewGuid(), PurchaseOrderId = Guid.NewGuid(), OrgId = "acme", MasterId = model.Id, ItemType = 'M', QuantityOrdered = 80 };
            // Three receiving tickets numbered 1 to 3 on that order, each received at the yard.
            var headers = new[] { 1, 2, 3 }.Select(n => new GARMEVIO.Purchasing.Contracts.ReceiptHeaderDto { Id = Guid.NewGuid(), OrgId = "acme", Number = n.ToString(), PurchaseOrderId = line.PurchaseOrderId, ReceivedAtLocationId = yard.Id }).ToList();
            store.Put(yard);
            store.Put(model);
            store.Put(line);
            headers.ForEach(store.Put);
            var url = Start();
            var receipts = new ReceiptsServiceRemote(url, new ApiAuthToken());

            // The receipts are saved in order: 20 and then 30 at 0.92, then 30 at 0.88.
            foreach (var (header, quantity, price) in new[] { (headers[0], 20, 0.92m), (headers[1], 30, 0.92m), (headers[2], 30, 0.88m) })
                receipts.SaveReceiptItems(Of("acme"), new List<GARMEVIO.Purchasing.Contracts.ReceiptItemDto> { new GARMEVIO.Purchasing.Contracts.ReceiptItemDto {
                    PurchaseOrderId = line.PurchaseOrderId, PurchaseOrderLineId = line.LineId.Value, ItemType = "M", QuantityReceived = quantity, ActualPrice = price } }, header.Id, false);

            // Worked through: after two receipts the yard holds 50 at 0.92, worth 46.00. The third
            // adds 30 at 0.88, worth 26.40, and 72.40 / 80 = 0.905. A plain mean of the three
            // prices would be about 0.9067, so this checks the weighting.
            Assert.Equal(0.905m, new StockpointDataServiceRemote(url, new ApiAuthToken()).Get("acme", model.Id, yard.Id, true).AverageCost);
        }

        [Fact]
        public void ItemNumbersAreEachIdsKeptNumberAndNoneForAnIdOfNoItemOfTheOrg()
        {
            var store = new Store(_folder);
            // A tool numbered "501"; only its item id is used.
            var drill = Item(store, "501", Guid.Empty, 'T').Key.ItemId;
            var hose = Item(store, "M-302", Guid.Empty).Key.ItemId;
            // An item of another org, whose id must answer null for the test org.
            var elsewhere = Item(store, "601", Guid.Empty, 'T', "other").Key.ItemId;
            // An id that belongs to no item at all.
            var gone = Guid.NewGuid();

            // The drill id is sent twice.
            var numbers = new ItemsServiceRemote(Start(), new ApiAuthToken()).GetItemNumber("acme", new List<Guid> { drill, hose, elsewhere, gone, drill });

            // Dictionary equality needs one entry per distinct id, so the repeated drill id
            // collapses into one. Ids of no item of the org map to null rather than being left
            // out.
            Assert.Equal(new Dictionary<Guid, string> { [drill] = "501", [hose] = "M-302", [elsewhere] = null, [gone] = null }, numbers);
        }

        [Fact]
        public void MeterSetOnAToolIsItsLevelAndATransactionOfItsHistoryTimedNowWhereNoTimeIsSent()
        {
            var store = new Store(_folder);
            var tool = Item(store, "501", Guid.Empty, 'T').Key.ItemId;
            // before is taken ahead of any call, so the server-stamped time of the second
            // transaction must fall between it and the check.
            var (user, transfer, before) = (Guid.NewGuid(), Guid.NewGuid(), DateTime.Now);
            // An entity whose description the history is expected to show as CreatedBy.
            store.Put(new GARMEVIO.Entities.Contracts.EntityDto { Id = user, OrgId = "acme", EntityType = "E", Description = "Ann Lee" });
            var url = Start();
            var meters = new MetersServiceRemote(url, new ApiAuthToken());

            // SetMeter answers the new transaction's id; here the creation time is sent
            // explicitly.
            var set = meters.SetMeter("130", tool, "acme", GARMEVIO.Metrics.Contracts.Source.Mobile, new DateTime(2026, 3, 1), user, null, null, 0);
            // No time is sent here, so the server stamps the current time. This reading is also
            // linked to a transfer id as a transfer-line transaction.
            var unstamped = meters.SetMeterNoCreatedOn("150", tool, "acme", GARMEVIO.Metrics.Contracts.Source.Desktop, user, transfer, MeterTransactionType.TransferLine);

            var history = meters.GetTransactions("acme", tool);
            // History comes oldest first. The expected bytes give Mobile as 1 and Desktop as 0,
            // and the transfer-line type as 1 against 0 for the first reading, which has no
            // transaction id.
            Assert.Equal(new[] { (set, "acme", "130", (byte)1, (Guid?)user, (Guid?)null, (byte)0), (unstamped, "acme", "150", (byte)0, user, transfer, (byte)1) },
                history.Select(t => (t.Id, t.OrgId, t.MeterLevel, t.SourceId, t.CreatedById, t.TransactionId, t.TransactionTypeId)));
            // The first transaction keeps the time that was sent.
            Assert.Equal(new DateTime(2026, 3, 1), history[0].CreatedOn);
            // The second transaction's time lies between before and now.
            Assert.InRange(history[1].CreatedOn, before, DateTime.Now);
            // CreatedBy is the description of the entity found by CreatedById.
            Assert.Equal(new[] { "Ann Lee", "Ann Lee" }, history.Select(t => t.CreatedBy));
            // The item's MeterLevel is the latest reading set, "150", not the earlier "130".
            Assert.Equal("150", new ItemsServiceRemote(url, new ApiAuthToken()).GetItem(tool, "acme").MeterLevel);
        }

        [Fact]
        public void FindTemplatesIsTheOrgsModelsWhoseNumberHoldsTheSearchPageByPage()
        {
            var store = new Store(_folder);
            Item(store, "M-3010", Guid.Empty);
            Item(store, "M-301", Guid.Empty);
            Item(store, "T-100", Guid.Empty, 'U');
            // A deleted model whose number matches the search; it must not be found.
            Item(store, "M-3011", Guid.Empty, deleted: true);
            // Another org's model whose number matches the search; it must not be found.
            Item(store, "M-3012", Guid.Empty, orgId: "other");
            var models = new ModelsServiceRemote(Start(), new ApiAuthToken());

            // Lower-case search text finds the upper-case numbers, sorted so that "M-301" comes
            // before "M-3010". The deleted model, the other org's model and "T-100" all drop out.
            Assert.Equal(new[] { "M-301", "M-3010" }, models.FindTemplates("acme", 1, 1000, "m-301").Select(m => m.Number));
            // Page 2 with a page size of 1 is the second match, so pages count from 1.
            Assert.Equal(new[] { "M-3010" }, models.FindTemplates("acme", 2, 1, "M-301").Select(m => m.Number));
            Assert.Empty(models.FindTemplates("acme", 1, 1000, "X-9"));
            // With no search text, all three live models of the org come back, the 'U'-typed one
            // included, so the item type does not filter.
            Assert.Equal(3, models.FindTemplates("acme", 1, 1000, null).Count);
        }

        [Fact]
        public void LoadedToolTakesTheToolDescriptionTheDescriptionsScreenSaved()
        {
            var url = Start();
            var saved = new dsDescription();
            // A tool-type description whose id the import must reuse.
            var drill = saved.Descriptions.AddDescriptionsRow("acme", Guid.NewGuid(), "Drill, cordless", DateTime.Now, DateTime.Now, DescriptionTypes.ToolType, false);
            var descriptions = new DescriptionsServiceRemote(url, new ApiAuthToken());
            descriptions.UpdateDescriptions(saved.Descriptions);
            // This principal carries the org in ActingAs, whereas Of sets LoggedInAs.
            var p = new Principal { ActingAs = new AuthenticatedUser { OrgId = "acme" } };

            // CSV lines: a header, then one tool whose description holds a comma and is therefore
            // quoted.
            new ImportExportServiceRemote(url, new ApiAuthToken()).BeginCreate(p, GARMEVIO.ImportExport.Contracts.ImportExportObject.UniqueTools,
                new List<string> { "Item Number,Description,Category", "T-100,\"Drill, cordless\",Power Tools" });

            // Only the saved description matches that text, so the import found it, comma
            // included, instead of creating another one.
            Assert.Equal(new[] { drill.descriptionId }, descriptions.Get(p, "Drill, cordless", null, false).Select(d => d.Id));
            // The one model the import created points at the saved description.
            Assert.Equal(drill.descriptionId, new ModelsServiceRemote(url, new ApiAuthToken()).GetAll("acme").Single().DescriptionId);
        }

        [Fact]
        public void LastCountedIsTheLatestPostedCountOrAdjustmentWithAFullCount()
        {
            var store = new Store(_folder);
            var main = Guid.NewGuid();
            var adjusted = Item(store, "M-1", main).Key;
            var counted = Item(store, "M-2", main).Key;
            var never = Item(store, "M-3", main).Key;
            var url = Start();
            // A full count up to 9; this is the date expected for this key.
            Adjust(url, adjusted, 0, 9, true, new DateTime(2026, 3, 1), "Counted");
            // A later adjustment that is not a full count, so it does not replace the last counted
            // date.
            Adjust(url, adjusted, 9, 7, false, new DateTime(2026, 3, 2), "Broken");
            // This key only ever gets an adjustment that is not a full count.
            Adjust(url, never, 0, 3, false, new DateTime(2026, 3, 2), "Received");
            var counts = new CountInvServiceRemote(url, new ApiAuthToken());
            // A posted count of 5 for the second key, dated by the last argument.
            counts.ProcessCounts("acme", new List<CountsToProcess> { new CountsToProcess { CountTicketId = Guid.NewGuid(), Key = counted, Count = 5 } }, new DateTime(2026, 3, 4));

            var summaries = counts.GetSummaryViews("acme", new List<InventoryKey> { adjusted, counted, never }, true);

            // The results are the full count's date for the adjusted key, the count's date for the
            // counted key, and null for the key that was never counted.
            Assert.Equal(new DateTime?[] { new DateTime(2026, 3, 1), new DateTime(2026, 3, 4), null }, summaries.Select(s => s.LastAdjustmentDate));
        }

        [Fact]
        public void MergeJobPointsEveryFieldThatHoldsTheMergedEmployeeAtTheKeptOneButItsOwnRecord()
        {
            var store = new Store(_folder);
            var main = Guid.NewGuid();
            var tool = Item(store, "501", main, 'T');
            var url = Start();
            var entities = new dsEntityView();
            // Adds a live employee row of the org to the shared dataset and returns its id, so
            // both employees go up in one Update.
            Guid Employee(string name)
            {
                var row = entities.TWEntities.NewTWEntitiesRow();
                row.twEntityId = Guid.NewGuid();
                row.description = name;
                row.entityType = "E";
                row.organizationId = "acme";
                // The chained assignment sets both flags to false.
                row.inactive = row.deleted = false;
                entities.TWEntities.AddTWEntitiesRow(row);
                return row.twEntityId;
            }
            var merged = Employee("D. Ortiz");
            var kept = Employee("Dana Ortiz");
            new EntitiesServiceRemote(url, new ApiAuthToken()).Update(Of("acme"), entities);
            // Brings the tool into main so the transfer has stock to move.
            Adjust(url, tool.Key, 0, 1, false, new DateTime(2026, 3, 1), "Received");
            // The tool is transferred to the employee who is merged away below.
            new TransfersServiceRemote(url, new ApiAuthToken()).Process("acme",
                new HeaderDto { Id = Guid.NewGuid(), OrgId = "acme", Number = "1", FromId = main, ToId = merged, AssignmentDate = new DateTime(2026, 3, 2) },
                new List<LineViewDto> { new LineViewDto { Id = Guid.NewGuid(), FromKey = tool.Key, Quantity = 1 } }, null);
            var workOrders = new WorkOrdersServiceRemote(url, new ApiAuthToken());
            var workOrder = Guid.NewGuid();
            // A work order that is also assigned to the employee being merged.
            workOrders.Save(workOrder, "acme", 1, Guid.NewGuid(), "Check", merged, null, null, null, null, Guid.Empty, "ann", DateTime.Now, null, null, null, null, null);

            // Merges rows of TWEntities keyed by twEntityId, pointing the references to merged at
            // kept. The call answers a job id.
            var job = new DataConversionServiceRemote(url, new ApiAuthToken()).BeginMergeRowsJob(Of("acme"), "acme", "TWEntities", "twEntityId", new List<Guid> { merged }, kept, Guid.Empty);

            // The merge job has completed by the time its row is read.
            Assert.Equal((byte)GARMEVIO.Jobs.Contracts.JobState.Completed, new JobsServiceRemote(url, new ApiAuthToken()).GetAsyncJobRow(Of("acme"), job).AsyncJobStateId);
            // The transfer's destination now shows the kept employee's name.
            Assert.Equal("Dana Ortiz", new TransfersServiceRemote(url, new ApiAuthToken()).GetTransferBrowsers("acme", null, null, null, null, null, null, null, false, false, null).Single().TwEntityTo);
            // The tool browser shows the tool as held by the kept employee, by id and by name.
            var held = new BrowserServiceRemote(url, new ApiAuthToken()).Get(new BrowserCriteria { AssetTypes = AssetType.Tools }, "acme").Single();
            Assert.Equal((kept, "Dana Ortiz"), (held.assignedToId, held.assignedTo));
            // Read through a second server, so the reassigned work order is shown to be stored.
            Assert.Equal(kept, new WorkOrdersServiceRemote(Start(), new ApiAuthToken()).GetWorkOrdersByWorkOrderId("acme", workOrder).Single().assignedToId);
            // The employee list with no filters, so deleted rows are included.
            var all = new ListsServiceRemote(url, new ApiAuthToken()).GetListItems(Of("acme"), ListTypes.Employee, null, null);
            // The merged employee's own row is neither repointed nor removed: it stays, flagged
            // deleted, while the kept one stays live. Rows are ordered by name for a stable
            // comparison.
            Assert.Equal(new[] { (merged, "D. Ortiz", true), (kept, "Dana Ortiz", false) },
                all.Rows.Cast<DataRow>().Select(r => ((Guid)r["twEntityId"], (string)r["description"], (bool)r["deleted"])).OrderBy(e => e.Item2));
        }

        [Fact]
        public void PhoneIsVerifiedOnlyByTheCodeTheStandInLoggedAndKeptUntilRemoved()
        {
            new SignIn(new Store(_folder)).Seed("Acme", "ann@acme.test", "secret", "Ann", "Lee");
            var url = Start();
            var session = new SessionsServiceRemote(url, new ApiAuthToken()).CreateSessionResult(new SessionCredentialsDto { Email = "ann@acme.test", Password = "secret" }).Session;
            var token = new ApiAuthToken();
            // The session token goes into the token object, so the SMS and notification calls run
            // as the signed-in user.
            token.UpdateAuthToken(session.Token);
            var sms = new SMSVerificationServiceRemote(url, token);
            var log = new StringWriter();
            var console = Console.Out;
            // The server runs in this process, so redirecting Console.Out captures the code it
            // writes while sending.
            Console.SetOut(log);
            Guid attempt;
            try {
                attempt = sms.SendVerificationCode(null, "555-0100");
            } finally {
                // Console output is restored in finally, so a throwing send does not leave later
                // output redirected.
                Console.SetOut(console);
            }
            // Takes the six digits that follow the phone number in the log. Groups[1] is empty
            // when nothing matches, which would make the successful check fail.
            var code = System.Text.RegularExpressions.Regex.Match(log.ToString(), @"555-0100\D*(\d{6})").Groups[1].Value;

            // A wrong code fails and leaves the phone unverified.
            Assert.Equal(SMSVerifyCodeResult.Unsuccessful, sms.VerifyCode(null, attempt, "12345"));
            Assert.Null(new NotificationsServiceRemote(url, token).GetNotificationPreferences("acme", session.UserId).VerifiedSMSPhone);
            // The logged code verifies the attempt.
            Assert.Equal(SMSVerifyCodeResult.Successful, sms.VerifyCode(null, attempt, code));
            // Read through a new server, so the verified phone is shown to be stored.
            Assert.Equal("555-0100", new NotificationsServiceRemote(Start(), token).GetNotificationPreferences("acme", session.UserId).VerifiedSMSPhone);
            // Removing the phone clears the verified number.
            sms.RemoveVerifiedSMSPhone(null);
            Assert.Null(new NotificationsServiceRemote(url, token).GetNotificationPreferences("acme", session.UserId).VerifiedSMSPhone);
        }

        [Fact]
        public void DeletedUsageLineLeavesTheKeptLog()
        {
            var url = Start();
            var log = new GARMEVIO.Billing.Contracts.DataSets.dsBillingHourlyUsageView();
            // Adds a usage row with the given number and returns its recordId; the other values
            // are fixed.
            Guid Line(string number) =>
                log.BillingHourlyUsageView.AddBillingHourlyUsageViewRow(Guid.NewGuid(), "acme", number, DateTime.Today, DateTime.Today, Guid.Empty, Guid.Empty, Guid.NewGuid(), Guid.Empty, Guid.NewGuid(), 4, false).recordId;
            Line("U-1");
            var deleted = Line("U-2");
            var usage = new BillingHourlyUsageServiceRemote(url, new ApiAuthToken());
            usage.Save(Of("acme"), log);

            // The line is deleted by its recordId.
            usage.DeleteBillingHourlyUsage(Of("acme"), deleted);

            // Read through a new server, the log keeps only the other line.
            Assert.Equal(new[] { "U-1" }, new BillingHourlyUsageServiceRemote(Start(), new ApiAuthToken()).GetBillingHourlyUsageView(Of("acme")).BillingHourlyUsageView.Select(r => r.number));
        }

        [Fact]
        public void TemplateReportIsARowPerLineWithItsModelAndTheTemplatesNames()
        {
            var store = new Store(_folder);
            // Model "HD-450" numbered "2"; the report should show its Number as ModelId and its
            // Model as ModelNumber.
            var drill = new ModelDto { Id = Guid.NewGuid(), OrgId = "acme", Number = "2", ItemType = 'T', Model = "HD-450" };
            var ladder = new ModelDto { Id = Guid.NewGuid(), OrgId = "acme", Number = "3", ItemType = 'T', Model = "LD-8" };
            // The template type, name and category are stored directly, for the report to look up
            // by id.
            var type = new GARMEVIO.Pick.Contracts.TemplateTypeDto { Id = Guid.NewGuid(), Description = "Pick Ticket", ShortDescription = "PT" };
            var name = new DescriptionDto { Id = Guid.NewGuid(), OrgId = "acme", Description = "Site Kit", Type = "A" };
            var category = new CategoryDto { Id = Guid.NewGuid(), OrgId = "acme", Number = "2", Type = "A", Description = "Job Site" };
            store.Put(drill);
            store.Put(ladder);
            store.Put(type);
            store.Put(name);
            store.Put(category);
            var url = Start();
            var template = new dsTemplate();
            // Header number "1", pointing at the category, the type and the name.
            var header = template.TemplateHeader.AddTemplateHeaderRow(Guid.NewGuid(), "acme", "1", category.Id, type.Id, name.Id, "", Guid.Empty, "", DateTime.Now, Guid.Empty, "", DateTime.Now);
            // The drill with quantity 1, not generic.
            template.TemplateLines.AddTemplateLinesRow(false, drill.Id, 1, header.TemplateHeaderId, Guid.NewGuid(), "", Guid.Empty, DateTime.Now, "", Guid.Empty, DateTime.Now);
            // The ladder with quantity 3, generic.
            template.TemplateLines.AddTemplateLinesRow(true, ladder.Id, 3, header.TemplateHeaderId, Guid.NewGuid(), "", Guid.Empty, DateTime.Now, "", Guid.Empty, DateTime.Now);
            // A line on another header id, which the report must leave out.
            template.TemplateLines.AddTemplateLinesRow(false, drill.Id, 5, Guid.NewGuid(), Guid.NewGuid(), "", Guid.Empty, DateTime.Now, "", Guid.Empty, DateTime.Now);
            var templates = new TemplateServiceRemote(url, new ApiAuthToken());
            templates.Update(Of("acme"), template);

            var report = templates.GetReportDetail("acme", header.TemplateHeaderId);

            // Two rows, one per line of the header. Generic comes back as the text "Yes" or "No".
            // Rows are ordered by ModelId for a stable comparison.
            Assert.Equal(new[] { ("T", "2", "HD-450", 1, "No"), ("T", "3", "LD-8", 3, "Yes") }, report.Select(r => (r.ItemType, r.ModelId, r.ModelNumber, r.Quantity, r.Generic)).OrderBy(r => r.ModelId));
            // Every row repeats the header's number and the names looked up from its name,
            // category and type ids.
            Assert.All(report, r => Assert.Equal(("1", "Site Kit", "Job Site", "Pick Ticket"), (r.TemplateNumber, r.TemplateName, r.Category, r.TemplateType)));
        }

        [Fact]
        public void DeletedLineToPickLeavesTheSavedTicket()
        {
            var url = Start();
            var ticket = new GARMEVIO.Pick.Contracts.HeaderDto { Id = Guid.NewGuid(), OrgId = "acme", Number = 1 };
            var lines = new[] { Guid.NewGuid(), Guid.NewGuid() }.Select(id => new ToPickDto { LineId = id, PickTicketId = ticket.Id, OrgId = "acme", RequiredQty = 1 }).ToList();
            var tickets = new PickTicketsServiceRemote(url, new ApiAuthToken());
            // The ticket is saved with two lines to pick and nothing picked.
            tickets.SavePickTicket(Of("acme"), ticket, lines, new List<PickedDto>(), false);

            // Only the second line is deleted.
            tickets.DeleteToPick(lines[1].LineId, "acme");

            // The ticket's first line remains.
            Assert.Equal(new[] { lines[0].LineId }, tickets.GetToPick("acme", ticket.Id).Select(l => l.LineId));
        }

        [Fact]
        public void DeletedTicketLeavesTheStoreWithItsLinesAndTheOtherTicketStays()
        {
            var tickets = new PickTicketsServiceRemote(Start(), new ApiAuthToken());
            var saved = new[] { 1, 2 }.Select(n => new GARMEVIO.Pick.Contracts.HeaderDto { Id = Guid.NewGuid(), OrgId = "acme", Number = n }).ToList();
            foreach (var ticket in saved)
                tickets.SavePickTicket(Of("acme"), ticket, new List<ToPickDto> { new ToPickDto { LineId = Guid.NewGuid(), PickTicketId = ticket.Id, OrgId = "acme", RequiredQty = 1 } }, new List<PickedDto>(), false);

            // Deletes the first ticket.
            tickets.DeleteHeader("acme", saved[0].Id);

            // The browser, with every filter null, lists only the second ticket.
            Assert.Equal(new[] { 2 }, tickets.GetPickTicketBrowserViews("acme", null, null, null, null, null, null, null, null, null, null, null, null).Select(t => t.Number));
            // The deleted ticket's lines went with it.
            Assert.Empty(tickets.GetToPick("acme", saved[0].Id));
            // The other ticket's line is untouched.
            Assert.Single(tickets.GetToPick("acme", saved[1].Id));
        }

        [Fact]
        public void TransferLineThatNamesAPickRecordsTheTransferOnThatPickOnly()
        {
            var store = new Store(_folder);
            var main = Guid.NewGuid();
            var tee = Item(store, "M-1", main).Key;
            var clamp = Item(store, "M-2", main).Key;
            var url = Start();
            var ticket = new GARMEVIO.Pick.Contracts.HeaderDto { Id = Guid.NewGuid(), OrgId = "acme", Number = 1 };
            // Two picks on the ticket, 12 of the tee and 30 of the clamp, each picked at main and
            // owned by main.
            var picks = new[] { (tee, 12), (clamp, 30) }.Select(p => new PickedDto { Id = Guid.NewGuid(), PickTicketId = ticket.Id, OrgId = "acme", EntityId = main, ItemId = p.Item1.ItemId, OwnerId = main, PickedQty = p.Item2 }).ToList();
            var tickets = new PickTicketsServiceRemote(url, new ApiAuthToken());
            // The ticket is saved with picks only and no lines to pick.
            tickets.SavePickTicket(Of("acme"), ticket, new List<ToPickDto>(), picks, false);
            var transfer = new HeaderDto { Id = Guid.NewGuid(), OrgId = "acme", Number = "T-1", FromId = main, ToId = Guid.NewGuid(), AssignmentDate = DateTime.Now };

            // Only the tee's line names a pick, the first one; the clamp's line names none.
            new TransfersServiceRemote(url, new ApiAuthToken()).Process("acme", transfer, new List<LineViewDto> {
                new LineViewDto { Id = Guid.NewGuid(), FromKey = tee, Quantity = 12, PickTicketPickedId = picks[0].Id },
                new LineViewDto { Id = Guid.NewGuid(), FromKey = clamp, Quantity = 30 }
            }, null);
            // The ticket is saved again with the client's pick objects, whose TransferId was never
            // set. The assert below shows the stored transfer link survives this save.
            tickets.SavePickTicket(Of("acme"), ticket, new List<ToPickDto>(), picks, false);

            // Ordered by quantity: the tee's pick of 12 carries the transfer id and the clamp's
            // pick of 30 carries none.
            Assert.Equal(new Guid?[] { transfer.Id, null }, tickets.GetPicked("acme", ticket.Id).OrderBy(p => p.PickedQty).Select(p => p.TransferId));
        }

        [Fact]
        public void ToolMovedOnIsChargedToEachCostCenterForItsOwnDaysItsDayOfMoveOnceAlsoWhenCalculatedAgainAfterItsFirstPostingNumberedOne()
        {
            var store = new Store(_folder);
            // The tool starts at its own new place.
            var tool = Item(store, "T-200", Guid.NewGuid(), 'T');
            var url = Start();
            var sheet = Guid.NewGuid();
            var rates = new RateSheetServiceRemote(url, new ApiAuthToken());
            // The sheet's HoursInDay is 8.
            rates.SaveRateSheetHeader(Of("acme"), new RateSheetHeaderDto { RateSheetId = sheet, OrgId = "acme", HoursInDay = 8 });
            // A billing line for the tool's model with a daily rate of 5.
            rates.SaveRateSheetLine(Of("acme"), new RateSheetLineDto { RateSheetLineId = Guid.NewGuid(), OrgId = "acme", RateSheetId = sheet, ModelId = tool.ModelId,
                EntryType = GARMEVIO.Billing.Contracts.Enums.RateSheetEntryType.Billing, DailyRate = 5 });
            var bridge = Guid.NewGuid();
            var plant = Guid.NewGuid();
            // Both cost centers bill tools by the same sheet.
            foreach (var center in new[] { bridge, plant })
                new CostCenterBillingRulesServiceRemote(url, new ApiAuthToken()).Save(Of("acme"),
                    new GARMEVIO.Billing.Contracts.CostCenterBillingRulesDto { Id = Guid.NewGuid(), OrgId = "acme", CostCenterId = center, RateSheetTools = sheet });
            // The moves start from the tool's starting key.
            var from = tool.Key;
            // Two moves: to the bridge at 9:00 on day 1, then to the plant at 9:02 on day 10.
            foreach (var (center, on) in new[] { (bridge, new DateTime(2026, 12, 1, 9, 0, 0)), (plant, new DateTime(2026, 12, 10, 9, 2, 0)) })
            {
                // The header number is the day of the move.
                var header = new HeaderDto { Id = Guid.NewGuid(), OrgId = "acme", Number = on.Day.ToString(), FromId = from.EntityId, ToId = Guid.NewGuid(), ToCenterId = center, AssignmentDate = on };
                new TransfersServiceRemote(url, new ApiAuthToken()).Process("acme", header,
                    new List<LineViewDto> { new LineViewDto { Id = Guid.NewGuid(), FromKey = from, ItemType = 'T', Quantity = 1 } }, null);
                // The next move starts where this one left the tool, while the owner stays the
                // original place.
                from = new InventoryKey(header.ToId, from.ItemId, from.OwnerId);
            }
            var queue = new BillingCalcQueueServiceRemote(url, new ApiAuthToken());
            var jobs = new JobsServiceRemote(url, new ApiAuthToken());
            // Queues a tool calculation up to cutOff for both centers, then reads the billing
            // browser's job result and returns (center, quantity, start) for each charge, sorted
            // by start.
            IEnumerable<(Guid, int, DateTime)> Charged(DateTime cutOff)
            {
                queue.AddTools(Of("acme"), cutOff, new[] { bridge, plant }, false, Guid.NewGuid(), null);
                var result = new DataSet();
                using (var zipped = new GZipStream(jobs.GetResult(Of("acme"), new BillingClientServiceRemote(url, new ApiAuthToken()).GetBillingBrowserView(Of("acme"))), CompressionMode.Decompress))
                    result.ReadXml(zipped);
                // The id is parsed from text and the other values go through Convert, so the check
                // holds whatever types the XML columns read back as.
                return result.Tables["BillingBrowserView"].Rows.Cast<DataRow>().Select(r => (Guid.Parse(r["costCenterId"].ToString()), Convert.ToInt32(r["quantity"]), Convert.ToDateTime(r["startTime"])))
                    .OrderBy(c => c.Item3).ToList();
            }

            // The first calculation runs up to day 16.
            var first = Charged(new DateTime(2026, 12, 16));
            // Posts for both centers, with the group argument 1.
            queue.SubmitPostRequest(Of("acme"), new[] { bridge, plant }, 1, null);
            // The second calculation runs to day 18, after the posting.
            var second = Charged(new DateTime(2026, 12, 18));
            // Exports posted charges with a layout of a single column, the posting number. The
            // job's gzip result is read as text, one line per charge.
            var export = new BillingClientServiceRemote(url, new ApiAuthToken()).BeginRunExportJob(Of("acme"), new GARMEVIO.Billing.Contracts.BillingExportCriteria {
                OrgId = "acme", Posted = true, Layout = "<Layout><ChargeColumns><Column>Posting Number</Column></ChargeColumns></Layout>" });

            // The bridge is charged 9 days, days 1 to 9, and the plant 7 days, days 10 to 16. Day
            // 10, the day of the move, is charged once, to the plant.
            Assert.Equal(new[] { (bridge, 9, new DateTime(2026, 12, 1, 9, 0, 0)), (plant, 7, new DateTime(2026, 12, 10, 9, 2, 0)) }, first);
            // After posting, recalculating to day 18 charges only the plant's new days 17 and 18,
            // starting at midnight of day 17. The bridge gets nothing more because the tool left
            // it.
            Assert.Equal(new[] { (plant, 2, new DateTime(2026, 12, 17)) }, second);
            // Each cost center's first posting is number 1.
            using (var posted = new StreamReader(new GZipStream(jobs.GetResult(Of("acme"), export), CompressionMode.Decompress)))
                Assert.Equal(new[] { "1", "1" }, posted.ReadToEnd().Split(new[] { Environment.NewLine }, StringSplitOptions.None));
        }

        [Fact]
        public void PostAllIsOnePostingAndTheCostCenterKeepsItsLastPostingNumberCutOffAndCalculationDate()
        {
            var url = Start();
            var center = Guid.NewGuid();
            // Save and Get are called through ICostCentersService.
            ICostCentersService centers = new CostCentersServiceRemote(url, new ApiAuthToken());
            centers.Save(new CostCenterDto { CostCenterId = center, OrgId = "acme", Number = "CC-1", Description = "Bridge job" }, Guid.NewGuid());
            var queue = new BillingCalcQueueServiceRemote(url, new ApiAuthToken());
            // The center's LastPostingNumber after each round.
            var posted = new List<int>();
            // Calculated and posted All (tools and materials at one post time), then calculated to a later cut-off and posted again.
            foreach (var (cutOff, groups) in new[] { (new DateTime(2026, 12, 16), new[] { 1, 2 }), (new DateTime(2026, 12, 18), new[] { 1 }) })
            {
                // Queues tools and materials up to cutOff, with the calculation date given as the
                // last argument.
                queue.AddToolsAndMaterials(Of("acme"), cutOff, new[] { center }, false, Guid.NewGuid(), new DateTime(2026, 12, 20, 8, 0, 0));
                // One post time is shared by every group posted in this round.
                var now = DateTime.Now;
                foreach (var group in groups)
                    queue.SubmitPostRequest(Of("acme"), new[] { center }, group, now);
                posted.Add(centers.Get(center, "acme").LastPostingNumber);
            }

            var kept = centers.Get(center, "acme");
            // The first round's two submits at one time make a single posting, number 1, and the
            // second round makes posting 2.
            Assert.Equal(new[] { 1, 2 }, posted);
            // CutoffDate is the later cut-off, and LastCalcDate is the date passed to the
            // calculation, not the time it ran.
            Assert.Equal((new DateTime(2026, 12, 18), new DateTime(2026, 12, 20, 8, 0, 0)), (kept.CutoffDate, kept.LastCalcDate));
            // The description saved with the center is left as it was.
            Assert.Equal("Bridge job", kept.Description);
        }

        /// <summary>A pending service request (of the inventory key given) and a work order of it, as their screens save them.</summary>
        private static Guid WorkOrderOfARequest(WorkOrdersServiceRemote workOrders, Guid? inventoryKey = null)
        {
            var requests = new GARMEVIO.Service.Contracts.DataSets.dsServiceRequests();
            var request = requests.ServiceRequests.NewServiceRequestsRow();
            request.serviceRequestId = Guid.NewGuid();
            request.organizationId = "acme";
            request.priorityLevelId = 2;
            // The request starts as Pending.
            request.statusId = (byte)ServiceRequestStatus.Pending;
            if (inventoryKey != null)
                request.inventoryKey = inventoryKey.Value;
            requests.ServiceRequests.AddServiceRequestsRow(request);
            workOrders.UpdateServiceRequests(requests);
            var order = Guid.NewGuid();
            // Work order number 7 with the instructions "Check" and no assignee, pointing at the
            // request.
            workOrders.Save(order, "acme", 7, request.serviceRequestId, "Check", null, null, null, null, null, Guid.Empty, "ann", DateTime.Now, null, null, null, null, null);
            return order;
        }

        [Fact]
        public void RequiredToolsSentInAnUnnamedDataSetAreAnsweredByTheirWorkOrderWithTheirModel()
        {
            var store = new Store(_folder);
            // The model is stored directly with the number and description that the view should
            // show.
            var wrench = new ModelDto { Id = Guid.NewGuid(), OrgId = "acme", Number = "TW-250", ItemType = 'T', Description = "Torque wrench" };
            store.Put(wrench);
            var workOrders = new WorkOrdersServiceRemote(Start(), new ApiAuthToken());
            var orders = new[] { Guid.NewGuid(), Guid.NewGuid() };
            var tools = new dsWorkOrderRequiredTools();
            foreach (var order in orders)
                tools.WorkOrderRequiredTools.AddWorkOrderRequiredToolsRow(Guid.NewGuid(), false, wrench.Id, 2, order);
            var sent = new DataSet(); // as the work order's save sends them
            // Merge copies the typed table and its Added rows into the untyped DataSet.
            sent.Merge(tools);

            workOrders.UpdateWorkOrderRequiredTools(sent);

            // Only the first order's row comes back.
            Assert.Equal(new[] { (wrench.Id, 2) }, workOrders.GetWorkOrderRequiredToolsByWorkOrderId("acme", orders[0]).Select(t => (t.masterId, t.requiredQty)));
            var shown = workOrders.GetRequiredToolsViewByWorkOrderId("acme", orders[0]).Tables[0].Rows.Cast<DataRow>().Single();
            // The view adds the model's number, description and type to the row's required
            // quantity.
            Assert.Equal(("TW-250", "Torque wrench", "T", 2), ((string)shown["masterNumber"], (string)shown["description"], (string)shown["itemType"], (int)shown["requiredQty"]));
        }

        [Fact]
        public void ServiceEventCopiedToAnItemIsANewEventWithANewlyNumberedCopyOfItsWorkOrderItsRowsAndItsRecurrence()
        {
            var workOrders = new WorkOrdersServiceRemote(Start(), new ApiAuthToken());
            // The original work order is numbered 7.
            var order = WorkOrderOfARequest(workOrders);
            var tasks = new dsServiceTasks();
            tasks.ServiceTasks.AddServiceTasksRow(Guid.NewGuid(), order, "ann", Guid.Empty, DateTime.Now, "Test the battery", 1, false, "ann", Guid.Empty, DateTime.Now, 1);
            workOrders.UpdateServiceTasks(tasks);
            var parts = new dsWorkOrderRequiredParts();
            var part = parts.WorkOrderRequiredParts.AddWorkOrderRequiredPartsRow(Guid.NewGuid(), order, Guid.NewGuid(), 1, 0, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, DateTime.Now);
            workOrders.UpdateWorkOrderRequiredParts(parts);
            var charges = new dsWorkOrderCharges();
            // The charge is tied to the required part by its id; the copy must keep that link,
            // pointing at the copied part.
            charges.WorkOrderCharges.AddWorkOrderChargesRow(Guid.NewGuid(), order, "Battery", 1, 40, Guid.Empty, Guid.Empty, Guid.Empty, 0, part.workOrderRequiredPartId, DateTime.Now, Guid.Empty);
            workOrders.UpdateWorkOrderCharges(charges);
            // A by-meter recurrence with meter "50" and target 100.
            var recurrence = new GARMEVIO.Service.Contracts.RecurrenceDto { RecurrenceId = Guid.NewGuid(), OrgId = "acme", RecurrenceTypeId = (byte)GARMEVIO.Service.Contracts.RecurrenceType.ByMeter, Meter = "50", TargetMeter = 100 };
            workOrders.SaveRecurrence("acme", recurrence);
            var (model, item) = (Guid.NewGuid(), Guid.NewGuid());
            // An event on the model, with its work order and recurrence.
            var planned = new GARMEVIO.Service.Contracts.ServiceEventDto { ServiceEventId = Guid.NewGuid(), OrgId = "acme", MasterId = model, WorkOrderId = order, RecurrenceId = recurrence.RecurrenceId };
            workOrders.SaveServiceEvent("acme", planned);

            // Copies the event onto the given model and item.
            var copy = workOrders.CopyServiceEventDto("acme", planned.ServiceEventId, model, item);

            var copied = workOrders.GetWorkOrdersByWorkOrderId("acme", copy.WorkOrderId).Single();
            // The copied work order is numbered 1 rather than the original's 7, and keeps the
            // instructions.
            Assert.Equal((model, item, 1, "Check"), (copy.MasterId, copy.ItemId, copied.number, copied.instructions));
            // The copy has a service request of its own.
            Assert.NotEqual(workOrders.GetServiceRequestsByWorkOrderId("acme", order).Single().serviceRequestId, workOrders.GetServiceRequestsByWorkOrderId("acme", copy.WorkOrderId).Single().serviceRequestId);
            // The task is copied onto the new work order.
            Assert.Equal("Test the battery", workOrders.GetServiceTasksByWorkOrderId(copy.WorkOrderId).Rows.Cast<DataRow>().Single()["description"]);
            var copiedPart = workOrders.GetWorkOrderRequiredPartsByWorkOrderId("acme", copy.WorkOrderId).Single().workOrderRequiredPartId;
            // The copied part gets a new id.
            Assert.NotEqual(part.workOrderRequiredPartId, copiedPart);
            // The copied charge points at the copied part, not the original one.
            Assert.Equal(copiedPart, workOrders.GetWorkOrderChargesByWorkOrderId("acme", copy.WorkOrderId).Single().workOrderRequiredPartId);
            var recurred = workOrders.GetRecurrenceByServiceEventId("acme", copy.ServiceEventId);
            // The recurrence is copied with its meter and target, under a new id.
            Assert.Equal(("50", 100), (recurred.Meter, recurred.TargetMeter));
            Assert.NotEqual(recurrence.RecurrenceId, recurred.RecurrenceId);
        }

        [Fact]
        public void ServiceScheduleListsAModelsEventForEachItemOfItButOneThatHasItsCopyListedByTheCopyOnce()
        {
            var store = new Store(_folder);
            var yard = Guid.NewGuid();
            var (first, model) = Item(store, "T-1", yard, 'T');
            // A second item of the same model.
            var second = new ItemDto { Id = Guid.NewGuid(), OrgId = "acme", MasterId = model, Number = "T-2" };
            store.Put(second);
            foreach (var key in new[] { first, new InventoryKey(yard, second.Id, yard) })
            {
                // Each key gets a stored id and a transaction of 1, so both items are held at the
                // yard.
                key.InventoryKeyId = Guid.NewGuid();
                store.Put(key);
                store.Put(new InvTransaction { Id = Guid.NewGuid(), InvKeyId = key.InventoryKeyId.Value, Quantity = 1, OrgId = "acme", CreatedOn = DateTime.Now });
            }
            var url = Start();
            var workOrders = new WorkOrdersServiceRemote(url, new ApiAuthToken());
            // The event is planned on the model, not on an item.
            var planned = new GARMEVIO.Service.Contracts.ServiceEventDto { ServiceEventId = Guid.NewGuid(), OrgId = "acme", MasterId = model, WorkOrderId = WorkOrderOfARequest(workOrders) };
            workOrders.SaveServiceEvent("acme", planned);

            // A copy of the event is made on the first item.
            var copy = workOrders.CopyServiceEventDto("acme", planned.ServiceEventId, model, first.ItemId);

            var scheduled = new ServiceScheduleServiceRemote(url, new ApiAuthToken()).GetPagedServiceScheduleView("acme", new GARMEVIO.Service.Contracts.ServiceScheduleSearchCriteria()).Result;
            // Each item is listed once: the first with the copy's event and the second with the
            // model's event. Both sides are sorted by item id because the order is not asserted.
            Assert.Equal(new[] { (first.ItemId, copy.ServiceEventId), (second.Id, planned.ServiceEventId) }.OrderBy(r => r.Item1), scheduled.Select(r => (r.ItemId, r.ServiceEventId)).OrderBy(r => r.Item1));
        }

        [Fact]
        public void OpenWorkOrdersExistWhileAnOrderOfTheOrgIsOpenForAToolAtOneOfTheStockpointsSent()
        {
            var store = new Store(_folder);
            // Reference data is seeded in the folder before the server starts.
            Rules.SeedReferenceData(store);
            var (yard, north) = (Guid.NewGuid(), Guid.NewGuid());
            var key = Item(store, "T-1", yard, 'T').Key;
            // The key gets a stored id so the request can refer to it.
            key.InventoryKeyId = Guid.NewGuid();
            store.Put(key);
            var workOrders = new WorkOrdersServiceRemote(Start(), new ApiAuthToken());
            // A pending request on that key, with its work order.
            var order = WorkOrderOfARequest(workOrders, key.InventoryKeyId);

            // The order counts as open when the list holds the tool's stockpoint, not when the
            // list holds only another stockpoint, and not for another org.
            var open = (workOrders.OpenWorkOrdersExist("acme", north, new List<Guid> { north, yard }), workOrders.OpenWorkOrdersExist("acme", north, new List<Guid> { north }),
                workOrders.OpenWorkOrdersExist("other", yard, new List<Guid> { yard }));
            // The status is set to Complete only after the three checks have run.
            workOrders.UpdateServiceRequestStatus("acme", order, ServiceRequestStatus.Complete);

            Assert.Equal((true, false, false), open);
            // Once the request is complete, the same query finds no open order.
            Assert.False(workOrders.OpenWorkOrdersExist("acme", yard, new List<Guid> { yard }));
        }

        [Fact]
        public void RecycledWorkOrderIsNotListedUntilItIsRestored()
        {
            var url = Start();
            var workOrders = new WorkOrdersServiceRemote(url, new ApiAuthToken());
            var order = WorkOrderOfARequest(workOrders);
            var bin = new RecycleBinServiceRemote(url, new ApiAuthToken());
            var p = new Principal { ActingAs = new AuthenticatedUser { OrgId = "acme" } };
            // Lists the work order ids from the search view, using fixed search arguments.
            IEnumerable<object> Listed() => workOrders.GetWorkOrdersViewBySearchCriteria("acme", null, null, null, null, null, null, null, true, "Charges", false, null, null).Tables[0].Rows.Cast<DataRow>().Select(r => r["workOrderId"]);

            // Recycles the work order as a record of the work orders type.
            bin.Recycle(p, "acme", Guid.Empty, order, "7", "Check", (byte)GARMEVIO.Enterprise.Models.Common.E.RecordType.WorkOrders, true);
            var recycled = Listed().ToList();
            // With an empty stockpoint list, the bin has exactly one entry, and that entry is
            // restored.
            bin.UnRecycle(p, bin.GetViewsByStockpoints(p, new List<Guid>(), null, null, null).Single().RecycleBinId);

            // While recycled, the work order is missing from the list.
            Assert.Empty(recycled);
            // After restoring, it is listed again.
            Assert.Equal(new object[] { order }, Listed());
        }

        [Fact]
        public void RequestStatusIsSetOnTheRequestItsWorkOrderCameFrom()
        {
            var workOrders = new WorkOrdersServiceRemote(Start(), new ApiAuthToken());
            var order = WorkOrderOfARequest(workOrders);

            // The status is set through the work order's id.
            workOrders.UpdateServiceRequestStatus("acme", order, ServiceRequestStatus.Pending);

            // The status lands on the request that the work order came from.
            Assert.Equal((byte)ServiceRequestStatus.Pending, workOrders.GetServiceRequestsByWorkOrderId("acme", order).Single().statusId);
        }

        [Fact]
        public void ValueOfItemsReceivedDatesEachLineByItsReceivingTicketsReceivedDate()
        {
            var store = new Store(_folder);
            // The order line is for 20, the total of the two receipts.
            var line = new GARMEVIO.Purchasing.Contracts.PurchaseOrderLineDto { LineId = Guid.NewGuid(), PurchaseOrderId = Guid.NewGuid(), OrgId = "acme", ItemType = 'M', QuantityOrdered = 20 };
            // Two receiving tickets received two days apart, each numbered by its day of the
            // month.
            var headers = new[] { DateTime.Today.AddDays(-2), DateTime.Today }.Select(on => new GARMEVIO.Purchasing.Contracts.ReceiptHeaderDto { Id = Guid.NewGuid(), OrgId = "acme", Number = on.Day.ToString(), PurchaseOrderId = line.PurchaseOrderId, ReceivedOn = on }).ToList();
            store.Put(line);
            headers.ForEach(store.Put);
            var url = Start();
            var receipts = new ReceiptsServiceRemote(url, new ApiAuthToken());

            // 10 received on each ticket, at prices of 3 and 2.
            foreach (var (header, price) in new[] { (headers[0], 3m), (headers[1], 2m) })
                receipts.SaveReceiptItems(Of("acme"), new List<GARMEVIO.Purchasing.Contracts.ReceiptItemDto> { new GARMEVIO.Purchasing.Contracts.ReceiptItemDto {
                    PurchaseOrderId = line.PurchaseOrderId, PurchaseOrderLineId = line.LineId.Value, ItemType = "M", QuantityReceived = 10, ActualPrice = price } }, header.Id, false);

            // The first table of the KPI answer holds the figure's rows.
            var figure = new KpisServiceRemote(url, new ApiAuthToken()).ValueOfItemsReceivedInPeriod("acme").Tables[0];
            // Measures are compared as decimals, whatever numeric type the column carries.
            Assert.Equal(new[] { 20m, 1m }, figure.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["measure"])));
        }
    }
}

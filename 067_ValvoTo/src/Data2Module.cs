/*
 * Registers the data layer's interface-to-implementation mappings with a Ninject kernel. Load
 * binds most types directly and hands four related groups to private helpers: dashboard charts,
 * dashboard KPIs, purchasing and service adapters. Most bindings keep Ninject's default transient
 * scope, and a minority are per-kernel singletons. Two conditional ICache bindings give the flags
 * and entitlements consumers separate cache instances. Nothing is constructed here; instances are
 * built only when the kernel later resolves an interface.
 */
using Ninject.Modules;
using GARMEVIO.Enterprise.Data;
using GARMEVIO.Enterprise.Data.Count;
using GARMEVIO.Enterprise.Data.Dashboards.Chart;
using GARMEVIO.Enterprise.Data.Dashboards.Kpi;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Data.Interfaces.Count;
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Chart;
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Kpi;
using GARMEVIO.Enterprise.Data.Interfaces.Extenders;
using GARMEVIO.Enterprise.Data.Interfaces.Purchasing;
using GARMEVIO.Enterprise.Data.Interfaces.Readers;
using GARMEVIO.Enterprise.Data.Interfaces.Reporting;
using GARMEVIO.Enterprise.Data.Interfaces.Service;
using GARMEVIO.Enterprise.Data.Interfaces.Stock;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.Views;
using GARMEVIO.Enterprise.Data.TableAdapters;
using GARMEVIO.Enterprise.Data.TableAdapters.Views;
using GARMEVIO.Library.Caching;
using GARMEVIO.Library.Share;

namespace ValvoTo
{
    /// <summary>
    /// Being internal, it can only be constructed and handed to a kernel by code in this assembly.
    /// It has no fields, and every Bind call records a registration on the kernel the module is
    /// loaded into.
    /// </summary>
    internal class Data2Module : NinjectModule
    {
        /// <summary>
        /// Ninject calls Load when the module is added to a kernel. These calls only record
        /// bindings, and no implementation constructor runs until something is resolved. Because of
        /// that, the order of these lines, including where the four helpers are called, does not
        /// change which instance a request gets. Each interface should have exactly one
        /// unconditional binding. A second one makes a single-instance request ambiguous, and
        /// Ninject throws an ActivationException.
        /// </summary>
        public override void Load()
        {
            // Singleton scope means the kernel creates one SystemClock on first request and hands
            // that same object to every consumer for the kernel's lifetime.
            Bind<ISystemClock>().To<SystemClock>().InSingletonScope();
            // Bindings with no scope call use Ninject's transient default. Each request, including
            // each constructor parameter of a consumer, builds a fresh instance, so two consumers
            // never share one of these objects.
            Bind<ICountRepo>().To<CountService>();
            Bind<IdaCountSheetReport>().To<DACountSheetReport>();
            Bind<IDaCountTicketReport>().To<DaCountTicketReport>();
            // The helpers only group related bindings. They add to the same kernel as the
            // surrounding lines and may be called in any order.
            LoadDashboardCharts();
            LoadDashboardKpis();
            Bind<IWorkOrderChargesExtender>().To<WorkOrderChargesExtender>();
            LoadPurchasingAdapters();
            Bind<ICategoriesAdapter>().To<CategoriesAdapter>();
            Bind<IDaCycleCounts>().To<DaCycleCounts>();
            Bind<IPricingService>().To<PricingService>();
            Bind<IItemClassesReader>().To<ItemClassesReader>();
            Bind<ITransferHeadersReader>().To<TransferHeadersReader>();
            Bind<ITransferLinesReader>().To<TransferLinesReader>();
            Bind<IToolMeterExceptionReportAdapter>().To<ToolMeterExceptionReportAdapter>();
            Bind<IToolBrowserDetailReportAdapter>().To<ToolBrowserDetailReportAdapter>();
            LoadServiceAdapters();
            Bind<IToolBrowserViewAdapter>().To<ToolBrowserViewAdapter>();
            Bind<IdaEmployeeCertificationView>().To<daEmployeeCertificationView>();
            Bind<IInventoryTransactionViewAdapter>().To<InventoryTransactionViewAdapter>();
            Bind<IInventoryAdjustmentViewAdapter>().To<InventoryAdjustmentViewAdapter>();
            Bind<IdaKitContentsView>().To<daKitContentsView>();
            Bind<IdaLostFoundBrowserView>().To<daLostFoundBrowserView>();
            Bind<IdaLostFoundDetailView>().To<daLostFoundDetailView>();
            Bind<IdaMasterBrowserView>().To<daMasterBrowserView>();
            Bind<IDaMasterDependenciesView>().To<DaMasterDependenciesView>();
            Bind<IdaMasterRelationshipsView>().To<daMasterRelationshipsView>();
            Bind<IdaMasterView>().To<daMasterView>();
            Bind<IDaMessageView>().To<DaMessageView>();
            Bind<IdaModelsView>().To<daModelsView>();
            Bind<IdaPickTicketBrowserView>().To<daPickTicketBrowserView>();
            Bind<IdaPickTicketPickedView>().To<daPickTicketPickedView>();
            Bind<IdaPickTicketStatiiView>().To<daPickTicketStatiiView>();
            Bind<IdaPickTicketToPickView>().To<daPickTicketToPickView>();
            Bind<IDaRecyclingView>().To<DaRecyclingView>();
            Bind<IdaTemplateBrowserView>().To<daTemplateBrowserView>();
            Bind<IdaTemplateDetail>().To<daTemplateDetail>();
            Bind<IdaTransferBrowser>().To<daTransferBrowser>();
            Bind<IBillingExportLayoutsAdapter>().To<BillingExportLayoutsAdapter>();
            Bind<IBlobAdapter>().To<BlobAdapter>();
            Bind<IBlobAdapterFactory>().To<BlobAdapterFactory>();
            Bind<ICertificationsAdapter>().To<CertificationsAdapter>();
            Bind<IDaASPNet>().To<DaASPNet>();
            Bind<IDaContractors>().To<DaContractors>();
            Bind<IDaCostCenterBillingRules>().To<DaCostCenterBillingRules>();
            Bind<IDaCostCenters>().To<DaCostCenters>();
            Bind<IDaCostCodes>().To<DaCostCodes>();
            Bind<IDaCustomers>().To<DaCustomers>();
            Bind<IDaDepartments>().To<DaDepartments>();
            Bind<IDaEmployeeCertifications>().To<DaEmployeeCertifications>();
            Bind<IDaEmployeeTypes>().To<DaEmployeeTypes>();
            Bind<IDaEntities>().To<DaEntities>();
            Bind<IDaItemAddendumLicensePlate>().To<DaItemAddendumLicensePlate>();
            Bind<IDaListItem>().To<DaListItem>();
            Bind<IDaMasterEquivalence>().To<DaMasterEquivalence>();
            Bind<IDaMasterRelationships>().To<DaMasterRelationships>();
            Bind<IDaPriorityLevels>().To<DaPriorityLevels>();
            Bind<IDaRolePermissionIds>().To<DaRolePermissionIds>();
            Bind<IDaRolePermissionXRef>().To<DaRolePermissionXRef>();
            Bind<IDaRoles>().To<DaRoles>();
            Bind<IdaScanBoxView>().To<daScanBoxView>();
            Bind<IDaServiceClasses>().To<DaServiceClasses>();
            Bind<IDaServiceTasks>().To<DaServiceTasks>();
            Bind<IDaServiceTasksPerformed>().To<DaServiceTasksPerformed>();
            Bind<IDaShippingMethods>().To<DaShippingMethods>();
            Bind<IDaStatusCodes>().To<DaStatusCodes>();
            Bind<IDaStockpointCount>().To<DaStockpointCount>();
            Bind<IDaStockpointData>().To<DaStockpointData>();
            Bind<IDaTemplateHeaders>().To<DaTemplateHeaders>();
            Bind<IDaTemplateLines>().To<DaTemplateLines>();
            Bind<IDaTemplateTypes>().To<DaTemplateTypes>();
            Bind<IDaTransferHeader>().To<DaTransferHeader>();
            Bind<IDaTransferLines>().To<DaTransferLines>();
            Bind<IDaTWEntities>().To<DaTWEntities>();
            Bind<IDaUniqueItems>().To<DaUniqueItems>();
            Bind<IDaUom>().To<DaUom>();
            Bind<IDaUserRoles>().To<DaUserRoles>();
            Bind<IDaVendors>().To<DaVendors>();
            Bind<IDescriptionsAdapter>().To<DescriptionsAdapter>();
            Bind<IIsolatedStorageAdapter>().To<IsolatedStorageAdapter>();
            Bind<IItemsAdapter>().To<ItemsAdapter>();
            Bind<IListVisibilityAdapter>().To<ListVisibilityAdapter>();
            Bind<ILostAndFoundAdapter>().To<LostAndFoundAdapter>();
            Bind<IManufacturersAdapter>().To<ManufacturersAdapter>();
            Bind<IMastersAdapter>().To<MastersAdapter>();
            Bind<IPickTicketHeadersAdapter>().To<PickTicketHeadersAdapter>();
            Bind<IPickTicketPickedAdapter>().To<PickTicketPickedAdapter>();
            Bind<IPickTicketToPickAdapter>().To<PickTicketToPickAdapter>();
            Bind<IReceiptLinesAdapter>().To<ReceiptLinesAdapter>();
            Bind<IRecyclingBinAdapter>().To<RecyclingBinAdapter>();
            Bind<ITemplatesAdapter>().To<TemplatesAdapter>();
            Bind<IDecommissionService>().To<DecommissionService>();
            Bind<IMasterRelationshipsAdapter>().To<MasterRelationshipAdapter>();
            // This ICache mapping is chosen only when the cache is injected into a type assignable
            // to IFlagsAdapter, such as FlagsAdapter bound on the next line. The singleton scope
            // belongs to this binding alone. So one InMemCache serves every FlagsAdapter instance
            // even though FlagsAdapter itself is transient, and it is a different object from the
            // entitlements cache bound below.
            Bind<ICache>().To<InMemCache>().WhenInjectedInto(typeof(IFlagsAdapter)).InSingletonScope();
            Bind<IFlagsAdapter>().To<FlagsAdapter>();
            Bind<IOrgSettingsAdapter>().To<OrgSettingsAdapter>();
            Bind<IResponsibilityAdapter>().To<ResponsibilityAdapter>();
            Bind<IAssetFactoryAdapter>().To<AssetFactoryAdapter>();
            // These adapters are singletons, so every consumer in the kernel shares one instance
            // and whatever state it keeps. If callers run on several threads, they reach that
            // single instance concurrently.
            Bind<IMetricsAdapter>().To<MetricsAdapter>().InSingletonScope();
            Bind<INextNumberAdapter>().To<NextNumberAdapter>().InSingletonScope();
            Bind<IdaLogin>().To<daLogin>();
            Bind<IdaStockUtil>().To<daStockUtil>();
            Bind<IDataLayer>().To<DataLayer>();
            Bind<IFavoritesAdapter>().To<FavoritesAdapter>();
            Bind<IInventoryAdjustmentAdapter>().To<InventoryAdjustmentAdapter>();
            Bind<IInventoryKeysAdapter>().To<InventoryKeysAdapter>();
            Bind<IInventoryTransactionAdapter>().To<InventoryTransactionAdapter>();
            Bind<ITemplateRepo>().To<TemplateRepo>();
            Bind<ITransferAdapter>().To<TransferAdapter>();
            Bind<IUserSession>().To<UserSession>();
            Bind<IWorkOrderChargesInfoUtility>().To<WorkOrderChargesInfoUtility>();
            Bind<IWorkOrderChargesView>().To<WorkOrderChargesView>();
            // This follows the same pattern as the flags cache: a second, independent singleton
            // InMemCache that only a type assignable to IUserEntitlementsService receives. An
            // ICache request from any other type matches neither of the conditional bindings in
            // this module.
            Bind<ICache>().To<InMemCache>().WhenInjectedInto(typeof(IUserEntitlementsService)).InSingletonScope();
            Bind<IUserEntitlementsService>().To<UserEntitlementsService>();
            Bind<IInventoryManagerAdapter>().To<InventoryManagerAdapter>();
            Bind<ISurveysAdapter>().To<SurveysAdapter>();
            // The services from here through the user preferences service are singletons. A
            // singleton receives its constructor dependencies once, so any transient adapter it
            // depends on is created a single time and kept for the kernel's lifetime rather than
            // renewed per use. Switching one of these bindings between singleton and transient
            // therefore changes the lifetime of everything it holds.
            Bind<IBillingService>().To<BillingService>().InSingletonScope();
            Bind<IDataConversionService>().To<DataConversionService>().InSingletonScope();
            Bind<ICoreService>().To<CoreService>().InSingletonScope();
            Bind<IDataSourceService>().To<DataSourceService>().InSingletonScope();
            Bind<ISyncService>().To<SyncService>().InSingletonScope();
            Bind<IReportingAdapter>().To<ReportingAdapter>().InSingletonScope();
            Bind<ICustomReportsAdapter>().To<CustomReportsAdapter>().InSingletonScope();
            Bind<IInvoiceService>().To<InvoiceService>().InSingletonScope();
            Bind<IUserPreferencesDataService>().To<UserPreferencesDataService>().InSingletonScope();
            // This binding is transient, unlike the block of singletons just above, so each
            // consumer gets its own TrackingAdapter.
            Bind<ITrackingAdapter>().To<TrackingAdapter>();
        }

        /// <summary>
        /// Called from Load. Registers the calibration, inspection, recurrence, service event,
        /// service request and work order adapters, all with the transient default, so each
        /// consumer receives a new instance.
        /// </summary>
        private void LoadServiceAdapters()
        {
            Bind<ICalibrationSpecsAdapter>().To<CalibrationSpecsAdapter>();
            Bind<ICalibrationTasksAdapter>().To<CalibrationTasksAdapter>();
            Bind<ICalibrationTasksPerformedAdapter>().To<CalibrationTasksPerformedAdapter>();
            Bind<IEventTriggersAdapter>().To<EventTriggersAdapter>();
            Bind<IInspectionTasksAdapter>().To<InspectionTasksAdapter>();
            Bind<IInspectionTasksPerformedAdapter>().To<InspectionTasksPerformedAdapter>();
            Bind<IRecurrencesAdapter>().To<RecurrencesAdapter>();
            Bind<IServiceEventsAdapter>().To<ServiceEventsAdapter>();
            Bind<IServiceEventsViewAdapter>().To<ServiceEventsViewAdapter>();
            Bind<IServiceRequestsAdapter>().To<ServiceRequestsAdapter>();
            Bind<IServiceRequestStatusViewAdapter>().To<ServiceRequestStatusViewAdapter>();
            Bind<IServiceRequestsViewAdapter>().To<ServiceRequestsViewAdapter>();
            Bind<IServiceService>().To<ServiceService>();
            Bind<IWorkOrderChargesAdapter>().To<WorkOrderChargesAdapter>();
            Bind<IWorkOrderPrintViewAdapter>().To<WorkOrderPrintViewAdapter>();
            Bind<IWorkOrderRequiredPartsAdapter>().To<WorkOrderRequiredPartsAdapter>();
            Bind<IWorkOrderRequiredPartsUsedAdapter>().To<WorkOrderRequiredPartsUsedAdapter>();
            Bind<IWorkOrderRequiredPartsUsedViewAdapter>().To<WorkOrderRequiredPartsUsedViewAdapter>();
            Bind<IWorkOrderRequiredToolsAdapter>().To<WorkOrderRequiredToolsAdapter>();
            Bind<IDaWorkOrders>().To<DaWorkOrders>();
            Bind<IWorkOrdersViewAdapter>().To<WorkOrdersViewAdapter>();
            Bind<IWorkOrderTransfersAdapter>().To<WorkOrderTransfersAdapter>();
            Bind<IWorkOrderTransferViewAdapter>().To<WorkOrderTransferViewAdapter>();
            Bind<IWorkOrderRequiredToolsViewAdapter>().To<WorkOrderRequiredToolsViewAdapter>();
            Bind<IWorkOrderRequiredPartsViewAdapter>().To<WorkOrderRequiredPartsViewAdapter>();
            Bind<IWorkOrdersTasksViewAdapter>().To<WorkOrdersTasksViewAdapter>();
            Bind<IWorkOrdersTasksPerformedViewAdapter>().To<WorkOrdersTasksPerformedViewAdapter>();
        }

        /// <summary>
        /// Called from Load. Registers purchase order and receiving adapters and views, all
        /// transient.
        /// </summary>
        private void LoadPurchasingAdapters()
        {
            Bind<IPOBrowserViewAdapter>().To<POBrowserViewAdapter>();
            Bind<IPurchaseOrdersAdapter>().To<PurchaseOrdersAdapter>();
            Bind<IReceiptItemsAdapter>().To<ReceiptItemsAdapter>();
            Bind<IPOHeadersAdapter>().To<POHeadersAdapter>();
            Bind<IPurchaseOrderLinesViewAdapter>().To<PurchaseOrderLinesViewAdapter>();
            Bind<IPurchaseOrderLinesAdapter>().To<PurchaseOrderLinesAdapter>();
            Bind<IPOLineReceiptsTableAdapter>().To<POLineReceiptsTableAdapter>();
            Bind<IReceiptHeaderAdapter>().To<ReceiptHeaderAdapter>();
            Bind<IReceivingBrowserViewAdapter>().To<ReceivingBrowserViewAdapter>();
        }

        /// <summary>
        /// Called from Load. Registers the dashboard chart providers, each transient, so every
        /// request constructs a new provider.
        /// </summary>
        private void LoadDashboardCharts()
        {
            Bind<IAssetValueByAssignment>().To<AssetValueByAssignment>();
            Bind<IAssetValueByCategory>().To<AssetValueByCategory>();
            Bind<IOverdueWorkOrdersByCategory>().To<OverdueWorkOrdersByCategory>();
            Bind<IPercentOfPickTicketLinesFilled>().To<PercentOfPickTicketLinesFilled>();
            Bind<ITotalValueOfPOsByVendor>().To<TotalValueOfPOsByVendor>();
            Bind<ITransferCountByAssignee>().To<TransferCountByAssignee>();
            Bind<ITransferCountByCategory>().To<TransferCountByCategory>();
            Bind<IUniquePOsByVendor>().To<UniquePOsByVendor>();
            Bind<IValueOfAssetsLost>().To<ValueOfAssetsLost>();
            Bind<IAvgHoursForCompletingServiceRequests>().To<AvgHoursForCompletingServiceRequests>();
        }

        /// <summary>
        /// Called from Load. Registers the dashboard KPI providers the same way as the charts: one
        /// transient binding per KPI interface.
        /// </summary>
        private void LoadDashboardKpis()
        {
            Bind<IAvgAgeOfOverduePOs>().To<AvgAgeOfOverduePOs>();
            Bind<IAvgAgeOfOverdueWOs>().To<AvgAgeOfOverdueWOs>();
            Bind<IMaterialsShrinkage>().To<MaterialsShrinkage>();
            Bind<INumberOfPendingServiceRequests>().To<NumberOfPendingServiceRequests>();
            Bind<INumberOfWorkOrdersCreated>().To<NumberOfWorkOrdersCreated>();
            Bind<IToolsBeyondReturnDate>().To<ToolsBeyondReturnDate>();
            Bind<IToolsRetired>().To<ToolsRetired>();
            Bind<ITotalAssetTypeValueInOut>().To<TotalAssetTypeValueInOut>();
            Bind<ITotalValueOfTransfers>().To<TotalValueOfTransfers>();
            Bind<ITransferCount>().To<TransferCount>();
            Bind<IValueOfItemsReceivedInPeriod>().To<ValueOfItemsReceivedInPeriod>();
        }
    }
}

/*
 * Registers with a Ninject kernel how this client's contract interfaces are resolved. It first
 * binds two constant objects, one for the API address and one for the auth token. It then binds
 * each contract interface to the class in this namespace that has the same name with a Remote
 * suffix. Ninject calls Load when the module is loaded into a kernel, and these bindings must be
 * in place before the kernel resolves any of the interfaces. The Remote classes shown with this
 * module take IApiUrl and IApiAuthToken in their constructors, so the kernel injects the two
 * shared constants into each instance it builds.
 */
using Ninject.Modules;

namespace GARMEVIO.CoreApi.Client {
    /// <summary>
    /// A NinjectModule groups bindings so that a host can load them all into its kernel in one
    /// step, for example by passing an instance to the StandardKernel constructor or to
    /// Kernel.Load.
    /// </summary>
    public class ApiClientModule : NinjectModule {
        /// <summary>
        /// Load only declares bindings and creates just the two constant objects; a Remote class is
        /// built only when something asks the kernel for its interface. If this module is loaded
        /// twice into one kernel, each interface ends up with two bindings, and Ninject then fails
        /// to pick one when that interface is requested.
        /// </summary>
        public override void Load() {

            // Allow users to set default settings if the Core API is coming from a different url or api version
            Bind<IApiUrl>().ToConstant(new ApiUrl()).InSingletonScope();

            // Allow apps to inject the authentication token for secured Core API routes
            Bind<IApiAuthToken>().ToConstant(new ApiAuthToken()).InSingletonScope();
            
            // Find and bind dependencies to the remote service class

                Bind<GARMEVIO.Erp.Contracts.IReleaseNotesService>().To<ReleaseNotesServiceRemote>();
                // A Bind with no scope call uses Ninject's default transient scope, so each
                // request for an interface, including each constructor parameter that asks for it,
                // gets a new Remote object; only the URL and token objects bound above are shared
                // between them. The Users contracts start here, and the line above binds the Erp
                // release notes contract.
                Bind<GARMEVIO.Users.Contracts.IChannelsService>().To<ChannelsServiceRemote>();
                Bind<GARMEVIO.Users.Contracts.ICloudRedirectService>().To<CloudRedirectServiceRemote>();
                Bind<GARMEVIO.Users.Contracts.IThemeService>().To<ThemeServiceRemote>();
                Bind<GARMEVIO.Users.Contracts.IUpdateService>().To<UpdateServiceRemote>();
                Bind<GARMEVIO.Users.Contracts.IUserPreferencesService>().To<UserPreferencesServiceRemote>();
                Bind<GARMEVIO.Users.Contracts.IUserService>().To<UserServiceRemote>();
                Bind<GARMEVIO.Users.Contracts.IIsolatedStorageService>().To<IsolatedStorageServiceRemote>();
                Bind<GARMEVIO.Users.Contracts.IUserEntitlementsService>().To<UserEntitlementsServiceRemote>();
                Bind<GARMEVIO.Users.Contracts.ICredentialsService>().To<CredentialsServiceRemote>();
                Bind<GARMEVIO.Users.Contracts.IEmailService>().To<EmailServiceRemote>();
                Bind<GARMEVIO.Users.Contracts.IFlagsService>().To<FlagsServiceRemote>();
                Bind<GARMEVIO.Users.Contracts.ISessionsService>().To<SessionsServiceRemote>();
                Bind<GARMEVIO.Users.Contracts.IUserPermissionsService>().To<UserPermissionsServiceRemote>();
                // The SSO contract comes from a nested Sso namespace, but its Remote class sits in
                // this module's namespace like the others, so the unqualified type name on the
                // right still resolves.
                Bind<GARMEVIO.Users.Contracts.Sso.ISsoService>().To<SsoServiceRemote>();
                // Interface names on the left are written fully qualified, so the file needs no
                // using directive for each domain namespace, and two domains whose contracts share
                // a simple name do not clash here.
                Bind<GARMEVIO.Workforce.Contracts.IWorkforcePlatformService>().To<WorkforcePlatformServiceRemote>();
                Bind<GARMEVIO.Workforce.Contracts.IWorkforceSyncService>().To<WorkforceSyncServiceRemote>();
                // To point one of these interfaces at a different implementation, change its To<>
                // target here or replace the binding later with Rebind; adding a second Bind for
                // the same interface leaves two bindings and makes resolution ambiguous.
                Bind<GARMEVIO.Billing.Contracts.IBillingClientService>().To<BillingClientServiceRemote>();
                Bind<GARMEVIO.Billing.Contracts.ICalendarService>().To<CalendarServiceRemote>();
                Bind<GARMEVIO.Billing.Contracts.IBillingEntryService>().To<BillingEntryServiceRemote>();
                Bind<GARMEVIO.Billing.Contracts.IBillingExportLayoutsService>().To<BillingExportLayoutsServiceRemote>();
                Bind<GARMEVIO.Billing.Contracts.IBillingHoldService>().To<BillingHoldServiceRemote>();
                Bind<GARMEVIO.Billing.Contracts.ICostCenterBillingRulesService>().To<CostCenterBillingRulesServiceRemote>();
                Bind<GARMEVIO.Billing.Contracts.IBillingCalcQueueService>().To<BillingCalcQueueServiceRemote>();
                Bind<GARMEVIO.Billing.Contracts.IBillingHourlyUsageService>().To<BillingHourlyUsageServiceRemote>();
                Bind<GARMEVIO.Billing.Contracts.IBillingMiscChargesService>().To<BillingMiscChargesServiceRemote>();
                Bind<GARMEVIO.Billing.Contracts.IRateSheetService>().To<RateSheetServiceRemote>();
                // Each cloud variant of charts and KPIs is a separate interface with its own
                // Remote class, bound independently of the plain one beside it.
                Bind<GARMEVIO.Count.Contracts.ICountInvService>().To<CountInvServiceRemote>();
                Bind<GARMEVIO.Dashboards.Contracts.IChartsCloudService>().To<ChartsCloudServiceRemote>();
                Bind<GARMEVIO.Dashboards.Contracts.IChartsService>().To<ChartsServiceRemote>();
                Bind<GARMEVIO.Dashboards.Contracts.IDashboardsService>().To<DashboardsServiceRemote>();
                Bind<GARMEVIO.Dashboards.Contracts.IFavoritesService>().To<FavoritesServiceRemote>();
                Bind<GARMEVIO.Dashboards.Contracts.IKpiCloudService>().To<KpiCloudServiceRemote>();
                Bind<GARMEVIO.Dashboards.Contracts.IKpisService>().To<KpisServiceRemote>();
                // Not every bound type is a service: caches, a search interface, a facade, a
                // factory, a manager, a worker and a file processor are bound the same way, each
                // to the matching name with the Remote suffix.
                Bind<GARMEVIO.Catalog.Contracts.ICatalogImageCache>().To<CatalogImageCacheRemote>();
                Bind<GARMEVIO.Catalog.Contracts.ICatalogModelService>().To<CatalogModelServiceRemote>();
                Bind<GARMEVIO.Catalog.Contracts.ICatalogRecentItemService>().To<CatalogRecentItemServiceRemote>();
                Bind<GARMEVIO.Catalog.Contracts.Search.ICatalogSearch>().To<CatalogSearchRemote>();
                Bind<GARMEVIO.Datasource.Contracts.IDataSourceService>().To<DataSourceServiceRemote>();
                Bind<GARMEVIO.Datasource.Contracts.ImageCatalog.IImageCatalogCache>().To<ImageCatalogCacheRemote>();
                Bind<GARMEVIO.Entities.Contracts.IEmployeeApiKeysService>().To<EmployeeApiKeysServiceRemote>();
                Bind<GARMEVIO.Entities.Contracts.IEmployeeSafetyUsersService>().To<EmployeeSafetyUsersServiceRemote>();
                Bind<GARMEVIO.Entities.Contracts.IEmployeeWorkforceUsersService>().To<EmployeeWorkforceUsersServiceRemote>();
                Bind<GARMEVIO.Entities.Contracts.IPlatformEmployeesService>().To<PlatformEmployeesServiceRemote>();
                Bind<GARMEVIO.Entities.Contracts.IEntitiesService>().To<EntitiesServiceRemote>();
                Bind<GARMEVIO.Entities.Contracts.ILocationsFacade>().To<LocationsFacadeRemote>();
                // IAttachmentsService resolves to AttachmentsServiceRemote, whose constructor
                // takes the URL and token singletons bound above and which sets its ServiceName to
                // AttachmentsService.
                Bind<GARMEVIO.Files.Contracts.IAttachmentsService>().To<AttachmentsServiceRemote>();
                Bind<GARMEVIO.Files.Contracts.IBlobsService>().To<BlobsServiceRemote>();
                Bind<GARMEVIO.Files.Contracts.IDocumentCentralService>().To<DocumentCentralServiceRemote>();
                Bind<GARMEVIO.Files.Contracts.IDocumentCentralHistoryService>().To<DocumentCentralHistoryServiceRemote>();
                Bind<GARMEVIO.ImportExport.Contracts.IImportExportService>().To<ImportExportServiceRemote>();
                Bind<GARMEVIO.Integration.Contracts.IIntegrationHubService>().To<IntegrationHubServiceRemote>();
                Bind<GARMEVIO.Integration.Contracts.IExternalIdsService>().To<ExternalIdsServiceRemote>();
                Bind<GARMEVIO.Integration.Contracts.ISettingsService>().To<SettingsServiceRemote>();
                Bind<GARMEVIO.Integration.Contracts.SafetyReports.ISafetyReportsInstance>().To<SafetyReportsInstanceRemote>();
                Bind<GARMEVIO.Fleet.Contracts.IEquipmentHoursService>().To<EquipmentHoursServiceRemote>();
                Bind<GARMEVIO.Fleet.Contracts.IFuelCardsService>().To<FuelCardsServiceRemote>();
                Bind<GARMEVIO.Fleet.Contracts.IFuelTransactionService>().To<FuelTransactionServiceRemote>();
                Bind<GARMEVIO.Fleet.Contracts.IHeavyEquipmentService>().To<HeavyEquipmentServiceRemote>();
                Bind<GARMEVIO.Fleet.Contracts.IVehicleService>().To<VehicleServiceRemote>();
                Bind<GARMEVIO.Invoicing.Contracts.IInvoiceService>().To<InvoiceServiceRemote>();
                Bind<GARMEVIO.Jobs.Contracts.IJobsService>().To<JobsServiceRemote>();
                // The order of the Bind calls inside Load has no effect on resolution, because
                // each call binds a different interface, so a new binding can be added anywhere in
                // the method.
                Bind<GARMEVIO.Lists.Contracts.ICategoriesService>().To<CategoriesServiceRemote>();
                Bind<GARMEVIO.Lists.Contracts.ICertificationsService>().To<CertificationsServiceRemote>();
                Bind<GARMEVIO.Lists.Contracts.IClassService>().To<ClassServiceRemote>();
                Bind<GARMEVIO.Lists.Contracts.IContractorsService>().To<ContractorsServiceRemote>();
                Bind<GARMEVIO.Lists.Contracts.ICostCentersService>().To<CostCentersServiceRemote>();
                Bind<GARMEVIO.Lists.Contracts.ICostCodesService>().To<CostCodesServiceRemote>();
                Bind<GARMEVIO.Lists.Contracts.ICustomersService>().To<CustomersServiceRemote>();
                Bind<GARMEVIO.Lists.Contracts.ICycleCountService>().To<CycleCountServiceRemote>();
                Bind<GARMEVIO.Lists.Contracts.IDataConversionService>().To<DataConversionServiceRemote>();
                Bind<GARMEVIO.Lists.Contracts.IDepartmentService>().To<DepartmentServiceRemote>();
                Bind<GARMEVIO.Lists.Contracts.IDescriptionsService>().To<DescriptionsServiceRemote>();
                Bind<GARMEVIO.Lists.Contracts.IEmployeeTypesService>().To<EmployeeTypesServiceRemote>();
                Bind<GARMEVIO.Lists.Contracts.IListsService>().To<ListsServiceRemote>();
                Bind<GARMEVIO.Lists.Contracts.IListVisibilityService>().To<ListVisibilityServiceRemote>();
                Bind<GARMEVIO.Lists.Contracts.INumbersService>().To<NumbersServiceRemote>();
                Bind<GARMEVIO.Lists.Contracts.IRecycleBinService>().To<RecycleBinServiceRemote>();
                Bind<GARMEVIO.Lists.Contracts.IServiceClassService>().To<ServiceClassServiceRemote>();
                Bind<GARMEVIO.Lists.Contracts.IShippingMethodsService>().To<ShippingMethodsServiceRemote>();
                Bind<GARMEVIO.Lists.Contracts.IStatusesService>().To<StatusesServiceRemote>();
                Bind<GARMEVIO.Lists.Contracts.IUomService>().To<UomServiceRemote>();
                Bind<GARMEVIO.Lists.Contracts.IVendorsService>().To<VendorsServiceRemote>();
                // Each binding is unconditional: no When clause and no name is given, so every
                // consumer of an interface in the kernel gets the same Remote class.
                Bind<GARMEVIO.Metrics.Contracts.IClickEventService>().To<ClickEventServiceRemote>();
                Bind<GARMEVIO.Metrics.Contracts.IDatabaseStatusService>().To<DatabaseStatusServiceRemote>();
                Bind<GARMEVIO.Metrics.Contracts.IErrorsService>().To<ErrorsServiceRemote>();
                Bind<GARMEVIO.Metrics.Contracts.ISessionEventsService>().To<SessionEventsServiceRemote>();
                Bind<GARMEVIO.Metrics.Contracts.ISurveysService>().To<SurveysServiceRemote>();
                Bind<GARMEVIO.Notifications.Contracts.INotificationsService>().To<NotificationsServiceRemote>();
                Bind<GARMEVIO.Notifications.Contracts.ISMSVerificationService>().To<SMSVerificationServiceRemote>();
                // Ninject does not check during Load whether a Remote class can be built, so a
                // missing dependency shows up only when the interface is first requested, for
                // example if the IApiUrl or IApiAuthToken binding above were removed.
                Bind<GARMEVIO.Orgs.Contracts.IOrgAccountsService>().To<OrgAccountsServiceRemote>();
                Bind<GARMEVIO.Orgs.Contracts.IOrgSettingsService>().To<OrgSettingsServiceRemote>();
                Bind<GARMEVIO.Orgs.Contracts.IOrgsService>().To<OrgsServiceRemote>();
                Bind<GARMEVIO.Orgs.Contracts.IOrgWorkforceOrgsService>().To<OrgWorkforceOrgsServiceRemote>();
                Bind<GARMEVIO.Orgs.Contracts.IPlatformOrgsService>().To<PlatformOrgsServiceRemote>();
                Bind<GARMEVIO.Pick.Contracts.ITemplateService>().To<TemplateServiceRemote>();
                Bind<GARMEVIO.Pick.Contracts.IPickTicketsService>().To<PickTicketsServiceRemote>();
                Bind<GARMEVIO.Purchasing.Contracts.IPurchasingService>().To<PurchasingServiceRemote>();
                Bind<GARMEVIO.Purchasing.Contracts.IReceiptsService>().To<ReceiptsServiceRemote>();
                Bind<GARMEVIO.Reporting.Contracts.IReportingService>().To<ReportingServiceRemote>();
                Bind<GARMEVIO.CustomFields.Contracts.ICustomFieldsService>().To<CustomFieldsServiceRemote>();
                Bind<GARMEVIO.CustomReports.Contracts.IFolderUsersService>().To<FolderUsersServiceRemote>();
                Bind<GARMEVIO.CustomReports.Contracts.IReportFoldersService>().To<ReportFoldersServiceRemote>();
                Bind<GARMEVIO.CustomReports.Contracts.ICustomReportsService>().To<CustomReportsServiceRemote>();
                Bind<GARMEVIO.CustomReports.Contracts.IScheduledReportsService>().To<ScheduledReportsServiceRemote>();
                Bind<GARMEVIO.CustomDashboards.Contracts.IDashboardFoldersService>().To<DashboardFoldersServiceRemote>();
                Bind<GARMEVIO.CustomDashboards.Contracts.ICustomDashboardsService>().To<CustomDashboardsServiceRemote>();
                Bind<GARMEVIO.Collaborate.Contracts.ICollaborateService>().To<CollaborateServiceRemote>();
                // To<> only accepts a type assignable to the bound interface, so the compiler
                // rejects any line here whose Remote class does not implement its contract.
                Bind<GARMEVIO.Tasks.Contracts.ITasksPrioritiesService>().To<TasksPrioritiesServiceRemote>();
                Bind<GARMEVIO.Tasks.Contracts.ITasksService>().To<TasksServiceRemote>();
                Bind<GARMEVIO.Tasks.Contracts.ITasksCategoriesService>().To<TasksCategoriesServiceRemote>();
                Bind<GARMEVIO.Tasks.Contracts.ITasksStatusesService>().To<TasksStatusesServiceRemote>();
                // Adding a contract follows the pattern of the Remote classes shown: a class
                // deriving from ApiClientBase that passes the URL and token to the base
                // constructor and sets ServiceName, plus a Bind line here. Without that Bind line,
                // the kernel cannot resolve the interface.
                Bind<GARMEVIO.Scheduling.Contracts.ISchedulingService>().To<SchedulingServiceRemote>();
                Bind<GARMEVIO.Service.Contracts.IMetersService>().To<MetersServiceRemote>();
                Bind<GARMEVIO.Service.Contracts.IServiceScheduleService>().To<ServiceScheduleServiceRemote>();
                Bind<GARMEVIO.Service.Contracts.IWorkOrderCloudService>().To<WorkOrderCloudServiceRemote>();
                Bind<GARMEVIO.Service.Contracts.IWorkOrdersService>().To<WorkOrdersServiceRemote>();
                // IAssetsService resolves to AssetsServiceRemote, which sends its two Create
                // overloads to the remote methods CreateKey and CreateKeys.
                Bind<GARMEVIO.Stock.Contracts.IAssetsService>().To<AssetsServiceRemote>();
                Bind<GARMEVIO.Stock.Contracts.IBrowserCriteriaFactory>().To<BrowserCriteriaFactoryRemote>();
                Bind<GARMEVIO.Stock.Contracts.IBrowserService>().To<BrowserServiceRemote>();
                Bind<GARMEVIO.Stock.Contracts.IEntityTreeService>().To<EntityTreeServiceRemote>();
                Bind<GARMEVIO.Stock.Contracts.IExtendedBrowserService>().To<ExtendedBrowserServiceRemote>();
                Bind<GARMEVIO.Stock.Contracts.IInventoryAdjustmentService>().To<InventoryAdjustmentServiceRemote>();
                Bind<GARMEVIO.Stock.Contracts.IInventoryManager>().To<InventoryManagerRemote>();
                Bind<GARMEVIO.Stock.Contracts.IInventoryService>().To<InventoryServiceRemote>();
                Bind<GARMEVIO.Stock.Contracts.IInventoryTransactionService>().To<InventoryTransactionServiceRemote>();
                Bind<GARMEVIO.Stock.Contracts.IInvKeysService>().To<InvKeysServiceRemote>();
                Bind<GARMEVIO.Stock.Contracts.IItemBrowserService>().To<ItemBrowserServiceRemote>();
                Bind<GARMEVIO.Stock.Contracts.IItemDeletionService>().To<ItemDeletionServiceRemote>();
                Bind<GARMEVIO.Stock.Contracts.IItemsService>().To<ItemsServiceRemote>();
                Bind<GARMEVIO.Stock.Contracts.IKitsService>().To<KitsServiceRemote>();
                Bind<GARMEVIO.Stock.Contracts.ILeaseRentalContractsService>().To<LeaseRentalContractsServiceRemote>();
                Bind<GARMEVIO.Stock.Contracts.ILostFoundService>().To<LostFoundServiceRemote>();
                Bind<GARMEVIO.Stock.Contracts.IManufacturerService>().To<ManufacturerServiceRemote>();
                Bind<GARMEVIO.Stock.Contracts.IModelMergeService>().To<ModelMergeServiceRemote>();
                Bind<GARMEVIO.Stock.Contracts.IModelsService>().To<ModelsServiceRemote>();
                Bind<GARMEVIO.Stock.Contracts.IProductService>().To<ProductServiceRemote>();
                Bind<GARMEVIO.Stock.Contracts.IReinstatementService>().To<ReinstatementServiceRemote>();
                Bind<GARMEVIO.Stock.Contracts.IResponsibilityService>().To<ResponsibilityServiceRemote>();
                Bind<GARMEVIO.Stock.Contracts.IRetirementService>().To<RetirementServiceRemote>();
                Bind<GARMEVIO.Stock.Contracts.IScanBoxService>().To<ScanBoxServiceRemote>();
                Bind<GARMEVIO.Stock.Contracts.IStockpointDataService>().To<StockpointDataServiceRemote>();
                Bind<GARMEVIO.Stock.Contracts.IStockService>().To<StockServiceRemote>();
                Bind<GARMEVIO.Stock.Contracts.IToolsService>().To<ToolsServiceRemote>();
                Bind<GARMEVIO.Stock.Contracts.IDraftTransferService>().To<DraftTransferServiceRemote>();
                Bind<GARMEVIO.Stock.Contracts.ITransferRetirementService>().To<TransferRetirementServiceRemote>();
                Bind<GARMEVIO.Stock.Contracts.ITransfersService>().To<TransfersServiceRemote>();
                Bind<GARMEVIO.Stock.Contracts.IUniqueToolsService>().To<UniqueToolsServiceRemote>();
                Bind<GARMEVIO.Stock.Contracts.ModelSearch.IModelSearchService>().To<ModelSearchServiceRemote>();
                // The VendorPricing contracts come from a nested Interfaces namespace; the worker
                // and the file processor here are transient like every other binding, so each
                // request gets a new Remote instance.
                Bind<GARMEVIO.VendorPricing.Contracts.Interfaces.IModelMatchWorker>().To<ModelMatchWorkerRemote>();
                Bind<GARMEVIO.VendorPricing.Contracts.Interfaces.IPriceImportItemService>().To<PriceImportItemServiceRemote>();
                Bind<GARMEVIO.VendorPricing.Contracts.Interfaces.IPriceCategoryService>().To<PriceCategoryServiceRemote>();
                Bind<GARMEVIO.VendorPricing.Contracts.Interfaces.IPriceImportService>().To<PriceImportServiceRemote>();
                Bind<GARMEVIO.VendorPricing.Contracts.Interfaces.IPriceIntegrationService>().To<PriceIntegrationServiceRemote>();
                Bind<GARMEVIO.VendorPricing.Contracts.Interfaces.IPriceService>().To<PriceServiceRemote>();
                Bind<GARMEVIO.VendorPricing.Contracts.Interfaces.IPricingFileProcessor>().To<PricingFileProcessorRemote>();
                Bind<GARMEVIO.Tracking.Contracts.ITrackedItemService>().To<TrackedItemServiceRemote>();
                Bind<GARMEVIO.Tracking.Contracts.IBleGatewayService>().To<BleGatewayServiceRemote>();
                Bind<GARMEVIO.Tracking.Contracts.IGeofenceService>().To<GeofenceServiceRemote>();
                Bind<GARMEVIO.Tracking.Contracts.ILastScanInformationService>().To<LastScanInformationServiceRemote>();
                Bind<GARMEVIO.Tracking.Contracts.ITrackingService>().To<TrackingServiceRemote>();
                // The safety plan and safety report contracts share the SafetyPlan namespace; the
                // Integration SafetyReports instance bound above is a separate contract with its
                // own Remote class.
                Bind<GARMEVIO.SafetyPlan.Contracts.ISafetyPlanContractorsService>().To<SafetyPlanContractorsServiceRemote>();
                Bind<GARMEVIO.SafetyPlan.Contracts.ISafetyPlanReportService>().To<SafetyPlanReportServiceRemote>();
                Bind<GARMEVIO.SafetyPlan.Contracts.ISafetyPlanCertificationService>().To<SafetyPlanCertificationServiceRemote>();
                Bind<GARMEVIO.SafetyPlan.Contracts.ISafetyPlanUserService>().To<SafetyPlanUserServiceRemote>();
                Bind<GARMEVIO.SafetyPlan.Contracts.ISafetyPlanHazardService>().To<SafetyPlanHazardServiceRemote>();
                Bind<GARMEVIO.SafetyPlan.Contracts.ISafetyPlanJsaService>().To<SafetyPlanJsaServiceRemote>();
                Bind<GARMEVIO.SafetyPlan.Contracts.ISafetyPlanPPEService>().To<SafetyPlanPPEServiceRemote>();
                Bind<GARMEVIO.SafetyPlan.Contracts.ISafetyPlanSafetyScanService>().To<SafetyPlanSafetyScanServiceRemote>();
                Bind<GARMEVIO.SafetyPlan.Contracts.ISafetyReportJsaService>().To<SafetyReportJsaServiceRemote>();
                Bind<GARMEVIO.SafetyPlan.Contracts.ISafetyPlanFormService>().To<SafetyPlanFormServiceRemote>();
                Bind<GARMEVIO.SafetyPlan.Contracts.IFrequencyService>().To<FrequencyServiceRemote>();
                Bind<GARMEVIO.SafetyPlan.Contracts.ISafetyReportsTrainingService>().To<SafetyReportsTrainingServiceRemote>();
                Bind<GARMEVIO.SafetyPlan.Contracts.ISafetyPlanService>().To<SafetyPlanServiceRemote>();
                Bind<GARMEVIO.SafetyPlan.Contracts.ISafetyReportsInspectionService>().To<SafetyReportsInspectionServiceRemote>();
                Bind<GARMEVIO.SafetyPlan.Contracts.ISafetyPlanTrainingService>().To<SafetyPlanTrainingServiceRemote>();
                Bind<GARMEVIO.Workflows.Contracts.IWorkflowsService>().To<WorkflowsServiceRemote>();
                Bind<GARMEVIO.Requisitions.Contracts.IRequisitionRequestService>().To<RequisitionRequestServiceRemote>();
                Bind<GARMEVIO.Requisitions.Contracts.IRequisitionCartService>().To<RequisitionCartServiceRemote>();
                Bind<GARMEVIO.Requisitions.Contracts.IRequisitionsService>().To<RequisitionsServiceRemote>();
                Bind<GARMEVIO.Numbering.Contracts.INextNumberService>().To<NextNumberServiceRemote>();
                Bind<GARMEVIO.Reservations.Contracts.IReservationCartService>().To<ReservationCartServiceRemote>();
                Bind<GARMEVIO.Reservations.Contracts.IReservationsService>().To<ReservationsServiceRemote>();
                Bind<GARMEVIO.Returns.Contracts.IReturnsService>().To<ReturnsServiceRemote>();
                Bind<GARMEVIO.MessageCenter.Contracts.IMessageCenterService>().To<MessageCenterServiceRemote>();
                Bind<GARMEVIO.Insights.Contracts.IPredictionService>().To<PredictionServiceRemote>();
                Bind<GARMEVIO.DataEvents.Contracts.IDataEventsService>().To<DataEventsServiceRemote>();
                // ILoginService is transient like the others, so a login call and later secured
                // calls go through different Remote objects, all built with the same IApiAuthToken
                // instance bound at the top of Load.
                Bind<GARMEVIO.Login.Contracts.ILoginService>().To<LoginServiceRemote>();
        }
    }
}

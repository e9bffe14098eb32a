/*
 * Defines a fixed catalog of product features that a subscription can switch on, each with a
 * string key from Keys and a human-readable label from Descriptions. DescriptionMap turns a key
 * into its label. EntitledPredicates pairs each key and label with a rule that reads a
 * ProductSubscriptionView and returns whether that subscription grants the feature. Most rules
 * read one boolean flag of the view, some safety tier rules need a count above zero, and
 * Integration combines several vendor flags. Both collections are built once during static
 * initialization and shared by every caller in the process, and nothing here keeps per-call state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GARMEVIO.Erp.Contracts;

namespace GARMEVIO.Users.Contracts
{
    /// <summary>
    /// Holds only static members, so the two collections are created by the type initializer no
    /// later than the first read of one of its static fields. The nested Keys and Descriptions
    /// classes hold only constants, which are inlined where used and do not trigger that
    /// initializer. If building either collection throws, every later access to DescriptionMap or
    /// EntitledPredicates rethrows a TypeInitializationException.
    /// </summary>
    public static class ProductFeatures
    {
        /// <summary>
        /// Binds one feature key and its label to the rule that decides entitlement. The shown
        /// instances are all built by the object initializers in EntitledPredicates. All three
        /// properties have public setters, so any code holding one of the shared instances can
        /// change it for every other caller.
        /// </summary>
        public class EntitledPredicate 
        { 
            /// <summary>
            /// To match a pair in DescriptionMap, this must equal the Keys constant exactly. The
            /// dictionary's default string comparer is ordinal and case-sensitive, so "ECMS" is a
            /// different key from "eCms".
            /// </summary>
            public string Key { get; set; }
            /// <summary>
            /// Every shown rule sets this from the same Descriptions constant that DescriptionMap
            /// pairs with its key. Label and map stay in step only because they use the same
            /// constants, not because one reads the other.
            /// </summary>
            public string Description { get; set; }
            /// <summary>
            /// Returns true when the given subscription grants the feature. Every shown rule reads
            /// members of its argument directly, so passing null throws NullReferenceException
            /// instead of returning false. None of the lambdas captures outer state, so each result
            /// depends only on the view passed in.
            /// </summary>
            public System.Func<ProductSubscriptionView, bool> Predicate { get; set; }
        }

        /// <summary>
        /// Maps each key string to its label. The collection initializer calls Add once per pair,
        /// so a repeated or null key would throw during static initialization and leave the whole
        /// type unusable. Lookup is ordinal and case-sensitive: DescriptionMap["eCms"] finds the
        /// eCMS label, but "ECMS" does not. The indexer throws KeyNotFoundException for an unlisted
        /// key, while TryGetValue returns false. The field is readonly, but the dictionary's
        /// contents can still be changed by any caller, and every caller sees that change.
        /// Dictionary does not support writes running alongside other reads or writes.
        /// </summary>
        public static readonly Dictionary<string, string> DescriptionMap = new Dictionary<string, string> {
            { Keys.T_And_E,          Descriptions.T_And_E         },
            { Keys.M_And_C,          Descriptions.M_And_C         },
            { Keys.PT_And_T,         Descriptions.PT_And_T        },
            { Keys.Count,            Descriptions.Count           },
            { Keys.Requisitions,     Descriptions.Requisitions    },
            { Keys.Verify,           Descriptions.Verify          },
            { Keys.Dashboards,       Descriptions.Dashboards      },
            { Keys.Reporting,        Descriptions.Reporting       },
            { Keys.RBAC,             Descriptions.RBAC            },
            { Keys.S_And_C,          Descriptions.S_And_C         },
            { Keys.P_And_R,          Descriptions.P_And_R         },
            { Keys.JC_And_B,         Descriptions.JC_And_B        },
            { Keys.API,              Descriptions.API             },
            { Keys.Sandbox,          Descriptions.Sandbox         },
            { Keys.ReportingCloud,   Descriptions.ReportingCloud  },
            { Keys.Integration,      Descriptions.Integration     },
            { Keys.DataLoader,       Descriptions.DataLoader      },
            { Keys.CustomReports,    Descriptions.CustomReports   },
            { Keys.SingleSignOn,     Descriptions.SingleSignOn    },
            { Keys.CustomFields,     Descriptions.CustomFields    },
            { Keys.Reservations,     Descriptions.Reservations    },
            { Keys.Scheduling,       Descriptions.Scheduling      },
            { Keys.Vista,            Descriptions.Vista           },
            { Keys.Spectrum,         Descriptions.Spectrum        },
            { Keys.CMiC,             Descriptions.CMiC            },
            { Keys.Sage300,          Descriptions.Sage300         },
            { Keys.Sage100,          Descriptions.Sage100         },
            { Keys.eCMS,             Descriptions.eCMS            },
            { Keys.Procore,          Descriptions.Procore         },
            { Keys.ToolConnect,      Descriptions.ToolConnect     },
            { Keys.GPSInsight,       Descriptions.GPSInsight      },
            { Keys.Intacct,          Descriptions.Intacct         },
            { Keys.Geotab,           Descriptions.Geotab          },
            { Keys.CustomDashboards, Descriptions.CustomDashboards},
            { Keys.ToolsCollaborate,           Descriptions.ToolsCollaborate        },
            { Keys.ToolsApprovals,   Descriptions.ToolsApprovals  },
            { Keys.Tasks,       Descriptions.Tasks     },
            { Keys.ToolsFuelCards,      Descriptions.ToolsFuelCards},
            { Keys.ToolsLocationsMap,    Descriptions.ToolsLocationsMap},
            { Keys.ToolsDocumentCentral,     Descriptions.ToolsDocumentCentral    },
            { Keys.ToolsWorkflows,  Descriptions.ToolsWorkflows},
            { Keys.ToolsWirelessScan,   Descriptions.ToolsWirelessScan },
            { Keys.ToolsGps,           Descriptions.ToolsGps        },
            { Keys.ToolsEnforceAssetCount, Descriptions.ToolsEnforceAssetCount},
            { Keys.ToolsRequisitionBrowser,    Descriptions.ToolsRequisitionBrowser},
            { Keys.EquipmentAccounting, Descriptions.EquipmentAccounting},
            { Keys.EquipmentJobSiteMap,    Descriptions.EquipmentJobSiteMap},
            { Keys.EquipmentReporting,  Descriptions.EquipmentReporting },
            { Keys.EquipmentService,  Descriptions.EquipmentService},
            { Keys.EquipmentTelemetry,  Descriptions.EquipmentTelemetry },
            { Keys.EquipmentTracking,       Descriptions.EquipmentTracking      },
            { Keys.EquipmentUsageLog,   Descriptions.EquipmentUsageLog  },
            { Keys.SafetyTierJSAUsers, Descriptions.SafetyTierJSAUsers },
            { Keys.SafetyTierScanAssets, Descriptions.SafetyTierScanAssets },
            { Keys.SafetyTierFormsUsers, Descriptions.SafetyTierFormsUsers },
            { Keys.SafetyTierVSRSessions, Descriptions.SafetyTierVSRSessions },
            { Keys.SafetyTierTrainingExams, Descriptions.SafetyTierTrainingExams },
            { Keys.SafetyTierIntegrations, Descriptions.SafetyTierIntegrations},
            { Keys.SafetyTierInspectionsUsers, Descriptions.SafetyTierInspectionsUsers},
            { Keys.SafetyTierTrainingUsers, Descriptions.SafetyTierTrainingUsers },
            { Keys.SafetyTierIncidentsUsers, Descriptions.SafetyTierIncidentsUsers},
            { Keys.SafetyTierObsUsers,      Descriptions.SafetyTierObsUsers},
            { Keys.SafetyTierSSO,      Descriptions.SafetyTierSSO        },
            { Keys.SafetyTierParentChild, Descriptions.SafetyTierParentChild},
            { Keys.SafetyTierAPIExtract, Descriptions.SafetyTierAPIExtract},
            { Keys.SafetyTierMaxChecklists, Descriptions.SafetyTierMaxChecklists},
            { Keys.SafetyTierMaxAdmins, Descriptions.SafetyTierMaxAdmins},
            { Keys.SiteSafety, Descriptions.SiteSafety},
            { Keys.SafetyTierCustomReports, Descriptions.SafetyTierCustomReports },
        };

        /// <summary>
        /// Callers that enumerate the list get the rules in this order, which differs from
        /// DescriptionMap's order. The list has no index by key, so finding one rule takes a linear
        /// search. A List accepts two entries with the same Key, and nothing here prevents that. As
        /// with DescriptionMap, the readonly reference does not stop callers from adding or
        /// removing rules for the whole process.
        /// </summary>
        public static readonly List<EntitledPredicate> EntitledPredicates = new List<EntitledPredicate>
        {
            new EntitledPredicate { Key = Keys.T_And_E,         Description = Descriptions.T_And_E, Predicate = (ProductSubscriptionView prodSub) => prodSub.Tools },
            new EntitledPredicate { Key = Keys.M_And_C,         Description = Descriptions.M_And_C, Predicate = (ProductSubscriptionView prodSub) => prodSub.Materials },
            new EntitledPredicate { Key = Keys.PT_And_T,        Description = Descriptions.PT_And_T, Predicate = (ProductSubscriptionView prodSub) => prodSub.PickTickets },
            new EntitledPredicate { Key = Keys.Count,           Description = Descriptions.Count, Predicate = (ProductSubscriptionView prodSub) => prodSub.Count },     
            new EntitledPredicate { Key = Keys.Verify,          Description = Descriptions.Verify, Predicate = (ProductSubscriptionView prodSub) => prodSub.Verify },
            new EntitledPredicate { Key = Keys.Dashboards,      Description = Descriptions.Dashboards, Predicate = (ProductSubscriptionView prodSub) => prodSub.Dashboards },
            new EntitledPredicate { Key = Keys.Reporting,       Description = Descriptions.Reporting, Predicate = (ProductSubscriptionView prodSub) => prodSub.Reporting },     
            new EntitledPredicate { Key = Keys.RBAC,            Description = Descriptions.RBAC, Predicate = (ProductSubscriptionView prodSub) => prodSub.Rbac },
            new EntitledPredicate { Key = Keys.Requisitions,    Description = Descriptions.Requisitions, Predicate = (ProductSubscriptionView prodSub) => prodSub.Requisitions },
            new EntitledPredicate { Key = Keys.S_And_C,         Description = Descriptions.S_And_C, Predicate = (ProductSubscriptionView prodSub) => prodSub.Service},
            new EntitledPredicate { Key = Keys.P_And_R,         Description = Descriptions.P_And_R, Predicate = (ProductSubscriptionView prodSub) => prodSub.Purchasing },
            new EntitledPredicate { Key = Keys.JC_And_B,        Description = Descriptions.JC_And_B, Predicate = (ProductSubscriptionView prodSub) => prodSub.JobCostAndBilling },
            new EntitledPredicate { Key = Keys.Reservations,    Description = Descriptions.Reservations, Predicate = (ProductSubscriptionView prodSub) => prodSub.Scheduling },
            new EntitledPredicate { Key = Keys.Scheduling,      Description = Descriptions.Scheduling, Predicate = (ProductSubscriptionView prodSub) => prodSub.Scheduling },
            new EntitledPredicate { Key = Keys.ToolsWorkflows,  Description = Descriptions.ToolsWorkflows, Predicate = (ProductSubscriptionView prodSub) => prodSub.Workflows },
            new EntitledPredicate { Key = Keys.API,             Description = Descriptions.API, Predicate = (ProductSubscriptionView prodSub) => prodSub.Api },
            new EntitledPredicate { Key = Keys.Sandbox,         Description = Descriptions.Sandbox, Predicate = (ProductSubscriptionView prodSub) => prodSub.Sandbox },
            new EntitledPredicate { Key = Keys.ReportingCloud,  Description = Descriptions.ReportingCloud, Predicate = (ProductSubscriptionView prodSub) => prodSub.ReportingCloud },
            new EntitledPredicate { Key = Keys.DataLoader,      Description = Descriptions.DataLoader , Predicate = (ProductSubscriptionView prodSub) => prodSub.DataLoader},
            new EntitledPredicate { Key = Keys.CustomReports,   Description = Descriptions.CustomReports , Predicate = (ProductSubscriptionView prodSub) => prodSub.CustomReports},
            new EntitledPredicate { Key = Keys.SingleSignOn,    Description = Descriptions.SingleSignOn, Predicate = (ProductSubscriptionView prodSub) => prodSub.Sso },
            new EntitledPredicate { Key = Keys.CustomFields,    Description = Descriptions.CustomFields, Predicate = (ProductSubscriptionView prodSub) => prodSub.CustomFields },
            new EntitledPredicate { Key = Keys.CustomDashboards,Description = Descriptions.CustomDashboards, Predicate = (ProductSubscriptionView prodSub) => prodSub.CustomDashboards },
            new EntitledPredicate { Key = Keys.Integration,     Description = Descriptions.Integration, 
                Predicate = (ProductSubscriptionView prodSub) => prodSub.IntegrationsVista || prodSub.IntegrationsSpectrum || prodSub.IntegrationsCmic || prodSub.IntegrationsSage300Cre || prodSub.IntegrationsSage100 || prodSub.IntegrationseCms || prodSub.IntegrationsProcore || prodSub.IntegrationsToolConnect || prodSub.IntegrationsGpsInsight || prodSub.IntegrationsIntacct || prodSub.IntegrationsGeotab },
            new EntitledPredicate { Key = Keys.Vista,           Description = Descriptions.Vista, Predicate = (ProductSubscriptionView prodSub) => prodSub.IntegrationsVista },
            new EntitledPredicate { Key = Keys.Spectrum,        Description = Descriptions.Spectrum, Predicate = (ProductSubscriptionView prodSub) => prodSub.IntegrationsSpectrum },
            new EntitledPredicate { Key = Keys.CMiC,            Description = Descriptions.CMiC, Predicate = (ProductSubscriptionView prodSub) => prodSub.IntegrationsCmic },
            new EntitledPredicate { Key = Keys.Sage300,         Description = Descriptions.Sage300, Predicate = (ProductSubscriptionView prodSub) => prodSub.IntegrationsSage300Cre },
            new EntitledPredicate { Key = Keys.Sage100,         Description = Descriptions.Sage100, Predicate = (ProductSubscriptionView prodSub) => prodSub.IntegrationsSage100 },
            new EntitledPredicate { Key = Keys.eCMS,            Description = Descriptions.eCMS, Predicate = (ProductSubscriptionView prodSub) => prodSub.IntegrationseCms },
            new EntitledPredicate { Key = Keys.Procore,         Description = Descriptions.Procore, Predicate = (ProductSubscriptionView prodSub) => prodSub.IntegrationsProcore },
            new EntitledPredicate { Key = Keys.ToolConnect,     Description = Descriptions.ToolConnect, Predicate = (ProductSubscriptionView prodSub) => prodSub.IntegrationsToolConnect },
            new EntitledPredicate { Key = Keys.GPSInsight,      Description = Descriptions.GPSInsight, Predicate = (ProductSubscriptionView prodSub) => prodSub.IntegrationsGpsInsight },
            new EntitledPredicate { Key = Keys.Intacct,         Description = Descriptions.Intacct, Predicate = (ProductSubscriptionView prodSub) => prodSub.IntegrationsIntacct },
            new EntitledPredicate { Key = Keys.Geotab,          Description = Descriptions.Geotab, Predicate = (ProductSubscriptionView prodSub) => prodSub.IntegrationsGeotab },
            new EntitledPredicate { Key = Keys.ToolsCollaborate,      Description = Descriptions.ToolsCollaborate, Predicate = (ProductSubscriptionView prodSub) => prodSub.Collaborate },
            new EntitledPredicate { Key = Keys.Tasks,      Description = Descriptions.Tasks, Predicate = (ProductSubscriptionView prodSub) => prodSub.Tasks },
            new EntitledPredicate { Key = Keys.ToolsFuelCards,     Description = Descriptions.ToolsFuelCards, Predicate = (ProductSubscriptionView prodSub) => prodSub.FuelCards },
            new EntitledPredicate { Key = Keys.ToolsLocationsMap,   Description = Descriptions.ToolsLocationsMap, Predicate = (ProductSubscriptionView prodSub) => prodSub.LocationsMap },
            new EntitledPredicate { Key = Keys.ToolsApprovals,    Description = Descriptions.ToolsApprovals, Predicate = (ProductSubscriptionView prodSub) => prodSub.Approvals },
            new EntitledPredicate { Key = Keys.ToolsDocumentCentral,    Description = Descriptions.ToolsDocumentCentral, Predicate = (ProductSubscriptionView prodSub) => prodSub.DocumentCentral },
            new EntitledPredicate { Key = Keys.ToolsWirelessScan,  Description = Descriptions.ToolsWirelessScan, Predicate = (ProductSubscriptionView prodSub) => prodSub.WirelessScan },
            new EntitledPredicate { Key = Keys.ToolsGps,           Description = Descriptions.ToolsGps, Predicate = (ProductSubscriptionView prodSub) => prodSub.Gps },
            new EntitledPredicate { Key = Keys.ToolsJobStock,      Description = Descriptions.ToolsJobStock, Predicate = (ProductSubscriptionView prodSub) => prodSub.JobStock },
            new EntitledPredicate { Key = Keys.ToolsEnforceAssetCount, Description = Descriptions.ToolsEnforceAssetCount, Predicate = (ProductSubscriptionView prodSub) => prodSub.EnforceAssetCount },
            new EntitledPredicate { Key = Keys.ToolsRequisitionBrowser,Description = Descriptions.ToolsRequisitionBrowser, Predicate = (ProductSubscriptionView prodSub) => prodSub.RequisitionBrowser },
            new EntitledPredicate { Key = Keys.EquipmentAccounting,Description = Descriptions.EquipmentAccounting, Predicate = (ProductSubscriptionView prodSub) => prodSub.EquipmentAccounting },
            new EntitledPredicate { Key = Keys.EquipmentJobSiteMap,    Description = Descriptions.EquipmentJobSiteMap, Predicate = (ProductSubscriptionView prodSub) => prodSub.EquipmentJobSiteMap },
            new EntitledPredicate { Key = Keys.EquipmentReporting,    Description = Descriptions.EquipmentReporting, Predicate = (ProductSubscriptionView prodSub) => prodSub.EquipmentReporting },
            new EntitledPredicate { Key = Keys.EquipmentService,    Description = Descriptions.EquipmentService, Predicate = (ProductSubscriptionView prodSub) => prodSub.EquipmentService },
            new EntitledPredicate { Key = Keys.EquipmentTelemetry,    Description = Descriptions.EquipmentTelemetry, Predicate = (ProductSubscriptionView prodSub) => prodSub.EquipmentTelemetry },
            new EntitledPredicate { Key = Keys.EquipmentTracking,           Description = Descriptions.EquipmentTracking, Predicate = (ProductSubscriptionView prodSub) => prodSub.EquipmentTracking },
            new EntitledPredicate { Key = Keys.EquipmentUsageLog,     Description = Descriptions.EquipmentUsageLog, Predicate = (ProductSubscriptionView prodSub) => prodSub.EquipmentUsageLog },
            new EntitledPredicate { Key = Keys.SafetyTierJSAUsers, Description = Descriptions.SafetyTierJSAUsers,Predicate = (ProductSubscriptionView prodSub) => prodSub.SafetyTierJSAUsers > 0 },
            new EntitledPredicate { Key = Keys.SafetyTierScanAssets, Description = Descriptions.SafetyTierScanAssets, Predicate = (ProductSubscriptionView prodSub) => prodSub.SafetyTierScanAssets > 0 },
            new EntitledPredicate { Key = Keys.SafetyTierFormsUsers, Description = Descriptions.SafetyTierFormsUsers, Predicate = (ProductSubscriptionView prodSub) => prodSub.SafetyTierFormsUsers > 0 },
            new EntitledPredicate { Key = Keys.SafetyTierVSRSessions, Description = Descriptions.SafetyTierVSRSessions, Predicate = (ProductSubscriptionView prodSub) => prodSub.SafetyTierVSRSessions > 0 },
            new EntitledPredicate { Key = Keys.SafetyTierTrainingExams, Description = Descriptions.SafetyTierTrainingExams, Predicate = (ProductSubscriptionView prodSub) => prodSub.SafetyTierTrainingExams > 0 },
            new EntitledPredicate { Key = Keys.SafetyTierIntegrations, Description = Descriptions.SafetyTierIntegrations, Predicate = (ProductSubscriptionView prodSub) => prodSub.SafetyTierIntegrations },
            new EntitledPredicate { Key = Keys.SafetyTierInspectionsUsers, Description = Descriptions.SafetyTierInspectionsUsers, Predicate = (ProductSubscriptionView prodSub) => prodSub.SafetyTierInspectionsUsers > 0 },
            new EntitledPredicate { Key = Keys.SafetyTierTrainingUsers, Description = Descriptions.SafetyTierTrainingUsers,Predicate = (ProductSubscriptionView prodSub) => prodSub.SafetyTierTrainingUsers > 0 },
            new EntitledPredicate { Key = Keys.SafetyTierIncidentsUsers, Description = Descriptions.SafetyTierIncidentsUsers, Predicate = (ProductSubscriptionView prodSub) => prodSub.SafetyTierIncidentsUsers > 0 },
            new EntitledPredicate { Key = Keys.SafetyTierObsUsers, Description = Descriptions.SafetyTierObsUsers, Predicate = (ProductSubscriptionView prodSub) => prodSub.SafetyTierObsUsers > 0 },
            new EntitledPredicate { Key = Keys.SafetyTierSSO, Description = Descriptions.SafetyTierSSO,   Predicate = (ProductSubscriptionView prodSub) => prodSub.SafetyTierSSO },
            new EntitledPredicate { Key = Keys.SafetyTierParentChild, Description = Descriptions.SafetyTierParentChild, Predicate = (ProductSubscriptionView prodSub) => prodSub.SafetyTierParentChild },
            new EntitledPredicate { Key = Keys.SafetyTierAPIExtract, Description = Descriptions.SafetyTierAPIExtract, Predicate = (ProductSubscriptionView prodSub) => prodSub.SafetyTierAPIExtract },
            new EntitledPredicate { Key = Keys.SafetyTierMaxChecklists, Description = Descriptions.SafetyTierMaxChecklists,Predicate = (ProductSubscriptionView prodSub) => prodSub.SafetyTierMaxChecklists > 0 },
            new EntitledPredicate { Key = Keys.SafetyTierMaxAdmins, Description = Descriptions.SafetyTierMaxAdmins, Predicate = (ProductSubscriptionView prodSub) => !string.IsNullOrEmpty(prodSub.SafetyTierMaxAdmins) },
            new EntitledPredicate { Key = Keys.SiteSafety,      Description = Descriptions.SiteSafety, Predicate = (ProductSubscriptionView prodSub) => prodSub.SiteSafety },
            new EntitledPredicate { Key = Keys.SafetyTierCustomReports, Description =  Descriptions.SafetyTierCustomReports,
                Predicate = (ProductSubscriptionView prodSub) => prodSub.SafetyTierCustomReports }
        };

        /// <summary>
        /// String identifiers for features, used both as DescriptionMap keys and as
        /// EntitledPredicate.Key values. Because they are const, each value is copied at compile
        /// time into every assembly that uses it. A changed value here reaches an already built
        /// consumer only after that consumer is recompiled against this one.
        /// </summary>
        public static class Keys
        {
            /// <summary>
            /// Key names do not always match the view flag their rule tests. T_And_E is granted by
            /// the view's Tools flag, M_And_C by Materials, and PT_And_T by PickTickets.
            /// </summary>
            public const string T_And_E = "T_And_E";
            public const string M_And_C = "M_And_C";
            public const string PT_And_T = "PT_And_T";
            /// <summary>
            /// Uses the same text as Descriptions.Count, so for this feature the key and the label
            /// are identical strings.
            /// </summary>
            public const string Count = "Count";           
            public const string Requisitions = "Requisitions";
            public const string Verify = "Verify";
            public const string Dashboards = "Dashboards";
            public const string Reporting = "Reporting";
            public const string RBAC = "RBAC";
            /// <summary>
            /// S_And_C is tested against the view's Service flag, P_And_R against Purchasing, and
            /// JC_And_B against JobCostAndBilling.
            /// </summary>
            public const string S_And_C = "S_And_C";
            public const string P_And_R = "P_And_R";
            public const string JC_And_B = "JC_And_B";
            /// <summary>
            /// API is read from the view's Api flag and SingleSignOn from Sso. The view uses its
            /// own casing and abbreviations, not the key text.
            /// </summary>
            public const string API = "API";
            public const string Sandbox = "Sandbox";
            public const string ReportingCloud = "ReportingCloud";
            /// <summary>
            /// The Integration rule ORs eleven vendor flags, from IntegrationsVista through
            /// IntegrationsGeotab. For example, a view with only IntegrationsProcore set returns
            /// true for Integration and Procore and false for every other vendor key. With every
            /// vendor flag false, Integration is false. It does not read SafetyTierIntegrations,
            /// which has its own key. A new vendor therefore needs both its own entry and a term
            /// added to this OR.
            /// </summary>
            public const string Integration = "Integration";
            public const string DataLoader = "DataLoader";
            public const string CustomReports = "CustomReports";
            public const string SingleSignOn = "SingleSignOn";
            public const string CustomFields = "CustomFields";
            /// <summary>
            /// Reservations and Scheduling both read the view's Scheduling flag, so for any
            /// subscription they are granted or withheld together. Giving Reservations a separate
            /// flag would mean changing only its own predicate.
            /// </summary>
            public const string Reservations= "Reservations";
            public const string Scheduling = "Scheduling";
            public const string Vista = "Vista";
            public const string Spectrum = "Spectrum";
            public const string CMiC = "CMiC";
            public const string Sage300 = "Sage300";
            public const string Sage100 = "Sage100";
            /// <summary>
            /// The value is spelled "eCms", with casing that differs from the constant's name. Any
            /// text compared against it must match exactly, because the map's comparison is
            /// case-sensitive.
            /// </summary>
            public const string eCMS ="eCms";
            public const string Procore = "Procore";
            public const string ToolConnect ="ToolConnect";
            public const string GPSInsight = "GPSInsight";
            public const string Intacct = "Intacct";
            public const string Geotab = "Geotab";
            public const string CustomDashboards = "CustomDashboards";
            public const string ToolsCollaborate = "ToolsCollaborate";
            public const string ToolsApprovals = "ToolsApprovals";
            /// <summary>
            /// The constant is named Tasks, but its value carries the Tools prefix, so a literal
            /// comparison must use "ToolsTasks". Its rule reads the view's Tasks flag, and its
            /// label is plain "Tasks".
            /// </summary>
            public const string Tasks = "ToolsTasks";
            public const string ToolsFuelCards = "ToolsFuelCards";
            public const string ToolsLocationsMap = "ToolsLocationsMap";       
            public const string ToolsDocumentCentral = "ToolsDocumentCentral";
            public const string ToolsWorkflows = "ToolsWorkflows";
            public const string ToolsWirelessScan = "ToolsWirelessScan";
            public const string ToolsGps = "ToolsGps";
            public const string ToolsJobStock = "ToolsJobStock";
            /// <summary>
            /// ToolsEnforceAssetCount and ToolsRequisitionBrowser are read from the view's
            /// EnforceAssetCount and RequisitionBrowser flags. Like the other Tools keys, the view
            /// flag drops the Tools prefix.
            /// </summary>
            public const string ToolsEnforceAssetCount = "ToolsEnforceAssetCount";
            public const string ToolsRequisitionBrowser = "ToolsRequisitionBrowser";
            /// <summary>
            /// Each Equipment key is granted by the view flag of the same name, for example
            /// EquipmentTracking by EquipmentTracking.
            /// </summary>
            public const string EquipmentAccounting = "EquipmentAccounting";
            public const string EquipmentJobSiteMap = "EquipmentJobSiteMap";
            public const string EquipmentReporting = "EquipmentReporting";
            public const string EquipmentService = "EquipmentService";
            public const string EquipmentTelemetry = "EquipmentTelemetry";
            public const string EquipmentTracking = "EquipmentTracking";
            public const string EquipmentUsageLog = "EquipmentUsageLog";
            /// <summary>
            /// For the JSA users, scan assets, forms users, VSR sessions, training exams,
            /// inspections users, training users, incidents users, obs users and max checklists
            /// entries, the view holds a number and the rule is value &gt; 0. A view with
            /// SafetyTierJSAUsers of 5 is entitled, while 0 or a negative value is not. Beyond that
            /// test, the size of the number has no effect here.
            /// </summary>
            public const string SafetyTierJSAUsers = "SafetyTierJSAUsers";
            public const string SafetyTierScanAssets = "SafetyTierScanAssets";
            public const string SafetyTierFormsUsers = "SafetyTierFormsUsers";
            public const string SafetyTierVSRSessions = "SafetyTierVSRSessions";
            public const string SafetyTierTrainingExams = "SafetyTierTrainingExams";
            /// <summary>
            /// Unlike the counted safety tier entries, SafetyTierIntegrations, SafetyTierSSO,
            /// SafetyTierParentChild, SafetyTierAPIExtract and SafetyTierCustomReports read boolean
            /// view flags directly.
            /// </summary>
            public const string SafetyTierIntegrations = "SafetyTierIntegrations";
            public const string SafetyTierInspectionsUsers = "SafetyTierInspectionsUsers";
            public const string SafetyTierTrainingUsers = "SafetyTierTrainingUsers";
            public const string SafetyTierIncidentsUsers = "SafetyTierIncidentsUsers";
            public const string SafetyTierObsUsers = "SafetyTierObsUsers";
            public const string SafetyTierSSO = "SafetyTierSSO";
            public const string SafetyTierParentChild ="SafetyTierParentChild";
            public const string SafetyTierAPIExtract = "SafetyTierAPIExtract";
            public const string SafetyTierMaxChecklists = "SafetyTierMaxChecklists";
            /// <summary>
            /// The view carries this value as text, and the rule is !string.IsNullOrEmpty. Null or
            /// "" withholds the feature, and any other string grants it whatever it contains,
            /// because the text is never parsed as a number.
            /// </summary>
            public const string SafetyTierMaxAdmins = "SafetyTierMaxAdmins";
            /// <summary>
            /// SiteSafety has no SafetyTier prefix but sits with the safety entries. Its rule reads
            /// the view's SiteSafety flag.
            /// </summary>
            public const string SiteSafety = "SiteSafety";
            public const string SafetyTierCustomReports = "SafetyTierCustomReports";

        }
        /// <summary>
        /// Human-readable labels, one per key, which DescriptionMap and EntitledPredicates both
        /// take by constant. Like Keys, they are const, so edited text reaches other assemblies
        /// only after those assemblies are rebuilt.
        /// </summary>
        public static class Descriptions
        {
            /// <summary>
            /// The ampersand labels spell out the shorthand keys, so the key T_And_E carries the
            /// label "Tools &amp; Equipment".
            /// </summary>
            public const string T_And_E = "Tools & Equipment";
            public const string M_And_C = "Materials & Consumables";
            public const string PT_And_T = "Pick Tickets & Transfers";
            public const string Count = "Count";
            public const string Requisitions = "Requisitions & Returns";
            public const string Verify = "Verify";
            public const string Dashboards = "Dashboards";
            /// <summary>
            /// The Reporting label reads "Reports &amp; Graphs" rather than repeating its key,
            /// while ReportingCloud below keeps the key's wording.
            /// </summary>
            public const string Reporting = "Reports & Graphs";
            public const string RBAC = "Role Based Access Control";
            public const string S_And_C = "Service & Calibration";
            public const string P_And_R = "Purchasing & Receiving";
            public const string JC_And_B = "Job Cost & Billing";          
            public const string API = "API";
            public const string Sandbox = "Sandbox";
            public const string ReportingCloud =  "Reporting Cloud";
            public const string Integration = "Integration";
            public const string DataLoader = "Data Loader";
            public const string CustomReports = "Custom Reports";
            public const string SingleSignOn = "Single Sign On";
            public const string CustomFields = "Custom Fields";
            public const string Reservations = "Reservations";
            public const string Scheduling = "Scheduling";
            /// <summary>
            /// Vendor labels end in "Integration". The generic Integration label above names no
            /// vendor and stands for whichever vendor flags are set.
            /// </summary>
            public const string Vista = "Vista Integration";
            public const string Spectrum = "Spectrum Integration";
            public const string CMiC = "CMiC Integration";
            public const string Sage300 = "Sage 300 CRE Integration";
            public const string Sage100 = "Sage 100 Contractor Integration";
            public const string eCMS = "eCms Integration";
            public const string Procore = "Procore Integration";
            public const string ToolConnect = "ToolConnect Integration";
            public const string GPSInsight = "GPS Insight Integration";
            public const string Intacct = "Intacct Integration";
            public const string Geotab = "Geotab Integration";
            public const string CustomDashboards = "Custom Dashboards";
            /// <summary>
            /// The label order here does not follow Keys, DescriptionMap or EntitledPredicates.
            /// Every reference is by constant name, so the order inside these classes carries no
            /// meaning.
            /// </summary>
            public const string ToolsApprovals = "Tools Approvals";
            public const string ToolsCollaborate = "Collaborate";
            /// <summary>
            /// The Tasks, ToolsCollaborate, ToolsFuelCards and ToolsLocationsMap labels drop the
            /// Tools prefix, while ToolsApprovals, ToolsDocumentCentral and the remaining Tools
            /// labels keep it.
            /// </summary>
            public const string Tasks = "Tasks";
            public const string ToolsFuelCards = "Fuel Cards";
            public const string ToolsLocationsMap = "Locations Map";
            public const string ToolsDocumentCentral = "Tools Document Central";
            public const string ToolsWorkflows = "Tools Workflows";
            public const string ToolsWirelessScan = "Tools Wireless Scan";
            public const string ToolsGps = "Tools GPS";
            public const string ToolsJobStock = "Tools Job Stock";
            public const string ToolsEnforceAssetCount = "Tools Enforce Asset Count";
            public const string ToolsRequisitionBrowser = "Tools Requisition Browser";
            public const string EquipmentAccounting = "Equipment Accounting";
            public const string EquipmentJobSiteMap = "Equipment JobSite Map";
            public const string EquipmentReporting = "Equipment Reporting";
            public const string EquipmentService = "Equipment Service";
            public const string EquipmentTelemetry = "Equipment Telemetry";
            public const string EquipmentTracking = "Equipment Tracking";
            public const string EquipmentUsageLog = "Equipment Usage Log";
            /// <summary>
            /// Safety tier labels name the feature, not its limit. Where the view holds a count,
            /// only the rule reads it, and it never appears in this text.
            /// </summary>
            public const string SafetyTierJSAUsers = "Safety Tier JSA Users";
            public const string SafetyTierScanAssets = "Safety Tier Scan Assets";
            public const string SafetyTierFormsUsers = "Safety Tier Forms Users";
            public const string SafetyTierVSRSessions = "Safety Tier VSR Sessions";
            public const string SafetyTierTrainingExams = "Safety Tier Training Exams";
            public const string SafetyTierIntegrations = "Safety Tier Integrations";
            public const string SafetyTierInspectionsUsers = "Safety Tier Inspections Users";
            public const string SafetyTierTrainingUsers = "Safety Tier Training Users";
            public const string SafetyTierIncidentsUsers = "Safety Tier Incidents Users";
            public const string SafetyTierObsUsers = "Safety Tier Obs Users";
            public const string SafetyTierSSO = "Safety Tier SSO";
            public const string SafetyTierParentChild = "Safety Tier Parent Child";
            public const string SafetyTierAPIExtract = "Safety Tier API Extract";
            public const string SafetyTierMaxChecklists = "Safety Tier Max Checklists";
            public const string SafetyTierMaxAdmins = "Safety Tier Max Admins";
            public const string SiteSafety = "Site Safety";
            /// <summary>
            /// A new feature needs a label here, a key in Keys, a pair in DescriptionMap and a rule
            /// in EntitledPredicates before both lookup paths can find it.
            /// </summary>
            public const string SafetyTierCustomReports = "Safety Tier Custom Reports";
        }
    }
}

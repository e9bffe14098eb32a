/*
 * Thirteen string constants used as entitlement keys, each holding text identical to its own
 * identifier. Since they are const, their values are compiled into the assemblies that use them,
 * so changing a value requires rebuilding those callers.
 */
namespace GARMEVIO.Enterprise.Models.Common {
    public static class EntitlementKeys {
        public const string T_And_E = "T_And_E";
        public const string M_And_C = "M_And_C";
        public const string Count = "Count";
        public const string Requisitions = "Requisitions";
        public const string Verify = "Verify";
        public const string Dashboards = "Dashboards";
        public const string PT_And_T = "PT_And_T";
        public const string Reporting = "Reporting";
        public const string RBAC = "RBAC";
        public const string S_And_C = "S_And_C";
        public const string P_And_R = "P_And_R";
        public const string JC_And_B = "JC_And_B";
        public const string DataLoader = "DataLoader";
    }
}

/*
 * Boolean grants for superuser actions: managing superusers and their permissions, org flags, data
 * downloads, database processes, org deletion and merging, root ownership, impersonation, and
 * account and org linking.
 */
using GARMEVIO.Library.Export;

namespace GARMEVIO.Users.Contracts
{
    public class SuperuserPermissions
    {
        /// <summary>
        /// No flag has an initializer, so each defaults to false and a new instance grants nothing.
        /// </summary>
        public bool CanCreateSuperusers { get; set; }
        public bool CanDeleteSuperusers { get; set; }
        public bool CanSetSuperuserPermissions { get; set; }
        public bool CanSetOrgFlags { get; set; }
        public bool CanDownloadRawEtlData { get; set; }
        public bool CanKillDatabaseProcesses { get; set; }
        public bool CanDeleteOrgs { get; set; }
        public bool CanSetRootAsOwner { get; set; }
        public bool CanImpersonate { get; set; }
        public bool CanMergeOrgs { get; set; }
        public bool CanDownloadDeidentifiedEtlData { get; set; }

        public bool CanLinkSafetyAccounts { get; set; }

        public bool CanLinkWorkforceOrgs { get; set; }
    }
}

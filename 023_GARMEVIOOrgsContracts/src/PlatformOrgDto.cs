/*
 * Combines an asset org ID with optional safety, workforce and source-system IDs.
 */
using System;

namespace GARMEVIO.Orgs.Contracts
{
    public class PlatformOrgDto
    {
        public string AssetOrgId { get; set; }
        public int? SafetyAccountId { get; set; }
        public Guid? WorkforceOrgId { get; set; }
        public int? SourceSystemId { get; set; }
    }
}

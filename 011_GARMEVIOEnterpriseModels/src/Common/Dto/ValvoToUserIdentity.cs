/*
 * A settable, serializable IIdentity that adds organization, entity and stockpoint details to the
 * name and authentication flag.
 */
using System;
using System.Security.Principal;

namespace GARMEVIO.Enterprise.Models.Common.Dto
{
    [Serializable]
    public sealed class ValvoToUserIdentity : IIdentity
    {
        public string OrgId { get; set; }

        public Guid? EntityId { get; set; }

        public Guid? StockpointId { get; set; }

        public string Name { get; set; }

        public bool IsAuthenticated { get; set; }

        /// <summary>
        /// Always "Custom" and read-only, while IsAuthenticated is whatever the creator sets.
        /// </summary>
        public string AuthenticationType
        {
            get { return "Custom"; }
        }

        public string Organization { get; set; }

        public string Stockpoint { get;set;}
    }
}

/*
 * Pairs an org id with the names of the environments listed for it.
 */
using System.Collections.Generic;

namespace GARMEVIO.Erp.Contracts
{
    public class OrgClusterDto
    {
        public string OrgId { get; set; }
        public List<string> Environments { get; set; }
    }
}

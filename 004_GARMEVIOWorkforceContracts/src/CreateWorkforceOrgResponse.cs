/*
 * Shapes the reply to organization creation as nested Result and Data objects, where Data holds
 * the created member, the organization and a list of positions.
 */
using System.Collections.Generic;

namespace GARMEVIO.Workforce.Contracts
{
    public class CreateWorkforceOrgResponse
    {
        public Result Result { get; set; }
    }
    public class Result
    {
        public Data Data { get; set; }
    }
    public class Data
    {
        public WorkforceMember Member { get; set; }
        public WorkforceOrganization Organization { get; set; }
        public List<WorkforcePosition> Positions { get; set; }
    }
}

/*
 * Identifies a workforce organization by a Guid alone.
 */
using System;

namespace GARMEVIO.Workforce.Contracts
{
    public class WorkforceOrganization
    {
        public Guid Id { get; set; }
    }
}

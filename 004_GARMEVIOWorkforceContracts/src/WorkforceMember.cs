/*
 * Identifies a workforce member by a Guid alone.
 */
using System;

namespace GARMEVIO.Workforce.Contracts
{
    public class WorkforceMember
    {
        public Guid Id { get; set; }
    }
}

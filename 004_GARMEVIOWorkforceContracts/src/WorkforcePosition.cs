/*
 * Identifies a position by a Guid and carries an integer level.
 */
using System;

namespace GARMEVIO.Workforce.Contracts
{
    public class WorkforcePosition
    {
        public Guid Id { get; set; }
        public int Level { get; set; }
    }
}

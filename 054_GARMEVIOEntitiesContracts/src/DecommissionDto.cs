/*
 * Holds a Guid id, a nullable decommission date and a free-text description, with no logic of its
 * own.
 */
using System;


namespace GARMEVIO.Entities.Contracts
{
    public class DecommissionDto
    {
        public Guid Id { get; set; }
        public DateTime? DecommissionDate { get; set; }
        public string Description { get; set; }
    }
}

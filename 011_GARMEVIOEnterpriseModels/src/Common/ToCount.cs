/*
 * Serializable entry naming one inventory key that a count ticket is to count.
 */
using System;

namespace GARMEVIO.Enterprise.Models.Common
{
    [Serializable]
    public class ToCount
    {
        public Guid Id { get; set; }
        public Guid CountTicketId { get; set; }
        public InventoryKey Key { get; set; }
    }
}

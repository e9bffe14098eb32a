/*
 * Exception whose message embeds the given name, so "A7" yields "Thing A7 not found."
 */
using System;

namespace GARMEVIO.Integration.Contracts.InventoryManager
{
    public class IMThingNotFoundException : Exception
    {
        public IMThingNotFoundException(string thingName) : base($"Thing {thingName} not found.")
        {
        }
    }
}

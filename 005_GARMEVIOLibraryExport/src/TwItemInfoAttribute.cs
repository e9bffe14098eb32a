using System;

namespace GARMEVIO.Library.Export
{
    /// <summary>
    /// Marks a property of an exported DTO as an item of the export (the SafetyPlan DTOs carry it on their properties).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class TwItemInfoAttribute : Attribute
    {
    }
}

/*
 * Marker attribute; on a [Parameter] property, BaseCriteria makes that filter required.
 */
using System;

namespace GARMEVIO.Enterprise.Models.Common.Attributes
{
    public class RequiredAttribute : System.Attribute
    {
        public RequiredAttribute()
        {
        }
    }
}

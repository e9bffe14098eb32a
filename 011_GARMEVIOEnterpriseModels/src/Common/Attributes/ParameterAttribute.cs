/*
 * Marker attribute with no data; BaseCriteria registers any property carrying it as a filter key.
 */
using System;

namespace GARMEVIO.Enterprise.Models.Common.Attributes
{
    public class ParameterAttribute : System.Attribute
    {
        public ParameterAttribute()
        {
        }
    }
}

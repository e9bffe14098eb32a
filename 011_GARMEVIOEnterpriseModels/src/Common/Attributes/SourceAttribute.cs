/*
 * Defines Source and MiscSource, which each carry a string, and the UseSource marker.
 * CriteriaColumns reads UseSource on its type argument and Source on each property to build
 * column-to-source mappings.
 */
using System;

namespace GARMEVIO.Enterprise.Models.Common.Attributes
{
    public class SourceAttribute : System.Attribute
    {
        public string Source { get; set; }

        public SourceAttribute(string source)
        {
            Source = source;
        }
    }

    public class MiscSourceAttribute : System.Attribute
    {
        public string Source { get; set; }
        public MiscSourceAttribute(string source)
        {
            Source = source;
        }
    }

    /// <summary>
    /// When present on T, CriteriaColumns exposes only the properties that have a Source attribute.
    /// </summary>
    public class UseSourceAttribute : System.Attribute
    {
        public UseSourceAttribute()
        {
        }
    }
}

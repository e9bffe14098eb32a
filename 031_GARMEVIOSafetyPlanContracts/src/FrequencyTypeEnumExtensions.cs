/*
 * Reads the DescriptionAttribute text of a FrequencyType member through reflection; GetDescription
 * falls back to the member name when no attribute exists, ToDescriptionString to an empty string.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace GARMEVIO.SafetyPlan.Contracts
{
    public static class FrequencyTypeEnumExtensions
    {
        public static string GetDescription(this FrequencyType value)
        {
            var enumType = value.GetType();
            // For a value with no matching named member GetField returns null, and the attribute
            // lookup then throws instead of falling back.
            var field = enumType.GetField(value.ToString());
            var attribute = Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute)) as DescriptionAttribute;
            return attribute == null ? value.ToString() : attribute.Description;
        }

        public static string ToDescriptionString(this FrequencyType description)
        {
            DescriptionAttribute[] attributes = (DescriptionAttribute[])description.GetType().GetField(description.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false);
            return attributes.Length > 0 ? attributes[0].Description : string.Empty;
        }
    }
}

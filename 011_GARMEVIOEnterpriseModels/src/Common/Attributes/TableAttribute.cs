/*
 * Class-only attribute that stores a table name; Name can be set only through the constructor.
 */
using System;

namespace GARMEVIO.Enterprise.Models.Common.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class TableAttribute : System.Attribute
    {
        public TableAttribute(string tableName)
        {
            Name = tableName;
        }

        public string Name { get; private set; }   
    }
}

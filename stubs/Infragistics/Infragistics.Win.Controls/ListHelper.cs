// Stand-in for the Infragistics library: resolves a data source (DataSet + member, DataTable, DataView, IListSource,
// BindingSource, list) to its list and the properties of its items, for the grid and the combo editor.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;

namespace Infragistics.Win
{
    internal static class ListHelper
    {
        /// <summary>The list of items a data source shows (a DataSet's member table, or its first table without a member).</summary>
        public static IList GetList(object dataSource, string dataMember)
        {
            var dataSet = dataSource as DataSet;
            if (dataSet != null)
            {
                var table = string.IsNullOrEmpty(dataMember) ? (dataSet.Tables.Count > 0 ? dataSet.Tables[0] : null) : dataSet.Tables[dataMember.Split('.')[0]];
                return table?.DefaultView;
            }
            var source = dataSource as IListSource;
            if (source != null)
                return source.GetList();
            var list = dataSource as IList;
            if (list != null)
                return list;
            var enumerable = dataSource as IEnumerable;
            return enumerable?.Cast<object>().ToList();
        }

        /// <summary>The properties of the list's items.</summary>
        public static PropertyDescriptorCollection GetItemProperties(IList list)
        {
            if (list == null)
                return PropertyDescriptorCollection.Empty;
            var typed = list as ITypedList;
            if (typed != null)
                return typed.GetItemProperties(null);
            var itemType = ItemType(list);
            if (itemType != null && itemType != typeof(object))
                return TypeDescriptor.GetProperties(itemType);
            return list.Count > 0 && list[0] != null ? TypeDescriptor.GetProperties(list[0]) : PropertyDescriptorCollection.Empty;
        }

        private static Type ItemType(IList list)
        {
            foreach (var type in list.GetType().GetInterfaces())
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IList<>))
                    return type.GetGenericArguments()[0];
            var indexer = list.GetType().GetProperty("Item", BindingFlags.Public | BindingFlags.Instance, null, null, new[] { typeof(int) }, null);
            return indexer?.PropertyType;
        }
    }
}

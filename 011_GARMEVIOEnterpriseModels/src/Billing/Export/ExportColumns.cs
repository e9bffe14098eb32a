/*
 * Wraps an ordered list of export columns that only this assembly can create or add to. Outside
 * callers read columns by position or by field name, or take a copied list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GARMEVIO.Enterprise.Models.Billing.Export
{
	public class ExportColumns
	{
		private readonly List<ExportColumn> _inner = new List<ExportColumn>();

		internal ExportColumns()
		{
		}

		public ExportColumn this[int index]
		{
			get
			{
				return this._inner[index];
			}
			set
			{
				this._inner[index] = value;
			}
		}

		/// <summary>
		/// Matches on FieldName, not Key, returns the first match, and throws ArgumentException
		/// when nothing matches.
		/// </summary>
		public ExportColumn this[object tag]
		{
			get
			{
				foreach (ExportColumn exportColumn in this._inner)
				{
					if (exportColumn.FieldName == tag.ToString())
					{
						return exportColumn;
					}
				}
				throw new ArgumentException();
			}
		}

		internal void Add(ExportColumn column)
		{
			this._inner.Add(column);
		}

		public List<ExportColumn> ToList()
		{
			return this._inner.ToList<ExportColumn>();
		}
	}
}

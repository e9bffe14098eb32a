/*
 * Compares two DataTables cell by cell, and stamps created and modified columns on a DataRow with
 * UserInfo's entity id and description and the local time. The extension and nullable overloads
 * all end in the bool overload, where a null flag counts as false; each stamp is skipped when its
 * column is absent.
 */
using System;
using System.Data;

namespace GARMEVIO.Enterprise.Models
{
	public static class DataSetUtility
	{
		public static bool IsSameData(DataTable a, DataTable b)
		{
			// Only counts are compared, so tables whose column names or types differ still match
			// when their values agree.
			if (a.Rows.Count != b.Rows.Count || a.Columns.Count != b.Columns.Count)
			{
				return false;
			}
			for (int i = 0; i < a.Rows.Count; i++)
			{
				for (int c = 0; c < a.Columns.Count; c++)
				{
					// Both null counts as equal; exactly one null is a mismatch.
					bool isRightNull = a.Rows[i].IsNull(c);
					bool isLeftNull = b.Rows[i].IsNull(c);
					if (isRightNull && !isLeftNull || (isLeftNull && !isRightNull))
					{
						return false;
					}
					// Equals on boxed values is type-strict: int 1 and long 1 differ.
					if (!isRightNull && !a.Rows[i][c].Equals(b.Rows[i][c]))
					{
						return false;
					}
				}
			}
			return true;
		}

		public static void SetAccessFields(this DataRow dr)
		{
			SetAccessFields(dr, true, true);
		}

		public static void SetAccessFields(DataRow dr, bool? setCreated, bool? setModified)
		{
			SetAccessFields(dr, (setCreated.HasValue && setCreated.Value), (setModified.HasValue && setModified.Value));
		}

		//
		// Summary:
		//     populates created by/on and modified by/on
		public static void SetAccessFields(DataRow dr, bool setCreated, bool setModified)
		{
			// Created values are written only when empty or on an Added row, so an edited row
			// keeps its creator.
			if (setCreated)
			{
				if (dr.Table.Columns.Contains("createdById") && (dr.IsNull("createdById") || dr.RowState == DataRowState.Added))
				{
					dr["createdById"] = UserInfo.EntityId;
				}

				if (dr.Table.Columns.Contains("createdBy") && (dr.IsNull("createdBy") || dr.RowState == DataRowState.Added))
				{
					dr["createdBy"] = UserInfo.Description;
				}

				if (dr.Table.Columns.Contains("createdOn") && (dr.IsNull("createdOn") || dr.RowState == DataRowState.Added))
				{
					dr["createdOn"] = DateTime.Now;
				}
			}
			// Modified values are overwritten on every call.
			if (setModified)
			{
				if (dr.Table.Columns.Contains("modifiedById"))
				{
					dr["modifiedById"] = UserInfo.EntityId;
				}

				if (dr.Table.Columns.Contains("modifiedBy"))
				{
					dr["modifiedBy"] = UserInfo.Description;
				}

				if (dr.Table.Columns.Contains("modifiedOn"))
				{
					dr["modifiedOn"] = DateTime.Now;
				}
			}
		}
	}
}

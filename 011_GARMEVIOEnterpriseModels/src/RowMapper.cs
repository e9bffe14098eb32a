/*
 * Copies data between DataRows. The generic Map overloads copy every column the two tables share
 * by name, while the typed overloads copy chosen fields between pick-ticket, tool-browser and
 * scan-box view rows, renaming some along the way. Guarded source fields are copied only when not
 * null, so the target otherwise keeps its own value. The tool-browser and scan-box mappings mirror
 * each other except for owner and how quantity is handled.
 */
using System;
using System.Data;
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Models
{
	public class RowMapper
	{
		/// <summary>
		/// Appends one new row per source row; rows already in the target remain.
		/// </summary>
		public static void Map(DataTable from, DataTable to)
		{
			foreach (DataRow fromRow in from.Rows)
			{
				DataRow dataRow = to.NewRow();
				Map(fromRow, dataRow);
				to.Rows.Add(dataRow);
			}
		}

		/// <summary>
		/// Columns only in the source are skipped, and columns only in the target keep their
		/// values.
		/// </summary>
		public static void Map(DataRow from, DataRow to)
		{
			foreach (DataColumn column in from.Table.Columns)
			{
				if (!to.Table.Columns.Contains(column.ColumnName))
				{
					continue;
				}
				if (from.IsNull(column))
				{
					to[column.ColumnName] = DBNull.Value;
					continue;
				}
				// A read-only target column is skipped when it already holds an equal value; a
				// differing value is still assigned.
				if (to.Table.Columns[column.ColumnName].ReadOnly && to[column.ColumnName].Equals(from[column.ColumnName]))
				{
					continue;
				}
				to[column.ColumnName] = from[column.ColumnName];
			}
		}

		public static void Map(dsPickTicketPickedView.PickTicketPickedViewRow from, dsScanBoxView.ScanBoxViewRow to)
		{
			// Category is blanked, the picked-from id serves as both entity and return-to, and the
			// picked quantity and picked-for cost code carry over.
			to.category = "";
			to.description = from.description;
			to.descriptionId = from.descriptionId;
			to.entityId = from.pickedFromId;
			if (!from.IsitemIdNull())
			{
				to.itemId = from.itemId;
			}
			if (!from.IsitemNumberNull())
			{
				to.itemNumber = from.itemNumber;
			}
			if (!from.IsitemStatusIdNull())
			{
				to.itemStatusId = from.itemStatusId;
			}
			to.itemType = from.itemType;
			if (!from.IskitIdNull())
			{
				to.kitId = from.kitId;
			}
			if (!from.IsmasterIdNull())
			{
				to.masterId = from.masterId;
			}
			if (!from.IsmasterNumberNull())
			{
				to.masterNumber = from.masterNumber;
			}
			if (!from.IsmodelNull())
			{
				to.model = from.model;
			}
			to.organizationId = from.orgId;
			if (!from.IsownerIdNull())
			{
				to.ownerId = from.ownerId;
			}
			if (!from.IspickedForCostCodeIdNull())
			{
				to.costCodeId = from.pickedForCostCodeId;
			}
			to.personalIssue = from.personalIssue;
			to.quantity = from.pickedQty;
			to.returnToId = from.pickedFromId;
		}

		public static void Map(dsToolBrowserFill.ToolBrowserViewRow from, dsScanBoxView.ScanBoxViewRow to)
		{
			to.assignedTo = from.assignedTo;
			to.category = from.category;
			to.description = from.description;
			to.descriptionId = from.descriptionId;
			// The assigned-to id becomes the entity, and the manager id becomes return-to.
			to.entityId = from.assignedToId;
			to.itemId = from.itemId;
			to.itemNumber = from.itemNumber;
			to.itemType = from.itemType;
			to.itemTypeId = from.itemTypeId;
			to.masterId = from.masterId;
			to.masterNumber = from.masterNumber;
			to.organizationId = from.organizationId;
			to.personalIssue = from.personalIssue;
			to.quantity = from.quantity;
			to.stockpointId = from.stockpointId;
			to.ownerId = from.ownerId;
			// The owner name is copied for every item type except M.
			if (from.itemType != "M")
			{
				to.owner = from.owner;
			}
			to.returnToId = from.managerId;
			if (!from.IsbarCodeNull())
			{
				to.barCode = from.barCode;
			}
			if (!from.IsitemStatusIdNull())
			{
				to.itemStatusId = from.itemStatusId;
			}
			if (!from.IskitIdNull())
			{
				to.kitId = from.kitId;
			}
			if (!from.IsmanufacturerNull())
			{
				to.manufacturer = from.manufacturer;
			}
			if (!from.IsmeterLevelNull())
			{
				to.meterLevel = from.meterLevel;
			}
			if (!from.IsmodelNull())
			{
				to.model = from.model;
			}
			if (!from.itemType.StartsWith("K"))
			{
				to.quantity = from.quantity;
			}
			if (!from.IsstatusCodeNumberNull())
			{
				to.statusCodeNumber = from.statusCodeNumber;
			}
			if (!from.IsupcNull())
			{
				to.upc = from.upc;
			}
		}

		public static void Map(dsScanBoxView.ScanBoxViewRow from, dsToolBrowserFill.ToolBrowserViewRow to)
		{
			to.assignedTo = from.assignedTo;
			to.category = from.category;
			to.description = from.description;
			to.descriptionId = from.descriptionId;
			// Reverse of the mapping above: entity goes back to the assigned-to id and return-to
			// to the manager id; the owner name is not copied.
			to.assignedToId = from.entityId;
			to.itemId = from.itemId;
			to.itemNumber = from.itemNumber;
			to.itemType = from.itemType;
			to.itemTypeId = from.itemTypeId;
			to.masterId = from.masterId;
			to.masterNumber = from.masterNumber;
			to.organizationId = from.organizationId;
			to.personalIssue = from.personalIssue;
			to.stockpointId = from.stockpointId;
			to.ownerId = from.ownerId;
			to.managerId = from.returnToId;
			if (!from.IsbarCodeNull())
			{
				to.barCode = from.barCode;
			}
			if (!from.IsitemStatusIdNull())
			{
				to.itemStatusId = from.itemStatusId;
			}
			if (!from.IskitIdNull())
			{
				to.kitId = from.kitId;
			}
			if (!from.IsmanufacturerNull())
			{
				to.manufacturer = from.manufacturer;
			}
			if (!from.IsmeterLevelNull())
			{
				to.meterLevel = from.meterLevel;
			}
			if (!from.IsmodelNull())
			{
				to.model = from.model;
			}
			// Types starting with K keep the target's quantity.
			if (!from.itemType.StartsWith("K"))
			{
				to.quantity = from.quantity;
			}
			if (!from.IsstatusCodeNumberNull())
			{
				to.statusCodeNumber = from.statusCodeNumber;
			}
			if (!from.IsupcNull())
			{
				to.upc = from.upc;
			}
		}
	}
}

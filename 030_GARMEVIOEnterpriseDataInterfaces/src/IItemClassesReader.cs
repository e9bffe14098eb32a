/*
 * Fills a typed item classes table for one item class id, passed as object, and writes changes
 * back from a DataSet.
 */
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Data.Interfaces
{
	public interface IItemClassesReader
	{
        void FillByItemClassId(dsItemClass.ItemClassesDataTable dataTable, object itemClassId);
        void Update(System.Data.DataSet data);
	}
}

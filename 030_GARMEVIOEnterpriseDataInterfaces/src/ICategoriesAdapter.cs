/*
 * Fills a typed master categories table for one category id, passed as object, and writes changes
 * back from a DataSet.
 */
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Data.Interfaces
{
	public interface ICategoriesAdapter
	{
        void FillByCategoryId(dsMasterCategories.MasterCategoriesDataTable dataTable, object categoryId);
        void Update(System.Data.DataSet data);
	}
}

/*
 * Defines browse queries over the data source that all return untyped DataSet results. Most
 * queries come in two overloads, one taking a Principal and one taking an orgId string. Only the
 * Principal overloads carry TWExport.
 */
using System;
using System.Data;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Datasource.Contracts
{
    [TWExport]
    public interface IDataSourceService
    {
        [TWExport]
        DataSet GetDataSourceBrowserView(Principal p, Guid masterId, Guid manufacturerId, Guid categoryId, string upc, string description, string model);
        DataSet GetDataSourceBrowserView(string orgId, Guid masterId, Guid manufacturerId, Guid categoryId, string upc, string description, string model);

        [TWExport]
        DataSet GetDataSourceMasterCategoriesByManufacturerId(Principal p, Guid manufacturerId);
        DataSet GetDataSourceMasterCategoriesByManufacturerId(string orgId, Guid manufacturerId);

        [TWExport]
        DataSet GetDataSourceManufacturers(Principal p);
        DataSet GetDataSourceManufacturers(string orgId);
        /// <summary>
        /// Unlike the other queries, this one has only an orgId form and no TWExport marking.
        /// </summary>
        DataSet GetDataSourceModels(string orgId, Guid manufacturerId);
    }
}

/*
 * Exposes the data-source browsing queries as remote calls, each returning a DataSet through
 * SendRequestReturnDataSet. Every method builds fresh content with GetContents, appends each
 * argument under its parameter's name, and sends a fixed action name. Three queries come in pairs:
 * a current overload taking a Principal and an Obsolete one taking a string orgId. Both members of
 * a pair send the same action name and differ only in the first key, p or orgId.
 * GetDataSourceModels exists only in the orgId form.
 */
using System;
using System.Data;
using GARMEVIO.Datasource.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    public class DataSourceServiceRemote : ApiClientBase, IDataSourceService
    {
        public DataSourceServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
            : base(apiUrl, authToken)
        {
            // Set once here, after the base constructor. Nothing in this class reassigns it.
            ServiceName = "DataSourceService";
        }

        public DataSet GetDataSourceBrowserView(Principal p, Guid masterId, Guid manufacturerId, Guid categoryId, string upc, string description, string model)
        {
            var content = this.GetContents();
            // The Principal is sent under the key p, produced by nameof, so renaming the parameter
            // changes the key.
            this.AppendContent(content, nameof(p), p);
            this.AppendContent(content, nameof(masterId), masterId);
            this.AppendContent(content, nameof(manufacturerId), manufacturerId);
            this.AppendContent(content, nameof(categoryId), categoryId);
            // The three Guid filters are value types and always carry a value. The string filters
            // upc, description and model may be null and are appended without any check here.
            this.AppendContent(content, nameof(upc), upc);
            this.AppendContent(content, nameof(description), description);
            this.AppendContent(content, nameof(model), model);

            var actionName = "GetDataSourceBrowserView";
            // The DataSet from SendRequestReturnDataSet is returned as is, with no further
            // processing in this method.
            return this.SendRequestReturnDataSet(actionName, content);
        }

        /// <summary>
        /// Shares its action name with the Principal overload above, but sends the organisation as
        /// a plain string under the key orgId instead of a Principal under p.
        /// </summary>
        [Obsolete]
        public DataSet GetDataSourceBrowserView
            (string orgId, Guid masterId, Guid manufacturerId, Guid categoryId, string upc, string description, string model)
        {
            var content = this.GetContents();
            this.AppendContent(content, nameof(orgId), orgId);
            this.AppendContent(content, nameof(masterId), masterId);
            this.AppendContent(content, nameof(manufacturerId), manufacturerId);
            this.AppendContent(content, nameof(categoryId), categoryId);
            this.AppendContent(content, nameof(upc), upc);
            this.AppendContent(content, nameof(description), description);
            this.AppendContent(content, nameof(model), model);

            var actionName = "GetDataSourceBrowserView";
            return this.SendRequestReturnDataSet(actionName, content);
        }

        /// <summary>
        /// Takes the Principal and one manufacturer id; its Obsolete twin below swaps the Principal
        /// for orgId.
        /// </summary>
        public DataSet GetDataSourceMasterCategoriesByManufacturerId(Principal p, Guid manufacturerId)
        {
            var content = this.GetContents();
            this.AppendContent(content, nameof(p), p);
            this.AppendContent(content, nameof(manufacturerId), manufacturerId);

            var actionName = "GetDataSourceMasterCategoriesByManufacturerId";
            return this.SendRequestReturnDataSet(actionName, content);
        }

        [Obsolete]
        public DataSet GetDataSourceMasterCategoriesByManufacturerId(string orgId, Guid manufacturerId)
        {
            var content = this.GetContents();
            this.AppendContent(content, nameof(orgId), orgId);
            this.AppendContent(content, nameof(manufacturerId), manufacturerId);

            var actionName = "GetDataSourceMasterCategoriesByManufacturerId";
            return this.SendRequestReturnDataSet(actionName, content);
        }

        public DataSet GetDataSourceManufacturers(Principal p)
        {
            var content = this.GetContents();
            this.AppendContent(content, nameof(p), p);

            var actionName = "GetDataSourceManufacturers";
            return this.SendRequestReturnDataSet(actionName, content);
        }

        [Obsolete]
        public DataSet GetDataSourceManufacturers(string orgId)
        {
            var content = this.GetContents();
            this.AppendContent(content, nameof(orgId), orgId);

            var actionName = "GetDataSourceManufacturers";
            return this.SendRequestReturnDataSet(actionName, content);
        }

        /// <summary>
        /// This class has no Principal-based overload of this query, so callers needing models have
        /// only this Obsolete form.
        /// </summary>
        [Obsolete]
        public DataSet GetDataSourceModels(string orgId, Guid manufacturerId)
        {
            var content = this.GetContents();
            this.AppendContent(content, nameof(orgId), orgId);
            this.AppendContent(content, nameof(manufacturerId), manufacturerId);

            var actionName = "GetDataSourceModels";
            return this.SendRequestReturnDataSet(actionName, content);
        }
    }
}

/*
 * Lists the current organization's models as ModelsView rows in a dsModels, ordered by model name.
 * The list can be narrowed by manufacturer and category.
 */
using System.Linq;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.Views;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.DataSets;
using GARMEVIO.Stock.Contracts;

namespace GARMEVIO.Enterprise.Data.TableAdapters.Views
{
    public class daModelsView : IdaModelsView
    {
        private readonly IModelsService _models;

        public daModelsView(IModelsService models)
        {
            _models = models;
        }

        public dsModels GetModelsView(System.Nullable<System.Guid> manufacturerId, System.Nullable<System.Guid> categoryId)
        {
            // Only manufacturerId and categoryId are supplied as filters. The other criteria are
            // passed as null, and the last argument is true.
            var models = _models.FindAll(UserInfo.OrgId, null, null, null, manufacturerId, categoryId, null, true);
            var ds = new dsModels();

            foreach (var model in models.OrderBy(m => m.Model))
            {
                // A null model name is stored as an empty string. A missing manufacturer id is
                // stored as Guid.Empty, because GetValueOrDefault returns the default Guid.
                ds.ModelsView.AddModelsViewRow(model.Id, model.Model ?? string.Empty, model.ManufacturerId.GetValueOrDefault(), model.CategoryId);
            }

            return ds;
        }
    }
}

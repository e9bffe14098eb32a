/*
 * Forwards a DataSet of master relationship changes to the models service. There is no fill
 * method, and the data is neither read nor copied here.
 */
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Stock.Contracts;
using System.Data;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class DaMasterRelationships : IDaMasterRelationships
    {
        private readonly IModelsService _models;

        public DaMasterRelationships(IModelsService models)
        {
            _models = models;
        }

        public void Update(DataSet data)
        {
            _models.UpdateMasterRelationships(data);
        }
    }
}

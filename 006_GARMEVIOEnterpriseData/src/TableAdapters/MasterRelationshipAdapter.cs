/*
 * Forwards the deletion of a master relationship record, identified only by its id, to
 * IModelsService, scoped to the org taken from UserInfo.
 */
using System;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Stock.Contracts;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class MasterRelationshipAdapter : IMasterRelationshipsAdapter
    {
        private readonly IModelsService _models;

        public MasterRelationshipAdapter(IModelsService models)
        {
            _models = models;
        }

        public void DeleteMasterRelationship(Guid recordId)
        {
            _models.DeleteMasterRelationship(UserInfo.OrgId, recordId);
        }
    }
}

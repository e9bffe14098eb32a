/*
 * Looks up an entity by id through an IDaTWEntities adapter resolved on each call, returning
 * either a data row or a TWEntity model.
 */
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Models.Lists;
using GARMEVIO.Enterprise.Share;
using System;

namespace GARMEVIO.Enterprise.Business
{
    public class TWEntities
    {
        /// <summary>
        /// Returns the first row of the result, so an id with no match throws an index error
        /// instead of returning null.
        /// </summary>
        public dsEntityView.TWEntitiesRow Get(Guid entityId)
        {
            var adapter = Ioc.Resolve<IDaTWEntities>();
            return adapter.GetDataByTWEntityId(entityId)[0];
        }

        public TWEntity GetById(Guid entityId)
        {
            var adapter = Ioc.Resolve<IDaTWEntities>();
            return adapter.GetByTWEntityId(entityId);
        }
    }
}

/*
 * Reads, creates and saves unique-item records, resolving a fresh data adapter for each call and
 * disposing it when the call ends. Get and New accept only assets whose info marks them as
 * uniquely tracked, and throw AssetTypeException otherwise.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;

namespace GARMEVIO.Enterprise.Business
{
    public class UniqueItemService
    {
        public UniqueItem Get(Asset a)
        {
            if (!a.Info.IsUniquelyTracked)
                throw new AssetTypeException();
            using(IDaUniqueItems u = Ioc.Resolve<IDaUniqueItems>())
                return u.Get(a);
        }

        public void Save(params UniqueItem[] data)
        {
            using(IDaUniqueItems u = Ioc.Resolve<IDaUniqueItems>())
                u.Save(data);
        }

        public UniqueItem New(Asset a)
        {
            if (!a.Info.IsUniquelyTracked)
                throw new AssetTypeException();
            // Only ItemId is set, from the asset's key, and nothing is stored until the object is
            // passed to Save.
            return new UniqueItem {ItemId = a.Key.ItemId};
        }

        /// <summary>
        /// Sends the list of ids and the new class id, which may be null, to the adapter in one
        /// call.
        /// </summary>
        public void UpdateItemClass(List<Guid> Changes, Guid? newItemClassId)
        {
            using(IDaUniqueItems u = Ioc.Resolve<IDaUniqueItems>())
                u.UpdateItemClass(Changes, newItemClassId);
        }

        public void UpdateDepartments(List<Guid> Changes, Guid? newDepartmentId)
        {
            using (IDaUniqueItems u = Ioc.Resolve<IDaUniqueItems>())
                u.UpdateDepartments(Changes, newDepartmentId);
        }
    }
}

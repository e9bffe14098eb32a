/*
 * Gives a read-only view of entity rows of every type, sorted by entity type and then description,
 * plus static helpers for single-entity lookup and user accounts. Update and Delete always throw
 * and point callers to the specific list classes, so rows from GetNewRow can be attached to the
 * local table but are never saved here. Lookups by id go to the database when the loaded table
 * lacks the row. Other helpers resolve a stock point entity, list stock point ids, create or
 * remove users, and build search criteria for Fill.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Share;

namespace GARMEVIO.Enterprise.Business.Lists
{
    public class Entities : ListItemBase
    {
        /// <summary>
        /// Shared message for the two operations this class refuses.
        /// </summary>
        private const string MsgUseSpecificEntity = "Use the specific Employees or Locations classes to modify the collection.";

        private dsEntityView _data;

        private readonly IDaTWEntities _adapter;

        private dsEntityView.TWEntitiesRow _newRow; // row for next add

        internal Entities()
            : base(ListType.Entities)
        {
            // set data
            _data = new dsEntityView();
            _adapter = Ioc.Resolve<IDaTWEntities>();
            // setup base class
            _baseTable = _data.TWEntities;
        }

        /// <summary>
        /// Wraps a dataset the caller already has instead of creating one. It must be a
        /// dsEntityView or the constructor throws, and the list then shares that dataset's table.
        /// </summary>
        public Entities(DataSet myDS)
            : base(ListType.Entities)
        {
            _adapter = Ioc.Resolve<IDaTWEntities>();
            var ds = myDS as dsEntityView;
            if (ds != null)
            {
                _data = ds;
                _baseTable = _data.TWEntities;
            }
            else
            {
                throw new Exception("Can not convert to dsTWEntities");
            }

        }

        public override string DisplayMember
        {
            get { return "description"; }
        }

        public override string ValueMember
        {
            get { return "twEntityId"; }
        }

        protected override string SortBy
        {
            // Sorting on two columns groups rows by entity type, then orders each group by
            // description.
            get { return "entityType, description"; }
        }

        /// <summary>
        /// Static lookup straight from the database, independent of any loaded list; it throws
        /// ArgumentException when no row has the id.
        /// </summary>
        public static dsEntityView.TWEntitiesRow GetDirectById(Guid id)
        {
            var ds = new dsEntityView();
            Ioc.Resolve<IDaTWEntities>().FillByTWEntityId(ds.TWEntities, id);
            if (ds.TWEntities.Rows.Count <= 0)
                throw new ArgumentException("List Item " + id + " cannot be found");
            return ds.TWEntities[0];
        }

        public override DataRow GetById(Guid id)
        {
            if (_data == null)
                throw new Exception("No collection currently exists.");

            // the entity view doesn't get filled by all pages. 
            dsEntityView.TWEntitiesRow row = _data.TWEntities.FindBytwEntityId(id);
            if (row == null) // see if there is a user row (object created through cached code)
            {
                dsEntityView ds = new dsEntityView();
                _adapter.FillByTWEntityId(ds.TWEntities, id);
                // If the database also has no such id, indexing row 0 throws rather than returning
                // null.
                return ds.TWEntities[0];
            }
            else
                return row;
        }

        public override DataRow GetNewRow()
        {
            if (_data == null)
                _data = new dsEntityView();
            // Keeps at most one pending row; it reaches the local table but is never persisted
            // through this class.
            AddNewRow();
            _newRow = _data.TWEntities.NewTWEntitiesRow();
            return _newRow;
        }
        
        public override void CancelNewRow()
        {
            _newRow = null;
        }

        public override void Update()
        {
            // Always throws, so changes must go through the type-specific lists.
            throw new Exception(MsgUseSpecificEntity);
        }

        public override void Delete(Guid id)
        {
            throw new Exception(MsgUseSpecificEntity);
        }

        private void AddNewRow()
        {
            if (_newRow != null)
            {
                _data.TWEntities.Rows.Add(_newRow);
                _newRow = null;
            }
        }

        public override string GetDescription(Guid id)
        {
            // Always queries the database, so it works for entities outside the loaded list and
            // throws ArgumentException for unknown ids.
            return GetDirectById(id).description;
        }

        public dsEntityView.TWEntitiesRow GetStockpointRow(Guid twEntityId)
        {
            var ds = new dsEntityView();

            var adapterEntity = Ioc.Resolve<IDaTWEntities>();
            // Fills the same table twice, first with the entity itself and then with the entity
            // whose id is its stockpointId. The first row after the second fill is returned, and
            // an unknown twEntityId makes row 0 throw.
            adapterEntity.FillByTWEntityId(ds.TWEntities, twEntityId);
            var entityRow = ds.TWEntities[0];
            adapterEntity.FillByTWEntityId(ds.TWEntities, entityRow.stockpointId);
            var entitySpRow = ds.TWEntities[0];

            return entitySpRow;
        }

        public string[] GetStockpointViewAsArray()
        {
            var ds = new dsEntityView();
            // Loads entities of type "L" for the current user's stock point, then the view keeps
            // only the rows whose stockpoint column is true.
            _adapter.FillByStockpointAndType(ds.TWEntities, TWUser.Instance.CurrentStockpointId, "L", false, false);
            DataView dv = new DataView(ds.TWEntities);
            dv.RowFilter = " stockpoint = True ";
            var items = new string[dv.Count];
            for (var i = 0; i < dv.Count; i++)
            {
                // Ids are returned as strings in view order, for example two matching rows give an
                // array of length 2.
                items[i] = dv[i]["twEntityId"].ToString();
            }
            return items;
        }

        public static KeyValueStruct CreateUser(dsEntityView.TWEntitiesRow dr, string username, string password,
                                                string emailAddress, string question, string answer)
        {
            var coreService = Ioc.Resolve<ICoreService>();
            
            // Creates the account through ICoreService and copies the result's Key and Value into
            // a KeyValueStruct.
            var result = coreService.CreateNewUser(dr, username, password, emailAddress, question, answer);

            return new KeyValueStruct(result.Key, result.Value);
        }

        public static KeyValueStruct CreateUser(dsEntityView.TWEntitiesRow dr, string username, string password,
                                        string emailAddress)
        {
            // Same as the overload above but without a security question and answer, using the
            // service from GetService().
            var result = GetService().CreateNewUserNoQuestion(dr, username, password, emailAddress);

            return new KeyValueStruct(result.Key, result.Value);
        }

        public static bool DeleteUser(Guid entityId)
        {
            var adapterEntity = Ioc.Resolve<IDaTWEntities>();
            // Index 0 throws when no entity has this id.
            dsEntityView.TWEntitiesRow dr = adapterEntity.GetDataByTWEntityId(entityId)[0];
            // Marks the fetched row deleted, then recycles the entity under the Employees record
            // type.
            dr.deleted = true;

            RecycleBin bin = new RecycleBin();
            bin.Recycle(entityId,
                dr.entityNumber,
                dr.description,
                RecordType.Employees);

            // Returns true whenever no exception has been thrown.
            return true;
        }

        public static void ChangeEmail(Guid entityId, string orgId, string userName, string email)
        {
            var adapterEntities = Ioc.Resolve<IDaEntities>();
            adapterEntities.UpdateUserEmail(entityId, email);
        }

        public void FillActiveByCurrentSearch(string criteria, string entityNumber, string barCode, bool clearData)
        {
            string critera1 = string.IsNullOrEmpty(criteria) ? "" : criteria;
            // Single quotes are doubled so the values stay inside their quoted filter literals.
            string entownumber = string.IsNullOrEmpty(entityNumber) ? "" : String.Format("entityNumber = '{0}'", entityNumber.Replace("'", "''"));
            string barcode = string.IsNullOrEmpty(barCode) ? "" : String.Format("barCode = '{0}'", barCode.Replace("'", "''"));

            // When all three inputs are empty, nothing is filled and the loaded rows are left as
            // they are.
            if ((!string.IsNullOrEmpty(criteria)) || (!string.IsNullOrEmpty(entityNumber)) || (!string.IsNullOrEmpty(barCode)))
            {
                // Example: criteria "a = 1", entityNumber "E1" and barCode "B1" give " a = 1 AND
                // (entityNumber = 'E1' OR barCode = 'B1')". With only entityNumber, just the
                // entityNumber clause is left, padded with spaces.
                string nextCriteria = String.Format(" {0} {1} {2}{3} {4} {5}{6}",
                    critera1,
                    ((!string.IsNullOrEmpty(criteria)) && ((!String.IsNullOrEmpty(entityNumber)) || (!string.IsNullOrEmpty(barCode)))) ? "AND" : null,
                    ((!string.IsNullOrEmpty(entityNumber)) && ((!String.IsNullOrEmpty(entityNumber)) && (!string.IsNullOrEmpty(barCode)))) ? "(" : null,
                    (!string.IsNullOrEmpty(entityNumber)) ? entownumber : null,
                    ((!String.IsNullOrEmpty(entityNumber)) && (!string.IsNullOrEmpty(barCode))) ? "OR" : null,
                    (!string.IsNullOrEmpty(barCode)) ? barcode : null,
                    ((!string.IsNullOrEmpty(entityNumber)) && (!string.IsNullOrEmpty(barCode))) ? ")" : null);

                Fill(nextCriteria, clearData, ListOptions.Active | ListOptions.NonDeleted | ListOptions.RespectVisibility, true);
            }

        }
    }
}

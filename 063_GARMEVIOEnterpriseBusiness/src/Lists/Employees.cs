/*
 * Manages employees as the entity rows whose entityType is 'E', reading them through the shared
 * entity view dataset. Fill adds that type filter to any criteria, and because Delete refills
 * through Fill, the filter applies there too. Delete recycles the entity and, when it has a
 * username, deactivates that user through the core service. Update saves entity changes through
 * IDaEntities and passes the employee type code to the base opt-in update. The other members hand
 * image storage, email checks and user deactivation to adapters and services.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Enterprise.Business.Lists
{
    public class Employees : ListItemBase
    {
        /// <summary>
        /// Entity type code for employees, passed to the base Update when applying opt-in changes.
        /// </summary>
        private const string EmployeeEntityTypeString = "E";

        private dsEntityView _data;

        private readonly IDaTWEntities _adapter;
        private readonly ICoreService _coreService;

        /// <summary>
        /// Pending detached row, attached by AddNewRow and discarded by CancelNewRow.
        /// </summary>
        private dsEntityView.TWEntitiesRow _newRow; // row for next add

        internal Employees()
            : base(ListType.Employees)
        {
            // set data
            _data = new dsEntityView();
            _adapter = Ioc.Resolve<IDaTWEntities>();
            _coreService = Ioc.Resolve<ICoreService>();
            // setup base class
            _baseTable = _data.TWEntities;
			// Ties the list to the signed-in user's current stock point when it is created.
			StockpointId = TWUser.Instance.CurrentStockpointId;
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
            get { return "description"; }
        }

        public override void CancelNewRow()
        {
            _newRow = null;
        }

        public override void Delete(Guid id)
        {
            var delDs = new dsEntityView();
            // Loads the entity into its own dataset; an unknown id throws before anything is
            // recycled.
            _adapter.FillByTWEntityId(delDs.TWEntities, id);
            if (delDs.TWEntities.Rows.Count == 0)
                throw new Exception("TWEntities can not be found.");
            RecycleBin bin = new RecycleBin();
	        bin.Recycle(delDs.TWEntities[0].twEntityId,
	                    delDs.TWEntities[0].entityNumber,
	                    delDs.TWEntities[0].description,
	                    RecordType.Employees);

            //If employee has a username it will be deactivated in UserManagement
            if (!delDs.TWEntities[0].IsusernameNull())
            {
                // Uses the id and username of the record just loaded, so the login that is
                // deactivated belongs to the deleted employee.
                _coreService.DeactivateUser(delDs.TWEntities[0].twEntityId, delDs.TWEntities[0].username);
            }

            // re-fill collection without deleted items
            Fill(null, true, ListOptions.Active | ListOptions.NonDeleted | ListOptions.RespectVisibility, true);
        }

        public override DataRow GetById(Guid id)
        {
            if (_data == null)
                throw new Exception("No collection currently exists.");

            dsEntityView.TWEntitiesRow row = _data.TWEntities.FindBytwEntityId(id);
            if (row == null) // see if there is a user row (object created through cached code)
            {
                dsEntityView ds = new dsEntityView();
                _adapter.FillByTWEntityId(ds.TWEntities, id);
                // Falls back to the database. If the id is missing there too, indexing row 0
                // throws instead of returning null.
                return ds.TWEntities[0];
            }
            else
                return row;
        }

        public override void Fill(string criteria, bool clearData, ListOptions options, bool useCache = true)
        {
            // A null criteria gives an empty builder, so the type filter then stands alone without
            // AND.
            StringBuilder newCritera = new StringBuilder(criteria);
            if (!string.IsNullOrEmpty(criteria)) newCritera.Append(" AND ");
            // For example, criteria "description LIKE 'A%'" becomes "description LIKE 'A%' AND
            // <table name>.entityType = 'E' ". With null or empty criteria, only the type clause
            // is left.
            newCritera.Append(" " + DataTable.TableName + ".entityType = 'E' ");
            base.Fill(newCritera.ToString(), clearData, options, useCache);
        }

        public override string GetDescription(Guid id)
        {
            var ds = new dsEntityView();
            _adapter.FillByTWEntityId(ds.TWEntities, id);
            if (ds.TWEntities.Rows.Count > 0)
            {
                return ds.TWEntities[0].description;
            }
            else
            {
                throw new Exception("List Item " + id + " cannot be found");
            }
        }

        public override DataRow GetNewRow()
        {
            if (_data == null)
                _data = new dsEntityView();
            AddNewRow();
            _newRow = _data.TWEntities.NewTWEntitiesRow();
            return _newRow;
        }

        public override void Update()
        {
            // Attaches the pending row so that the HasChanges check below sees it.
            AddNewRow();
            if (_data.HasChanges())
                Ioc.Resolve<IDaEntities>().Update(_data.GetChanges());
            if (OptInChanges)
            {
                OptIn(ListIds);
                // Passes the employee type code so the base opt-in update is limited to that
                // entity type.
                Update("TWEntities", "twEntityId",EmployeeEntityTypeString);
            }
            if (_data != null) _data.AcceptChanges();
        }

        private void AddNewRow()
        {
            if (_newRow != null)
            {
                _data.TWEntities.Rows.Add(_newRow);
                _newRow = null;
            }
        }

        /// <summary>
        /// Static, so it can be called without a list instance; it passes the email and the
        /// optional entity id to IDaEntities.
        /// </summary>
        public static bool IsEmailUsed(string email, Guid? twentityId)
        {
            return Ioc.Resolve<IDaEntities>().IsEmailUsed(email, twentityId);
        }

        public void DeactivateUser(Guid userId, string username)
        {
            // Goes through GetService() from the base class, whereas Delete uses the ICoreService
            // resolved in the constructor.
            GetService().DeactivateUser(userId, username);
        }

        public void SaveEmployeeImage(string orgId, Guid employeeId, byte[] image)
        {
            // Image storage is handed entirely to the entity adapter, keyed by orgId and employee
            // id.
            _adapter.SaveEmployeeImage(orgId,employeeId,image);
        }

        public Uri GetEmployeeImageUrl(string orgId, Guid employeeId)
        {
            return _adapter.GetEmployeeImageUrl(orgId,employeeId);
        }

        public void DeleteEmployeeImage(string orgId, Guid employeeId)
        {
            _adapter.DeleteEmployeeImage(orgId, employeeId);
        }
    }
}

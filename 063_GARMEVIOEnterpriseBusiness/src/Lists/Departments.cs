/*
 * Manages the department list on top of ListItemBase, showing and sorting by description and using
 * departmentId as the value. New rows are handed out detached and attached by the next GetNewRow
 * or Update. Update then saves table changes, applies stock-point opt-in changes and accepts
 * changes. Delete and GetDescription read the record from the database and throw when no
 * department has the id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Business.Lists
{
    public class Departments : ListItemBase
    {
        private dsDepartment _data;
        private readonly IDaDepartments _adapter;
        
        /// <summary>
        /// Pending row that is not yet in the table; CancelNewRow simply forgets it.
        /// </summary>
        private dsDepartment.DepartmentsRow _newRow; // row for next add

        public override string DisplayMember { get { return ("description"); } }
        public override string ValueMember { get { return ("departmentId"); } }
        protected override string SortBy { get { return "description"; } }

		internal Departments()
            : base(ListType.Departments)
        {
            // set data
            _data = new dsDepartment();
            _adapter = Ioc.Resolve<IDaDepartments>();
            // setup base class
            _baseTable = _data.Departments;
        }

        public override void Delete(Guid id)
        {
            dsDepartment delDs = new dsDepartment();
            // Uses a throwaway dataset, so the loaded list is only changed by the refill after
            // recycling.
            _adapter.FillByDepartmentId(delDs.Departments, id);
            if (delDs.Departments.Rows.Count == 0)
                throw new Exception("Departments can not be found.");
	        RecycleBin bin = new RecycleBin();
	        bin.Recycle(delDs.Departments[0].departmentId,
	                    delDs.Departments[0].departmentNumber,
	                    delDs.Departments[0].description,
	                    RecordType.Departments);

            // re-fill collection without deleted items
            Fill(null, true,ListOptions.Active|ListOptions.NonDeleted|ListOptions.RespectVisibility,true);
        }

        public override DataRow GetById(Guid id)
        {
            if (_data == null)
                throw new Exception("No collection currently exists.");

            // Returns null when the id is not among the loaded rows; no database lookup is made.
            var row = _data.Departments.FindBydepartmentId(id);
            return row;
        }

        public override string GetDescription(Guid id)
        {
            var ds = new dsDepartment();
            _adapter.FillByDepartmentId(ds.Departments, id);
            if (ds.Departments.Rows.Count > 0)
            {
                return ds.Departments[0].description;
            }
            else
            {
                throw new Exception("List Item " + id + " cannot be found");
            }
        }

        public override void Update()
        {
			// Attaching the pending row before HasChanges is what gets a new department saved.
			AddNewRow();
			bool hasData = _data.HasChanges();
			bool stockpointChanges = OptInChanges;

			if(hasData)
			{	
				Ioc.Resolve<IDaDepartments>().Update(_data.GetChanges());
			}
			if(stockpointChanges)
			{
				OptIn(ListIds);
               // Sends stock-point opt-in changes for the Departments table, keyed by
               // departmentId.
               Update("Departments","departmentId");
			}
			// Resets row states so that already saved edits are not sent again.
			if(_data != null) _data.AcceptChanges();
        }

        public override void CancelNewRow()
        {
            _newRow = null;
        }

        public override DataRow GetNewRow()
        {
            if (_data == null)
                _data = new dsDepartment();
			// Any earlier pending row is added to the table before the new one replaces it.
			AddNewRow();
            _newRow = _data.Departments.NewDepartmentsRow();
            return _newRow;
        }

		private void AddNewRow()
		{
			if(_newRow != null)
			{
				// Clearing the field after adding keeps the same row from being added twice.
				DataTable.Rows.Add(_newRow);
				_newRow = null;
			}
		}
    }
}

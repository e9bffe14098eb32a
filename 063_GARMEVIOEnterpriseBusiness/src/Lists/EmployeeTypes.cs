/*
 * Manages the employee-type list on top of ListItemBase, showing and sorting by description and
 * keyed by employeeTypeId. GetNewRow returns a detached row that is attached by the next GetNewRow
 * or by Update. Update sends changed rows, then stock-point opt-in changes, and then accepts
 * changes. Delete and GetDescription query the database by id and throw when nothing matches.
 */
using System;
using System.Data;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using IDaEmployeeTypes = GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.IDaEmployeeTypes;

namespace GARMEVIO.Enterprise.Business.Lists
{
    public class EmployeeTypes : ListItemBase
    {
        private readonly IDaEmployeeTypes _adapter;
        private dsEmployeeTypes _data;

        /// <summary>
        /// Detached until AddNewRow runs; CancelNewRow drops it without touching the table.
        /// </summary>
        private dsEmployeeTypes.EmployeeTypesRow _newRow; // row for next add

        public override string DisplayMember { get { return "description"; } }
        public override string ValueMember { get { return "employeeTypeId"; } }
        protected override string SortBy { get { return "description"; } }

        internal EmployeeTypes()
            : base(ListType.EmployeeTypes)
        {
            // set data
            _data = new dsEmployeeTypes();
            _adapter = Ioc.Resolve<IDaEmployeeTypes>();
            // setup base class
            _baseTable = _data.EmployeeTypes;
        }

        public override void CancelNewRow()
        {
            _newRow = null;
        }

        public override void Delete(Guid id)
        {
            dsEmployeeTypes delDs = new dsEmployeeTypes();
            // Fetches the record directly by id so it can be recycled whether or not it is loaded.
            _adapter.FillByEmployeeTypeId(delDs.EmployeeTypes, id);
            if (delDs.EmployeeTypes.Rows.Count == 0)
                throw new Exception("EmployeeTypes can not be found.");
	        RecycleBin bin = new RecycleBin();
	        bin.Recycle(delDs.EmployeeTypes[0].employeeTypeId,
	                    delDs.EmployeeTypes[0].employeeTypeNumber,
	                    delDs.EmployeeTypes[0].description,
	                    RecordType.EmployeeTypes);

            // re-fill collection without deleted items
            Fill(null, true,ListOptions.Active|ListOptions.NonDeleted|ListOptions.RespectVisibility,true);
        }

        public override DataRow GetById(Guid id)
        {
            if (_data == null)
                throw new Exception("No collection currently exists.");

            // Returns null for an id that is not among the loaded rows.
            dsEmployeeTypes.EmployeeTypesRow row = _data.EmployeeTypes.FindByemployeeTypeId(id);
            return row;
        }

        public override string GetDescription(Guid id)
        {
            dsEmployeeTypes ds = new dsEmployeeTypes();
            // Reads straight from the database, so descriptions resolve even for types outside the
            // loaded list.
            _adapter.FillByEmployeeTypeId(ds.EmployeeTypes, id);
            if (ds.EmployeeTypes.Rows.Count > 0)
            {
                return ds.EmployeeTypes[0].description;
            }
            else
            {
                throw new Exception("List Item " + id + " cannot be found");
            }
        }

        public override DataRow GetNewRow()
        {
            if (_data == null)
                _data = new dsEmployeeTypes();
			// Commits the previously issued row, so a second call adds the first row to the table.
			AddNewRow();
            _newRow = _data.EmployeeTypes.NewEmployeeTypesRow();
            return _newRow;
        }

        public override void Update()
        {
			// Must precede HasChanges, or a pending new row would not be saved.
			AddNewRow();
			bool hasData = _data.HasChanges();
			bool stockpointChanges = OptInChanges;

			if(hasData)
			{	
				// Only rows with changes are sent, through a newly resolved adapter.
				Ioc.Resolve<IDaEmployeeTypes>().Update(_data.GetChanges());
			}
			if(stockpointChanges)
			{
				OptIn(ListIds);
               // Applies opt-in changes for the EmployeeTypes table, keyed by employeeTypeId.
               Update("EmployeeTypes","employeeTypeId");
			}
			// Marks every row unchanged so the next Update starts from a clean state.
			if(_data != null) _data.AcceptChanges();
        }

		private void AddNewRow()
		{
			if(_newRow != null) 
			{
				_data.EmployeeTypes.Rows.Add(_newRow);
				_newRow = null;
			}
		}
    }
}

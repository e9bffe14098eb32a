/*
 * Manages the status-code list with one typed dataset that the base class reads through
 * _baseTable. GetNewRow hands out a detached row that Update adds to the table before it saves the
 * changed rows, runs opt-in changes and accepts all rows. GetDirectById is static and reads one
 * status code from a freshly resolved adapter without needing a list instance.
 */
using System;
using System.Data;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Business.Lists
{
    public class StatusCodes : ListItemBase
    {
        readonly IDaStatusCodes _adapter;
        dsStatusCodes _data;
        /// <summary>
        /// Row from GetNewRow waiting to be added; Update adds it and clears the field.
        /// </summary>
        dsStatusCodes.StatusCodesRow _newRow;

        internal StatusCodes()
            : base(ListType.StatusCodes)
        {
            _data = new dsStatusCodes();
            _adapter = Ioc.Resolve<IDaStatusCodes>();
            _baseTable = _data.StatusCodes;
        }

        public override string DisplayMember
        {
            get { return "description"; }
        }

        public override string ValueMember
        {
            get { return "statusCodeId"; }
        }
        protected override string SortBy
        {
            get { return "description"; }
        }

        /// <summary>
        /// Needs no loaded list: it resolves its own adapter and returns the first row of the
        /// result.
        /// </summary>
        public static dsStatusCodes.StatusCodesRow GetDirectById(Guid id)
        {
            IDaStatusCodes adapter = Ioc.Resolve<IDaStatusCodes>();
            var dt = adapter.GetDataByStatusCodeId(id);
            // Both a null table and an empty one raise ArgumentException naming the id.
            if (dt == null || dt.Rows.Count < 1)
                throw new ArgumentException("List Item " + id + " cannot be found");
            return dt[0];
        }

        public override void CancelNewRow()
        {
            _newRow = null;
        }

        public override void Delete(Guid id)
        {
            dsStatusCodes ds = new dsStatusCodes();
            // Reads the record fresh so the delete does not depend on the loaded rows; a missing
            // one throws.
            _adapter.FillByStatusCodeId(ds.StatusCodes, id);
            if (ds.StatusCodes.Rows.Count == 0)
                throw new Exception("StatusCodes can not be found.");

            RecycleBin recyc = new RecycleBin();
            recyc.Recycle(ds.StatusCodes[0].statusCodeId, ds.StatusCodes[0].statusCodeNumber, ds.StatusCodes[0].description, RecordType.StatusCodes);
            // Refills the list after recycling, using the active, non-deleted and visibility
            // options.
            Fill(null, true, ListOptions.Active | ListOptions.NonDeleted | ListOptions.RespectVisibility, true);
        }

        public override DataRow GetById(Guid id)
        {
            if (_data == null)
                throw new Exception("No collection currently exists.");

            // Null is returned when the id is not among the loaded rows.
            dsStatusCodes.StatusCodesRow row = _data.StatusCodes.FindBystatusCodeId(id);
            return row;
        }

        public override string GetDescription(Guid id)
        {
            dsStatusCodes ds = new dsStatusCodes();
            _adapter.FillByStatusCodeId(ds.StatusCodes, id);
            if (ds.StatusCodes.Rows.Count > 0)
                return ds.StatusCodes[0].description;
            throw new Exception("List Item " + id + " cannot be found");
        }

        public override DataRow GetNewRow()
        {
            if (_data == null)
                _data = new dsStatusCodes();
            _newRow = _data.StatusCodes.NewStatusCodesRow();
            return _newRow;
        }

        public override void Update()
        {
            // The pending row is added here so the save below includes it as an insert.
            AddNewRow();

            bool hasChanges = _data.HasChanges();
            bool optin = OptInChanges;
            if (hasChanges)
                Ioc.Resolve<IDaStatusCodes>().Update(_data.GetChanges());

            if (optin)
            {
                OptIn(ListIds);
                Update("StatusCodes", "statusCodeId");
            }
            // Accepting changes after the save resets the row states, so the next HasChanges sees
            // only later edits.
            if (_data != null) _data.AcceptChanges();
        }

        private void AddNewRow()
        {
            if (_newRow != null)
            {
                _data.StatusCodes.Rows.Add(_newRow);
                _newRow = null;
            }
        }
    }
}

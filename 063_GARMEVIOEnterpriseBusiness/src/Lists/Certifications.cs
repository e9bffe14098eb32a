/*
 * Keeps a bindable list of certifications in a dsCertification, read and written through an
 * ICertificationsAdapter. As in the other lists, GetNewRow hands out a detached row, and AddNewRow
 * attaches it at the next GetNewRow or Update. Update then saves row changes and opt-in changes
 * and accepts them. Delete moves a record to the recycle bin and reloads the list. Employee
 * certification helpers load, view and save per-employee data and ask for missing certifications;
 * each resolves its own adapter per call.
 */
using System.Collections.Generic;
using GARMEVIO.Lists.Contracts;

namespace GARMEVIO.Enterprise.Business.Lists
{
    using System;
    using System.Data;

    using GARMEVIO.Enterprise.Business.Lists.Share;
    using GARMEVIO.Enterprise.Data.Interfaces;
    using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
    using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.Views;
    using GARMEVIO.Enterprise.Models.Common;
    using GARMEVIO.Enterprise.Models.DataSets.Views;
    using GARMEVIO.Enterprise.Models.GenDataSets.Client;
    using E = GARMEVIO.Enterprise.Models.Common.E;

    #region Classes

    public class Certifications : ListItemBase
    {
        private dsCertification _data;

        private dsCertification.CertificationsRow _newRow;

        private readonly ICertificationsAdapter _adapter;

        public override string DisplayMember
        {
            get { return "description"; }
        }

        public override string ValueMember
        {
            get { return "certificationId"; }
        }

        protected override string SortBy
        {
            get { return "description"; }
        }

        #endregion

        /// <summary>
        /// The dataset is created here and its Certifications table becomes the base table, so
        /// GetById works from the first call. Rows appear only after a Fill.
        /// </summary>
        public Certifications()
            : base(E.ListType.Certifications)
        {
            this._data = new dsCertification();
            this._adapter = Ioc.Resolve<ICertificationsAdapter>();
            this._baseTable = this._data.Certifications;
        }

        public override DataRow GetById(
            Guid id)
        {
            if (this._data == null)
            {
                throw new Exception(
                    "No collection currently exists.");
            }

            // The search covers only rows already loaded. An id that is not loaded gives null
            // rather than a database query.
            dsCertification.CertificationsRow row = this._data.Certifications.FindBycertificationId(id);

            return row;
        }

        public override DataRow GetNewRow()
        {
            if (this._data == null)
            {
                this._data = new dsCertification();
            }

            // A row left pending by an earlier call is added to the table before a new one is
            // made, so it is not lost.
            this.AddNewRow();

            //Create the new row.
            this._newRow = this._data.Certifications.NewCertificationsRow();

            return this._newRow;
        }

        public override void CancelNewRow()
        {
            this._newRow = null;
        }

        public override void Update()
        {
            this.AddNewRow();

            // The pending row is attached above so HasChanges counts it. Both flags are captured
            // before either save runs.
            bool hasChanges = this._data.HasChanges();
            bool hasOptIn = this.OptInChanges;

            if (hasChanges)
            {
                var adapter = Ioc.Resolve<ICertificationsAdapter>();

                adapter.Update(this._data.GetChanges());
            }

            if (hasOptIn)
            {
                this.OptIn(this.ListIds);

                // OptIn records the current ListIds, then the opt-in state is saved for the
                // Certifications table keyed by certificationId.
                this.Update("Certifications", "certificationId");
            }

            if (this._data != null)
            {
                // Marks every row unchanged so the same edits are not sent again by a later
                // Update.
                this._data.AcceptChanges();
            }
        }

        public override void Delete(
            System.Guid id)
        {
            //select the entity we need to delete for the recycle bin.
            var ds = new dsCertification();

            // The record is fetched from the database by id into a separate dataset. No row means
            // the certification does not exist, and the method throws.
            this._adapter.FillByCertificationId(
                ds.Certifications, 
                id);

            if (ds.Certifications.Rows.Count == 0)
            {
                throw new Exception(
                    "Certification can not be found.");
            }

            var recycle = new RecycleBin();

            // The first match's id, certification number and description go to the recycle bin.
            // The list is then refilled with data cleared, showing only active, non-deleted,
            // visible items.
            recycle.Recycle(
                ds.Certifications[0].certificationId, 
                ds.Certifications[0].certificationNumber, 
                ds.Certifications[0].description, 
                E.RecordType.Certifications);

            //Refill the list
            this.Fill(
                null, 
                true, ListOptions.Active | 
                ListOptions.NonDeleted | 
                ListOptions.RespectVisibility);
        }

        private void AddNewRow()
        {
            if (this._newRow == null)
            {
                return;
            }

            //1. Add the row back to the datatable.
            this._data.Certifications.Rows.Add(this._newRow);

            this._newRow = null;
        }

        public override string GetDescription(
            System.Guid id)
        {
            var ds = new dsCertification();

            this._adapter.FillByCertificationId(
                ds.Certifications, 
                id);
            if (ds.Certifications.Rows.Count > 0)
            {
                return ds.Certifications[0].description;
            }

            // Unlike GetById, a missing id here throws instead of returning null.
            throw new
                    Exception("List Item " + id + " cannot be found");
        }

        /// <summary>
        /// Returns a new dataset holding one employee's certification rows, filled by an adapter
        /// resolved on each call.
        /// </summary>
        public dsEmployeeCertifications GetEmployeeCertifications(
            Guid employeeId)
        {
            IDaEmployeeCertifications adapter =
                        Ioc.Resolve<IDaEmployeeCertifications>();

            var ds = new dsEmployeeCertifications();
            adapter.Fill(ds.EmployeeCertifications, employeeId);
            return ds;
        }

        public dsEmployeeCertificationView GetEmployeeCertificationView(Guid employeeId)
        {
            IdaEmployeeCertificationView adapter =
                Ioc.Resolve<IdaEmployeeCertificationView>();

            // The view adapter builds and returns the dataset itself, so nothing is created here.
            dsEmployeeCertificationView ds = adapter.Fill(employeeId);
            return ds;
        }

        public void UpdateEmployeeCertifications(
            dsEmployeeCertifications ds)
        {
            // The whole employee dataset is given to the certifications adapter's Update. Which
            // rows are written depends on their row states.
            Ioc.Resolve<ICertificationsAdapter>().Update(
                ds);
        }

        public List<MissingCertificationDto> GetMissingCertifications(string OrgId, Guid ToId, List<Guid> Masters)
        {
            // Passes the organisation id, target id and list of master ids unchanged to the
            // adapter and returns its list.
            return Ioc.Resolve<ICertificationsAdapter>()
                .GetMissingCertifications(OrgId, ToId, Masters);
        }
    }
}

/*
 * Loads an employee's certifications from the certifications service for the current organization
 * and returns them as a typed EmployeeCertificationView dataset. Fill builds one row per DTO
 * through Convert, which stores empty Guids as null columns. It then accepts changes so the rows
 * read as unchanged.
 */
using System;
using System.Data.SqlClient;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.Views;
using GARMEVIO.Lists.Contracts;

namespace GARMEVIO.Enterprise.Data.TableAdapters.Views
{
    /// <summary>
    /// TableAdapter for EmployeeCertificationView View
    /// </summary>
    public class daEmployeeCertificationView : IdaEmployeeCertificationView
    {
        private readonly ICertificationsService _certs;

        public daEmployeeCertificationView(ICertificationsService certs)
        {
            _certs = certs;
        }

        /// <summary>
        /// Fills data
        /// </summary>
        public dsEmployeeCertificationView Fill(Guid? employeeId)
        {
            // employeeId may be null and is forwarded as is, so the service decides what a null id
            // means.
            var list = _certs.GetEmployeeCertificationViews(UserInfo.OrgId, employeeId);

            var ds = new dsEmployeeCertificationView();
            var viewDt = ds.EmployeeCertificationView;
            foreach (var dto in list)
                viewDt.AddEmployeeCertificationViewRow(Convert(dto, viewDt.NewEmployeeCertificationViewRow()));
            // Marks the rows Unchanged rather than Added, so a later update of this dataset would
            // not try to insert them.
            ds.AcceptChanges();

            return ds;
        }

        private dsEmployeeCertificationView.EmployeeCertificationViewRow Convert(EmployeeCertViewDto dto,
            dsEmployeeCertificationView.EmployeeCertificationViewRow row)
        {
            row.recordId = dto.EmployeeCertId;
            // An empty record id is stored as DBNull, so the column reads as missing instead of
            // holding the all-zero Guid.
            if (dto.EmployeeCertId == Guid.Empty)
                row.SetrecordIdNull();
            row.certificationId = dto.CertificationId;
            row.description = dto.Description;
            DataRowUtility.SetNullable(dto.CertifiedOn, value => row.certifiedOn= value, row.SetcertifiedOnNull);
            DataRowUtility.SetNullable(dto.ExpiresOn, value => row.expiresOn= value, row.SetexpiresOnNull);
            row.certificationNumber = dto.CertificationNumber;
            row.employeeId= dto.EmployeeId;
            // Same rule for the employee id: Guid.Empty becomes a null column.
            if (dto.EmployeeId == Guid.Empty)
                row.SetemployeeIdNull();
            return row;
        }
    }
}

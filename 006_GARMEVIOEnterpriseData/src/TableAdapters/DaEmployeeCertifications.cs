/*
 * Fills a typed certification table with the certifications the certifications service returns for
 * one employee in the current organization. Fill clears the table, turns each DTO into a new row
 * through Convert, adds that row, and then accepts changes so the loaded rows are marked
 * unchanged.
 */
using System;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Lists.Contracts;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class DaEmployeeCertifications : IDaEmployeeCertifications
    {
        private readonly ICertificationsService _certs;

        public DaEmployeeCertifications(ICertificationsService certs)
        {
            _certs = certs;
        }

        /// <summary>
        /// employeeId must be a boxed Guid, or the cast throws. An empty result leaves the table
        /// empty rather than failing.
        /// </summary>
        public void Fill(dsEmployeeCertifications.EmployeeCertificationsDataTable dataTable, object employeeId)
        {
            var results = _certs.GetEmployeeCertifications(UserInfo.OrgId, (Guid)employeeId);

            dataTable.Clear();
            foreach (EmployeeCertDto dto in results)
            {
                dataTable.AddEmployeeCertificationsRow(Convert(dto, dataTable.NewEmployeeCertificationsRow()));
            }
            // Without AcceptChanges the rows would keep the Added state and look like new inserts
            // to any later change check on the table.
            dataTable.AcceptChanges();
        }

        private dsEmployeeCertifications.EmployeeCertificationsRow Convert(EmployeeCertDto dto, dsEmployeeCertifications.EmployeeCertificationsRow row)
        {
            // recordId takes dto.Id and organizationId takes dto.OrgId. The DTO and row names
            // differ here, unlike most other columns.
            row.recordId = dto.Id;
            row.organizationId = dto.OrgId;
            row.certificationId = dto.CertificationId;
            row.certificationNumber = dto.CertificationNumber;
            row.employeeId = dto.EmployeeId;
            // CertifiedOn and ExpiresOn both go through SetNullable, so each one either receives a
            // value or is marked null through its own Set…Null method.
            dto.CertifiedOn.SetNullable(value => row.certifiedOn = value, () => row.SetcertifiedOnNull());
            dto.ExpiresOn.SetNullable(value => row.expiresOn = value, () => row.SetexpiresOnNull());
            row.createdById = dto.CreatedById;
            row.createdBy = dto.CreatedBy;
            row.createdOn = dto.CreatedOn;
            row.modifiedById = dto.ModifiedById;
            row.modifiedBy = dto.ModifiedBy;
            row.modifiedOn = dto.ModifiedOn;

            return row;
        }
    }
}

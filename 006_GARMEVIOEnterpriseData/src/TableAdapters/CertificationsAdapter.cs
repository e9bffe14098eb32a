/*
 * Reads certifications from ICertificationsService into the typed dsCertification table for the
 * current org, and sends edited DataSets back through the same service. Filling converts each
 * service DTO into a typed row, field by field.
 */
using System;
using System.Data;
using System.Linq;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Library.Serialization;
using GARMEVIO.Library.Share;
using GARMEVIO.Lists.Contracts;
using System.Collections.Generic;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class CertificationsAdapter : ICertificationsAdapter
    {
        private readonly ICertificationsService _certs;

        public CertificationsAdapter(ICertificationsService certs)
        {
            _certs = certs;
        }

        /// <summary>
        /// certificationId must hold a Guid, or the cast throws, and First throws if the service
        /// returns nothing for it. Clearing first leaves the table with just this one row, and
        /// AcceptChanges marks that row unchanged so a later Update does not treat it as newly
        /// added.
        /// </summary>
        public void FillByCertificationId(dsCertification.CertificationsDataTable dataTable, object certificationId)
        {
            var certDto = _certs.Get(UserInfo.OrgId, new[] { (Guid)certificationId }).First();

            dataTable.Clear();
            dataTable.AddCertificationsRow(Convert(certDto, dataTable.NewCertificationsRow()));
            dataTable.AcceptChanges();
        }

        public void Update(DataSet data)
        {
            _certs.Update(data);
        }

        private dsCertification.CertificationsRow Convert(CertificationDto dto, dsCertification.CertificationsRow row)
        {
            row.certificationId = dto.Id;
            row.organizationId = dto.OrgId;
            row.certificationNumber = dto.Number;
            row.description = dto.Description;
            // A typed row column cannot hold null directly, so a missing RenewValue goes through
            // the row's null setter instead of the assignment.
            dto.RenewValue.SetNullable(value => row.renewValue = value, row.SetrenewValueNull);
            row.renewUnitOfTime = dto.RenewUnitOfTime;
            row.notes = dto.Notes;
            row.createdById = dto.CreatedById;
            row.createdBy = dto.CreatedBy;
            row.createdOn = dto.CreatedOn;
            row.modifiedById = dto.ModifiedById;
            row.modifiedBy = dto.ModifiedBy;
            row.modifiedOn = dto.ModifiedOn;
            row.inactive = dto.Inactive;
            row.deleted = dto.Deleted;
            return row;
        }

        public List<MissingCertificationDto> GetMissingCertifications(string OrgId, Guid ToId, List<Guid> Masters)
        {
            return _certs.GetMissingCertifications(OrgId, ToId, Masters);
        }
    }
}

using System;
using System.Collections.Generic;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    // Interface for each Data Table Adapter
    public interface ICertificationsAdapter
    {
        // Make this method for each table in the Data Table Adapter
        void FillByCertificationId(dsCertification.CertificationsDataTable dataTable, object certificationId);

        // Make this method for each table in the Data Table Adapter
        void Update(System.Data.DataSet data);

        /// <summary>
        /// Lists certifications the target entity lacks for the given masters, within the
        /// organization.
        /// </summary>
        List<GARMEVIO.Lists.Contracts.MissingCertificationDto> GetMissingCertifications(string OrgId, System.Guid ToId, List<Guid> Masters);
    }
}

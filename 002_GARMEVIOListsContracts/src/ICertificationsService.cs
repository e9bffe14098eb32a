/*
 * Declares the contract for certification records and for the certifications employees hold. Most
 * reads exist twice: a Principal overload marked with TWExport and an orgId overload without it.
 * Save and SaveAllEmployeeCertifications also name the AddCertifications and EditCertifications
 * permissions. Writes that take an orgId receive the acting user's id, name and timestamp as plain
 * arguments.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Lists.Contracts
{
    [TWExport(requireAuthentication: true)]
    public interface ICertificationsService
    {
        [TWExport(requireAuthentication: true)]
        List<CertificationDto> Get(Principal p, params Guid[] ids);

        List<CertificationDto> Get(string orgId, params Guid[] ids);

        /// <summary>
        /// employeeId is nullable here, while GetEmployeeCertifications requires one, so callers of
        /// this method may pass null.
        /// </summary>
        [TWExport(requireAuthentication: true)]
        List<EmployeeCertViewDto> GetEmployeeCertificationViews(Principal p, Guid? employeeId);

        List<EmployeeCertViewDto> GetEmployeeCertificationViews(string orgId, Guid? employeeId);

        [TWExport(requireAuthentication: true)]
        List<EmployeeCertDto> GetEmployeeCertifications(Principal p, Guid employeeId);

        List<EmployeeCertDto> GetEmployeeCertifications(string orgId, Guid employeeId);

        /// <summary>
        /// Takes neither a Principal nor an orgId, only the expireDate cutoff.
        /// </summary>
        List<EmployeeExpiredCertDto> GetEmployeeCertificationsHistory(DateTime expireDate);

        /// <summary>
        /// renewValue and renewUnitOfTime both default to null. They correspond to the
        /// includeRenewValue and includeRenewUnitOfTime options of Extend below.
        /// </summary>
        void Insert(string orgId, Guid certId, string number, string description, Guid createdById,
            string createdBy, DateTime createdOn, int? renewValue = null, string renewUnitOfTime = null,
            string notes = null);

        [TWExport(requireAuthentication: true, orPermissions: new[] { "AddCertifications", "EditCertifications" })]
        void Save(Principal principal, CertificationDto certification);

        /// <summary>
        /// The trailing bool lets one call either set or clear the flag. The caller supplies the
        /// modifying user and time.
        /// </summary>
        void SetDeleted(string orgId, Guid certId, Guid userId, string userName, DateTime modifiedOn, bool deleted);

        [TWExport(requireAuthentication: true)]
        void SetActive(Principal p, Guid certId, Guid userId, string userName, DateTime modifiedOn, bool active);

        void SetActive(string orgId, Guid certId, Guid userId, string userName, DateTime modifiedOn, bool active);

        /// <summary>
        /// Each include flag pairs with the column-name parameter of the same stem, and
        /// certificationIdKey defaults to certificationId.
        /// </summary>
        DataTable Extend(string orgId, DataTable table, bool includeDescription = false,
            bool includeRenewValue = false, bool includeRenewUnitOfTime = false,
            string descriptionColumnName = "certification", string renewValueColumnName = "renewValue",
            string renewUnitOfTimeColumnName = "renewUnitOfTime", string certificationIdKey = "certificationId");

        /// <summary>
        /// This update works on a whole DataSet rather than DTOs. The overload without a Principal
        /// has no TWExport attribute.
        /// </summary>
        [TWExport(requireAuthentication: true)]
        void Update(Principal p, DataSet ds);

        void Update(DataSet ds);

        [TWExport(requireAuthentication: true)]
        List<MissingCertificationDto> GetMissingCertifications(Principal p, Guid employeeId, List<Guid> masterIds);

        /// <summary>
        /// masterIds is the list checked against the employee, passed as a List rather than a
        /// params array.
        /// </summary>
        List<MissingCertificationDto> GetMissingCertifications(string orgId, Guid employeeId, List<Guid> masterIds);
        
        /// <summary>
        /// employeeCertId is optional and passed separately from the EmployeeCertDto.
        /// </summary>
        void AddEmployeeCertification(string orgId, EmployeeCertDto certDto, Guid? employeeCertId = null);

        /// <summary>
        /// Receives every certification for one employee in a single call, keyed by employeeId.
        /// </summary>
        [TWExport(requireAuthentication: true, orPermissions: new[] { "AddCertifications", "EditCertifications" })]
        void SaveAllEmployeeCertifications(Principal p, Guid employeeId, List<EmployeeCertDto> allCerts);
    }
}

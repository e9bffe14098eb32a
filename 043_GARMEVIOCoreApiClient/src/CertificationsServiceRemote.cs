/*
 * Turns each certification operation of ICertificationsService into a remote call. Every method
 * starts from the dictionary returned by GetContents and adds each argument under a string key
 * through AppendContent, or through AppendDataTable or AppendDataSet for ADO.NET data. It then
 * passes that dictionary, an action name and true to one of the inherited SendRequest methods. A
 * typed result is returned from SendRequest<T> or SendRequestReturnDataTable, and void operations
 * use the plain SendRequest. Most operations come in pairs with one action name: a current
 * overload that sends a Principal, and an [Obsolete] overload that sends an orgId string under the
 * "orgId" key instead.
 */
namespace GARMEVIO.CoreApi.Client
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Net.Http;
    using GARMEVIO.Lists.Contracts;
    using GARMEVIO.Users.Client;
    /// <summary>
    /// The class declares no fields of its own, so requests carry only what each method appends
    /// plus whatever the base class adds.
    /// </summary>
    public class CertificationsServiceRemote : ApiClientBase, ICertificationsService
    {
        public CertificationsServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            // The base constructor has already received the URL and token by this point, and
            // setting ServiceName here means every action below goes out under this one service
            // name.
            this.ServiceName = "CertificationsService";
        }

        public List<CertificationDto> Get(Principal p, Guid[] ids)
        {
            // The key strings are what the request carries, so renaming a key or a parameter
            // changes what is sent even when the C# still compiles.
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "ids", ids);
            string action = "Get";
            // The generic argument sets the type the response is read into; the action string must
            // name the remote operation, since nothing else in the method does.
            List<CertificationDto> returnValue = SendRequest<List<CertificationDto>>(action, contents, true);
            return returnValue;
        }

        /// <summary>
        /// [Obsolete] only makes callers get a compiler warning; the call still sends the "Get"
        /// action, with "orgId" replacing "p".
        /// </summary>
        [Obsolete]
        public List<CertificationDto> Get(string orgId, Guid[] ids)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "ids", ids);
            string action = "Get";
            List<CertificationDto> returnValue = SendRequest<List<CertificationDto>>(action, contents, true);
            return returnValue;
        }

        public List<EmployeeCertViewDto> GetEmployeeCertificationViews(Principal p, Guid? employeeId)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            // employeeId is nullable and goes to AppendContent unchanged, so how a missing id is
            // represented is decided there, not here.
            AppendContent(contents, "employeeId", employeeId);
            string action = "GetEmployeeCertificationViews";
            List<EmployeeCertViewDto> returnValue = SendRequest<List<EmployeeCertViewDto>>(action, contents, true);
            return returnValue;
        }

        [Obsolete]
        public List<EmployeeCertViewDto> GetEmployeeCertificationViews(string orgId, Guid? employeeId)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "employeeId", employeeId);
            string action = "GetEmployeeCertificationViews";
            List<EmployeeCertViewDto> returnValue = SendRequest<List<EmployeeCertViewDto>>(action, contents, true);
            return returnValue;
        }

        public List<EmployeeCertDto> GetEmployeeCertifications(Principal p, Guid employeeId)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            // Unlike GetEmployeeCertificationViews, employeeId here is a non-nullable Guid, so a
            // caller cannot leave the employee out.
            AppendContent(contents, "employeeId", employeeId);
            string action = "GetEmployeeCertifications";
            List<EmployeeCertDto> returnValue = SendRequest<List<EmployeeCertDto>>(action, contents, true);
            return returnValue;
        }

        [Obsolete]
        public List<EmployeeCertDto> GetEmployeeCertifications(string orgId, Guid employeeId)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "employeeId", employeeId);
            string action = "GetEmployeeCertifications";
            List<EmployeeCertDto> returnValue = SendRequest<List<EmployeeCertDto>>(action, contents, true);
            return returnValue;
        }

        /// <summary>
        /// This is the only query here that sends neither a principal nor an orgId; expireDate is
        /// the single entry in the request.
        /// </summary>
        [Obsolete]
        public List<EmployeeExpiredCertDto> GetEmployeeCertificationsHistory(DateTime expireDate)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "expireDate", expireDate);
            string action = "GetEmployeeCertificationsHistory";
            List<EmployeeExpiredCertDto> returnValue = SendRequest<List<EmployeeExpiredCertDto>>(action, contents, true);
            return returnValue;
        }

        [Obsolete]
        public void Insert(string orgId, Guid certId, string number, string description, Guid createdById, string createdBy, DateTime createdOn, int? renewValue, string renewUnitOfTime, string notes)
        {
            // All ten parameters become entries under their own names, in parameter order,
            // including the nullable renewValue and the caller-supplied createdById, createdBy and
            // createdOn.
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "certId", certId);
            AppendContent(contents, "number", number);
            AppendContent(contents, "description", description);
            AppendContent(contents, "createdById", createdById);
            AppendContent(contents, "createdBy", createdBy);
            AppendContent(contents, "createdOn", createdOn);
            AppendContent(contents, "renewValue", renewValue);
            AppendContent(contents, "renewUnitOfTime", renewUnitOfTime);
            AppendContent(contents, "notes", notes);
            string action = "Insert";
            // The non-generic SendRequest returns nothing to the caller, so this method gives no
            // id or status back.
            SendRequest(action, contents, true);
        }

        public void Save(Principal principal, GARMEVIO.Lists.Contracts.CertificationDto certification)
        {
            Dictionary<string, string> contents = GetContents();
            // This is the only current method that sends its principal under "principal" rather
            // than "p".
            AppendContent(contents, "principal", principal);
            // The whole CertificationDto goes as one entry, not field by field as in the obsolete
            // Insert.
            AppendContent(contents, "certification", certification);
            string action = "Save";
            SendRequest(action, contents, true);
        }

        [Obsolete]
        public void SetDeleted(string orgId, Guid certId, Guid userId, string userName, DateTime modifiedOn, bool deleted)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "certId", certId);
            AppendContent(contents, "userId", userId);
            AppendContent(contents, "userName", userName);
            AppendContent(contents, "modifiedOn", modifiedOn);
            AppendContent(contents, "deleted", deleted);
            string action = "SetDeleted";
            SendRequest(action, contents, true);
        }

        public void SetActive(Principal p, Guid certId, Guid userId, string userName, DateTime modifiedOn, bool active)
        {
            // The caller supplies userId, userName and modifiedOn itself, and they are sent
            // alongside the principal.
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "certId", certId);
            AppendContent(contents, "userId", userId);
            AppendContent(contents, "userName", userName);
            AppendContent(contents, "modifiedOn", modifiedOn);
            AppendContent(contents, "active", active);
            string action = "SetActive";
            SendRequest(action, contents, true);
        }

        [Obsolete]
        public void SetActive(string orgId, Guid certId, Guid userId, string userName, DateTime modifiedOn, bool active)
        {
            // This obsolete overload sends the same action and the same six keys as the one above,
            // apart from "orgId" taking the place of "p".
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "certId", certId);
            AppendContent(contents, "userId", userId);
            AppendContent(contents, "userName", userName);
            AppendContent(contents, "modifiedOn", modifiedOn);
            AppendContent(contents, "active", active);
            string action = "SetActive";
            SendRequest(action, contents, true);
        }

        [Obsolete]
        public DataTable Extend(string orgId, DataTable table, bool includeDescription, bool includeRenewValue, bool includeRenewUnitOfTime, string descriptionColumnName, string renewValueColumnName, string renewUnitOfTimeColumnName, string certificationIdKey)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            // The DataTable goes through AppendDataTable rather than AppendContent; the other
            // eight arguments are plain entries.
            AppendDataTable(contents, "table", table);
            AppendContent(contents, "includeDescription", includeDescription);
            AppendContent(contents, "includeRenewValue", includeRenewValue);
            AppendContent(contents, "includeRenewUnitOfTime", includeRenewUnitOfTime);
            AppendContent(contents, "descriptionColumnName", descriptionColumnName);
            AppendContent(contents, "renewValueColumnName", renewValueColumnName);
            AppendContent(contents, "renewUnitOfTimeColumnName", renewUnitOfTimeColumnName);
            AppendContent(contents, "certificationIdKey", certificationIdKey);
            string action = "Extend";
            // Only this method reads its response with SendRequestReturnDataTable, which returns
            // the DataTable handed back to the caller.
            DataTable returnValue = SendRequestReturnDataTable(action, contents, true);
            return returnValue;
        }

        public void Update(Principal p, DataSet ds)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            // The DataSet goes through AppendDataSet; the principal is added before it.
            AppendDataSet(contents, "ds", ds);
            string action = "Update";
            SendRequest(action, contents, true);
        }

        [Obsolete]
        public void Update(DataSet ds)
        {
            // This overload sends only the DataSet, with no principal or orgId, under the same
            // "Update" action as the overload above.
            Dictionary<string, string> contents = GetContents();
            AppendDataSet(contents, "ds", ds);
            string action = "Update";
            SendRequest(action, contents, true);
        }

        public List<MissingCertificationDto> GetMissingCertifications(Principal p, Guid employeeId, List<Guid> masterIds)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "employeeId", employeeId);
            // The list of ids goes as a single entry under "masterIds".
            AppendContent(contents, "masterIds", masterIds);
            string action = "GetMissingCertifications";
            List<MissingCertificationDto> returnValue = SendRequest<List<MissingCertificationDto>>(action, contents, true);
            return returnValue;
        }

        [Obsolete]
        public List<MissingCertificationDto> GetMissingCertifications(string orgId, Guid employeeId, List<Guid> masterIds)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "employeeId", employeeId);
            AppendContent(contents, "masterIds", masterIds);
            string action = "GetMissingCertifications";
            List<MissingCertificationDto> returnValue = SendRequest<List<MissingCertificationDto>>(action, contents, true);
            return returnValue;
        }

        [Obsolete]
        public void AddEmployeeCertification(string orgId, EmployeeCertDto certDto, Guid? employeeCertId)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "certDto", certDto);
            // employeeCertId is nullable and is sent unchanged next to the DTO, so the request
            // carries both the DTO and a separate id.
            AppendContent(contents, "employeeCertId", employeeCertId);
            string action = "AddEmployeeCertification";
            SendRequest(action, contents, true);
        }

        public void SaveAllEmployeeCertifications(Principal p, Guid employeeId, List<EmployeeCertDto> allCerts)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "employeeId", employeeId);
            // The whole list is sent in one request under "allCerts", together with the employeeId
            // it belongs to.
            AppendContent(contents, "allCerts", allCerts);
            string action = "SaveAllEmployeeCertifications";
            SendRequest(action, contents, true);
        }

    }
}

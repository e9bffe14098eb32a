/*
 * Exposes department lookup and maintenance as remote calls. Each method starts fresh content with
 * GetContents, adds its arguments under their parameter names, and passes a fixed action name to
 * SendRequest. Void methods use the non-generic SendRequest and return nothing. Reads ask for a
 * typed list or, in Extend, a DataTable. DataTable and DataSet arguments go through
 * AppendDataTable and AppendDataSet instead of AppendContent. Several action names are shared by
 * overloads: Update, for example, is sent both with a DataSet under ds and with orgId plus
 * department.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net.Http;
using System.Xml.Serialization;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    public class DepartmentServiceRemote : ApiClientBase, IDepartmentService
    {
        public DepartmentServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
            : base(apiUrl, authToken)
        {
            // Set once after the base constructor runs and not reassigned anywhere in this class.
            ServiceName = "DepartmentService";
        }

        /// <summary>
        /// The Principal goes under p and the array of ids under ids. Both are appended as given,
        /// with no check for null or an empty array.
        /// </summary>
        public List<DepartmentDto> GetDepartments(Principal p, Guid[] ids)
        {
            var content = this.GetContents();
            this.AppendContent(content, nameof(p), p);
            this.AppendContent(content, nameof(ids), ids);

            var actionName = "GetDepartments";
            return this.SendRequest<List<DepartmentDto>>(actionName, content); 
        }

        [Obsolete]
        public List<DepartmentDto> GetDepartments(string orgId, Guid[] ids)
        {
            var content = this.GetContents();
            this.AppendContent(content, nameof(orgId), orgId);
            this.AppendContent(content, nameof(ids), ids);

            var actionName = "GetDepartments";
            return this.SendRequest<List<DepartmentDto>>(actionName, content);
        }

        [Obsolete]
        public void InsertDepartment(
            Guid departmentId,
            string orgId,
            string departmentNumber,
            string name,
            Guid createdById,
            string createdBy,
            DateTime createdOn,
            Guid? supervisorId,
            string phone,
            string fax)
        {
            var content = this.GetContents();
            this.AppendContent(content, nameof(departmentId), departmentId);
            this.AppendContent(content, nameof(orgId), orgId);
            this.AppendContent(content, nameof(departmentNumber), departmentNumber);
            this.AppendContent(content, nameof(name), name);
            this.AppendContent(content, nameof(createdById), createdById);
            this.AppendContent(content, nameof(createdBy), createdBy);
            this.AppendContent(content, nameof(createdOn), createdOn);
            // supervisorId is nullable and is appended even when it has no value, so the key is
            // present in either case.
            this.AppendContent(content, nameof(supervisorId), supervisorId);
            this.AppendContent(content, nameof(phone), phone);
            this.AppendContent(content, nameof(fax), fax);

            var actionName ="InsertDepartment";
            // Uses the non-generic SendRequest, so nothing is read back and the method returns no
            // result to its caller.
            this.SendRequest(actionName, content);
        }

        [Obsolete]
        public void Insert(string orgId, DepartmentDto department)
        {
            var content = this.GetContents();
            this.AppendContent(content, nameof(orgId), orgId);
            this.AppendContent(content, nameof(department), department);

            var actionName = "Insert";
            this.SendRequest(actionName, content);
        }

        [Obsolete]
        public DataTable Extend(
            string orgId,
            DataTable table,
            bool includeDescription,
            bool includeNumber,
            string descriptionColumnName,
            string numberColumnName,
            string departmentIdKey)
        {
            var content = this.GetContents();
            this.AppendContent(content, nameof(orgId), orgId);
            // The table goes through AppendDataTable rather than AppendContent, unlike the scalar
            // options that follow it.
            this.AppendDataTable(content, nameof(table), table);
            this.AppendContent(content, nameof(includeDescription), includeDescription);
            this.AppendContent(content, nameof(includeNumber), includeNumber);
            this.AppendContent(content, nameof(descriptionColumnName), descriptionColumnName);
            this.AppendContent(content, nameof(numberColumnName), numberColumnName);
            this.AppendContent(content, nameof(departmentIdKey), departmentIdKey);

            var actionName = "Extend";
            // The result is read as a DataTable through SendRequestReturnDataTable, while the
            // other reads in this class use SendRequest<T>.
            return this.SendRequestReturnDataTable(actionName, content);
        }

        /// <summary>
        /// The current Update takes a whole DataSet appended with AppendDataSet under ds, and
        /// carries no Principal or orgId.
        /// </summary>
        public void Update(DataSet ds)
        {
            var content = this.GetContents();
            this.AppendDataSet(content, nameof(ds), ds);

            var actionName = "Update";
            this.SendRequest(actionName, content);
        }

        [Obsolete]
        public void Update(string orgId, DepartmentDto department)
        {
            var content = this.GetContents();
            this.AppendContent(content, nameof(orgId), orgId);
            this.AppendContent(content, nameof(department), department);

            var actionName = "Update";
            this.SendRequest(actionName, content);
        }

        /// <summary>
        /// Save and SaveList mirror each other, taking one DepartmentDto or a List of them. In
        /// both, the Principal goes under the key principal rather than p.
        /// </summary>
        public void Save(Principal principal, DepartmentDto department)
        {
            var content = this.GetContents();
            this.AppendContent(content, nameof(principal), principal);
            this.AppendContent(content, nameof(department), department);

            var actionName = "Save";
            this.SendRequest(actionName, content);
        }

        public void SaveList(Principal principal, List<DepartmentDto> departments)
        {
            var content = this.GetContents();
            this.AppendContent(content, nameof(principal), principal);
            this.AppendContent(content, nameof(departments), departments);

            var actionName = "SaveList";
            this.SendRequest(actionName, content);
        }

        [Obsolete]
        public void SaveReplicated(
            string orgId,
            DepartmentDto department,
            Guid replicationId,
            DateTimeOffset lastChangedOn)
        {
            var content = this.GetContents();
            this.AppendContent(content, nameof(orgId), orgId);
            this.AppendContent(content, nameof(department), department);
            this.AppendContent(content, nameof(replicationId), replicationId);
            // lastChangedOn is a DateTimeOffset, whereas createdOn in InsertDepartment is a plain
            // DateTime.
            this.AppendContent(content, nameof(lastChangedOn), lastChangedOn);

            var actionName = "SaveReplicated";
            this.SendRequest(actionName, content);
        }
    }
}

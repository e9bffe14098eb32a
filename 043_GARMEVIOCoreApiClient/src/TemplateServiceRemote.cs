/*
 * Remote ITemplateService client in which each method builds a request and sends it under an
 * operation name equal to the method name. It builds the request with GetContents and adds each
 * argument under a key matching its parameter name. Most operations come in pairs: a current
 * overload that identifies the caller with a Principal under key "p", and an Obsolete overload
 * that sends a plain "orgId" string instead under the same operation name. Both overloads of a
 * pair therefore reach one remote operation with different key sets.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Pick.Contracts;
using GARMEVIO.Users.Client;
using GARMEVIO.Users.Contracts;

namespace GARMEVIO.CoreApi.Client
{
	public class TemplateServiceRemote : ApiClientBase, ITemplateService
	{
		public TemplateServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
		{
			// ServiceName is assigned once in the constructor and stays fixed for the client's
			// lifetime.
			ServiceName = "TemplateService";
		}

		public List<TemplateDetailReportDto> GetReportDetail(Principal p, Guid templateHeaderId)
		{
			var req = GetContents();
			AppendContent(req, "p", p);
			AppendContent(req, "templateHeaderId", templateHeaderId);
			var res = SendRequest<List<TemplateDetailReportDto>>("GetReportDetail", req);
			return res;
		}

		/// <summary>
		/// Obsolete, so callers get a compiler warning; the request carries "orgId" where the
		/// current overload carries "p".
		/// </summary>
		[Obsolete]
		public List<TemplateDetailReportDto> GetReportDetail(string orgId, Guid templateHeaderId)
		{
			var req = GetContents();
			AppendContent(req, "orgId", orgId);
			AppendContent(req, "templateHeaderId", templateHeaderId);
			var res = SendRequest<List<TemplateDetailReportDto>>("GetReportDetail", req);
			return res;
		}

		public TemplateHeaderDto GetHeader(Principal p, Guid headerId)
		{
			var req = GetContents();
			AppendContent(req, "p", p);
			AppendContent(req, "headerId", headerId);
			var res = SendRequest<TemplateHeaderDto>("GetHeader", req);
			return res;
		}

		[Obsolete]
		public TemplateHeaderDto GetHeader(string orgId, Guid headerId)
		{
			var req = GetContents();
			AppendContent(req, "orgId", orgId);
			AppendContent(req, "headerId", headerId);
			var res = SendRequest<TemplateHeaderDto>("GetHeader", req);
			return res;
		}

		public List<TemplateLineDto> GetLines(Principal p, Guid headerId)
		{
			var req = GetContents();
			AppendContent(req, "p", p);
			AppendContent(req, "headerId", headerId);
			var res = SendRequest<List<TemplateLineDto>>("GetLines", req);
			return res;
		}

		/// <summary>
		/// GetDetailLines has no orgId counterpart; it uses the same headerId key as GetLines but a
		/// separate operation and element type.
		/// </summary>
		public List<TemplateLineDetailDto> GetDetailLines(Principal p, Guid headerId)
		{
			var req = GetContents();
			AppendContent(req, "p", p);
			AppendContent(req, "headerId", headerId);
			var res = SendRequest<List<TemplateLineDetailDto>>("GetDetailLines", req);
			return res;
		}

		[Obsolete]
		public List<TemplateLineDto> GetLines(string orgId, Guid headerId)
		{
			var req = GetContents();
			AppendContent(req, "orgId", orgId);
			AppendContent(req, "headerId", headerId);
			var res = SendRequest<List<TemplateLineDto>>("GetLines", req);
			return res;
		}

		public List<TemplateTypeDto> GetTypes(Principal p)
		{
			var req = GetContents();
			AppendContent(req, "p", p);
			var res = SendRequest<List<TemplateTypeDto>>("GetTypes", req);
			return res;
		}

		[Obsolete]
		public List<TemplateTypeDto> GetTypes(string orgId)
		{
			var req = GetContents();
			AppendContent(req, "orgId", orgId);
			var res = SendRequest<List<TemplateTypeDto>>("GetTypes", req);
			return res;
		}

		public bool DeleteHeader(Principal p, Guid headerId)
		{
			var req = GetContents();
			AppendContent(req, "p", p);
			AppendContent(req, "headerId", headerId);
			var res = SendRequest<bool>("DeleteHeader", req);
			return res;
		}

		[Obsolete]
		public bool DeleteHeader(string orgId, Guid headerId)
		{
			var req = GetContents();
			AppendContent(req, "orgId", orgId);
			AppendContent(req, "headerId", headerId);
			var res = SendRequest<bool>("DeleteHeader", req);
			return res;
		}

		/// <summary>
		/// The int from SendRequest&lt;int&gt; is passed straight back to the caller without
		/// interpretation.
		/// </summary>
		public int DeleteLines(Principal p, Guid headerId)
		{
			var req = GetContents();
			AppendContent(req, "p", p);
			AppendContent(req, "headerId", headerId);
			var res = SendRequest<int>("DeleteLines", req);
			return res;
		}
		
		/// <summary>
		/// The whole list goes under the single key "lineIds" rather than one entry per id, and
		/// nothing here stops an empty or null list from being sent.
		/// </summary>
		public void DeleteLinesById(Principal p, List<Guid> lineIds)
		{
			var req = GetContents();
			AppendContent(req, "p", p);
			AppendContent(req, "lineIds", lineIds);
			SendRequest("DeleteLinesById", req);
		}

		[Obsolete]
		public int DeleteLines(string orgId, Guid headerId)
		{
			var req = GetContents();
			AppendContent(req, "orgId", orgId);
			AppendContent(req, "headerId", headerId);
			var res = SendRequest<int>("DeleteLines", req);
			return res;
		}

		/// <summary>
		/// Both filters are nullable and are appended even when null, so this method never drops an
		/// absent filter from the request itself.
		/// </summary>
		public List<TemplateHeaderDto> Find(Principal p, Guid? templateTypeId, Guid? categoryId)
		{
			var req = GetContents();
			AppendContent(req, "p", p);
			AppendContent(req, "templateTypeId", templateTypeId);
			AppendContent(req, "categoryId", categoryId);
			var res = SendRequest<List<TemplateHeaderDto>>("Find", req);
			return res;
		}

		[Obsolete]
		public List<TemplateHeaderDto> Find(string orgId, Guid? templateTypeId, Guid? categoryId)
		{
			var req = GetContents();
			AppendContent(req, "orgId", orgId);
			AppendContent(req, "templateTypeId", templateTypeId);
			AppendContent(req, "categoryId", categoryId);
			var res = SendRequest<List<TemplateHeaderDto>>("Find", req);
			return res;
		}

		/// <summary>
		/// The DataSet is added with AppendDataSet instead of AppendContent; "ds" is the only key
		/// in this class added that way.
		/// </summary>
		public void Update(Principal p, DataSet ds)
		{
			var req = GetContents();
			AppendContent(req, "p", p);
			AppendDataSet(req, "ds", ds);
			SendRequest("Update", req);
		}

		[Obsolete]
		public void Update(DataSet ds)
		{
			var req = GetContents();
			AppendDataSet(req, "ds", ds);
			SendRequest("Update", req);
		}

		/// <summary>
		/// Save sends a complete TemplateDto in one operation; the Obsolete SaveHeader and SaveLine
		/// below send its parts under their own operation names.
		/// </summary>
		public void Save(Principal p, TemplateDto template)
		{
			var req = GetContents();
			AppendContent(req, "p", p);
			AppendContent(req, "template", template);
			SendRequest("Save", req);
		}

		[Obsolete]
		public void SaveHeader(Principal p, TemplateHeaderDto templateHeader)
		{
			var req = GetContents();
			AppendContent(req, "p", p);
			AppendContent(req, "templateHeader", templateHeader);
			SendRequest("SaveHeader", req);
		}

		[Obsolete]
		public void SaveLine(Principal p, TemplateLineDto templateLine)
		{
			var req = GetContents();
			AppendContent(req, "p", p);
			AppendContent(req, "templateLine", templateLine);
			SendRequest("SaveLine", req);
		}

		/// <summary>
		/// Like SaveHeader and SaveLine, this Obsolete member already takes a Principal, so here
		/// being Obsolete is not tied to the orgId form.
		/// </summary>
		[Obsolete]
		public TemplateDto GetTemplate(Principal p, Guid id)
		{
			var req = GetContents();
			AppendContent(req, "p", p);
			AppendContent(req, "id", id);
			var res = SendRequest<TemplateDto>("GetTemplate", req);
			return res;
		}
	}
}

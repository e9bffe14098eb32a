/*
 * Declares template operations: reading report details, headers, lines, detail lines, types and
 * whole templates, finding headers, deleting headers or lines, and saving through a DataSet or
 * DTOs. Most operations come in pairs. One overload takes a Principal and carries TWExport with
 * requireAuthentication set. The other takes an orgId string and has no attribute.
 */
using System;
using System.Collections.Generic;
using System.Data;

using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;
using GARMEVIO.Collaborate.Contracts;

namespace GARMEVIO.Pick.Contracts
{
	[TWExport(requireAuthentication: true)]
	public interface ITemplateService
	{
		[TWExport(requireAuthentication: true)]
		List<TemplateDetailReportDto> GetReportDetail(Principal p, Guid templateHeaderId);

		List<TemplateDetailReportDto> GetReportDetail(string orgId, Guid templateHeaderId);

		[TWExport(requireAuthentication: true)]
		TemplateHeaderDto GetHeader(Principal p, Guid headerId);

		TemplateHeaderDto GetHeader(string orgId, Guid headerId);

		[TWExport(requireAuthentication: true)]
		List<TemplateLineDto> GetLines(Principal p, Guid headerId);

		[TWExport(requireAuthentication: true)]
		List<TemplateLineDetailDto> GetDetailLines(Principal p, Guid headerId);

		List<TemplateLineDto> GetLines(string orgId, Guid headerId);

		[TWExport(requireAuthentication: true)]
		List<TemplateTypeDto> GetTypes(Principal p);

		List<TemplateTypeDto> GetTypes(string orgId);

		/// <summary>
		/// Unlike the add and edit operations, which accept either of two permissions through
		/// orPermissions, this one lists the single DeletePickTicket permission under permissions.
		/// </summary>
		[TWExport(requireAuthentication: true, permissions: new string[] { "DeletePickTicket" })]
		bool DeleteHeader(Principal p, Guid headerId);

		bool DeleteHeader(string orgId, Guid headerId);

		/// <summary>
		/// Requires either the AddPickTicket or the EditPickTicket permission, since both rely on
		/// line deletion.
		/// </summary>
		[TWExport(requireAuthentication: true, orPermissions: new string[] { "AddPickTicket", "EditPickTicket" })]
		int DeleteLines(Principal p, Guid headerId);

		/// <summary>
		/// Takes line ids instead of a header id and returns no count, unlike DeleteLines.
		/// </summary>
		[TWExport(requireAuthentication: true, orPermissions: new string[] { "AddPickTicket", "EditPickTicket" })]
		void DeleteLinesById(Principal p, List<Guid> lineIds);

		int DeleteLines(string orgId, Guid headerId);

		[TWExport(requireAuthentication: true)]
		List<TemplateHeaderDto> Find(Principal p, Guid? templateTypeId, Guid? categoryId);

		List<TemplateHeaderDto> Find(string orgId, Guid? templateTypeId, Guid? categoryId);

		[TWExport(requireAuthentication: true, orPermissions: new string[] { "AddPickTicket", "EditPickTicket" })]
		void Update(Principal p, DataSet ds);

		/// <summary>
		/// This overload has neither a Principal nor an orgId parameter, so the DataSet is its only
		/// input.
		/// </summary>
		void Update(DataSet ds);

		[TWExport(requireAuthentication: true, orPermissions: new string[] { "AddPickTicket", "EditPickTicket" })]
		void Save(Principal p, TemplateDto template);

		/// <summary>
		/// SaveHeader, SaveLine and GetTemplate take a Principal but carry no TWExport attribute of
		/// their own, unlike Save.
		/// </summary>
		void SaveHeader(Principal p, TemplateHeaderDto templateHeader);

		void SaveLine(Principal p, TemplateLineDto templateLine);

		TemplateDto GetTemplate(Principal p, Guid id);
	}
}

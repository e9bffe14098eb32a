/*
 * Reads the detail rows for one template header id as a list of report DTOs.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.Common.Dto;

namespace GARMEVIO.Enterprise.Data.Interfaces
{
	public interface ITemplateRepo
	{
		List<TemplateDetailReportDto> GetReportDetail(Guid templateHeaderId);
	}
}

/*
 * Fetches the detail lines of a template report from the pick template service for the current
 * organisation and converts them into the enterprise model's TemplateDetailReportDto.
 * GetReportDetail makes the call and passes each returned item through GetLocal, which copies the
 * eleven report fields one to one.
 */
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common.Dto;
using GARMEVIO.Enterprise.Models.DataSets;
using System;
using System.Collections.Generic;

namespace GARMEVIO.Enterprise.Data
{
    public class TemplateRepo : ITemplateRepo
    {
        private readonly GARMEVIO.Pick.Contracts.ITemplateService _templates;



        public TemplateRepo(GARMEVIO.Pick.Contracts.ITemplateService templates )
        {
            
                _templates = templates;

		}

        /// <summary>
        /// Both DTO types share a name in different namespaces. The parameter is the Pick contract
        /// type, the result is the local model type, and no field is transformed on the way.
        /// </summary>
        private TemplateDetailReportDto GetLocal(GARMEVIO.Pick.Contracts.TemplateDetailReportDto item)
        {
            var mdl = new TemplateDetailReportDto()
            {
                Category = item.Category,
                Generic = item.Generic,
                ItemDescription = item.ItemDescription,
                ItemType = item.ItemType,
                Manufacturer = item.Manufacturer,
                ModelId = item.ModelId,
                ModelNumber = item.ModelNumber,
                Quantity = item.Quantity,
                TemplateName = item.TemplateName,
                TemplateNumber = item.TemplateNumber,
                TemplateType = item.TemplateType
            };
            return mdl;
        }

        public List<TemplateDetailReportDto> GetReportDetail(Guid templateHeaderId)
        {
            var ret = _templates.GetReportDetail(UserInfo.OrgId, templateHeaderId);
            List<TemplateDetailReportDto> newRet = new List<TemplateDetailReportDto>();
            // The output keeps the service's order, and an empty result from the service gives an
            // empty list.
            foreach (var item in ret)
            {
                newRet.Add(GetLocal(item));
            }
            return newRet;
        }
    }
}

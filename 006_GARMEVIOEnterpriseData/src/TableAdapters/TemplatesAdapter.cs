/*
 * Passes template operations straight to a template service. DeleteHeader supplies the current
 * UserInfo.OrgId, DeleteLines passes null in that position, and Update sends the caller's DataSet
 * unchanged.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Pick.Contracts;
using System.Data;
using GARMEVIO.Enterprise.Models;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class TemplatesAdapter : ITemplatesAdapter
    {
       private readonly ITemplateService _templates;

        public TemplatesAdapter(ITemplateService templates)
        {
            _templates = templates;
        }

        public void DeleteHeader(Guid id)
        {
            _templates.DeleteHeader(UserInfo.OrgId,id);
        }

        public void Update(DataSet data)
        {
            _templates.Update(data);
        }

        public void DeleteLines( List<Guid> ids)
        {
            _templates.DeleteLinesById(null, ids);
        }

    }
}

/*
 * Bundles a report request's view type text, organization id, requester id and criteria list;
 * copies of this struct share one List instance.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Reporting.Contracts
{
    public struct ReportingCriteria
    {
        #region Public variables

        public string ViewTypeStr;
        public string OrgId;
        public Guid RequestedById;
        public List<CriteriaProperties> CriteriaPropsList;

        #endregion   
    }
}

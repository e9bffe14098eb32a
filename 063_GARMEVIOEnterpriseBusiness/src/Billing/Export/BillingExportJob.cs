/*
 * Starts a billing export. The criteria given at construction are copied into the service DTO and
 * passed to the billing service, which returns a job id.
 */
using System;

using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models.Common.Dto;

namespace GARMEVIO.Enterprise.Business.Billing.Export
{
	public class BillingExportJob
	{
		private readonly BillingExportCriteria _criteria;

		public BillingExportJob(BillingExportCriteria criteria)
		{
			_criteria = criteria;
		}
 
		/// <summary>
		/// Runs the job with the given criteria.
		/// </summary>
		/// <returns></returns>
		public Guid Run()
		{
		    // A Billing instance is created only to reach its lazily resolved service.
		    var service = new Billing();
            var criteria = ToServiceCriteria(_criteria);
            // The id is handed straight back; Run neither waits on the job nor checks it.
            var jobId = service.Service.BeginExportDataJob(criteria);
		    return jobId;
		}

	    private static Models.Common.Dto.BillingExportCriteria ToServiceCriteria(BillingExportCriteria criteria)
	    {
	        // Ten fields are copied by name; anything else on the DTO keeps its default value.
	        return new Models.Common.Dto.BillingExportCriteria
	                   {
                           BillingExportType = criteria.BillingExportType,
                           CostCenters = criteria.CostCenters,
                           FromDate = criteria.FromDate,
                           IncludeHeaders = criteria.IncludeHeaders,
                           Layout = criteria.Layout,
                           OrgId = criteria.OrgId,
                           RateSheetEntryType = criteria.RateSheetEntryType,
                           RequestedById = criteria.RequestedById,
                           ToDate = criteria.ToDate,
                           Posted = criteria.Posted
                       };
	    }

		
	}
}

/*
 * A settable set of billing options for one cost center: a flag, two optional no-bill dates and
 * optional rate sheet ids for tools, materials and labor. A null rate sheet id means that one is
 * left unset.
 */
namespace GARMEVIO.Billing.Contracts
{
    using System;

    public class CostCenterBillingRulesDto
    {
        public Guid Id { get; set; }
        
        public string OrgId { get; set; }
        
        public Guid CostCenterId { get; set; }

        public bool LofiFofi { get; set; }

        public DateTime? AssignedAfterNoBill { get; set; }

        public DateTime? ReturnedBeforeNoBill { get; set; }

        public Guid? RateSheetTools { get; set; }

        public Guid? RateSheetMaterials { get; set; }

        public Guid? RateSheetLabor { get; set; }
    }
}

/*
 * Places one dashboard element on a dashboard, recording its layout position and its organisation
 * id.
 */
using System;

namespace GARMEVIO.CustomDashboards.Contracts
{
    public class CustomDashboardElementXrefDto
    {
        public Guid customDashboardXrefId { get; set; }

        public Guid CustomDashbordId { get; set; }
        
        public Guid CustomDashbordElementId { get; set; }
        
        public int LayoutPosition { get; set; }
        public string OrgId { get; set; }
    }
}

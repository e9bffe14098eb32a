/*
 * Plain data for a price category: an organisation's named node, nested through an optional parent
 * id and tied to a price import by id.
 */
using System;



namespace GARMEVIO.Enterprise.Business.Pricing
{
    public class PriceCategory
    {
        #region Properties (5) 

        public Guid PriceCategoryId { get; set; }

        public string OrgId { get; set; }

        public string Name { get; set; }

        public Guid? ParentPriceCategoryId { get; set; }

        public Guid PriceImportId { get; set; }

        #endregion Properties 
    }
}

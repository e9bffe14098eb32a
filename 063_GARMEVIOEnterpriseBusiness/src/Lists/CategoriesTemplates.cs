/*
 * Category list for the "A" type, built on a fresh dsMasterCategories and tagged as
 * ListType.CategoriesTemplates.
 */
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Business.Lists
{
    public class CategoriesTemplates    
        : Categories
    {
        protected override string TypeStr => "A";

        internal CategoriesTemplates()
            : base(new dsMasterCategories(), ListType.CategoriesTemplates)
        {
        }
    }
}

/*
 * Category list for the "T" type, built on a fresh dsMasterCategories and tagged as
 * ListType.CategoriesTools.
 */
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Business.Lists
{
    public class CategoriesTools    
        : Categories
    {
        protected override string TypeStr => "T";

        internal CategoriesTools()
            : base(new dsMasterCategories(), ListType.CategoriesTools)
        {
        }
    }
}

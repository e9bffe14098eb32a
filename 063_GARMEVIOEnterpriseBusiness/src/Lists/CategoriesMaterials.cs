/*
 * Category list for the "M" type, built on a fresh dsMasterCategories and tagged as
 * ListType.CategoriesMaterials.
 */
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Business.Lists
{
    public class CategoriesMaterials    
        : Categories
    {
        protected override string TypeStr => "M";

        internal CategoriesMaterials()
            : base(new dsMasterCategories(), ListType.CategoriesMaterials)
        {
        }
    }
}

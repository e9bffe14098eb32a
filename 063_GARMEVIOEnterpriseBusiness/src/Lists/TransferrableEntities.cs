/*
 * Entity list that fills active entities by number or bar code, limited by the criteria noXfer =
 * 0.
 */
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Business.Lists
{
    public class TransferrableEntities 
        : Entities
    {
        private const string TransferrableEntitiesCriteria = "noXfer = 0";

        public void FillActiveByCurrent(string entityNumber, string barCode, bool clearData)
        {
            this.FillActiveByCurrentSearch(TransferrableEntitiesCriteria, entityNumber, barCode, clearData);
        }

    }
}

/*
 * An entry to count, together with the Asset its key refers to.
 */
using GARMEVIO.Enterprise.Models.Common;

namespace GARMEVIO.Enterprise.Models.CountInventory
{
    public class ToCountView : ToCount
    {
        public Asset Asset { get; set; }
    }
}

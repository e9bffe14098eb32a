using System.Drawing;

namespace GARMEVIO.Enterprise.Views.CountInventory
{
    /// <summary>
    /// This class holds all the design things that are common across different parts of the count inventory feature.
    /// </summary>
    class CountDesign
    {
        /// <summary>
        /// Shared field, so changing it affects every count view that reads it.
        /// </summary>
        public static Color UncountedColor = Color.Green;
    }
}

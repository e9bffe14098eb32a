using System.ComponentModel;

namespace GARMEVIO.Enterprise.Business.Master
{
    /// <summary>
    /// Numbering starts at 1, so the default value 0 matches no relationship kind; Description
    /// gives the display text.
    /// </summary>
    public enum MasterRelationshipType
    {
        /// <summary>
        /// Construction Kits: Repair Parts, Components, Accessories
        /// </summary>
        [Description("Repair Parts")]
        RepairParts = 1,

        /// <summary>
        /// Material Kits: Prepackaged Materials
        /// </summary>
        [Description("Components")]
        Components = 2,

        /// <summary>
        /// Service tools: extra components are sometimes needed to complete a service job though the details are added at  the time of the service
        /// </summary>
        [Description("Accessories")]
        Accessories = 3
    }
}

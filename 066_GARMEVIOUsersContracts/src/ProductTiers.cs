/*
 * Product tier display names held as string constants; each value is a full display name rather
 * than a short key.
 */
namespace GARMEVIO.Users.Contracts
{
    public class ProductTiers
    {
        public const string Essentials = "ValvoTo Essentials";
        public const string Professional = "ValvoTo Professional";
        public const string Enterprise = "ValvoTo Enterprise";
        /// <summary>
        /// These three values share a common suffix, and their member names do not repeat the tier
        /// word used in the value.
        /// </summary>
        public const string SageTrack = "Sage Tool Tracking - powered by ValvoTo";
        public const string SageManage = "Sage Tool Management - powered by ValvoTo";
        public const string SageExcel = "Sage Tool Enterprise - powered by ValvoTo";
    }
}

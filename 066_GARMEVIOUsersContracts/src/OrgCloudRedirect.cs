/*
 * Per-org setting of a navigation constant's cloud path, with an enabled switch.
 */
namespace GARMEVIO.Users.Contracts
{
    public class OrgCloudRedirect
    {
        public string NavConstant { get; set; }
        public string OrgId { get; set; }
        public string CloudPath { get; set; }
        public bool IsEnabled { get; set; }
    }
}

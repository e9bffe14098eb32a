/*
 * Carries the minimum required desktop application version as a string.
 */
namespace GARMEVIO.Users.Contracts {
    public class DesktopAppInfoDto {
        public string MinimumRequiredVersion { get; set; }
    }
}

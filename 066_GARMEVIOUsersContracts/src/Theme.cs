/*
 * Branding values: a title bar description, homepage URL, color palette and logo name.
 */
using System;

namespace GARMEVIO.Users.Contracts
{
    public class Theme
    {
        public string DesktopTitleBarProductDescription { get; set; }
        public string DesktopHomepageUrl { get; set; }
        public ColorPalette ColorPalette { get; set; }
        public String BrandLogoName { get; set; }
    }
}

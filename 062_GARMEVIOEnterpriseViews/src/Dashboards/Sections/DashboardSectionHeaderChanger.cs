/*
 * Recolors the three dashboard header images with ImageColorChanger and caches each result in a
 * static field. Only the first call for each piece does the work; later calls return the cached
 * bitmap even if the image or color differ, so all sections share the same Bitmap instances.
 */
using System.Drawing;

namespace GARMEVIO.Enterprise.Views.Dashboards.Sections {
    public static class DashboardSectionHeaderChanger {
        private static Bitmap leftCorner;
        private static Bitmap rightCorner;
        private static Bitmap middle;

        public static Bitmap ChangeLeftCorner(Image image, Color newColor) {
            if (leftCorner == null) {
                leftCorner = ImageColorChanger.Change(image, newColor);
            }
            return leftCorner;
        }

        public static Bitmap ChangeRightCorner(Image image, Color newColor) {
            if (rightCorner == null) {
                rightCorner = ImageColorChanger.Change(image, newColor);
            }
            return rightCorner;
        }

        public static Bitmap ChangeMiddle(Image image, Color newColor) {
            if (middle == null) {
                middle = ImageColorChanger.Change(image, newColor);
            }
            return middle;
        }
    }
}

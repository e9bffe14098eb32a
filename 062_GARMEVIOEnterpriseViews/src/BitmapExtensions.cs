/*
 * Recolors a bitmap in place through GDI+: a remap table goes into an ImageAttributes, and the
 * bitmap is redrawn onto itself with those attributes.
 */
using System.Drawing;
using System.Drawing.Imaging;

namespace GARMEVIO.Enterprise.Views
{
    public static class BitmapExtensions
    {
        public static Bitmap RemapColors(this Bitmap image, ColorMap[] colorMap)
        {
            using (var imageAttributes = new ImageAttributes())
            {
            imageAttributes.SetRemapTable(colorMap, ColorAdjustType.Bitmap);
            
            // Draws the bitmap onto its own surface, so the remapped pixels overwrite the
            // originals and the same instance comes back to the caller.
            using (var g = Graphics.FromImage(image))
                g.DrawImage(image, new Rectangle(Point.Empty, image.Size), 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, imageAttributes);
            }
            
            return image;
        }
    }
}

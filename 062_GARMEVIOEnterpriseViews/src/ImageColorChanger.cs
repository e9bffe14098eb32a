/*
 * Produces a one-color copy of an image. Every distinct pixel color except pure white is mapped to
 * the new color, and the map is applied through RemapColors on a clone, which leaves the source
 * image unchanged.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;

namespace GARMEVIO.Enterprise.Views
{
    internal class ImageColorChanger
    {
        public static Bitmap Change(Image image, Color newColor)
        {
            var bmp = (Bitmap)image.Clone();

            var uniqueColors = GetUniqueColors(bmp);

            // White is matched on RGB alone. For example, (255,255,255) at any alpha keeps its
            // color, while (254,255,255) is recolored.
            var oldColorz = uniqueColors.Where(x => !(x.R == 255 && x.G == 255 && x.B == 255)).ToArray();

            var numofcolorstoswap = oldColorz.Length;

            var map = new ColorMap[numofcolorstoswap];

            for (var i = 0; i < numofcolorstoswap; i++)
            {
                map[i] = new ColorMap { OldColor = oldColorz[i], NewColor = newColor };
            }
            bmp.RemapColors(map);
            return bmp;
        }

        /// <summary>
        /// Reads every pixel through GetPixel, so the cost grows with width times height. A null
        /// bitmap yields an empty set.
        /// </summary>
        private static HashSet<Color> GetUniqueColors(Bitmap bmp)
        {
            var colorSet = new HashSet<Color>();
            if (bmp != null)
            {
                for (var ii = 0; ii < bmp.Size.Height; ii++)
                {
                    for (var jj = 0; jj < bmp.Size.Width; jj++)
                    {
                        colorSet.Add(bmp.GetPixel(jj,ii));
                    }
                }
            }
            return colorSet;
        }
    }
}

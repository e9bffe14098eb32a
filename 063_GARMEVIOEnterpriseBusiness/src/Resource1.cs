using System.Drawing;

namespace GARMEVIO.Enterprise.Business
{
    /// <summary>
    /// The business layer's image resources. The picture itself did not come with the code, so
    /// no_image_100x100 is a blank placeholder of that size.
    /// </summary>
    internal class Resource1
    {
        internal static Bitmap no_image_100x100
        {
            get { return new Bitmap(100, 100); }
        }
    }
}

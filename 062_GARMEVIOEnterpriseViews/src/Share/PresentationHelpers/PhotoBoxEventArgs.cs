/*
 * Event data carrying an Image, set at construction and replaceable later.
 */
using System;
using System.Windows.Forms;

using System.Drawing;

namespace GARMEVIO.Enterprise.Views.Share.PresentationHelpers
{
    public class PhotoBoxEventArgs : EventArgs
    {
        public Image Image { get; set; }

        public PhotoBoxEventArgs(Image image)
        {
            this.Image = image;
        }
    }


}

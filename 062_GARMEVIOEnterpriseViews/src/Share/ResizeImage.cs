using System;
using System.Drawing;

namespace GARMEVIO.Enterprise.Views.Share
{
    public static class ResizeImage
    {
        //Callback is needed -- but we ignore it
        static bool ThumbNailCallBack() { return false; }


        /// <summary>
        /// Only the larger of the two limits is used, so the result fits a square of that side. An
        /// image already within it keeps its size.
        /// </summary>
        public static Image ResizeAnImage(Image image, int maxHeight, int maxWidth)
        {
            //Allows us to keep to maximum aspect of the picture
            int max = Math.Max(maxWidth, maxHeight);

            //Math logic that scales ration appropriatly
            float imageDivisor = (float)max / Math.Max(image.Width, image.Height);
            //scale the width to the appropriate ratio or max
            int imageWidth = imageDivisor >= 1 ? image.Width : (int)(imageDivisor * image.Width);
            //scale height appropriatly
            int imageHeight = imageDivisor >= 1 ? image.Height : (int)(imageDivisor * image.Height);

            // GetThumbnailImage requires an abort delegate; this one never asks to abort.
            Image.GetThumbnailImageAbort callback = new Image.GetThumbnailImageAbort(ThumbNailCallBack);

            //Return the resized thingama-jig 
            return image.GetThumbnailImage(imageWidth, imageHeight, callback, IntPtr.Zero);
        }


    }
}

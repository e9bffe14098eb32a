/*
 * Turns System.Drawing images into byte arrays and back, and compares two images by those bytes.
 */
namespace GARMEVIO.Library.Share.Utility;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

public static class ImageUtil
{
  public static bool AreEqual(Image imgA, Image imgB)
  {
    var streamA = new System.IO.MemoryStream();
    var streamB = new System.IO.MemoryStream();

    imgA.Save(streamA, System.Drawing.Imaging.ImageFormat.Jpeg);
    imgB.Save(streamB, System.Drawing.Imaging.ImageFormat.Jpeg);

    var bytesA = ImageUtil.ToBytes(imgA);
    var bytesB = ImageUtil.ToBytes(imgB);

    // Different lengths return false at once; otherwise the first byte that differs returns false.
    if (bytesA.Length != bytesB.Length)
      return false;

    for (long i = 0; i < bytesA.Length; i++)
    {
      if (bytesA[i] != bytesB[i])
        return false;
    }

    return true;
  }

  public static System.Drawing.Image FromBytes(byte[] data)
  {
    // The MemoryStream is left undisposed because Image.FromStream needs the stream to stay open
    // while the image is in use.
    return System.Drawing.Image.FromStream(new MemoryStream(data));
  }

  public static byte[] ToBytes(System.Drawing.Image img)
  {
    ImageConverter converter = new ImageConverter();
    return (byte[])converter.ConvertTo(img, typeof(byte[]));
  }
}

/*
 * Returns a new array that holds the bytes of first followed by the bytes of second, and leaves
 * both inputs unchanged.
 */
namespace GARMEVIO.Library.Share.Utility;
using System;

public static class BufferUtil
{
  public static byte[] Combine(byte[] first, byte[] second)
  {
    var bytes = new byte[first.Length + second.Length];
    Buffer.BlockCopy(first, 0, bytes, 0, first.Length);
    Buffer.BlockCopy(second, 0, bytes, first.Length, second.Length);
    return bytes;
  }
}

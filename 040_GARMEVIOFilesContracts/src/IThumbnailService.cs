/*
 * Returns a thumbnail Uri; size limits are optional, and JPEG is on by default.
 */
using System;
using System.Drawing.Imaging;

namespace GARMEVIO.Files.Contracts
{
    public interface IThumbnailService
    {
        Uri GetThumbnail(string orgId, Guid id, uint? maxWidth = null, uint? maxHeight = null, bool useJpeg = true);
    }
}

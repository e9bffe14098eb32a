using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Library.Logging;
using GARMEVIO.Library.Share.Utility;
using GARMEVIO.Library.Storage;
using Resource1 = GARMEVIO.Enterprise.Business.Resource1;

namespace GARMEVIO.Enterprise.Business.ImageCache
{
    /// <summary>
    /// Provides an asynchronous cache interface to the underlying blob table, providing the URL reference, a callback
    /// and optionally handling the response value assignment to the client.
    /// </summary>
    public class ImageRequest
    {
        public string OrgId { get; set; }
        public Guid ImageId { get; set; }
    }

    public class ImageDownloadRequest
    {
        public Uri ImageUri { get; set; }
        public Action<Image> PostDownloadAction { get; set; }
    }

    /// <summary>
    /// Process-wide singleton. Its constructor starts one download worker right away, and that
    /// worker serves SetImageProperty requests for the life of the process.
    /// </summary>
    public class ImageCache
    {
        /// <summary>
        /// Created when the type is first used, which resolves the storage service and starts the
        /// worker at that point.
        /// </summary>
        public static readonly ImageCache Instance = new ImageCache();

        private readonly Blob _blob = new Blob();
        private readonly IStorageService _storageService;
        private ConcurrentQueue<ImageRequest> _imageQueue;
        private Task _requestTask = null;
        private readonly HttpClient _httpClient;
        private readonly BlockingCollection<ImageDownloadRequest> _imageDownloadRequests;
        private readonly List<Task> _imageDownloadTasks;
        private CancellationTokenSource _cancellationTokenSource;
        /// <summary>
        /// The shared placeholder image. IsDefault compares by reference, so only this exact
        /// instance counts as the default.
        /// </summary>
        public Image DefaultImage { get; }

        /// <summary>
        /// Constructor
        /// </summary>
        private ImageCache()
        {
            DefaultImage = Resource1.no_image_100x100;
            _imageQueue = new ConcurrentQueue<ImageRequest>();
            _storageService = Ioc.Resolve<IStorageService>("cacheStorage");
            _httpClient = new HttpClient();
            _imageDownloadRequests = new BlockingCollection<ImageDownloadRequest>();
            _imageDownloadTasks = new List<Task>();
            _cancellationTokenSource = new CancellationTokenSource();
            CreateImageDownloadTask(_cancellationTokenSource.Token);
        }

        /// <summary>
        /// Stop the image download process
        /// </summary>
        public void StopImageCache()
        {
            // Cancels and disposes the token source and disposes the request queue. After this,
            // any call to Add on the queue throws ObjectDisposedException.
            _cancellationTokenSource?.Cancel();
            _cancellationTokenSource?.Dispose();
            _cancellationTokenSource = null;
            _imageDownloadRequests?.Dispose();
        }

        /// <summary>
        /// Converts a System.Drawing.Image to a byte stream, to put it into SQL as a varbinary.
        /// </summary>
        /// <param name="image"></param>
        /// <returns></returns>
        public static byte[] ImageToBytes(Image image)
        {
            // Always re-encodes as JPEG, whatever the source format was. A null image gives null.
            if (image != null)
            {
                using (var stream = new MemoryStream())
                using (var bitmap = new Bitmap(image))
                {
                    bitmap.Save(stream, ImageFormat.Jpeg);
                    return stream.ToArray();
                }
            }

            return null;
        }

        /// <summary>
        /// Retrieve an image from the url
        /// </summary>
        /// <param name="setProperty"></param>
        /// <param name="imageUrl"></param>
        /// <param name="useDefault"></param>
        public void SetImageProperty(Action<Image> setProperty, Uri imageUrl, bool useDefault = false)
        {
            // A cached image is handed to the callback at once. Otherwise the download is queued
            // and the callback runs later on a worker thread, not the caller's thread.
            if (imageUrl != null)
            {
                Image image = null;

                //Check if image already exists in the cache
                if (TryGetFromCache(imageUrl, out image))
                {
                    setProperty?.Invoke(image);
                    return;
                }

                var request = new ImageDownloadRequest()
                {
                    PostDownloadAction = setProperty,
                    ImageUri = imageUrl
                };
                _imageDownloadRequests.Add(request);
            }

            //Set default image
            if (useDefault)
            {
                setProperty?.Invoke(DefaultImage);
            }
        }

        /// <summary>
        /// Returns at once. The whole list scan and download runs on the thread pool.
        /// </summary>
        public void StartImagesDownload(int maxTasks)
        {
            Task.Run(() => DownloadImages(maxTasks));
        }

        /// <summary>
        /// Tests whether an image is the default image
        /// </summary>
        public bool IsDefault(Image img)
        {
            return Equals(img, DefaultImage);
        }

        /// <summary>
        /// Remove from cache
        /// </summary>
        /// <param name="orgId"></param>
        public void RemoveAll(string orgId)
        {
            //Remove image blobs
            var fileNames = _storageService.GetFiles(GetPath(orgId));
            foreach (var f in fileNames)
            {
                var fn = Path.GetFileNameWithoutExtension(f);
                Guid guid;
                if (Guid.TryParse(fn, out guid))
                {
                    _storageService.DeleteFile(GetPath(orgId, guid));
                }
            }

            //Remove url-based files
            var root = GetPathPrefix(orgId);
            RemoveUrlBasedFiles(root);
        }

        /// <summary>
        /// Recurses depth-first through the url-based cache. Only files are deleted, so the folders
        /// themselves stay.
        /// </summary>
        private void RemoveUrlBasedFiles(string root)
        {
            var files = _storageService.GetFiles(root);
            foreach (var filename in files)
            {
                _storageService.DeleteFile(filename);
            }

            var folders = _storageService.GetFolders(root);
            foreach (var folder in folders)
            {
                RemoveUrlBasedFiles(folder);
            }
        }

        /// <summary>
        /// Skips URLs that are already cached, so only new images are queued.
        /// </summary>
        private void EnqueueImagesDownload(IEnumerable<Uri> images)
        {
            foreach (var imageUri in images)
            {
                // Check if already cached
                if (CacheContains(imageUri))
                {
                    continue;
                }

                _imageDownloadRequests.Add(new ImageDownloadRequest() {ImageUri = imageUri});
            }
        }

        /// <summary>
        /// Starts one worker for each 100 queued requests, capped at maxTasks. For example, 250
        /// requests give 2 workers, while 50 requests give 0 and only the constructor's worker
        /// runs. When maxTasks is 0, the cap becomes 1.
        /// </summary>
        private void StartImageDownloadTasks(int maxTasks, CancellationTokenSource cts)
        {
            var numberOfTasks = _imageDownloadRequests.Count / 100;
            if (numberOfTasks > maxTasks)
            {
                numberOfTasks = maxTasks == 0 ? 1 : maxTasks;
            }

            for (var i = 0; i < numberOfTasks; ++i)
            {
                var task = CreateImageDownloadTask(cts.Token);
                _imageDownloadTasks.Add(task);

                // Removed faulted tasks
                task.ContinueWith(
                    antecedent =>
                    {
                        // This runs on another thread and changes a plain List that the wait loop
                        // reads.
                        if (antecedent.Exception != null)
                        {
                            // Best effort
                            Ioc.Resolve<ILog>().Exception(antecedent.Exception, null, LogLevel.Error);
                            _imageDownloadTasks.Remove(antecedent);
                        }
                    }, TaskContinuationOptions.OnlyOnFaulted);
            }
        }

        /// <summary>
        /// Runs on the thread pool. It fills the queue from every image URL for the current
        /// organisation and waits for the workers to drain it.
        /// </summary>
        private void DownloadImages(int maxTasks)
        {
            using (var dataAdapter = Ioc.Resolve<IMastersAdapter>())
            {
                var imageUris = dataAdapter.GetAllImageUrls(UserInfo.OrgId);
                if (imageUris.Any())
                {
                    try
                    {
                        EnqueueImagesDownload(imageUris);

                        // Download images only for modified images
                        if (_imageDownloadRequests.Count > 0)
                        {
                            using (var cts = new CancellationTokenSource())
                            {
                                StartImageDownloadTasks(maxTasks, cts);

                                // Wait till all images downloaded
                                while (_imageDownloadRequests.Count > 0 && _imageDownloadTasks.Count > 0)
                                {
                                    // Wait to download Images
                                    using (var imageDownload = Task.Run(async () => await Task.Delay(100)))
                                    {
                                        imageDownload.Wait();
                                    }
                                }

                                // Stops the extra workers started for this run. The constructor's
                                // worker has its own token and keeps running.
                                cts.Cancel();
                                _imageDownloadTasks.Clear();
                            }
                        }
                    }
                    catch (OperationCanceledException)
                    {
                        // Best effort
                    }
                    catch (ObjectDisposedException)
                    {
                        // Best effort
                    }
                }
            }
        }

        private bool CacheContains(Uri imageUri)
        {
            if (imageUri != null)
            {
                var path = UrlToPath(imageUri);
                return _storageService.FileExists(path);
            }

            return false;
        }

        /// <summary>
        /// A worker that takes requests until its token is cancelled. Take blocks while the queue
        /// is empty.
        /// </summary>
        private Task CreateImageDownloadTask(CancellationToken token)
        {
            return Task.Run(
                async () =>
                {
                    while (!token.IsCancellationRequested)
                    {
                        try
                        {
                            // Take throws once the token is cancelled or the queue is disposed.
                            // Both exceptions are caught and the loop checks the token again. Any
                            // other failure of one request (a network error, a failed save) is
                            // logged and the worker goes on to the next request.
                            var request = _imageDownloadRequests.Take(token);
                            var image = await DownloadImageAsync(request.ImageUri);

                            // If the download fails, nothing is saved and the callback is never
                            // invoked.
                            if (image != null)
                            {
                                SaveToCache(request.ImageUri, image);
                                request.PostDownloadAction?.Invoke(image);
                            }
                        }
                        catch (OperationCanceledException)
                        {
                            // Best effort
                        }
                        catch (ObjectDisposedException)
                        {
                            // Best effort
                        }
                        catch (Exception ex)
                        {
                            Ioc.Resolve<ILog>().Exception(ex, null, LogLevel.Error);
                        }
                    }
                },
                token);
        }

        private bool TryGetFromCache(Uri imageUrl, out Image image)
        {
            image = GetFromCache(imageUrl);
            return image != null;
        }

        private Image GetFromCache(Uri imageUrl)
        {
            if (imageUrl != null)
            {
                var path = UrlToPath(imageUrl);
                if (_storageService.FileExists(path))
                {
                    using (var stream = _storageService.GetFile(path))
                    {
                        return ImageUtil.FromBytes(StreamUtility.ToBytes(stream));
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Deletes any existing file first, then stores the image re-encoded as JPEG at the hashed
        /// path.
        /// </summary>
        private void SaveToCache(Uri imageUrl, Image image)
        {
            if (imageUrl != null && image != null)
            {
                var path = UrlToPath(imageUrl);

                // Delete old value, if exists
                if (_storageService.FileExists(path))
                {
                    _storageService.DeleteFile(path);
                }

                using (var stream = new MemoryStream(ImageToBytes(image)))
                {
                    _storageService.SaveFile(path, stream);
                }
            }
        }

        /// <summary>
        /// Returns null on a non-success status or an unknown or zero Content-Length. Undecodable
        /// data is logged and also gives null. Network errors are not caught here.
        /// </summary>
        private async Task<Image> DownloadImageAsync(Uri imageUrl)
        {
            using (var request = new HttpRequestMessage(HttpMethod.Get, imageUrl))
            using (var response = await _httpClient.SendAsync(request))
            {
                if (response.IsSuccessStatusCode)
                {
                    var length = response.Content.Headers?.ContentLength;
                    if (length != null && length > 0)
                    {
                        using (var stream = await response.Content.ReadAsStreamAsync())
                        {
                            try
                            {
                                if (stream != null)
                                {
                                    return ImageUtil.FromBytes(StreamUtility.ToBytes(stream));
                                }
                            }
                            catch (ArgumentException ex)
                            {
                                Ioc.Resolve<ILog>().Exception(ex, null, LogLevel.Error);
                            }
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Path is "&lt;org&gt;/imageCache/" followed by the first "levels" hex digits of the URL's
        /// SHA-256 as nested folders, then the full hash. For example, a hash starting "3F" gives
        /// "3/F/3F...". The org used is always UserInfo.OrgId, whatever org the caller has.
        /// </summary>
        private string UrlToPath(Uri imageUrl, int levels = 2)
        {
            using (var sha256Managed = new SHA256Cng())
            {
                // ASCII encoding turns any non-ASCII characters in the URL into '?', so URLs that
                // differ only there map to the same file.
                var inputBytes = Encoding.ASCII.GetBytes(imageUrl.ToString());
                var hash = sha256Managed.ComputeHash(inputBytes);

                var stringBuilder = new StringBuilder();
                for (var i = 0; i < hash.Length; i++)
                {
                    var hex = hash[i].ToString("X2");
                    stringBuilder.Append(hex);
                }

                var path = new StringBuilder(GetPathPrefix(UserInfo.OrgId));
                for (var i = 0; i < levels; ++i)
                {
                    path.Append($"{stringBuilder[i]}{Path.DirectorySeparatorChar}");
                }

                return path.Append(stringBuilder.ToString()).ToString();
            }
        }

        private string GetPathPrefix(string orgId)
        {
            var sep = Path.DirectorySeparatorChar;
            return $"{orgId}{sep}imageCache{sep}";
        }

        /// <summary>
        /// Test whether the image cache table contains an image with the id
        /// </summary>
        /// <param name="orgId"></param>
        /// <param name="id"></param>
        /// <param name="checkDiskAlso">If the image doesn't exist in the cache, then do we request database and/or disk if not in the cache.</param>
        /// <returns></returns>
        public bool ContainsImage(string orgId, Guid id, bool checkDiskAlso)
        {
            // Check file system first
            if (_storageService.FileExists(GetPath(orgId, id)))
            {
                return true;
            }

            // Then check DB
            if (_blob.Contains(id, BlobType.Image))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Retrieve an image from the cache, requests a download if it doesn't exist, or returns the
        /// stock 100x100 'No-Image' image, or a null if allowNull is true, and the image is not found.
        /// </summary>
        /// <param name="orgId"></param>
        /// <param name="id"></param>
        /// <param name="allowNull"></param>
        /// <returns></returns>
        public Image GetImage(string orgId, Guid id, bool allowNull = false)
        {
            var path = GetPath(orgId, id);
            Image image = null;
            if (_storageService.FileExists(path))
            {
                // Handle very specific images that are / should be returned as null.
                using (var stream = _storageService.GetFile(path))
                {
                    image = ImageUtil.FromBytes(StreamUtility.ToBytes(stream));
                }

                return image;
            }

            // First check if image does not exist
            if (IsNoImage(orgId, id))
            {
                if (allowNull)
                    return null;

                return DefaultImage;
            }

            // Not in the cache, request it to be downloaded
            RequestImageDownload(orgId, id);
            return DefaultImage;
        }

        /// <summary>
        /// Retrieve the byte[] for an image from the cache, requests a download if it doesn't exist, or returns the
        /// actual byte array of the 'No Image' Image, or a null if allowNull is true and the image is not found.
        /// </summary>
        /// <param name="orgId"></param>
        /// <param name="id"></param>
        /// <param name="allowNull"></param>
        /// <returns></returns>
        public byte[] GetBytes(string orgId, Guid id, bool allowNull)
        {
            var path = GetPath(orgId, id);
            byte[] bytes = null;
            if (_storageService.FileExists(path))
            {
                // Handle very specific images that are / should be returned as null.
                using (var stream = _storageService.GetFile(path))
                {
                    using (var memStream = new MemoryStream())
                    {
                        stream.CopyTo(memStream);
                        bytes = memStream.ToArray();
                    }
                }

                return bytes;
            }

            // First check if image does not exist
            if (IsNoImage(orgId, id))
            {
                if (allowNull)
                    return null;

                // An empty array stands for the placeholder. Unlike GetImage, it is not the
                // placeholder's bytes.
                return new byte[0];
            }

            // Not in the cache, request it to be downloaded
            RequestImageDownload(orgId, id);
            return new byte[0];
        }

        /// <summary>
        /// Uith a lot of new images the imagecache task might already be running meaning we wont be able to modify the cache %appdata%org-id\imageCache
        /// to accommodate this we can just write to an arbitrary place, where we can then call this function to move the file.
        /// </summary>
        /// <param name="sourceFile"></param>
        /// <param name="orgId"></param>
        /// <param name="destinationGuid"></param>
        public void MoveToCache(string sourceFile, string orgId, Guid destinationGuid)
        {
            using (Stream source = File.OpenRead(sourceFile))
            {
                ClearNoImage(orgId, destinationGuid);
                var destPath = GetPath(orgId, destinationGuid);
                _storageService.SaveFile(destPath, source);
            }

            File.Delete(sourceFile);
        }


        /// <summary>
        /// Return the path relative to the storage path
        /// </summary>
        private string GetPath(string orgId, Guid id)
        {
            // Uses "/" as the separator, while the url-based paths use
            // Path.DirectorySeparatorChar.
            return $"{orgId}/images/{id}";
        }

        /// <summary>
        /// Return the path relative to the storage path
        /// </summary>
        private string GetPath(string orgId)
        {
            return orgId + "/images";
        }


        /// <summary>
        /// Enqueues the image download request, to get into th
        /// </summary>
        /// <param name="orgId"></param>
        /// <param name="imageId"></param>
        private void RequestImageDownload(string orgId, Guid imageId)
        {
            var request = new ImageRequest()
            {
                OrgId = orgId,
                ImageId = imageId
            };

            _imageQueue.Enqueue(new ImageRequest() {OrgId = orgId, ImageId = imageId}); //Fire and forget, for now.

            if (_requestTask == null)
            {
                // Set before it runs: a queue drained at once (this thread held up) clears it after, not before.
                _requestTask = new Task(ProcessQueue);
                _requestTask.Start(TaskScheduler.Default);
            }
        }

        /// <summary>
        /// Drains the queue. Bytes from the database are saved under the image path. A null result
        /// writes a "&lt;id&gt;.noimage" marker so that later GetImage and GetBytes calls return
        /// the default without another lookup.
        /// </summary>
        private void ProcessQueue()
        {
            do
            {
                ImageRequest request = null;
                if (_imageQueue.TryDequeue(out request))
                {
                    byte[] bytes = null;

                    // First attempt to get image from the database
                    try
                    {
                        bytes = _blob.GetBytes(request.ImageId);
                    }
                    catch (Exception e)
                    {
                        // When the database lookup throws, bytes stays null, so a ".noimage"
                        // marker is written for this id as well.
                        Errors.Submit(e, ErrorCode.Unexpected);
                        e.Source += $"Bad BlobId = '{request.ImageId}'";
                    }

                    if (bytes != null)
                    {
                        // Second, write to disk.  Best effort, though, since the in-memory is all we really need at the moment
                        try
                        {
                            using (var stream = new MemoryStream(bytes))
                            {
                                _storageService.SaveFile(GetPath(request.OrgId, request.ImageId), stream);
                            }
                        }
                        catch
                        {
                        } //Best effort to save to disk
                    }
                    else
                    {
                        //Null value indicates DEfault image.  Write a blank '.noimage' to the filesystem.
                        var path = GetPath(request.OrgId, request.ImageId) + ".noimage";
                        try
                        {
                            using (var memstream = new MemoryStream())
                            using (var writer = new StreamWriter(memstream))
                            {
                                writer.Write("No Image Found");
                                writer.Flush();
                                // The stream position is at the end after the write, and SaveFile is
                                // not shown, so whether any text gets stored is not visible here.
                                _storageService.SaveFile(path, memstream);
                            }
                        }
                        catch
                        {
                        } //Best effort to save to disk
                    }
                }
            } while (_imageQueue.Count > 0);

            // A request queued after the last Count check but before this line can be left waiting
            // until the next RequestImageDownload call.
            _requestTask = null;
        }

        /// <summary>
        /// Indicate whether an image id has been requested, but no corresponding image was found.  Set a dummy file in the file
        /// cache to prevent the 'No Image' from being provided to the Cache.
        /// </summary>
        /// <param name="orgId"></param>
        /// <param name="id"></param>
        private bool IsNoImage(string orgId, Guid id)
        {
            var path = GetPath(orgId, id) + ".noimage";
            return _storageService.FileExists(path);
        }

        /// <summary>
        /// Reset the 'No image' for the corresponding id.  Typically, this is done when a 'no image' is saved to
        /// the database/file cache (such as from the file exchange).
        /// </summary>
        /// <param name="orgId"></param>
        /// <param name="id"></param>
        private void ClearNoImage(string orgId, Guid id)
        {
            var path = GetPath(orgId, id) + ".noimage";
            if (_storageService.FileExists(path))
            {
                _storageService.DeleteFile(path);
            }
        }

        /// <summary>
        /// An intermediate class for opening a connection to the data, and getting the blob.
        /// </summary>
        private class Blob
        {
            public void Delete(Guid guid, BlobType type)
            {
                Ioc.Resolve<IBlobAdapterFactory>().Create().Delete(guid, type, true);
            }

            /// <summary>
            /// Save an image to the blobs table
            /// </summary>
            /// <param name="guid"></param>
            /// <param name="image"></param>
            public void Save(Guid guid, Image image)
            {
                Ioc.Resolve<IBlobAdapterFactory>().Create().Save(guid, image, true);
            }

            /// <summary>
            /// Retrieve an image object, most likely setting the data to a cropped thumbnail size
            /// </summary>
            /// <param name="id"></param>
            /// <returns></returns>
            public Image GetImage(Guid id)
            {
                return Ioc.Resolve<IBlobAdapterFactory>().Create().GetImage(id);
            }

            /// <summary>
            /// Retrieve a blob type from the DB
            /// </summary>
            /// <param name="id"></param>
            /// <returns></returns>
            public byte[] GetBytes(Guid id)
            {
                return Ioc.Resolve<IBlobAdapterFactory>().Create().GetBytes(id, BlobType.Image);
            }

            /// <summary>
            /// Test whether the DB contains a blob of the given type
            /// </summary>
            /// <param name="id"></param>
            /// <param name="type"></param>
            /// <returns></returns>
            public bool Contains(Guid id, BlobType type)
            {
                return Ioc.Resolve<IBlobAdapterFactory>().Create().Contains(id, type);
            }

            /// <summary>
            /// Retrieve the dictionary of all images from cloud
            /// </summary>
            /// <returns></returns>
            public Dictionary<Guid, Uri> GetAllImageUrls()
            {
                return Ioc.Resolve<IBlobAdapterFactory>().Create().GetImageUrls();
            }
        }
    }
}

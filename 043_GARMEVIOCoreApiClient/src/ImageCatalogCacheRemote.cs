/*
 * Looks up an image location for a make, model and revision by asking the remote ImageCatalogCache
 * through SendRequest. Nothing is cached in this class itself.
 */
using System;
using GARMEVIO.Datasource.Contracts.ImageCatalog;
using GARMEVIO.Entities.Contracts;
using GARMEVIO.Library.Database;
using GARMEVIO.Library.Http;
using GARMEVIO.Library.Share;
using GARMEVIO.Users.Contracts.Enums;

namespace GARMEVIO.CoreApi.Client
{
    public class ImageCatalogCacheRemote : ApiClientBase, IImageCatalogCache  {

        public ImageCatalogCacheRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken) {
            ServiceName = "ImageCatalogCache";
        }

        /// <summary>
        /// The three strings are appended unchanged, and the reply is returned typed as a Uri. This
        /// method neither builds nor checks the address.
        /// </summary>
        public Uri FindImageForModel(string make, string model, string revision) {
            var contents = GetContents();
            AppendContent(contents, "make", make);
            AppendContent(contents, "model", model);
            AppendContent(contents, "revision", revision);

            const string action = "FindImageForModel";
            var result = SendRequest<Uri>(action, contents, true);
            return result;
        }
    }
}

/*
 * Implements IOrgSettingsService by forwarding settings and company-logo calls to the inherited
 * SendRequest. Each call builds contents with GetContents, appends its arguments under literal
 * keys, and passes the method-name literal and true. Every member takes a Principal under "p",
 * none is marked obsolete, and results are returned exactly as SendRequest yields them.
 */
using System;
using GARMEVIO.Orgs.Contracts;

namespace GARMEVIO.CoreApi.Client
{
    public class OrgSettingsServiceRemote : ApiClientBase, IOrgSettingsService
    {
        public OrgSettingsServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "OrgSettingsService";
        }


        public void SaveOrgSettings(GARMEVIO.Users.Client.Principal p, OrgSettingDto orgSettings)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "orgSettings", orgSettings);

            var method = "SaveOrgSettings";
            SendRequest(method, contents, true);
        }


        public OrgSettingDto GetOrgSettings(GARMEVIO.Users.Client.Principal p)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);

            var method = "GetOrgSettings";
            var result = SendRequest<OrgSettingDto>(method, contents, true);

            return result;
        }


        /// <summary>
        /// The image bytes are appended as one array under "image"; no size, format or null check
        /// happens here.
        /// </summary>
        public void SaveCompanyLogo(GARMEVIO.Users.Client.Principal p, byte[] image)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "image", image);

            var method = "SaveCompanyLogo";
            SendRequest(method, contents, true);
        }


        /// <summary>
        /// This method returns the raw logo bytes. GetCompanyLogoUri below returns a Uri for a
        /// requested size instead, and both send only the principal under "p" apart from the size.
        /// </summary>
        public byte[] GetCompanyLogo(GARMEVIO.Users.Client.Principal p)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);

            var method = "GetCompanyLogo";
            var result = SendRequest<byte[]>(method, contents, true);

            return result;
        }


        /// <summary>
        /// width and height are uint, so negative sizes cannot be passed. Zero can be: width 0 and
        /// height 64 are sent as those two values unchanged.
        /// </summary>
        public Uri GetCompanyLogoUri(GARMEVIO.Users.Client.Principal p, uint width, uint height)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "width", width);
            AppendContent(contents, "height", height);

            var method = "GetCompanyLogoUri";
            var result = SendRequest<Uri>(method, contents, true);

            return result;
        }


        public OrgSettingsViewDto GetOrgSettingsView(GARMEVIO.Users.Client.Principal p)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);

            var method = "GetOrgSettingsView";
            var result = SendRequest<OrgSettingsViewDto>(method, contents, true);

            return result;
        }


    }
}

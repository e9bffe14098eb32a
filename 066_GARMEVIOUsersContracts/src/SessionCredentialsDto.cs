/*
 * Input for opening a session: email and password or an access key, resource and device details,
 * client versions and bitness, and optional tokens.
 */
using System;
using GARMEVIO.Library.Export;

namespace GARMEVIO.Users.Contracts
{
    public class SessionCredentialsDto
    {
        public string Email { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// AccessKey is a non-nullable Guid, so an omitted key arrives as Guid.Empty rather than
        /// null.
        /// </summary>
        public Guid AccessKey { get; set; }
        public string ResourceHash {get;set;}
        public string ResourceName { get; set; }
        public string ResourceDescription { get; set; }
        public string LicenseType { get; set; }
        /// <summary>
        /// TimeOffset, DeviceId and SourceId are nullable and stay null when the client omits them.
        /// </summary>
        public double? TimeOffset { get; set; }
        public string DeviceName { get; set; }
        /// <summary>
        /// DeviceId is a Guid? here but a string in SessionDto, so copying it across needs a
        /// conversion.
        /// </summary>
        public Guid? DeviceId { get; set; }
        public int? SourceId { get; set; }
        public string AppVersion { get; set; }
        public string OsVersion { get; set; }
        public string FrameworkVersion { get; set; }
        public string OsBitness { get; set; }
        public string AppBitness { get; set; }
        public string Token { get; set; }
        public string AppBundleId { get; set; }
        public string OneTimeToken { get; set; }
    }
}

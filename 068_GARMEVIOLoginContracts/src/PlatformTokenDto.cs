/*
 * Platform token record returned by ILoginService.ValidateToken: its Guid, payload, deleted flag,
 * grant time and last verification time.
 */
using System;

namespace GARMEVIO.Login.Contracts
{
    public class PlatformTokenDto
    {
        public Guid PlatformTokenId { get; set; }
        public string Payload { get; set; }
        public bool Deleted { get; set; }
        public DateTime GrantedOn { get; set; }
        public DateTime LastVerified { get; set; }
    }
}

/*
 * Data for an authorization code: the code itself, its token and message, and an expiry.
 */
using System;

namespace GARMEVIO.Login.Contracts
{
    public class AuthorizationCodeDto
    {
        public string Code { get; set; }
        public string Token { get; set; }
        public string TokenMessage { get; set; }
        public DateTime ExpiryDate { get; set; }
    }
}

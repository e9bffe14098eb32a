/*
 * Values read from a SAML2 response as strings: session index, subject name id as email, first and
 * last names, and three claims for role, stock location and org id.
 */
namespace GARMEVIO.Users.Contracts.Sso.Saml2
{
    public class Saml2ResponseInformation
    {
        public string SessionIndex { get; set; }
        public string SubjectNameIdEmail { get; set; }
        public string AssertionFirstName { get; set; }
        public string AssertionLastName { get; set; }
        public string AssertionValvoToRoleClaim { get; set; }
        public string AssertionValvoToStockLocationClaim { get; set; }
        public string AssertionValvoToOrgIdClaim { get; set; }
    }
}

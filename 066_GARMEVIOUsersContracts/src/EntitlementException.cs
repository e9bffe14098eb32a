/*
 * Exception for a missing entitlement; besides the standard constructors, one overload builds its
 * message from an org id and a feature.
 */
using System;

namespace GARMEVIO.Users.Contracts {
    public class EntitlementException : Exception {
        public EntitlementException() { }
        public EntitlementException(string message) : base(message) { }
        public EntitlementException(string message, Exception innerException) : base(message, innerException) { }
        /// <summary>
        /// Two strings select this overload: "Org1" and "export" give "Org1 is not entitled to
        /// export.".
        /// </summary>
        public EntitlementException(string orgId, string featureDescription, Exception innerException = null) 
          : base(orgId + " is not entitled to " + featureDescription + ".", innerException) { }
    }
}

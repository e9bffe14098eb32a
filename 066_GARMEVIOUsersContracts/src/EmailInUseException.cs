/*
 * Exception that holds one or more email addresses. Both constructors fill Emails; the
 * single-address one wraps its argument in a one-element list.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;

namespace GARMEVIO.Users.Contracts
{
    public class EmailInUseException : Exception
    {
        public List<string> Emails { get; private set; }

        /// <summary>
        /// Keeps the caller's list reference, so a null argument leaves Emails null.
        /// </summary>
        public EmailInUseException(List<string> emails)
        {
            Emails = emails;
        }

        public EmailInUseException(string email)
        {
            Emails = new List<string>() { email };       
        }
    }
}

/*
 * Asks the injected IdaLogin adapter whether an email address is still available, optionally for a
 * given entity.
 */
using System;
using GARMEVIO.Enterprise.Data.Interfaces;

namespace GARMEVIO.Enterprise.Business
{
    public class Login
    {
        private readonly IdaLogin _adapter;

        public Login(IdaLogin adapter)
        {
            _adapter = adapter;
        }

        public bool IsUserEmailAvaialble(string email, Guid? entityId = null)
        {
            return _adapter.IsUserEmailAvailable(email, entityId);
        }
    }
}

/*
 * Defines two exception types with no message or data, told apart only by their type when caught.
 */
using System;

namespace GARMEVIO.VendorPricing.Contracts.Exceptions
{
    public class HeaderNotPresentException : Exception
    {
        public HeaderNotPresentException()
        {
        }
    }

    public class MissingColumnException : Exception
    {
        public MissingColumnException()
        {
        }
    }
}

/*
 * Reports whether a string parses as a Guid in any format Guid.TryParse accepts; null gives false.
 */
using System;

namespace GARMEVIO.Enterprise.Business.Utilities
{
    public static class GuidValidator
    {
        public static bool IsGuid(string candidate)
        {
            Guid result;
            return Guid.TryParse(candidate, out result);
        }
    }
}

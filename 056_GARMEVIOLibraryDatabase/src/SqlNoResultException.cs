/*
 * Thrown by GetValue and GetSingle when a query returns no row.
 */
using System;

namespace GARMEVIO.Library.Database
{
    public class SqlNoResultException : Exception
    {
        public SqlNoResultException(string message = null)
            : base(message)
        {
        }
    }
}

/*
 * An exception that ObsoleteSqlServer.GetValue throws when a query returns no value.
 */
using System;

namespace GARMEVIO.Library.Data {
    public class SqlNoResultException : Exception {
        public SqlNoResultException(string message = null)
            : base(message) {
        }
    }
}

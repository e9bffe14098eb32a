/*
 * Public-field request to replace one Guid with another in a named table column, optionally
 * deleting the source row.
 */
using System;

namespace GARMEVIO.Lists.Contracts
{
    public class DataConversionMergeCriteria
    {
        public Users.Client.Principal Principal;
        public string OrgId;
        public Guid RequestedById;
        public string TableName;
        public string ColumnName;
        public Guid ReplaceThis;
        public Guid ReplaceWith;
        public bool DeleteSourceRow;
    }
}

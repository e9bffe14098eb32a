/*
 * Collects SQL text, parameters, a timeout and optional paging through chained calls, each
 * returning the same builder, and turns them into a DatabaseCommand with CreateRead, CreateWrite
 * or Create. Text and parameters can be added in any order; paging needs both PageBy and
 * PageNumber before Create.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Library.Database
{
    public class DatabaseCommandBuilder
    {
        private readonly List<DatabaseParameter> _parameters;
        private string _sql;
        /// <summary>
        /// Stays 0 unless CommandTimeout or SetTimeout is called; Create passes it through, so the
        /// command's own default of 60 does not apply.
        /// </summary>
        private int _timeout;

        private int? _page;
        private int? _pageSize;
        private readonly List<DatabaseOrderBy> _pageByColumns;

        public DatabaseCommandBuilder()
        {
            _parameters = new List<DatabaseParameter>();
            _pageByColumns = new List<DatabaseOrderBy>();
        }

        public DatabaseCommandBuilder CommandText(string sql)
        {
            _sql = sql;
            return this;
        }

        public DatabaseCommandBuilder CommandTimeout(int seconds)
        {
            _timeout = seconds;
            return this;
        }

        public DatabaseCommandBuilder AppendText(string sql)
        {
            // If no text was set yet, the null concatenates as nothing, so the result starts with
            // a line break followed by sql.
            _sql = _sql + Environment.NewLine + sql;
            return this;
        }

        public DatabaseCommandBuilder AddParam(string name, object val, DatabaseParameterType? type = null, int? size = null)
        {
            // A null value is stored as DBNull.Value with no size, so the parameter is sent as a
            // database null rather than left out.
            if (val == null)
            {
                AddNullParam(name, type);
            }
            else
            {
                AddValueParam(name, val, type, size);
            }
            return this;
        }

        public DatabaseCommandBuilder AddParams(params DatabaseParameter[] parameters)
        {
            _parameters.AddRange(parameters);
            return this;
        }

        private void AddValueParam(string name, object val, DatabaseParameterType? type, int? size)
        {
            var param = new DatabaseParameter(name, val, size, type);
            _parameters.Add(param);
        }

        public DatabaseCommandBuilder SetTimeout(int seconds)
        {
            _timeout = seconds;
            return this;
        }

        public DatabaseCommandBuilder PageBy(string column, DatabaseSortDirection sortOrder = DatabaseSortDirection.ASC)
        {
            return PageBy(new DatabaseOrderBy(column, sortOrder));
        }

        public DatabaseCommandBuilder PageBy(params DatabaseOrderBy[] columns)
        {
            _pageByColumns.AddRange(columns);
            return this;
        }

        public DatabaseCommandBuilder PageNumber(int page, int pageSize)
        {
            _page = page;
            _pageSize = pageSize;
            return this;
        }

        public DatabaseCommand CreateRead()
        {
            return Create(false);
        }

        public DatabaseCommand CreateWrite()
        {
            return Create(true);
        }

        public DatabaseCommand Create(bool performsWrites)
        {
            var paging = CreatePageOptions();
            // The parameter list is handed over by reference, not copied, so parameters added to
            // this builder afterwards also appear in commands it already created.
            return new DatabaseCommand(_sql, performsWrites, _parameters, _timeout, paging);
        }

        private DatabasePageOptions CreatePageOptions()
        {
            // Without PageBy columns the command is unpaged even if PageNumber was called; with
            // columns, PageNumber must have been called, since Value on an unset page throws
            // InvalidOperationException.
            if (_pageByColumns.Count == 0) { return null; }
            return new DatabasePageOptions(_page.Value, _pageSize.Value, _pageByColumns);
        }

        private void AddNullParam(string name, DatabaseParameterType? type)
        {
            _parameters.Add(new DatabaseParameter(name, DBNull.Value, null, type));
        }
    }
}

/*
 * Assembles a parameterized SqlCommand through chained calls and, on Create, rewrites its text in
 * two steps. First, list parameters held in _inParams are expanded into numbered scalar
 * parameters. Then, if any paging columns were given, the whole query is wrapped in a ROW_NUMBER
 * window filtered by @start and @end. Paging needs both PageBy and PageNumber: columns without a
 * page number make Create throw, while a page number without columns is ignored. All state lives
 * in one command object, which Create returns itself.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace GARMEVIO.Library.Data
{
    public class CommandBuilder
    {
        private readonly SqlCommand _command;
        /// <summary>
        /// Maps a list parameter name, without "@", to its values; ReplaceInParams turns each entry
        /// into one parameter per value.
        /// </summary>
        private readonly Dictionary<string, List<object>> _inParams;
        /// <summary>
        /// Columns go into the ROW_NUMBER ORDER BY in the order they were added, across all PageBy
        /// calls.
        /// </summary>
        private readonly List<OrderByColumn> _pageByColumns; 
        private int? _page;
        private int? _pageSize;

        public CommandBuilder()
        {
            _command = new SqlCommand {CommandType = CommandType.Text};
            _inParams = new Dictionary<string, List<object>>();
            _pageByColumns = new List<OrderByColumn>();
        }

		public CommandBuilder CommandText(string sql)
		{
			_command.CommandText = sql;
			return this;
		}

        public CommandBuilder CommandTimeout(int seconds)
        {
            _command.CommandTimeout = seconds;
            return this;
        }

        public CommandBuilder AppendText(string sql)
        {
            // Puts a newline before the added text so it cannot run into the last token of the
            // existing text.
            _command.CommandText += Environment.NewLine + sql;
            return this;
        }

        public CommandBuilder AddParamNoValue(string name, SqlDbType type)
        {
            _command.Parameters.Add(new SqlParameter
            {
                ParameterName = name,
                SqlDbType = type,
                Direction = ParameterDirection.Input
            });
            return this;
        }

        /// <summary>
        /// A null value becomes DBNull.Value with no type or size. Otherwise type and size are set
        /// only when supplied, leaving SqlClient to infer them from the value.
        /// </summary>
        public CommandBuilder AddParam(string name, object val, SqlDbType? type = null, int? size = null)
        {
            if (val == null)
            {
                AddNullParam(name);
            }
            else
            {
                AddValueParam(name, val, type, size);
            }
            return this;
        }

        public CommandBuilder SetTimeout(int seconds)
        {
            _command.CommandTimeout = seconds;
            return this;
        }

        public CommandBuilder AddParamOut(string name, object val)
        {
            _command.Parameters.Add(new SqlParameter
            {
                ParameterName = name,
                Value = val,
                Direction = ParameterDirection.Output
            });
            return this;
        }

		public CommandBuilder PageBy(string column, string sortOrder = "asc")
		{
			return PageBy(column, SortDirectionStringUtility.ToSortDirection(sortOrder));
		}

		public CommandBuilder PageBy(string column, SortDirection sortOrder = SortDirection.ASC)
		{
			return PageBy(new [] {new OrderByColumn(column, sortOrder)});
		}

        /// <summary>
        /// Stores a 1-based page number and a page size from 1 to 10000 inclusive; nothing is
        /// applied to the text until Create.
        /// </summary>
        public CommandBuilder PageNumber(int page, int pageSize)
        {
            if (page < 1)
            {
                throw new ArgumentOutOfRangeException("page", "page must be >= 1");
            }
            if (pageSize <= 0)
            {
                throw new ArgumentOutOfRangeException("page", "pageSize must be > 0");
            }
            if (pageSize > 10000)
            {
                throw new ArgumentOutOfRangeException("page", "pageSize must be <= 10000");
            }
            _page = page;
            _pageSize = pageSize;
            return this;
        }

		public CommandBuilder PageBy(params OrderByColumn[] columns)
		{
			_pageByColumns.AddRange(columns);
			return this;
		}

        /// <summary>
        /// Expansion runs before paging so the expanded list parameters are already in the text
        /// that Paginate wraps as a derived table.
        /// </summary>
        public SqlCommand Create()
        {
            ReplaceInParams();
			this.Paginate();
            return _command;
        }

        private void ReplaceInParams()
        {
            foreach (var parmEntry in _inParams)
            {
                var name = parmEntry.Key;
                var values = parmEntry.Value;
                var subNames = new List<string>();
                for (var i = 0;i < values.Count; i++)
                {
                    var subName = "@" + name + i;
                    subNames.Add(subName);
                    AddParam(subName, values[i]);
                }
                // Example: entry "ids" with two values adds @ids0 and @ids1, then every "@ids" in
                // the text becomes "(@ids0,@ids1)". The SQL should therefore write "IN @ids"
                // without parentheses of its own.
                _command.CommandText = _command.CommandText.Replace("@" + name, "(" + string.Join(",", subNames.ToArray()) + ")");
            }
        }

        private void AddValueParam(string name, object val, SqlDbType? type, int? size)
        {
            var parm = new SqlParameter
            {
                ParameterName = name,
                Value = val,
                Direction = ParameterDirection.Input
            };
            if (type.HasValue)
            {
                parm.SqlDbType = type.Value;
            }
            if (size.HasValue)
            {
                parm.Size = size.Value;
            }
            _command.Parameters.Add(parm);
        }

        private void AddNullParam(string name)
        {
            _command.Parameters.Add(new SqlParameter
            {
                ParameterName = name,
                Value = DBNull.Value,
                Direction = ParameterDirection.Input
            });
        }

        private void Paginate()
        {
            var orderBy = GetPagedOrderBy();
            if (string.IsNullOrEmpty(orderBy))
            {
                // No paging columns means the text stays as written, even if PageNumber was
                // called.
                return;
            }
            if (!_page.HasValue || !_pageSize.HasValue)
            {
				throw new InvalidOperationException("PageBy specified, but not a PageNumber");
            }
			// The original query becomes the inner derived table "results", and ROW_NUMBER numbers
			// its rows in the paging order. The outer filter keeps one page, and the outer SELECT
			// * also returns the rowNum column.
			_command.CommandText = string.Format(@"
                SELECT  *
                FROM    ( SELECT ROW_NUMBER() OVER ( ORDER BY {0} ) as rowNum
                        , *
                FROM    ( {1} ) AS results) AS pagedResults
                WHERE   pagedResults.rowNum > @start
                        AND pagedResults.rowNum <= @end ", orderBy, _command.CommandText);
            // Rows are numbered from 1, so page 3 of size 20 gives start 40 and end 60 and keeps
            // rowNum 41 through 60.
            var start = (_page.Value - 1) * _pageSize.Value;
			var end = start + _pageSize.Value;
            AddParam("start", start);
            AddParam("end", end);
        }

		private string GetPagedOrderBy()
		{
			var orderBy = new System.Text.StringBuilder();
			foreach (var orderByColumn in _pageByColumns)
			{
				// Each column is written as "Column SortOrder, " using the string form of both
				// values.
				orderBy.AppendFormat("{0} {1}, ", orderByColumn.Column, orderByColumn.SortOrder);
			}
			if (_pageByColumns.Any())
			{
				// Drops the trailing ", " so two columns give "c1 o1, c2 o2". With no columns the
				// result is empty, which tells Paginate to skip paging.
				orderBy.Length -= 2; //remove last comma
			}
			return orderBy.ToString();
		}
	}
}

/*
 * Static helpers for date text, timing, name cleanup and quoted SQL value lists; Elapsed keeps a
 * single static timestamp shared by all callers.
 */
using System;
using System.Text;

namespace GARMEVIO.Enterprise.Share
{
	public static class Util
	{
		private static long dt1 = DateTime.Now.Ticks;

		public static string LocalDateTime(DateTime datetime)
		{
			return datetime.ToString("yyyy-MM-dd");
		}

		public static TimeSpan Elapsed()
		{
			// Measures from the previous call, or from class initialization on the first call,
			// then resets the mark, so back-to-back calls return consecutive intervals.
			var span = new TimeSpan(DateTime.Now.Ticks - dt1);
			dt1 = DateTime.Now.Ticks;
			return span;
		}

		public static string ProperName(string name)
		{
			if (name.Length <= 0)
			{
				return name;
			}

			var stuff = new StringBuilder();
			var delims = new[] { ' ' };
			foreach (char t in delims)
			{
				string[] s = name.Split(t);
				foreach (string t1 in s)
				{
					if (t1.Length > 1)
					{
						stuff.Append(t1);
					}
					if (t1.Length > 0)
					{
						stuff.Append(t);
					}
				}
			}
			name = stuff.Length > 0 ? stuff.ToString().Substring(0, stuff.Length - 1) : string.Empty;

			return name;
		}

		public static string ArrayToSqlCSV<T>(T[] ar)
		{
			var sb = new StringBuilder();
			foreach (T t in ar)
			{
				sb.Append(" '");
				sb.Append(t.ToString().Replace("'", "''"));
				sb.Append("',");
			}
			// Each item becomes a space, then the quoted text with single quotes doubled, then a
			// comma; the last comma is trimmed, so {"a","b'c"} gives " 'a', 'b''c'" and an empty
			// array gives an empty string.
			return sb.Length > 0 ? sb.Remove(sb.Length - 1, 1).ToString() : string.Empty;
		}
	}
}

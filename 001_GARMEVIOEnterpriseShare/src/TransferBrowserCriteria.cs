/*
 * Typed view over a PropertiesSet for transfer search criteria. Each property reads and writes its
 * own fixed key, and each getter passes the lookup a default: an empty string, Guid.Empty,
 * DateTime.MinValue or DateTime.MaxValue.
 */
using System;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Share.Utility;

namespace GARMEVIO.Enterprise.Share
{
	/// <summary>
	/// Criteria for a specific type of search/breakout
	/// </summary>
	public class TransferBrowserCriteria : PropertiesSet
	{
		/// <summary>
		/// Getters and setters share these key strings; changing one changes which stored entry its
		/// property reads and writes.
		/// </summary>
		private const string FromNumberKey = "fromnumber";
		private const string ToNumberKey = "tonumber";
		private const string FromEntityIdKey = "fromentityid";
		private const string ToEntityIdKey = "toentityid";
		private const string TransferredByEntityIdKey = "transferredby";
		private const string FromDateKey = "fromdate";
		private const string ToDateKey = "todate";

		public string FromNumber
		{
			get => GetString(FromNumberKey, string.Empty);
			set => Add(FromNumberKey, value);
		}

		public string ToNumber
		{
			get => GetString(ToNumberKey, string.Empty);
			set => Add(ToNumberKey, value);
		}

		public Guid FromEntityId
		{
			get => GetGuid(FromEntityIdKey, System.Guid.Empty);
			set => Add(FromEntityIdKey, value);
		}

		public Guid ToEntityId
		{
			get => GetGuid(ToEntityIdKey, System.Guid.Empty);
			set => Add(ToEntityIdKey, value);
		}

		public Guid TransferredByEntityId
		{
			get => GetGuid(TransferredByEntityIdKey, System.Guid.Empty);
			set => Add(TransferredByEntityIdKey, value);
		}


		public DateTime FromDate
		{
			get => GetDateTime(FromDateKey, DateTime.MinValue);
			// The date is stored at midnight of the given day, so setting 14:30 on a day stores
			// 00:00 of that same day.
			set => Add(FromDateKey, DateUtil.ToStartOfDay(value));
		}

		public DateTime ToDate
		{
			get => GetDateTime(ToDateKey, DateTime.MaxValue);
			// The date is stored at 23:59:59.999 of the given day, so a ToDate picked as a
			// calendar day still covers that whole day. The MaxValue default pairs with the
			// MinValue default of FromDate.
			set => Add(ToDateKey, DateUtil.ToEndOfDay(value));
		}
	}
}

/*
 * Usage and trend queries. Most methods take a DateSeriesQuery and return values keyed first by a
 * string and then by date.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Metrics.Contracts
{
    public interface ISuccessMetricsService
    {
		/// <summary>
		/// Returns per-entity activity rows for one org over a date range.
		/// </summary>
		List<UserActivity> UserActivity(DateTime from, DateTime to, string orgId);

		/// <summary>
		/// Every series method from here through EmployeesCreatedOverTime uses the same query
		/// object. Per its own comment, a null or empty OrgIds covers all orgs.
		/// </summary>
		Dictionary<string, Dictionary<DateTime, double>> SnapshottedAssets(DateSeriesQuery q);

		Dictionary<string, Dictionary<DateTime, double>> SnapshottedUniqueToolsTotal(DateSeriesQuery q);

		Dictionary<string, Dictionary<DateTime, double>> SnapshottedUniqueToolsNonEquipment(DateSeriesQuery q);

		Dictionary<string, Dictionary<DateTime, double>> SnapshottedUniqueToolsEquipment(DateSeriesQuery q);

		Dictionary<string, Dictionary<DateTime, double>> SnapshottedQuantityToolModelsStocked(DateSeriesQuery q);

		Dictionary<string, Dictionary<DateTime, double>> SnapshottedKits(DateSeriesQuery q);

		Dictionary<string, Dictionary<DateTime, double>> SnapshottedMaterialModelsStocked(DateSeriesQuery q);

		Dictionary<string, Dictionary<DateTime, double>> TransfersOverTime(DateSeriesQuery q);

		Dictionary<string, Dictionary<DateTime, double>> TransferredItemsOverTime(DateSeriesQuery q);

		Dictionary<string, Dictionary<DateTime, double>> PickTicketsOverTime(DateSeriesQuery q);

		/// <summary>
		/// Some series carry averages, such as minutes to close here and hours to complete below,
		/// rather than counts. All of them are still typed as double.
		/// </summary>
		Dictionary<string, Dictionary<DateTime, double>> PickTicketsAverageMinutesToClose(DateSeriesQuery q);

		Dictionary<string, Dictionary<DateTime, double>> PurchaseOrdersCreatedOverTime(DateSeriesQuery q);

		Dictionary<string, Dictionary<DateTime, double>> CostCentersPostedOverTime(DateSeriesQuery q);

		Dictionary<string, Dictionary<DateTime, double>> BillingDollarsPostedOverTime(DateSeriesQuery q);

		Dictionary<string, Dictionary<DateTime, double>> IntegrationRecordsOverTime(DateSeriesQuery q);

		Dictionary<string, Dictionary<DateTime, double>> WorkOrdersCompletedOverTime(DateSeriesQuery q);

		Dictionary<string, Dictionary<DateTime, double>> WorkOrdersAverageHoursToComplete(DateSeriesQuery q);

		Dictionary<string, Dictionary<DateTime, double>> EmployeesCreatedOverTime(DateSeriesQuery q);

		/// <summary>
		/// Takes a number of days, and the month-based method below takes a number of months, each
		/// counted back from now.
		/// </summary>
		List<UserSessionActivity> GetUserSessions(int daysFromNow);

        List<UsersByMonth> GetMonthlyUserSessions(int monthsFromNow);
        /// <summary>
        /// Takes no parameters and returns a row per month.
        /// </summary>
        List<MonthlyActiveUsers> GetMonthlyActiveUsers();
    }
}

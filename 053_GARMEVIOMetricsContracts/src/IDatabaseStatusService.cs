/*
 * Exported status checks on the database. Each one returns a single boolean and is documented for
 * support and API use.
 */
using System;
using GARMEVIO.Library.Export;

namespace GARMEVIO.Metrics.Contracts
{
    [TWExport]
    public interface IDatabaseStatusService
    {
        /// <summary>
        /// Upsized and downsized are separate calls, so a caller that wants both states has to make
        /// two requests.
        /// </summary>
        [TWExport(
			DocAccessibility = DocAccessibility.SupportAndApi,
			DocDescription = "Returns a boolean indicating whether this database is currently upsized or not")]
        bool IsDatabaseUpsized();

        [TWExport(
            DocAccessibility = DocAccessibility.SupportAndApi,
            DocDescription = "Returns a boolean indicating whether this database is currently downsized or not")]
        bool IsDatabaseDownsized();

		/// <summary>
		/// The result depends on a 36-hour window, as the attribute's description states, so the
		/// same call can return different values over time.
		/// </summary>
		[TWExport(
			DocAccessibility = DocAccessibility.SupportAndApi,
			DocDescription = "Returns a boolean indicating whether the Nightly Index Job has completed in the past 36 hours or not")]
		bool DidNightlyIndexJobSucceed();
	}
}

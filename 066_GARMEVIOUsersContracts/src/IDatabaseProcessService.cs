/*
 * Contract for watching and ending database processes. It processes recommendations within a given
 * elapsed time and lists them, lists running processes, and terminates either one process by spid
 * or reporting processes at or above a runtime. Both terminate calls take a SuperuserView.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Users.Contracts
{
	public interface IDatabaseProcessService
	{
		void ProcessRecommendations(int maxElapsedTime);
		List<DatabaseProcessRecommendation> GetRecommendations(bool? includeCompleted, bool? includeKillRequested, bool? includeKilled, DateTimeOffset? fromDate = null, DateTimeOffset? toDate = null);
		List<DatabaseProcess> GetDatabaseProcesses(int startingProcess);
		void TerminateDatabaseProcess(SuperuserView superUser, int spid, string reason, string statement = null);
		void TerminateReportingCloudProcesses(SuperuserView superuser, double greaterThanOrEqualToRuntimeInSeconds);
	}
}

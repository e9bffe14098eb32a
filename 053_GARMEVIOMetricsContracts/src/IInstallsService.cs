/*
 * Lists installs seen since a given date. Internal orgs are excluded by default, and orgId is
 * optional.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Metrics.Contracts
{
    public interface IInstallsService
    {
		List<Install> List(DateTime since, bool excludeInternal = true, string orgId = null);
	}
}

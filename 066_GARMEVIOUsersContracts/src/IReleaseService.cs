/*
 * Contract for releases keyed by Guid. It gets, lists and saves releases, saves or deletes release
 * flags, and reads flag overrides for a release or for one release and flag.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Users.Contracts
{
	public interface IReleaseService
	{
		List<ReleaseDto> GetAll();
		ReleaseDto Get(Guid releaseId);

		List<ReleaseFlagDto> GetReleaseFlags(Guid releaseId);

		void SaveRelease(ReleaseDto releaseDto);

		void SaveReleaseFlag(ReleaseFlagDto releaseFlagDto);

		void DeleteReleaseFlag(ReleaseFlagDto releaseFlagDto);

		List<ReleaseFlagOverrideDto> GetFlagOverrides(Guid releaseId);

		ReleaseFlagOverrideDto GetFlagOverride(Guid releaseId, Guid flagId);
	}
}

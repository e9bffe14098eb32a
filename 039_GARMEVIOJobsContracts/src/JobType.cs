/*
 * Byte-backed job kinds used by Create and CreateAdminJob, where zero means Unspecified.
 */
namespace GARMEVIO.Jobs.Contracts {
public enum JobType : byte {
	Unspecified=0,
	CachedProvision=1,
}
}

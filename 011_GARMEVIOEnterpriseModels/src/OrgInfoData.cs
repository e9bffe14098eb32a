/*
 * Holds an organization's lockout flag and message with when it was last modified and last locked
 * out.
 */
using System;

namespace GARMEVIO.Enterprise.Models
{
	public class OrgInfoData
	{
		public string OrganizationId { get; set; }
	
		public bool IsLockedOut { get; set; }

		public string LockoutMessage { get; set; }

		public DateTime? ModifiedDate { get; set; }

		public DateTime? LastLockoutDate { get; set; }
	}
}

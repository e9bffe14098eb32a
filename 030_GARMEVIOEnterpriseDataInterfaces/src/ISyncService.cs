/*
 * Two password calls: one returns the question for an email, and the other takes org id, email and
 * answer and returns a bool.
 */
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Notifications.Contracts;

namespace GARMEVIO.Enterprise.Data.Interfaces
{
	public interface ISyncService
	{
        string GetPasswordQuestion(string email);
        bool SendPassword(string orgId, string email, string answer);
	}
}

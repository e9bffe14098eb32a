/*
 * Declares one audit insert that takes the caller's ids, a parameter object and an SQL string.
 */
namespace GARMEVIO.Safety.Contracts.Audit
{
    public interface IAuditRecordService
    {
        void Insert(string pageName, string applicationName, int accountId, int userId, int administratorId, int ghostUserId, object parameterDto, string sqlString);
    }
}

/*
 * Declares safety document operations. Every call takes both a document id and an account id,
 * except the account-wide list.
 */
using System.Collections.Generic;

namespace GARMEVIO.Safety.Contracts.SafetyDocs
{
    public interface ISafetyDocsService
    {
        /// <summary>
        /// The status is passed as a single char.
        /// </summary>
        void SetStatus(int safetyDocId, int accountId, char status);

        SafetyDocDto GetSafetyDoc(int safetyDocId, int accountId);

        void ChangeOwner(int safetyDocId, int accountId, int newOwnerDocId);

        void UpdateDisplayName(int safetyDocId, int accountId, string name);

        List<SafetyDocDto> GetSafetyDocs(int accountId);
    }
}

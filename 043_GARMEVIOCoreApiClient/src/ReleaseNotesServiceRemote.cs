/*
 * Forwards release-note calls to a remote service through the inherited ApiClientBase helpers.
 * Each method takes a fresh contents object from GetContents, adds its arguments under literal key
 * names with AppendContent, then passes it with a command name to SendRequest. The generic form of
 * SendRequest returns the typed result. The constructor sets ServiceName before any of these
 * methods can run. Paired overloads send the same command name and differ only in whether a "p"
 * principal entry is appended.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Erp.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    public class ReleaseNotesServiceRemote : ApiClientBase, IReleaseNotesService
    {
        public ReleaseNotesServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            // Set in the constructor, so ServiceName already holds this value on the base class
            // when any method below runs.
            ServiceName = "ReleaseNotesService";
        }

        [Obsolete("This method is obsolete and will be removed in 2021")]
        public void SaveReleaseNote(ReleaseNotesDto releaseNotesRepo)
        {
            var contents = GetContents();
            // The request carries the literal key "releaseNotesRepo", not the C# parameter name,
            // so changing this string changes what is sent.
            AppendContent(contents, "releaseNotesRepo", releaseNotesRepo);
            var commandName = "SaveReleaseNote";
            SendRequest(commandName, contents);
        }

        public List<ReleaseNotesDto> GetAllReleaseNotes(Principal p, int? top)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            // top is nullable and is appended even when null; no default limit is applied on this
            // side.
            AppendContent(contents, "top", top);
            var commandName = "GetAllReleaseNotes";
            return SendRequest<List<ReleaseNotesDto>>(commandName, contents);
        }

        [Obsolete("This method is obsolete and will be removed in 2021, use GetAllReleaseNotes(Principal p, int? top) instead")]
        public List<ReleaseNotesDto> GetAllReleaseNotes(int? top)
        {
            // Sends the same "GetAllReleaseNotes" command as the overload above, but without a "p"
            // entry.
            var contents = GetContents();
            AppendContent(contents, "top", top);
            var commandName = "GetAllReleaseNotes";
            return SendRequest<List<ReleaseNotesDto>>(commandName, contents);
        }

        public ReleaseNotesDto GetReleaseNote(Principal p, Guid id)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "id", id);
            var commandName = "GetReleaseNote";
            return SendRequest<ReleaseNotesDto>(commandName, contents);
        }

        [Obsolete("This method is obsolete and will be removed in 2021, use GetReleaseNote(Principal p, Guid id) instead")]
        public ReleaseNotesDto GetReleaseNote(Guid id)
        {
            // Same "GetReleaseNote" command as the Principal overload, with only the "id" entry
            // appended.
            var contents = GetContents();
            AppendContent(contents, "id", id);
            var commandName = "GetReleaseNote";
            return SendRequest<ReleaseNotesDto>(commandName, contents);
        }
    }
}

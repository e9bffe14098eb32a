/*
 * Reads and saves folder-to-user or role links as FolderUserDto. DeleteFolderUsers works by orgId
 * and folderId without a Principal and carries no TWExport mark.
 */
using System;
using System.Collections.Generic;

using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CustomReports.Contracts {
    [TWExport]
    public interface IFolderUsersService {
        [TWExport()]
        IEnumerable<FolderUserDto> GetAllByFolder(Principal p, Guid folderId);
        [TWExport()]
        void Save(Principal p, FolderUserDto folderUserDto);
        void DeleteFolderUsers(string orgId, Guid folderId);
    }
}

using System.Collections.Generic;

using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CustomReports.Contracts {
    /// <summary>
    /// Folders group reports; access is given through IFolderUsersService.
    /// </summary>
    [TWExport]
    public interface IReportFoldersService {
        // it is for the Report Folders service, works with CRUD
        IEnumerable<ReportFolderDto> GetAll(Principal p);
        // it gets all the folders where the user has access
        [TWExport]
        IEnumerable<ReportFolderDto> GetAllFoldersByUser(Principal p);
        [TWExport]
        IEnumerable<FolderViewDto> GetFoldersByUser(Principal p);
        /// <summary>
        /// Takes only a name, so the folder's id is created by the service.
        /// </summary>
        [TWExport]
        void Save(Principal p, string reportFolderName);
        [TWExport]
        void Update(Principal p, ReportFolderDto reportFolderDto); 
    }
}

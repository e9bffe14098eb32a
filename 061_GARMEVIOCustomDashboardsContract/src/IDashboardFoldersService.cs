/*
 * Contract for dashboard folders. It lists folders for a user in two shapes, creates a folder from
 * a name alone, and updates a folder. GetAll is the only method here without a TWExport attribute.
 */
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CustomDashboards.Contracts
{
    [TWExport]
    public interface IDashboardFoldersService
    {
        List<CustomDashboardFolderDto> GetAll(Principal p);

        [TWExport]
        List<CustomDashboardFolderDto> GetAllFoldersByUser(Principal p);

        [TWExport]
        List<CustomDashboardFolderViewDto> GetFoldersByUser(Principal p);

        [TWExport]
        void Save(Principal p, string customDashboardFolderName);

        [TWExport]
        void Update(Principal p, CustomDashboardFolderDto customDashboardFolderDto);
    }
}

/*
 * Read form of a dashboard: its identity, organisation, optional folder id and folder name,
 * privacy flag, type, audit ids with names, and the list of its elements.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CustomDashboards.Contracts
{
    public class CustomDashboardViewDto
    {
        public Guid Id { get; set; }
        public string OrgId { get; set; }
        /// <summary>
        /// This is nullable, so a dashboard may sit outside any folder.
        /// </summary>
        public Guid? FolderId { get; set; }
        public string Folder { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool IsPrivate { get; set; }
        public Guid CreatedById { get; set; }
        public string CreatedBy { get; set; }
        public DateTimeOffset CreatedOn { get; set; }
        public Guid ModifiedById { get; set; }
        public string ModifiedBy { get; set; }
        public DateTimeOffset ModifiedOn { get; set; }
        public string DashboardType { get; set; }

        /// <summary>
        /// Elements use the element DTO, which can also carry a cross-reference record.
        /// </summary>
        public List<CustomDashboardElementsDto> CustomDashboardElementsDto { get; set; }
    }
}

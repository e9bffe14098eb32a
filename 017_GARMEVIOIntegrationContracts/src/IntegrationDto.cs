/*
 * Plain data holder describing one integration: its name, setting name, company, description,
 * category, enabled flag and type Guid.
 */
using System;

namespace GARMEVIO.Integration.Contracts
{
    public class IntegrationDto
    {
        public string Name { get; set; }

        public string SettingName { get; set; }

        public string CompanyId { get; set; }

        public string Description { get; set; }

        public string Category { get; set; }

        public bool IsEnabled { get; set; }

        public Guid IntegrationTypeId { get; set; }
    }
}

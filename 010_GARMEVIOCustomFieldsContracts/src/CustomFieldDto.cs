/*
 * Holds one stored custom field value, tied by id to its definition and to its parent record.
 */
using System;

namespace GARMEVIO.CustomFields.Contracts
{
    public class CustomFieldDto
    {
        public Guid CustomFieldId { get; set; }

        public Guid CustomFieldDefinitionId { get; set; }

        public Guid ParentId { get; set; }

        public string FieldValue { get; set; }
    }
}

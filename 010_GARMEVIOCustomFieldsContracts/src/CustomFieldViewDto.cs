/*
 * Joins one custom field value with its definition's details. Table and DataType are plain text
 * here, unlike the numeric table id and the enum used in the other contracts.
 */
using System;

namespace GARMEVIO.CustomFields.Contracts
{
    public class CustomFieldViewDto
    {
        public Guid CustomFieldId { get; set; }

        public Guid ParentId { get; set; }

        public string FieldValue { get; set; }

        // view fields

        public Guid CustomFieldDefinitionId { get; set; }

        public string Description { get; set; }

        public string Name { get; set; }

        public string Label { get; set; }

        public int? Size { get; set; }

        public bool IsRequired { get; set; }

        public bool Inactive { get; set; }

        public string Table { get; set; }

        public string DataType { get; set; }
    }
}

using System;

namespace GARMEVIO.CustomFields.Contracts
{
    /// <summary>
    /// Definition of a user-defined field: the table it attaches to and its data type by id, with
    /// the name, label and rules that CustomFieldViewDto shows as text.
    /// </summary>
    public class CustomFieldDefinitionDto
    {
        public Guid CustomFieldDefinitionId { get; set; }

        public string Description { get; set; }

        public string Name { get; set; }

        public string Label { get; set; }

        /// <summary>
        /// Null when the definition sets no size.
        /// </summary>
        public int? Size { get; set; }

        public bool IsRequired { get; set; }

        public bool Inactive { get; set; }

        public int CustomFieldTableId { get; set; }

        public CustomFieldDataType CustomFieldDataTypeId { get; set; }
    }
}

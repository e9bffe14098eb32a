/*
 * DescriptionDto carries one description record, with a free-text description, a type string,
 * audit fields and separate deleted and inactive flags. DescriptionTypes holds string constants of
 * the kind that fit the Type property, though nothing here limits Type to them.
 */
using System;

namespace GARMEVIO.Lists.Contracts
{
    public class DescriptionDto
    {
        public Guid Id { get; set; }

        public string OrgId { get; set; }
        
        public string Description { get; set; }
        
        /// <summary>
        /// Plain string: any value is accepted, and a comparison with ordinary == is
        /// case-sensitive, so "m" would not match MaterialType.
        /// </summary>
        public string Type { get; set; }

        public Guid CreatedById { get; set; }

        public string CreatedBy { get; set; }

        public DateTime CreatedOn { get; set; }

        public Guid ModifiedById { get; set; }

        public string ModifiedBy { get; set; }

        public DateTime ModifiedOn { get; set; }

        public bool Deleted { get; set; }

        public bool Inactive { get; set; }
    }

    /// <summary>
    /// These are const fields, so their values are copied into calling code at build time; changing
    /// one needs callers rebuilt to see it.
    /// </summary>
    public class DescriptionTypes
    {
        public const string CalibrationTaskType = "ctask";
        public const string ChargeType = "chrge";
        public const string InspectionTaskType = "itask";
        public const string MaterialType = "M";
        public const string ServiceRequestType = "sreq";
        public const string ServiceTaskType = "stask";
        public const string TemplateType = "A";
        public const string ToolType = "T";
    }
}

/*
 * Pairs a bank template Guid with its description.
 */
namespace GARMEVIO.SafetyPlan.Contracts
{
    using System;

    public class JsaBankTemplateDto
    {
        public Guid BanKTemplateId { get; set; }

        public string Description { get; set; }
    }
}

/*
 * Groups a template header with its lines; each line's HeaderId has the Guid type of the header's
 * Id.
 */
using System.Collections.Generic;

namespace GARMEVIO.Pick.Contracts
{
    public class TemplateDto
    {
        public TemplateHeaderDto TemplateHeader { get; set; }
        public List<TemplateLineDto> TemplateLines { get; set; }
    }
}

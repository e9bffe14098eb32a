/*
 * Pairs a template name with a count for grouped search results.
 */
namespace GARMEVIO.Stock.Contracts.ModelSearch.Dtos
{
    public class TemplateGroup
    {
        public string Template { get; set; }
        public int Count { get; set; }
    }
}

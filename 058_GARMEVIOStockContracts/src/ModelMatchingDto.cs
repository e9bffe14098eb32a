/*
 * Model lookup criteria: manufacturer, model and optional year.
 */
namespace GARMEVIO.Stock.Contracts
{
    public class ModelMatchingDto
    {
        public string Manufacturer { get; set; }
        public string Model { get; set; }
        public int? ModelYear { get; set; }        
    }
}

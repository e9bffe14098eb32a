/*
 * Reports whether a VIN is unique, with its item number.
 */
namespace GARMEVIO.Stock.Contracts
{
    public class ItemDetailsOfUniqueVinDto
    {
        public bool IsUniqueVin { get; set; }
        public string UniqueVinItemNumber { get; set; }
    }
}

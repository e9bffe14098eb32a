/*
 * Declares reading a ProductMarketingPage by product id and brand, and saving one.
 */
namespace GARMEVIO.Safety.Contracts.Product
{
    public interface IProductMarketingService
    {
        ProductMarketingPage GetProductMarketingPage(int productID, string brand);

        void SaveProductMarketingPage(ProductMarketingPage dto);
    }
}

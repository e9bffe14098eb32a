/*
 * Public fields link a product id and brand to its title and page.
 */
namespace GARMEVIO.Safety.Contracts.Product
{
    public class ProductMarketingPage
    {
        public int ProductID;
        public string Brand;
        public string ProductTitle;
        public string ProductPage;
    }
}

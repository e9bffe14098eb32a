namespace GARMEVIO.Library.Data.cXML
{
    /// <summary>
    /// A cXML document (the root element of a cXML OrderRequest), as IPurchaseOrderCxmlService
    /// builds it for a purchase order. Its contents are set by the builder that creates it.
    /// </summary>
    public class cXML
    {
    }
}

/*
 * Exposes one parameterless method that returns an untyped DataTable.
 */
using System.Data;

namespace GARMEVIO.Enterprise.Data.Interfaces.Purchasing
{
    public interface IPurchaseOrdersAdapter
    {
        DataTable GetStatii();
    }
}

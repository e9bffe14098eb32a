/*
 * Returns an untyped DataSet for the transfer browser, built from a criteria object.
 */
using System.Data;
using GARMEVIO.Enterprise.Share;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.Views
{
    public interface IdaTransferBrowser
    {
        DataSet ReturnTransferBrowserFill(TransferBrowserCriteria criteria);
    }

}

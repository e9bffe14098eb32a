/*
 * Adapts the WinForms WebBrowser to IWebBrowser by returning itself as Control.
 */
using System.Windows.Forms;

namespace GARMEVIO.Enterprise.Views.Browser
{
    public class LegacyWebBrowser : WebBrowser, IWebBrowser
    {
        public Control Control => this;
    }
}

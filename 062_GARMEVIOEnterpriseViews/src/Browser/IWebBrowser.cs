/*
 * Treats a browser as a refreshable WinForms control that can be hosted.
 */
using System.Windows.Forms;


namespace GARMEVIO.Enterprise.Views.Browser
{
	public interface IWebBrowser
	{
		void Refresh();

		Control Control { get; }
	}
}

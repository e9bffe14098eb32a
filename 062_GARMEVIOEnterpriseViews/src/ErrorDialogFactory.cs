/*
 * Builds ErrorDialog instances with fixed wording for three cases: an ordinary error, a severe
 * error whose text says the application will shut down, and a network connection failure. The
 * exception and type pass through unchanged, so ErrorDialog's argument checks apply to them.
 */
using System;

namespace GARMEVIO.Enterprise.Views
{
    public class ErrorDialogFactory
    {
        public ErrorDialog CreateError(Exception ex, string type)
        {
            const string text = "An error has occurred that has been sent to ValvoTo.";
            const string caption = "An error has been sent to ValvoTo";
            return new ErrorDialog(text, caption, ex, type); ;
        }

        public ErrorDialog CreateSevereError(Exception ex, string type)
        {
            const string text = "A severe error has occurred that has been sent to ValvoTo. The application will now shut down.";
            const string caption = "A severe error has been sent to ValvoTo";
            return new ErrorDialog(text, caption, ex, type);
        }

        public ErrorDialog CreateApiConnectionException(Exception ex, string type)
        {
            // This cannot be const because Environment.NewLine is only known at run time.
            string text = "Unable to connect to ValvoTo." + Environment.NewLine + "Please check your network connection and retry.";
            const string caption = "A network error has occurred with ValvoTo";
            return new ErrorDialog(text, caption, ex, type);
        }
    }
}

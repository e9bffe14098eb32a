/*
 * Carries a popup's outcome: the dialog result, Cancel unless set, and any data the popup returns.
 */
using System;
using System.Windows.Forms;

namespace GARMEVIO.Enterprise.Views.CAB
{
    public class CabPopupResult
    {
        public Object Data;
        public DialogResult DialogResult = DialogResult.Cancel;

        public CabPopupResult()
        {
        }

        public CabPopupResult(DialogResult dialogResult, object data)
        {
            DialogResult = dialogResult;
            Data = data;
        }

    }
}

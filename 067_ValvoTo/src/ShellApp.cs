/*
 * WinForms composite shell hosting ShellForm, showing the ink button only when ink input is
 * available.
 */
using Infragistics.Practices.CompositeUI.WinForms;
using Infragistics.Win;
using Microsoft.Practices.CompositeUI;

namespace ValvoTo
{
    internal class ShellApp : IGFormShellApplication<WorkItem, ShellForm>
    {
        protected override ShowInkButton ProvideInkSupport => ShowInkButton.WhenInkAvailable;
    }
}

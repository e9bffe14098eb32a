// Stand-in for the Infragistics extensions of the Composite UI Application Block: IGFormShellApplication, the shell
// application whose shell form hosts Infragistics controls.
using System.Windows.Forms;
using Infragistics.Win;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.WinForms;

namespace Infragistics.Practices.CompositeUI.WinForms
{
    public abstract class IGFormShellApplication<TWorkItem, TShell> : FormShellApplication<TWorkItem, TShell>
        where TWorkItem : WorkItem, new()
        where TShell : Form
    {
        /// <summary>
        /// When the Infragistics controls would offer an ink button. No ink input exists where this stand-in runs, so
        /// no setting brings one up.
        /// </summary>
        protected virtual ShowInkButton ProvideInkSupport => ShowInkButton.Default;
    }
}

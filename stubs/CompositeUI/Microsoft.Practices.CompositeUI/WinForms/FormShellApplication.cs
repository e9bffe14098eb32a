// Stand-in for the Composite UI Application Block: Microsoft.Practices.CompositeUI.WinForms.FormShellApplication, the
// start of a shell program: it builds the root WorkItem and the shell form in it (the form's workspaces registered by
// name, its events joined to the event broker), loads the modules of ProfileCatalog.xml and runs the form.
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.UIElements;

namespace Microsoft.Practices.CompositeUI.WinForms
{
    public abstract class FormShellApplication<TWorkItem, TShell>
        where TWorkItem : WorkItem, new()
        where TShell : Form
    {
        public void Run()
        {
            var rootWorkItem = new TWorkItem();
            rootWorkItem.Broker.Register(rootWorkItem);
            var shell = rootWorkItem.Items.AddNew<TShell>();
            UIThread.Capture();
            ModuleLoader.LoadModules(rootWorkItem);
            Application.Run(shell);
        }
    }
}

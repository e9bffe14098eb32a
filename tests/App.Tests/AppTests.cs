using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Ninject;
using Ninject.Modules;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.Login;
using ValvoTo;
using Xunit;

namespace App.Tests
{
    public class AppTests
    {
        [Fact]
        public void StartShowsTheLoginPaneInTheDockWorkspace()
        {
            // Program.Main for real, as `mono ValvoTo.exe` runs it: the kernel, then the shell application
            // (ShellForm, the modules of ProfileCatalog.xml: ShellModuleInit, ShellWorkItem).
            Exception failure = null;
            var ui = new Thread(() =>
            {
                try { AppDomain.CurrentDomain.ExecuteAssemblyByName(typeof(Program).Assembly.FullName); }
                catch (Exception e) { failure = e; }
            }) { IsBackground = true };
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();

            ShellForm shell = null;
            ctrLogin login = null;
            Control atMenu = null;
            MenuStrip menu = null;
            for (var i = 0; i < 600 && login == null && ui.IsAlive; i++)
            {
                Thread.Sleep(100);
                shell = Application.OpenForms.OfType<ShellForm>().FirstOrDefault();
                if (shell == null || !shell.IsHandleCreated || ShellWorkItem.Instance == null)
                    continue;
                login = (ctrLogin)shell.Invoke((Func<ctrLogin>)(() =>
                    ShellWorkItem.Instance.Parent.Workspaces["dockWorkspace"].SmartParts.OfType<ctrLogin>()
                        .FirstOrDefault(c => c.Visible && c.FindForm() == shell)));
            }
            // The menu strip as sign-in shows it: once laid out, under the mouse on it is the strip itself, nothing over it.
            // Bounds are read from the window system first (UpdateBounds): on a starved machine Mono may keep a strip's
            // bounds from a stale window event while its window stands where the layout put it.
            var updateBounds = typeof(Control).GetMethod("UpdateBounds", BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null);
            if (login != null)
            {
                shell.Invoke((MethodInvoker)(() => (menu = shell.MainMenuStrip).Show()));
                for (var i = 0; i < 50 && atMenu != menu; i++)
                {
                    Thread.Sleep(200);
                    atMenu = (Control)shell.Invoke((Func<Control>)(() =>
                    {
                        foreach (Control c in shell.Controls)
                            updateBounds.Invoke(c, null);
                        return shell.Controls.Cast<Control>().First(c => c.Visible && c.Bounds.Contains(menu.Left + 10, menu.Top + 5));
                    }));
                }
            }

            if (shell != null && ui.IsAlive)
                shell.BeginInvoke((MethodInvoker)shell.Close);
            ui.Join(30000);

            Assert.Null(failure);
            Assert.NotNull(login);
            Assert.Same(menu, atMenu);
        }

        [Fact]
        public void EveryBindingOfTheKernelResolves()
        {
            Ioc.Tickle();
            var kernel = (IKernel)typeof(Ioc).GetField("_kernel", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);

            var failures = kernel.GetModules()
                .OfType<NinjectModule>()
                .SelectMany(m => m.Bindings)
                .Where(b => !b.IsConditional)
                .Select(b => b.Service)
                .Distinct()
                .Select(service =>
                {
                    try { kernel.Get(service); return null; }
                    catch (Exception e) { return string.Join(" | ", e.Message.Split('\n').Take(4)); }
                })
                .Where(f => f != null)
                .ToList();

            Assert.Empty(failures);
        }
    }
}

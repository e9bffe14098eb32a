// Stand-in for the Composite UI Application Block: Microsoft.Practices.CompositeUI.WinForms.WindowWorkspace and
// WindowSmartPartInfo, a workspace that shows each view in a window of its own, modal (Show waits until it is closed)
// or not.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace Microsoft.Practices.CompositeUI.WinForms
{
    public class WindowSmartPartInfo : SmartPartInfo
    {
        public bool Modal { get; set; }

        /// <summary>Height of the window; 0 keeps the size the view gives it.</summary>
        public int Height { get; set; }

        /// <summary>Width of the window; 0 keeps the size the view gives it.</summary>
        public int Width { get; set; }

        public Icon Icon { get; set; }
    }

    public class WindowWorkspace : IWorkspace
    {
        private readonly List<object> _smartParts = new List<object>();
        private readonly Dictionary<object, Form> _windows = new Dictionary<object, Form>();

        // As the desktop keeps a control taken out of its window on a hidden parking window, a closed window's view is
        // kept on one: a view that its WorkItem keeps (a browser that answers a refresh) is still reached from another thread.
        private static readonly Lazy<Control> Parking = new Lazy<Control>(() =>
        {
            var parking = new Control();
            _ = parking.Handle;
            return parking;
        });

        public event EventHandler<WorkspaceEventArgs> SmartPartActivated;

        public ReadOnlyCollection<object> SmartParts => _smartParts.AsReadOnly();

        public void Show(object smartPart)
        {
            Show(smartPart, new WindowSmartPartInfo());
        }

        /// <summary>
        /// Opens the view in a window (brings it forward when it is already open). A modal window is shown as a
        /// dialog, so this returns once it is closed. Closing a window gives the view back, undisposed.
        /// </summary>
        public void Show(object smartPart, ISmartPartInfo smartPartInfo)
        {
            if (_windows.TryGetValue(smartPart, out var open))
            {
                ApplySmartPartInfo(smartPart, smartPartInfo);
                open.Activate();
                return;
            }

            var control = (Control)smartPart;
            var info = smartPartInfo as WindowSmartPartInfo ?? new WindowSmartPartInfo { Title = smartPartInfo?.Title };
            var window = new Form();
            var viewSize = control.Size;
            if (info.Width <= 0 || info.Height <= 0)
                window.ClientSize = control.Size;
            control.Dock = DockStyle.Fill;
            window.Controls.Add(control);
            _windows.Add(smartPart, window);
            _smartParts.Add(smartPart);
            ApplySmartPartInfo(smartPart, info);
            // A view scaled to a font larger than it was laid out with keeps its scaled size.
            window.ClientSize = new Size(Math.Max(window.ClientSize.Width, viewSize.Width), Math.Max(window.ClientSize.Height, viewSize.Height));
            // As the desktop keeps a window within the screen, a window asked larger than the screen gets the screen's size.
            var screen = Screen.PrimaryScreen.WorkingArea.Size;
            window.Size = new Size(Math.Min(window.Width, screen.Width), Math.Min(window.Height, screen.Height));

            // The view is activated with its window; a window first shown without being activated (no window
            // manager to activate it) counts as activated once.
            var activated = false;
            window.Activated += (s, e) =>
            {
                activated = true;
                SmartPartActivated?.Invoke(this, new WorkspaceEventArgs(smartPart));
            };
            window.Shown += (s, e) =>
            {
                if (!activated)
                    SmartPartActivated?.Invoke(this, new WorkspaceEventArgs(smartPart));
            };
            // The view leaves the window, for the parking window with the size it had, before the window is disposed (a
            // modeless window disposes itself once closed).
            window.FormClosed += (s, e) =>
            {
                control.Dock = DockStyle.None;
                Parking.Value.Controls.Add(control);
                _windows.Remove(smartPart);
                _smartParts.Remove(smartPart);
            };

            if (info.Modal)
            {
                // Owned by the active window, as a dialog shown without an owner is, centred on it and kept within the screen.
                var owner = Form.ActiveForm ?? Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f != window);
                var area = Screen.PrimaryScreen.WorkingArea;
                var centre = owner?.Bounds ?? area;
                window.StartPosition = FormStartPosition.Manual;
                window.Location = new Point(
                    Math.Max(area.Left, Math.Min(area.Right - window.Width, centre.Left + (centre.Width - window.Width) / 2)),
                    Math.Max(area.Top, Math.Min(area.Bottom - window.Height, centre.Top + (centre.Height - window.Height) / 2)));
                window.ShowInTaskbar = false;
                window.ShowDialog(owner);
                // A closed dialog's window is destroyed with its view's: the view shown again is created (and loaded) anew.
                typeof(Control).GetMethod("DestroyHandle", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(control, null);
                window.Dispose();
            }
            else
            {
                window.Show();
            }
        }

        public void Activate(object smartPart)
        {
            if (_windows.TryGetValue(smartPart, out var window))
                window.Activate();
        }

        public void ApplySmartPartInfo(object smartPart, ISmartPartInfo smartPartInfo)
        {
            if (smartPartInfo == null || !_windows.TryGetValue(smartPart, out var window))
                return;
            window.Text = smartPartInfo.Title ?? string.Empty;
            if (smartPartInfo is WindowSmartPartInfo info)
            {
                if (info.Icon != null)
                    window.Icon = info.Icon;
                if (info.Width > 0 && info.Height > 0)
                    window.Size = new Size(info.Width, info.Height);
            }
        }

        public void Close(object smartPart)
        {
            if (_windows.TryGetValue(smartPart, out var window))
                window.Close();
        }
    }
}

using System;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;

namespace GARMEVIO.Enterprise.Views.Share
{
    internal static class ContextMenuExtensions
    {
        /// <summary>
        /// Gives the control a right-click menu made of the tools of the manager's popup menu tool
        /// with that key; choosing one raises the manager's ToolClick for it, as a toolbar button
        /// does. An unknown key leaves the control without a menu.
        /// </summary>
        public static void SetContextMenuUltra(this UltraToolbarsManager toolbarManager, Control control, string popupMenuToolKey)
        {
            var popup = toolbarManager.Tools[popupMenuToolKey] as PopupMenuTool;
            if (popup == null)
            {
                control.ContextMenuStrip = null;
                return;
            }

            var menu = new ContextMenuStrip();
            // Built when opened, so captions and visibility changed after this call are shown.
            menu.Opening += (s, e) =>
            {
                menu.Items.Clear();
                foreach (ToolBase tool in popup.Tools)
                {
                    if (!tool.SharedProps.Visible)
                    {
                        continue;
                    }
                    var item = new ToolStripMenuItem(tool.SharedProps.Caption ?? tool.Key) { Enabled = tool.SharedProps.Enabled };
                    var clicked = tool;
                    item.Click += (o, a) => RaiseToolClick(toolbarManager, clicked);
                    menu.Items.Add(item);
                }
                e.Cancel = menu.Items.Count == 0;
            };
            control.ContextMenuStrip = menu;
        }

        private static void RaiseToolClick(UltraToolbarsManager toolbarManager, ToolBase tool)
        {
            // The manager offers no public way to raise its ToolClick, so its handlers are called
            // through the event's delegate.
            var field = typeof(UltraToolbarsManager).GetField("ToolClick", BindingFlags.Instance | BindingFlags.NonPublic);
            (field?.GetValue(toolbarManager) as ToolClickEventHandler)?.Invoke(toolbarManager, new ToolClickEventArgs(tool));
        }
    }
}

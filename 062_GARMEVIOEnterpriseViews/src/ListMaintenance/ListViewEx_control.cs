/*
 * Extends ListView with a cancellable SelectedIndexChanging event. WndProc catches the
 * item-changing notification that the list view reflects back to itself, and when the change would
 * select an item it raises the event before the selection happens. If a handler sets Cancel,
 * WndProc answers the notification with 1 and skips default processing, so the item is not
 * selected. Exceptions during processing are reported through Debug.Fail and Errors.Submit instead
 * of propagating.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Views.ListMaintenance
{
/// <summary>
/// extended list box with item changing support
/// </summary>
public class ListViewEx : ListView
{
    public delegate void SelectedIndexChangingEventHandler(object sender, ItemChangingEventArgs e);
    public event SelectedIndexChangingEventHandler SelectedIndexChanging;

    const int WM_USER = 0x0400;
    const int WM_NOTIFY = 0x004E;
    /// <summary>
    /// A reflected message arrives as OCM_BASE plus its original number: 0x0400 + 0x1C00 = 0x2000,
    /// so OCM_NOTIFY is 0x2000 + 0x4E = 0x204E.
    /// </summary>
    const int OCM_BASE = WM_USER + 0x1c00;
    const int OCM_NOTIFY = OCM_BASE + WM_NOTIFY;
    const int LVN_FIRST = -100;
    const int LVN_ITEMCHANGING = (LVN_FIRST - 0);
    const int LVIF_STATE = 0x0008;
    const int LVIS_SELECTED = 0x0002;

    protected virtual void OnSelectedIndexChanging(ItemChangingEventArgs e)
    {
        // With no subscriber nothing is raised and Cancel stays false, so the selection goes
        // ahead.
        if (SelectedIndexChanging != null)
            SelectedIndexChanging(this, e);
    }
        [StructLayout(LayoutKind.Sequential)]
    public struct NMHDR
    {
        public IntPtr hwndFrom;
        public int idFrom;
        public int code;
    }

    /// <summary>
    /// Fields must keep the native order, because GetLParam copies the message's memory into this
    /// layout by position.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NMLISTVIEW
    {
        public NMHDR hdr;
        public int Item;
        public int iSubItem;
        public int uNewState;
        public int uOldState;
        public int uChanged;
        public POINT ptAction;
        public int lParam;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct POINT
    {
        public int x;
        public int y;
    }

    protected override void WndProc(ref Message m)
    {
        try
        {
            // trap listview messages
            if (m.Msg == OCM_NOTIFY)
            {
                // is it a change notification?
                if (((NMHDR)m.GetLParam(typeof(NMHDR))).code == LVN_ITEMCHANGING)
                {
                    // cast to extended struct
                    var nm = (NMLISTVIEW)m.GetLParam(typeof(NMLISTVIEW));

                    // test for selection change
                    if ((nm.uChanged & LVIF_STATE) == LVIF_STATE)
                    {
                        // test for selecting state change
                        if ((nm.uNewState & LVIS_SELECTED) == LVIS_SELECTED)
                        {
                            // raise event
                            var e =
                                new ItemChangingEventArgs(nm.Item);
                            OnSelectedIndexChanging(e);

                            // cancel change if requested
                            if (e.Cancel)
                            {
                                // A nonzero result to LVN_ITEMCHANGING makes the list view refuse
                                // the change; returning here skips base.WndProc, so default
                                // handling cannot override that answer.
                                m.Result = new IntPtr(1);
                                return;
                            }
                        }
                    }
                }
            }
            // do default
            base.WndProc(ref m);
        }
        catch(Exception ex)
        {
            // If an exception is thrown before base.WndProc is reached, the message gets no
            // default processing.
            Debug.Fail(ex.Message);
           Errors.Submit(ex, ErrorCode.None);
        }
    }
}

/// <summary>
/// provides data for the SelectedIndexChanging event
/// </summary>
public class ItemChangingEventArgs : CancelEventArgs
{
    private int m_index;

    public ItemChangingEventArgs(int index)
    {
        m_index = index;
    }

    /// <summary>
    /// index of the item that changed
    /// </summary>
    public int Index
    {
        get
        {
            return m_index;
        }
    }
}
}

/*
 * Shows a modal dialog that lists the count lines behind one processing summary and lets the user
 * add another line to the same ticket and key. ShowDialog builds Lines from the summary, binds
 * them to the dialog and disposes the dialog when it closes. AddLine runs while the dialog is
 * open. After a line is saved it reloads Lines and sets LinesChanged for the caller.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using GARMEVIO.Enterprise.Business.CountInventory;
using GARMEVIO.Enterprise.Models.CountInventory;


namespace GARMEVIO.Enterprise.Views.CountInventory
{
    public class AdjustmentDetailWI : WorkItem
    {
        private AdjustmentDetail _control;
 
        /// <summary>
        /// When this WI returns - does the caller need to updated itself?
        /// </summary>
        public bool LinesChanged { get; private set; }

        /// <summary>
        /// The assets that caused the count
        /// </summary>
        public BindingList<LineViewToProcess> Lines { get; private set; }

        /// <summary>
        /// Must run before AddLine, which reads Lines and _control.
        /// </summary>
        public void ShowDialog(SummaryViewToProcess view)
        {
            var svc = new CountTicketService();

            Lines = new BindingList<LineViewToProcess>(svc.ToLineViewToProcessList(view));
            _control = new AdjustmentDetail(this);
            _control.Lines = Lines;
            try
            {
                _control.ShowDialog();
            }
            finally
            {
                _control.Dispose();
            }
        }

        public void AddLine()
        {
            var svc = new CountTicketService();
            // With no lines there is no ticket id or key to copy, so nothing is added.
            if (Lines.Count < 1) return;
            var line = svc.CreateLine(Lines[0].CountTicketId, Lines[0].Key, 1);
            var expectedCount = 0;
            foreach (var l in Lines)
            {
                // The expected count is the sum of the existing counts; lines of 3 and 4 give 7,
                // which goes to the editor with the new line's quantity of 1.
                expectedCount += l.Count;
            }
            var detail = new LineDetail();
            var dlgResult = detail.ShowDialog(line, expectedCount, false);

            if (dlgResult != DialogResult.OK) { return; }

            svc.AddLine(line);
            LinesChanged = true;            
            // Lines is replaced by a new list from the service, so the dialog must be given the
            // new list.
            Lines = new BindingList<LineViewToProcess>(svc.ToTransactionViewToProcessList(line.CountTicketId, line.Key));
            _control.Lines = Lines;
        }
    }
}

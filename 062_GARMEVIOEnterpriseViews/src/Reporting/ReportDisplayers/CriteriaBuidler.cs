/*
 * Turns the filled-in parameter panels of a report form into two readable summaries: CriteriaList
 * for filters, sorting and grouping, and ReportDates for the date range. BuildCriteria resets the
 * shared result and remembers the view. DoBuild then walks the container's panels, recursing into
 * nested ones, and hands each label/control pair to a Build helper chosen by the control's type.
 * The helpers append straight to the shared StringBuilders, so the text follows the order of the
 * panels in the container.
 */
namespace GARMEVIO.Enterprise.Views.Reporting.ReportDisplayers
{
    using System;
    using System.Text;
    using System.Windows.Forms;
    using GARMEVIO.Enterprise.Models.Common.E;
    using GARMEVIO.Enterprise.Share;
    using GARMEVIO.Enterprise.Views.Reporting.ParameterControls;
    using View = GARMEVIO.Enterprise.Models.Common.E.View;

    /// <summary>
    /// Used to construct a fully qualified and descriptive set of search criteria based on user input
    /// </summary>
    internal class CriteriaBuidler
    {
        private const string PAGE_BREAK_SUB_STRING = "Page Break";

        /// <summary>
        /// Shared by every helper during one BuildCriteria call and replaced at the start of the
        /// next call.
        /// </summary>
        private CriteriaBuilderResult _result;
        private View _viewEnum;

        /// <summary>
        /// Main entry point for building the criteria
        /// </summary>
        /// <param name="viewEnum"></param>
        /// <param name="container"></param>
        /// <returns></returns>
        public CriteriaBuilderResult BuildCriteria(View viewEnum, Control container)
        {
            _viewEnum = viewEnum;

            // A fresh result is made per call; the returned struct holds the same StringBuilder
            // references the helpers filled.
            _result = new CriteriaBuilderResult();
            _result.CriteriaList = new StringBuilder();
            _result.ReportDates = new StringBuilder();

            DoBuild(container);

            return _result;
        }

        private void DoBuild(Control container)
        {

            foreach (Control ctrl in container.Controls)
            {

                // Only Panels are read, and each is expected to hold a Label first and the input
                // control second.
                if (!(ctrl is Panel))
                {
                    continue;
                }

                if (!(ctrl.Controls.Count > 0))
                {
                    continue;
                }

                //If the first control in this container is a Panel we want to process it recursively;
                //Currently, we only have one level of panels, this allows for more.

                if (ctrl.Controls[0] is Panel)
                {
                    // After the nested panel is read, the outer loop goes on to the sibling panels.
                    DoBuild(ctrl);
                    continue;
                }

                if (!(ctrl.Controls[0] is Label))
                {
                    continue;
                }

                // Question marks are dropped from the label, so "Include Notes?" becomes "Include
                // Notes".
                string criteriaLabelText = ctrl.Controls[0].Text.Replace("?", string.Empty);
                string criteriaLabelText_lower = criteriaLabelText.ToLower();

                //Which control is second currently determines how we build the string.
                if (ctrl.Controls[1] is ListBox)
                {
                    ListBox lb = (ListBox) ctrl.Controls[1];                   
                    // Only a single selection is summarised; a list with several rows selected
                    // falls through every later test and adds nothing.
                    if (lb.SelectedIndex >= 0 && lb.SelectedItems.Count == 1)
                    {
                        BuildListBox(ctrl, criteriaLabelText);
                        continue;
                    }
                }
                if(ctrl.Controls[1] is ComboBox)
                {
                    ComboBox cb = (ComboBox) ctrl.Controls[1];
                    // A combo box with no selection (index -1) adds nothing.
                    if (cb.SelectedIndex >= 0)
                    {
                        BuildComboBox(ctrl, criteriaLabelText, criteriaLabelText_lower);
                        continue;
                    }
                }
                
                if(ctrl.Controls[1] is CheckBox)
                {
                    CheckBox cbo = (CheckBox) ctrl.Controls[1];
                    if (cbo.Checked)
                    {
                        BuildCheckBox(criteriaLabelText, criteriaLabelText_lower);
                        continue;
                    }
                }

                if(ctrl.Controls[1] is rptDateTimePicker)
                {
                    // Date pickers are always handed on, and the helper itself checks Checked and
                    // Visible.
                    BuildRptDateTimePicker(ctrl, criteriaLabelText_lower);
                    continue;
                }

                if(ctrl.Controls[1] is rptTextBox)
                {
                    BuildRptTextBox(ctrl);
                    continue;
                }
            }
        }

        private void BuildRptTextBox(Control control)
        {
            // The label and text are appended even when the text box is empty.
            _result.CriteriaList.Append(" " + control.Controls[0].Text.Replace("?", string.Empty) + " ");
            _result.CriteriaList.Append(control.Controls[1].Text + " ");
        }

        private static bool IsValidCriteriaCheckBoxLabelText(View viewType, string criteriaLabelText)
        {
            // Billing reports use their own rule; for any other view the label is kept unless it
            // contains "Page Break", matched case-sensitively.
            if (EnumUtil.IsBillingReport(viewType))
            {
                return BillingReportsUtility.IsValidCriteriaCheckBoxLabelText(criteriaLabelText);
            }

            if (criteriaLabelText.Contains(PAGE_BREAK_SUB_STRING))
            {
                return false;
            }

            return true;
        }

        private void BuildListBox(Control control, string labelText)
        {
            // Plural labels read as singular for one selection, so "Customers:" becomes
            // "Customer:"; the list's Text is the text of its selected item.
            _result.CriteriaList.Append(labelText.Replace("s:", ":") + " ");
            _result.CriteriaList.Append(control.Controls[1].Text + " ");
        }

        private void BuildRptDateTimePicker(Control control, string lowerLabel)
        {
            if (((rptDateTimePicker) control.Controls[1]).Checked && control.Controls[1].Visible)
            {
                // "For Activity" is written once, before the first checked date.
                if (_result.ReportDates.Length == 0)
                {
                    _result.ReportDates.Append("For Activity");
                }

                // "start" or "begin" takes priority over "end"; checked "Start Date" and "End
                // Date" pickers give "For Activity From <start> To <end>". Other labels are
                // written as they stand.
                if (lowerLabel.IndexOf("start", StringComparison.Ordinal) >= 0 || lowerLabel.IndexOf("begin", StringComparison.Ordinal) >= 0)
                {
                    _result.ReportDates.Append(" From ");
                }
                else if(lowerLabel.IndexOf("end", StringComparison.Ordinal) >= 0)
                {
                    _result.ReportDates.Append(" To ");
                }
                else
                {
                    _result.ReportDates.Append(" " + control.Controls[0].Text + " ");
                }

                // The picker's displayed text is used, not the value GetValues sends, so a
                // subclass that shifts the date still shows the picked day.
                _result.ReportDates.Append(control.Controls[1].Text);
            }
        }

        private void BuildComboBox(Control control, string labelText, string lowerLabel)
        {
            if(lowerLabel.IndexOf("sort", StringComparison.Ordinal) >= 0)
            {
                // Placeholder entries such as "- Select -" are left out, matched
                // case-insensitively through ToLower.
                if (control.Controls[1].Text.ToLower().IndexOf("- select -", StringComparison.Ordinal) < 0)
                {
                    _result.CriteriaList.Append(" Sorted by ");
                    _result.CriteriaList.Append(control.Controls[1].Text);
                }
            }
            else if(lowerLabel.IndexOf("group", StringComparison.Ordinal) >= 0)
            {
                if (control.Controls[1].Text.ToLower().IndexOf("- none -", StringComparison.Ordinal) < 0)
                {
                    _result.CriteriaList.Append(" Group by ");
                    _result.CriteriaList.Append(control.Controls[1].Text);
                }
            }
            else
            {
                if (control.Controls[1].Text.ToLower().IndexOf("- all -", StringComparison.Ordinal) < 0)
                {
                    if (control.Controls[1].Text != string.Empty)
                    {
                        // The label is written only if it is not already in the text, so
                        // consecutive combos with the same label share one label; the value
                        // follows with no trailing space.
                        if (_result.CriteriaList.ToString().ToLower().IndexOf(lowerLabel, StringComparison.Ordinal) < 0)
                        {
                            _result.CriteriaList.Append(" " + labelText + " ");
                        }
                        _result.CriteriaList.Append(control.Controls[1].Text);
                    }
                    else
                    {
                        // Here we are checking for a potential bad value. If we have an empty string from the cbo then we are going to end
                        // up with an item still being criteria for the report we build. This can create some weird behavior in the UI,
                        // so the selection is reset.
                        ((ComboBox) control.Controls[1]).SelectedValue = Guid.Empty;
                    }
                }
            }
        }

        private void BuildCheckBox(string labelText , string lowerLabel)
        {
            // Labels containing "with " or "include " join an earlier "with " phrase by turning
            // "With " into ", ", so a second "With Notes:" becomes ", Notes:". Other labels get a
            // ", " separator first, whether or not the label then passes
            // IsValidCriteriaCheckBoxLabelText.
            if (lowerLabel.IndexOf("with ", StringComparison.Ordinal) >= 0 || lowerLabel.IndexOf("include ", StringComparison.Ordinal) >= 0)
            {
                if (_result.CriteriaList.ToString().ToLower().IndexOf("with ", StringComparison.Ordinal) >= 0)
                {
                    labelText = labelText.Replace("With ", ", ");
                }
            }
            else
            {
                _result.CriteriaList.Append(", ");
            }

            if (IsValidCriteriaCheckBoxLabelText(_viewEnum, labelText))
            {
                // Colons are removed, so "With Notes:" is appended as " With Notes ".
                _result.CriteriaList.Append(" " + labelText.Replace(":", string.Empty) + " ");
            }
        }

        #region Nested Types
        /// <summary>
        /// A struct holding two StringBuilder references; its copies share the same builders, so
        /// text appended through one copy shows in every copy.
        /// </summary>
        public struct CriteriaBuilderResult
        {
            public StringBuilder CriteriaList { set; get; }
            public StringBuilder ReportDates { set; get; }
        }
        #endregion
    }
}

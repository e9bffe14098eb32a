#region Namespace Dependencies

using System;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;

#endregion

namespace GARMEVIO.Enterprise.Views
{
    /// <summary>
    /// Tracks whether the user has edited any watched control on a form.
    /// </summary>
    public class Laundry
    {
        private readonly string exclusions;
        private bool isDirty = false;
        private bool isWatching = true;

        public Laundry(Control parentControl)
        {
            this.exclusions = string.Empty;
            this.SetControlUpdateEvents(parentControl);
        }

        /// <summary>
        /// Exclusion matching uses a substring search, so a control is skipped whenever its name
        /// appears anywhere in this string.
        /// </summary>
        public Laundry(Control parentControl, string names2Exclude)
        {
            this.exclusions = names2Exclude;
            this.SetControlUpdateEvents(parentControl);
        }

        public bool IsDirty()
        {
            return isDirty;
        }

        public void Clean()
        {
            isDirty = false;
        }

        /// <summary>
        /// Turning watching off also clears the dirty flag, so programmatic loads can run without
        /// marking the form dirty.
        /// </summary>
        public void Watch(bool watchMe)
        {
            isWatching = watchMe;

            if (!watchMe)
            {
                Clean();
            }
        }


        /// <summary>
        /// Commons the event handler that will watch for changes in data on the form as 
        /// specifed in the Laundry constructor.
        /// </summary>
        private void formDataChanged(object sender, EventArgs e)
        {
            if (isWatching)
            {
                isDirty = true;
            }
        }

        private void ListSearchComboChanged(object sender, EventArgs e)
        {
            var lscb = sender as ListSearchComboBox;
            if (lscb != null)
            {
                // A ListSearchComboBox reports its own dirty state, so a change that leaves it
                // clean does not mark the form. Like other controls, it never clears the flag.
                if (isWatching && lscb.IsDirty)
                {
                    isDirty = true;
                }
            }
        }



        /// <summary>
        /// Determines if the this watcher will watch a set of known controls this 
        /// watcher understands how to responed to changes in from the control
        /// </summary>
        private void SetControlUpdateEvents(Control thisControl)
        {
            // Only the direct event sources are hooked. Any container that is not one of these
            // types is searched recursively, and an excluded container's children are skipped as
            // well. Controls added after construction are not watched.
            foreach (Control control in thisControl.Controls)
            {
                if (this.exclusions.IndexOf(control.Name) < 0)
                {
                    if (control is TextBox)
                    {
                        control.TextChanged += new EventHandler(formDataChanged);
                        continue;
                    }

                    if (control is ComboBox)
                    {
                        var lscb = (control as ListSearchComboBox);
                        if (lscb != null)
                        {
                            lscb.SelectedIndexChanged += ListSearchComboChanged;
                        }
                        else
                        {
                            ((ComboBox) control).SelectedIndexChanged += formDataChanged;
                        }
                        continue;
                    }

                    if (control is DateTimePicker)
                    {
                        ((DateTimePicker) control).ValueChanged += formDataChanged;
                        continue;
                    }

                    if (control is CheckBox)
                    {
                        ((CheckBox) control).CheckedChanged += formDataChanged;
                        continue;
                    }

                    // Look Deeper into the Control hierarchy
                    SetControlUpdateEvents(control);
                }
            }
        }
    }
}

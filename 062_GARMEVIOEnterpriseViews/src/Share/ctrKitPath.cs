/*
 * Shows a breadcrumb of kit names as one LinkLabel whose text reads like "A > B > C", with one
 * link per kit. AddKit appends a name and its link, and RemoveKits trims links and text from the
 * end. Both finish with SetActiveKit, which disables the last link and stores its text as
 * ActiveKit. Clicking an earlier link or the up button never edits the path here; it only raises
 * AcitveKitChanged with a count of kits to drop, and the path changes when a caller then calls
 * AddKit or RemoveKits.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GARMEVIO.Enterprise.Views.Share
{
    public partial class ctrKitPath : UserControl
    {
        /// <summary>
        /// Created in the constructor, not the designer. It holds both the shown text and the link
        /// list, which RemoveKits keeps aligned by cutting the text by each link's length plus the
        /// separator.
        /// </summary>
        private LinkLabel kitPathLinks;
        /// <summary>
        /// Set only by SetActiveKit, so it keeps its last value once every link has been removed.
        /// </summary>
        private string activeKit;
        public event KitPathEventHandler AcitveKitChanged;

        public string ActiveKit
        {
            get { return activeKit; }
        }

        public ctrKitPath()
        {
            InitializeComponent();
            
            // setup links
            this.kitPathLinks = new LinkLabel();
            this.kitPathLinks.AutoSize = true;
            this.kitPathLinks.VisitedLinkColor = System.Drawing.Color.Black;
            this.kitPathLinks.LinkColor = System.Drawing.Color.Black;
            this.kitPathLinks.LinkBehavior = LinkBehavior.HoverUnderline;
            // Both colors are black so visited and unvisited kits look the same; only hovering
            // underlines a link.
            this.kitPathLinks.LinkClicked += new LinkLabelLinkClickedEventHandler(link_LinkClicked);
        }

        /// <summary>
        /// The count sent with the event is the number of kits after the clicked one. With three
        /// links tagged 1, 2 and 3, clicking the first gives 3 - 1 = 2.
        /// </summary>
        private void link_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int intLen = kitPathLinks.Links.Count;
            
            int linkId = intLen - (int)e.Link.LinkData;

            if(AcitveKitChanged != null)
            {
                AcitveKitChanged(this, new KitPathEventArgs(linkId));
            }
        }

        /// <summary>
        /// Re-enables the current last link first, so the kit being left becomes clickable before
        /// the new one is added and disabled.
        /// </summary>
        public void AddKit(string name)
        {
            RemoveActiveKit();

            if (!kitPathLinks.Visible)
                kitPathLinks.Visible = true;

            // The up button starts hidden in the designer and first appears with the first kit.
            if (!btnUp.Visible)
                btnUp.Visible = true;

            if(kitPathLinks.Text.Length > 0)
                kitPathLinks.Text += " > ";

            // For "Root", adding "Sub" makes the text "Root > Sub", and the new link starts at 7
            // with length 3.
            int start = kitPathLinks.Text.Length;
            int last = name.Length;
            int tag = 1;
            
            // The first kit is always tagged 1, and later kits with count plus one. The root gets
            // 1 whether or not the empty LinkLabel still holds its default link.
            if (kitPathLinks.Text == "")
            {
                tag = 1;
            }
            else
            {
                tag = kitPathLinks.Links.Count + 1;
            }

            kitPathLinks.Text += name;
            kitPathLinks.Links.Add(start, last, tag);
            flowLayoutPanel1.Controls.Add(kitPathLinks);

            SetActiveKit();
        }

        /// <summary>
        /// Removes kits from the end, at most as many as there are links. With "Root &gt; Sub",
        /// removing one cuts 3 + 3 = 6 of 10 characters and leaves "Root". Removing "Root" then
        /// caps the cut at 4 and leaves empty text.
        /// </summary>
        public void RemoveKits(int howMany)
        {
            int count = kitPathLinks.Links.Count;
            if (howMany >= count)
                howMany = count;

            int start = count - (1);
            int len = 0;

            for (int i = 0; i < howMany; i++)
            {
                int lastLen = kitPathLinks.Links[start].Length;

                // The length cut for this kit is the link length plus the three characters of " >
                // ". The cap keeps the first kit, which has no separator, from cutting past the
                // start of the text.
                len = kitPathLinks.Links[start].Length + 3;

                if (len > kitPathLinks.Text.Length)
                {
                    len = kitPathLinks.Text.Length;
                }
                
                // This is the text that survives after this kit is removed. Each pass cuts only
                // this kit's length from the text left by earlier passes.
                int remLen = kitPathLinks.Text.Length - len;

                kitPathLinks.Links.RemoveAt(start);

                if (kitPathLinks.Text != "")
                {
                    kitPathLinks.Text = kitPathLinks.Text.Remove(remLen);
                }

                start--;
            }

            // Disables the new last link and updates ActiveKit; nothing changes when no links
            // remain.
            SetActiveKit();
        }

        /// <summary>
        /// Does nothing when one link or none remains.
        /// </summary>
        public void RemoveAll()
        {
            if (kitPathLinks.Links.Count > 1)
                RemoveKits(kitPathLinks.Links.Count);
        }

        /// <summary>
        /// When there is more than one kit, asks listeners to drop one. The control removes nothing
        /// itself.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            if (kitPathLinks.Links.Count > 1)
                if (AcitveKitChanged != null)
                    AcitveKitChanged(this, new KitPathEventArgs(1));
        }

        private void SetActiveKit()
        {
            if (kitPathLinks.Links.Count > 0)
            {
                int index = kitPathLinks.Links.Count - 1;
                kitPathLinks.Links[index].Enabled = false;

                activeKit = kitPathLinks.Text.Substring(kitPathLinks.Links[index].Start, kitPathLinks.Links[index].Length);
            }
        }

        /// <summary>
        /// Called before a link is added, so the former active kit becomes clickable again.
        /// </summary>
        private void RemoveActiveKit()
        {
            int index = kitPathLinks.Links.Count - 1;

            if (kitPathLinks.Links.Count > 0)
            {
                kitPathLinks.Links[index].Enabled = true;
            }
        }
    }

    /// <summary>
    /// RemovedCount is the number of kits a listener is asked to remove from the end of the path.
    /// </summary>
    public class KitPathEventArgs : EventArgs
    {
        private int removedCount;

        public KitPathEventArgs(int removedCount)
        {
            this.removedCount = removedCount;
        }
        public int RemovedCount
        {
            get { return removedCount; }
        }
    }
}

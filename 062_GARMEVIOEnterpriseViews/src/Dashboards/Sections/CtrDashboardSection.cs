/*
 * Frames one CtrDashboardContent with a title bar and a footer that holds Load/Refresh and
 * Configure links. Assigning Content docks the control and subscribes to its events. A Refresh
 * click, or loading with the AutoloadDashboard flag set, starts the content's background refresh.
 * During a click-started refresh the link and the section's child controls are disabled.
 * Completion re-enables them and renames the link to Refresh, while ContentsCleared sets it back
 * to Load. The constructor recolors the header images when the user's brand palette is not the
 * default.
 */
using System.ComponentModel;
using System.Windows.Forms;

using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Views.Dashboards.Sections.Content;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Library.Share;

namespace GARMEVIO.Enterprise.Views.Dashboards.Sections
{
    public partial class CtrDashboardSection : TWUserControl
    {
        /// <summary>
        /// Holds the last assigned content; the Content getter instead reads ContentPanel and
        /// returns null unless it holds exactly one CtrDashboardContent.
        /// </summary>
        private CtrDashboardContent _content;

        public string RefreshLinkText
        {
            get
            {
                return RefreshLink.Text;
            }
            set
            {
                RefreshLink.Text = value;
            }
        }

        

        public bool Configurable
        {
            set
            {
                ConfigureLink.Visible = value;
                // Set-only; the designer starts the link hidden and disabled, and this sets both
                // from one value.
                TWUser.Instance.EnableControl(ConfigureLink, value);
            }
        }

        public CtrDashboardContent Content
        {
            get
            {
                if (ContentPanel.Controls.Count != 1) return null;
                return ContentPanel.Controls[0] as CtrDashboardContent;

            }
            set
            {
                ContentPanel.Controls.Clear();
                _content = value;
                // A null value throws here, after the panel has already been cleared.
                _content.Dock = DockStyle.Fill;
                _content.RefreshContentCompleted += Content_RefreshContentCompleted;
                _content.ContentsCleared += ContentOnContentsCleared;
                ContentPanel.Controls.Add(_content);
            }
        }
        private void ContentOnContentsCleared(object sender, System.EventArgs eventArgs)
        {
            RefreshLinkText = @"Load";
        }

        [Category(@"Appearance"),
        Description(@"The title of the dashboard section."),
        Browsable(true)]
        public string Title
        {
            get { return SectionTitleLabel.Text; }
            set { SectionTitleLabel.Text = value; }
        }

        public CtrDashboardSection()
        {
            InitializeComponent();
            RecolorControls();
        }

        public CtrDashboardSection(string title, CtrDashboardContent content) : this()
        {
            Title = title;
            Content = content;
        }

        private void ConfigureLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _content?.ShowConfigureDialog();
        }

        private void Content_RefreshContentCompleted(object sender, System.EventArgs e)
        {
            // Completion can arrive off the UI thread; Invoke reruns this handler synchronously on
            // it with the same arguments.
            if (InvokeRequired)
            {
                Invoke(new System.EventHandler(Content_RefreshContentCompleted),
                    new[] { sender, e });
                return;
            }
            AllControlsEnabled(true);
            RefreshLinkText = @"Refresh";
            RefreshLink.Enabled = true;
        }

        private void RefreshLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            RefreshDashboard();
        }

        private void RefreshDashboard()
        {
            if (_content == null) return;

            // Disabled first so a second click cannot start another refresh before this one
            // completes.
            RefreshLink.Enabled = false;
            AllControlsEnabled(false);
            _content.BeginRefreshContent();
        }

        /// <summary>
        /// Walks only the direct children (the header, border and corner panels); nested controls
        /// such as the links show as disabled through their parent.
        /// </summary>
        private void AllControlsEnabled(bool enabled)
        {
            // Only controls whose state differs from the requested one go through EnableControl.
            // Controls already in the requested state are left alone.
            foreach (Control control in Controls)
            if (control.Enabled != enabled)
                TWUser.Instance.EnableControl(control, enabled);
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            
            // Unlike a Refresh click, the auto-load does not disable the link or controls first;
            // completion still sets the link text to Refresh.
            if (_content != null && Ioc.Resolve<IFlagsAdapter>().GetFlag("AutoloadDashboard", false))
                _content.BeginRefreshContent();
        }

        private void RecolorControls()
        {
            var palette = TWUser.Instance.BrandPalette;

            if (!palette.IsDefault())
            {
                // The changer caches its first results, so every section after the first reuses
                // those bitmaps.
                var headerBg = DashboardSectionHeaderChanger.ChangeMiddle(HeaderPanel.BackgroundImage, palette.Base);
                var leftCorner = DashboardSectionHeaderChanger.ChangeLeftCorner(panel1.BackgroundImage, palette.Base);
                var rightCorner = DashboardSectionHeaderChanger.ChangeRightCorner(panel2.BackgroundImage, palette.Base);

                HeaderPanel.BackgroundImage = headerBg;
                panel1.BackgroundImage = leftCorner;
                panel2.BackgroundImage = rightCorner;

                SectionTitleLabel.ForeColor = palette.ForeColor;
            }
        }
    }
}

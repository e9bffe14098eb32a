/*
 * Shows one photo with cut, copy and paste available from buttons and a context menu, exchanging
 * images through the clipboard and then raising ImageCut, ImageCopy or ImagePaste. Modified
 * becomes true when a paste, or a cut of a non-default image, changes the picture, and is cleared
 * by LoadImage, ClearImage or ResetModified. The image cache supplies loaded images and the
 * default image that stands for an empty photo.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business.ImageCache;
using GARMEVIO.Enterprise.Views.Item.SubControls;

namespace GARMEVIO.Enterprise.Views.Share.PresentationHelpers {

    public partial class ctrPhotoBox : UserControl, IDetailSubControl {

        #region Fields

        /// <summary>
        /// Public delegate fields rather than events, so any holder can assign or invoke them; each
        /// receives the image involved.
        /// </summary>
        public EventHandler<PhotoBoxEventArgs> ImageCopy;
        public EventHandler<PhotoBoxEventArgs> ImageCut;
        public EventHandler<PhotoBoxEventArgs> ImagePaste;
        public System.Windows.Forms.PictureBox pbxPhoto;
        public System.Windows.Forms.Button btnPasteImage;
        public Button btnCopy;
        public Button btnCut;
        public ContextMenuStrip contextMenuStrip;
        public ToolStripMenuItem cutToolStripMenuItem;
        public ToolStripMenuItem copyToolStripMenuItem;
        public ToolStripMenuItem pasteToolStripMenuItem;
        private Panel pnlBorder;
        private Panel pnlMain;

        #endregion Fields

        #region Constructors

        public ctrPhotoBox() {
            InitializeComponent();
        }

        #endregion Constructors

        #region Properties

        [System.ComponentModel.Category("Image Settings")]
        public bool Modified { get; private set; }  // Returns true if image was modified

        [System.ComponentModel.Category("Image Settings")]
        public Color BorderColor {
            get => pnlBorder.BackColor;
            set => pnlBorder.BackColor = value;
        }

        #endregion Properties

        #region Methods

        public void LoadImage(Uri imageUrl) {
            // The cache assigns the image through the callback; Modified is reset as soon as this
            // call returns.
            ImageCache.Instance.SetImageProperty(i => pbxPhoto.Image = i, imageUrl, true);
            Modified = false;       // Set to false after loading a new image
        }

        public void ClearImage() {
            pbxPhoto.Image = ImageCache.Instance.DefaultImage;
            Modified = false;
        }

        public void Validate(Validator validator) {
            //no-op. Stays for IDetailSubControl compatibility
        }

        public void ResetModified() {
            Modified = false;
        }

        #endregion Methods

        #region Event Handlers

        private void Cut_Click(object sender, EventArgs e) {
            CutImage();
        }

        private void Copy_Click(object sender, EventArgs e) {
            CopyImage();
        }

        private void Paste_Click(object sender, EventArgs e) {
            PasteImage();
        }

        #endregion Event Handlers

        #region Other Methods

        private void CutImage() {
            if (pbxPhoto.Image != null) {
                var image = pbxPhoto.Image;
                // The image goes to the clipboard before the default image replaces it, so the cut
                // image can still be pasted back.
                Clipboard.SetImage(image);       // The image needs to be copied once before we cut it. We need it to paste the image later on.
                pbxPhoto.Image = ImageCache.Instance.DefaultImage;
                // Cutting the default image counts as no change, so neither Modified nor ImageCut
                // is triggered.
                if (!ImageCache.Instance.IsDefault(image)) {
                    Modified = true;
                    ImageCut?.Invoke(this, new PhotoBoxEventArgs(image));
                }
            }
        }

        private void CopyImage() {
            if (pbxPhoto.Image != null) {
                Clipboard.SetImage(pbxPhoto.Image);
                ImageCopy?.Invoke(this, new PhotoBoxEventArgs(pbxPhoto.Image));
            }
        }

        private void PasteImage() {
            if (Clipboard.ContainsImage()) {
                // The clipboard image passes through ResizeAnImage with 125 and 125 before it is
                // shown and reported; Modified is set on every paste, even of the same image.
                var image = ResizeImage.ResizeAnImage(Clipboard.GetImage(), 125, 125);
                pbxPhoto.Image = image;
                Modified = true;
                ImagePaste?.Invoke(this, new PhotoBoxEventArgs(image));
            }
        }

        #endregion Other Methods
    }
}

// Stand-in for the Infragistics library (Infragistics.Win): appearance objects. They are plain data; the controls of
// the stand-in apply what has a standard WinForms counterpart (colours, font, image, alignment) and hold the rest.
using System;
using System.Drawing;

namespace Infragistics.Win
{
    /// <summary>A set of visual settings that a control or a part of it (cell, header, tab...) takes on.</summary>
    public class Appearance
    {
        private Color _backColor = Color.Empty, _backColor2 = Color.Empty, _foreColor = Color.Empty, _borderColor = Color.Empty;
        private object _image;
        private HAlign _textHAlign;
        private VAlign _textVAlign;

        public Appearance()
        {
            FontData = new FontData(this);
        }

        /// <summary>Raised when a property changes, so the owner can apply it again.</summary>
        internal event EventHandler Changed;

        internal void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public Color BackColor { get { return _backColor; } set { _backColor = value; OnChanged(); } }
        public Color BackColor2 { get { return _backColor2; } set { _backColor2 = value; OnChanged(); } }
        public GradientStyle BackGradientStyle { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public Color BackColorDisabled { get; set; }
        public Color BackColorDisabled2 { get; set; }
        public Color ForeColor { get { return _foreColor; } set { _foreColor = value; OnChanged(); } }
        public Color ForeColorDisabled { get; set; }
        public Color BorderColor { get { return _borderColor; } set { _borderColor = value; OnChanged(); } }
        public Alpha BorderAlpha { get; set; }
        public Alpha ThemedElementAlpha { get; set; }

        /// <summary>An Image (or an image index, which is held only).</summary>
        public object Image { get { return _image; } set { _image = value; OnChanged(); } }
        public Image ImageBackground { get; set; }
        public ImageBackgroundStyle ImageBackgroundStyle { get; set; }
        public HAlign ImageHAlign { get; set; }
        public VAlign ImageVAlign { get; set; }
        public TextTrimming TextTrimming { get; set; }
        public FontData FontData { get; }

        public HAlign TextHAlign { get { return _textHAlign; } set { _textHAlign = value; OnChanged(); } }
        public VAlign TextVAlign { get { return _textVAlign; } set { _textVAlign = value; OnChanged(); } }

        /// <summary>TextHAlign by name ("Left", "Center", "Right"), as designer code sets it.</summary>
        public string TextHAlignAsString
        {
            get { return TextHAlign.ToString(); }
            set { TextHAlign = string.IsNullOrEmpty(value) ? HAlign.Default : (HAlign)Enum.Parse(typeof(HAlign), value, true); }
        }

        /// <summary>TextVAlign by name ("Top", "Middle", "Bottom").</summary>
        public string TextVAlignAsString
        {
            get { return TextVAlign.ToString(); }
            set { TextVAlign = string.IsNullOrEmpty(value) ? VAlign.Default : (VAlign)Enum.Parse(typeof(VAlign), value, true); }
        }

        /// <summary>The image as a bitmap, or null when none (or only an index) is set.</summary>
        internal Image ImageAsImage => _image as Image;

        /// <summary>Copies into data every property that data has not set yet, so the nearest appearance wins.</summary>
        internal void MergeInto(ref AppearanceData data)
        {
            if (data.BackColor.IsEmpty) data.BackColor = BackColor;
            if (data.BackColor2.IsEmpty) data.BackColor2 = BackColor2;
            if (data.ForeColor.IsEmpty) data.ForeColor = ForeColor;
            if (data.BorderColor.IsEmpty) data.BorderColor = BorderColor;
            if (data.BackGradientStyle == GradientStyle.Default) data.BackGradientStyle = BackGradientStyle;
            if (data.TextHAlign == HAlign.Default) data.TextHAlign = TextHAlign;
            if (data.TextVAlign == VAlign.Default) data.TextVAlign = TextVAlign;
            if (data.Image == null) data.Image = ImageAsImage;
            if (data.FontName == null) data.FontName = FontData.Name;
            if (data.FontSize <= 0) data.FontSize = FontData.SizeInPoints;
            if (data.Bold == DefaultableBoolean.Default) data.Bold = FontData.Bold;
            if (data.Italic == DefaultableBoolean.Default) data.Italic = FontData.Italic;
        }

        /// <summary>The font this appearance asks for on top of baseFont, or null when it changes nothing.</summary>
        internal Font CreateFont(Font baseFont)
        {
            var data = new AppearanceData();
            MergeInto(ref data);
            return data.CreateFont(baseFont);
        }
    }

    /// <summary>Font settings of an appearance.</summary>
    public class FontData
    {
        private readonly Appearance _owner;
        private string _name;
        private float _sizeInPoints;
        private DefaultableBoolean _bold, _italic;

        internal FontData(Appearance owner)
        {
            _owner = owner;
        }

        public string Name { get { return _name; } set { _name = value; _owner.OnChanged(); } }
        public float SizeInPoints { get { return _sizeInPoints; } set { _sizeInPoints = value; _owner.OnChanged(); } }
        internal DefaultableBoolean Bold => _bold;
        internal DefaultableBoolean Italic => _italic;

        /// <summary>"True", "False" or "Default".</summary>
        public string BoldAsString
        {
            get { return _bold.ToString(); }
            set { _bold = Parse(value); _owner.OnChanged(); }
        }

        /// <summary>"True", "False" or "Default".</summary>
        public string ItalicAsString
        {
            get { return _italic.ToString(); }
            set { _italic = Parse(value); _owner.OnChanged(); }
        }

        private static DefaultableBoolean Parse(string value)
        {
            return string.IsNullOrEmpty(value) ? DefaultableBoolean.Default : (DefaultableBoolean)Enum.Parse(typeof(DefaultableBoolean), value, true);
        }
    }

    /// <summary>The resolved values of a chain of appearances (cell, row, column, layout...).</summary>
    public struct AppearanceData
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public HAlign TextHAlign { get; set; }
        public VAlign TextVAlign { get; set; }
        internal Color BorderColor { get; set; }
        internal Image Image { get; set; }
        internal string FontName { get; set; }
        internal float FontSize { get; set; }
        internal DefaultableBoolean Bold { get; set; }
        internal DefaultableBoolean Italic { get; set; }

        /// <summary>A new font from baseFont with the resolved name, size and style, or null when none of them is set.</summary>
        public Font CreateFont(Font baseFont)
        {
            if (FontName == null && FontSize <= 0 && Bold == DefaultableBoolean.Default && Italic == DefaultableBoolean.Default)
                return null;
            var style = baseFont.Style;
            if (Bold == DefaultableBoolean.True) style |= FontStyle.Bold;
            if (Bold == DefaultableBoolean.False) style &= ~FontStyle.Bold;
            if (Italic == DefaultableBoolean.True) style |= FontStyle.Italic;
            if (Italic == DefaultableBoolean.False) style &= ~FontStyle.Italic;
            return new Font(FontName ?? baseFont.FontFamily.Name, FontSize > 0 ? FontSize : baseFont.SizeInPoints, style);
        }
    }

    /// <summary>Text rotation of a header; held only.</summary>
    public class TextOrientationInfo
    {
        public TextOrientationInfo(int degrees, TextFlowDirection flowDirection)
        {
            Degrees = degrees;
            FlowDirection = flowDirection;
        }

        public int Degrees { get; }
        public TextFlowDirection FlowDirection { get; }
    }
}

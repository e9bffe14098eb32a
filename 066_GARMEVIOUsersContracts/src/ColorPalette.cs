/*
 * Holds four colours that are set only by the constructor, since every setter is private.
 */
using System.Drawing;

namespace GARMEVIO.Users.Contracts {
    public class ColorPalette {
        public ColorPalette(Color Base, Color GradientStart, Color GradientEnd, Color ForeColor) {
            this.Base = Base;
            this.GradientStart = GradientStart;
            this.GradientEnd = GradientEnd;
            this.ForeColor = ForeColor;
        }

        public Color Base { get; private set; }
        public Color GradientStart { get; private set; }
        public Color GradientEnd { get; private set; }
        public Color ForeColor { get; private set; }

        /// <summary>
        /// Only Base decides this: a palette whose Base is Color.Empty counts as default, whatever
        /// the other three colours hold.
        /// </summary>
        public bool IsDefault() {
            return Base.IsEmpty;
        }
    }
}

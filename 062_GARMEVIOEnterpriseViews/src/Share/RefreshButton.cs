/*
 * Defines a toolbar button whose tool key and Tag are both the constant "Refresh". It shows a
 * small refresh icon and a caption that callers may override.
 */
#region

using Infragistics.Win.UltraWinToolbars;
using GARMEVIO.Enterprise.Views.Share.Icons;

#endregion

namespace GARMEVIO.Enterprise.Views.Share {
    internal class RefreshButton : ButtonTool {
        public const string ToolKey = "Refresh";

        public RefreshButton(string caption = "Refresh")
            : base(ToolKey) {
            Tag = ToolKey;
            SharedProps.AppearancesSmall.Appearance = new global::Infragistics.Win.Appearance {
                Image = toolBarIcons.Symbol_Refresh
            };
            SharedProps.Caption = caption;
        }
    }
}

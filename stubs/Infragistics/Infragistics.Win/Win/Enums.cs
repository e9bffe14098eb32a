// Stand-in for the Infragistics library (Infragistics.Win): the shared enumerations. Only the values the callers use;
// none of them is cast from a number by the callers.
using System;

namespace Infragistics.Win
{
    /// <summary>A boolean that can also defer to the owner's setting.</summary>
    public enum DefaultableBoolean { Default, True, False }

    public enum GradientStyle { Default, None, Vertical, Horizontal, ForwardDiagonal, BackwardDiagonal, Elliptical, GlassTop25Percent, VerticalSolidWithCenterSplitter }

    public enum GradientAlignment { Default, Element, Form }

    public enum UIElementBorderStyle { Default, None, Solid, Dotted, Dashed, Raised, RaisedSoft, InsetSoft, Etched, Rounded4, WindowsXPCommand }

    public enum HeaderStyle { Default, Standard, XPThemed, WindowsXPCommand, WindowsVista }

    public enum HAlign { Default, Left, Center, Right }

    public enum VAlign { Default, Top, Middle, Bottom }

    public enum TextTrimming { Default, Word, EllipsisCharacter, EllipsisWord }

    public enum TextFlowDirection { Horizontal }

    public enum ImageBackgroundStyle { Default, Stretched }

    public enum Alpha { Default, Opaque, Transparent }

    public enum AutoCompleteMode { Default, None, Suggest }

    public enum AutoSuggestFilterMode { Default, Contains }

    public enum ShowInkButton { Default, Never, WhenInkAvailable }

    public enum ValueListDisplayStyle { Default, DataValueAndPicture }

    /// <summary>Which appearance properties to resolve.</summary>
    [Flags]
    public enum AppearancePropFlags { AllRender = 0x7fffffff }
}

namespace Infragistics.Win.Layout
{
    /// <summary>Whether the user may move items of a row layout; held only.</summary>
    public enum GridBagLayoutAllowMoving { Default, None, NotAllowed, AllowAll }
}

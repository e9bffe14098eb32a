// Stand-in for the Infragistics library: namespaces the views import without using anything from them. Each holds
// one internal placeholder so that the namespace exists.
namespace Infragistics.Win.UltraWinMaskedEdit
{
    internal static class MaskedEditNamespace
    {
    }
}

namespace Infragistics.Win.UltraWinMonthCalendar
{
    internal static class MonthCalendarNamespace
    {
    }
}

namespace Infragistics.Win.UltraWinToolTip
{
    internal static class ToolTipNamespace
    {
    }
}

namespace Infragistics.Win.UltraWinTabbedMdi
{
    internal static class TabbedMdiNamespace
    {
    }
}

namespace Infragistics.Win.UltraWinToolbars.UltraTreeSettingsCustomizationUI
{
    internal static class TreeSettingsCustomizationNamespace
    {
    }
}

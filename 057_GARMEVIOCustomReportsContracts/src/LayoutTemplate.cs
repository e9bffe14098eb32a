/*
 * Enums for placing layout fields: column side, and label or value.
 */
namespace GARMEVIO.CustomReports.Contracts {
    public enum ColumnOrientationType {
        Left = 0,
        Right,
        Top
    }

    public enum LayoutFieldDisplayType {
        Label = 0,
        Value
    }
}

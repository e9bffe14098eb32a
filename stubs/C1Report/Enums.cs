// Stand-in for ComponentOne C1Report (C1.C1Report): the enums the code and the report
// definitions name.
namespace C1.C1Report
{
    public enum SortEnum
    {
        Ascending,
    }

    public enum SectionTypeEnum
    {
        Detail,
        Header,
        Footer,
        GroupHeader1,
        GroupHeader2,
        GroupHeader3,
    }

    public enum PictureScaleEnum
    {
        Clip,
        Scale,
    }

    public enum ForcePageBreakEnum
    {
        None,
        After,
    }

    public enum OrientationEnum
    {
        Portrait,
        Landscape,
    }
}

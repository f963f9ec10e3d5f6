// Stand-in for the framework's Framework.Library.Enum: the themes and DPI settings the parts test for.
namespace Framework.Library.Enum
{
    public enum UIStyle
    {
        Aspire,
        ThinkMedia,
        TravelMate
    }

    public enum DPISetting
    {
        Normal,
        Custom150,
        Custom200,
        Free
    }
}

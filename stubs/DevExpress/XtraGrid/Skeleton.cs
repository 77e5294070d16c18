// Stand-in for DevExpress.XtraGrid / XtraTreeList: namespaces the program imports but takes no type from.
namespace DevExpress.XtraGrid.Views.BandedGrid
{
    /// <summary>
    /// Each namespace holds only an empty internal class, unlike DevExpress, which declares public
    /// types in it.
    /// </summary>
    internal static class __NamespaceMarker_DevExpress_XtraGrid_Views_BandedGrid { }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    internal static class __NamespaceMarker_DevExpress_XtraGrid_Views_Layout { }
}

namespace DevExpress.XtraGrid.Views.Layout.Events
{
    internal static class __NamespaceMarker_DevExpress_XtraGrid_Views_Layout_Events { }
}

namespace DevExpress.XtraGrid.Views.Layout.ViewInfo
{
    internal static class __NamespaceMarker_DevExpress_XtraGrid_Views_Layout_ViewInfo { }
}

namespace DevExpress.XtraGrid.Views.Base.ViewInfo
{
    internal static class __NamespaceMarker_DevExpress_XtraGrid_Views_Base_ViewInfo { }
}

namespace DevExpress.XtraTreeList.ViewInfo
{
    internal static class __NamespaceMarker_DevExpress_XtraTreeList_ViewInfo { }
}

namespace DevExpress.XtraTreeList.StyleFormatConditions
{
    internal static class __NamespaceMarker_DevExpress_XtraTreeList_StyleFormatConditions { }
}

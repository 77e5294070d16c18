// Stand-in for the DevExpress WinForms suite: skeleton types (members added as the code needs them).
namespace DevExpress.XtraGrid
{
    public class GridControl : System.Windows.Forms.Control
    {
    }

}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : System.ComponentModel.Component
    {
    }

}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : System.ComponentModel.Component
    {
    }

    public class ColumnView : BaseView
    {
    }

    public class CellValueChangedEventArgs : System.EventArgs
    {
    }

    public class ValidateRowEventArgs : System.EventArgs
    {
    }

    public class RowObjectCustomDrawEventArgs : System.EventArgs
    {
    }

    public class RowEventArgs : System.EventArgs
    {
    }

    public class RowCellCustomDrawEventArgs : System.EventArgs
    {
    }

    public class FocusedRowChangedEventArgs : System.EventArgs
    {
    }

    public class CustomColumnDataEventArgs : System.EventArgs
    {
    }

}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : DevExpress.XtraGrid.Views.Base.ColumnView
    {
    }

    public class FooterCellCustomDrawEventArgs : System.EventArgs
    {
    }

    public class RowClickEventArgs : System.EventArgs
    {
    }

    public class CustomRowCellEditEventArgs : System.EventArgs
    {
    }

    public class RowIndicatorCustomDrawEventArgs : System.EventArgs
    {
    }

}

namespace DevExpress.XtraGrid.Views.Card
{
    public class CardView : DevExpress.XtraGrid.Views.Base.ColumnView
    {
    }

}

namespace DevExpress.XtraTreeList
{
    public class TreeList : System.Windows.Forms.Control
    {
    }

    public class FocusedNodeChangedEventArgs : System.EventArgs
    {
    }

    public class NodeEventArgs : System.EventArgs
    {
    }

}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn : System.ComponentModel.Component
    {
    }

}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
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

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    internal static class __NamespaceMarker_DevExpress_XtraGrid_Views_Grid_ViewInfo { }
}

namespace DevExpress.XtraGrid.Views.Base.ViewInfo
{
    internal static class __NamespaceMarker_DevExpress_XtraGrid_Views_Base_ViewInfo { }
}

namespace DevExpress.XtraTreeList.Nodes
{
    internal static class __NamespaceMarker_DevExpress_XtraTreeList_Nodes { }
}

namespace DevExpress.XtraTreeList.ViewInfo
{
    internal static class __NamespaceMarker_DevExpress_XtraTreeList_ViewInfo { }
}

namespace DevExpress.XtraTreeList.StyleFormatConditions
{
    internal static class __NamespaceMarker_DevExpress_XtraTreeList_StyleFormatConditions { }
}


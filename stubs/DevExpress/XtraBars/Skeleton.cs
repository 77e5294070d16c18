// Stand-in for the DevExpress WinForms suite: skeleton types (members added as the code needs them).
namespace DevExpress.XtraBars
{
    public class BarItem : System.ComponentModel.Component
    {
    }

    public class BarButtonItem : BarItem
    {
    }

    public class BarEditItem : BarItem
    {
    }

    public class BarCheckItem : BarItem
    {
    }

    public class BarStaticItem : BarItem
    {
    }

    public class SkinDropDownButtonItem : BarItem
    {
    }

    public class ItemClickEventArgs : System.EventArgs
    {
    }

    public class BarDockControl : System.Windows.Forms.Control
    {
    }

    public class BarManager : System.ComponentModel.Component
    {
    }

}

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonForm : DevExpress.XtraEditors.XtraForm
    {
    }

    public class RibbonControl : System.Windows.Forms.Control
    {
    }

    public class RibbonPage : System.ComponentModel.Component
    {
    }

    public class RibbonPageGroup : System.ComponentModel.Component
    {
    }

    public class RibbonStatusBar : System.Windows.Forms.Control
    {
    }

    public class GalleryControl : System.Windows.Forms.Control
    {
    }

    public class GalleryControlClient : System.Windows.Forms.Control
    {
    }

    public class GalleryItemClickEventArgs : System.EventArgs
    {
    }

    public class RibbonMergeEventArgs : System.EventArgs
    {
    }

}

namespace DevExpress.XtraBars.Docking
{
    public class DockManager : System.ComponentModel.Component
    {
    }

    public class DockPanel : System.Windows.Forms.Panel
    {
    }

    public class ControlContainer : System.Windows.Forms.Panel
    {
    }

}

namespace DevExpress.XtraBars.Docking2010
{
    public class DocumentManager : System.ComponentModel.Component
    {
    }

}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public class TabbedView : System.ComponentModel.Component
    {
    }

}

namespace DevExpress.XtraBars.Navigation
{
    public class AccordionControl : System.Windows.Forms.Control
    {
    }

    public class AccordionControlElement : System.ComponentModel.Component
    {
    }

    public class NavigationFrame : System.Windows.Forms.Panel
    {
    }

    public class NavigationPage : System.Windows.Forms.Panel
    {
    }

    public class TileBar : DevExpress.XtraEditors.TileControl
    {
    }

    public class TileBarGroup : DevExpress.XtraEditors.TileGroup
    {
    }

    public class TileBarItem : DevExpress.XtraEditors.TileItem
    {
    }

}

namespace DevExpress.XtraBars.Alerter
{
    public class AlertControl : System.ComponentModel.Component
    {
    }

}

namespace DevExpress.XtraEditors
{
    public class TileControl : System.Windows.Forms.Panel
    {
    }

    public class TileGroup : System.ComponentModel.Component
    {
    }

    public class TileItem : System.ComponentModel.Component
    {
    }

    public class TileItemEventArgs : System.EventArgs
    {
    }

}

namespace DevExpress.XtraBars.Docking2010.Views
{
    internal static class __NamespaceMarker_DevExpress_XtraBars_Docking2010_Views { }
}

namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
    internal static class __NamespaceMarker_DevExpress_XtraBars_Docking2010_Views_WindowsUI { }
}

namespace DevExpress.XtraBars.FluentDesignSystem
{
    internal static class __NamespaceMarker_DevExpress_XtraBars_FluentDesignSystem { }
}

namespace DevExpress.XtraBars.ToolbarForm
{
    internal static class __NamespaceMarker_DevExpress_XtraBars_ToolbarForm { }
}

namespace DevExpress.XtraBars { public class Bar : System.ComponentModel.Component { } }

// Stand-in for the DevExpress WinForms suite: skeleton types (members added as the code needs them).
namespace DevExpress.XtraLayout
{
    public class BaseLayoutItem : System.ComponentModel.Component
    {
    }

    public class LayoutControlItem : BaseLayoutItem
    {
    }

    public class LayoutControlGroup : LayoutControlItem
    {
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
    }

    public class SimpleLabelItem : BaseLayoutItem
    {
    }

    public class SplitterItem : BaseLayoutItem
    {
    }

    public class SimpleSeparator : BaseLayoutItem
    {
    }

    public class TabbedControlGroup : LayoutControlGroup
    {
    }

    public class LayoutControl : System.Windows.Forms.Panel
    {
    }

    public class LayoutTabPageChangedEventArgs : System.EventArgs
    {
    }

    public class LayoutTabPageChangingEventArgs : System.EventArgs
    {
    }

}

namespace DevExpress.XtraDataLayout
{
    public class DataLayoutControl : DevExpress.XtraLayout.LayoutControl
    {
    }

}

namespace DevExpress.XtraLayout.Utils
{
    internal static class __NamespaceMarker_DevExpress_XtraLayout_Utils { }
}

namespace DevExpress.XtraLayout.Customization
{
    internal static class __NamespaceMarker_DevExpress_XtraLayout_Customization { }
}


// Stand-in for DevExpress: namespaces the code imports with `using` but takes no type from.
namespace DevExpress.Utils.Menu
{
    internal static class __NamespaceMarker_DevExpress_Utils_Menu { }
}

namespace DevExpress.Data.Extensions
{
    internal static class __NamespaceMarker_DevExpress_Data_Extensions { }
}

namespace DevExpress.Drawing.Internal
{
    internal static class __NamespaceMarker_DevExpress_Drawing_Internal { }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    internal static class __NamespaceMarker_DevExpress_XtraEditors_DXErrorProvider { }
}

namespace DevExpress.XtraEditors.ButtonPanel
{
    internal static class __NamespaceMarker_DevExpress_XtraEditors_ButtonPanel { }
}

// Stand-in for the DevExpress WinForms suite: skeleton types (members added as the code needs them).
namespace DevExpress.Utils
{
    public class ImageCollection : System.ComponentModel.Component
    {
    }

}

namespace DevExpress.Utils.Svg
{
    internal static class __NamespaceMarker_DevExpress_Utils_Svg { }
}

namespace DevExpress.Utils.Menu
{
    internal static class __NamespaceMarker_DevExpress_Utils_Menu { }
}

namespace DevExpress.LookAndFeel
{
    internal static class __NamespaceMarker_DevExpress_LookAndFeel { }
}

namespace DevExpress.XtraSplashScreen
{
    internal static class __NamespaceMarker_DevExpress_XtraSplashScreen { }
}

namespace DevExpress.Data
{
    internal static class __NamespaceMarker_DevExpress_Data { }
}

namespace DevExpress.Data.Filtering
{
    internal static class __NamespaceMarker_DevExpress_Data_Filtering { }
}

namespace DevExpress.Data.Extensions
{
    internal static class __NamespaceMarker_DevExpress_Data_Extensions { }
}

namespace DevExpress.Drawing
{
    internal static class __NamespaceMarker_DevExpress_Drawing { }
}

namespace DevExpress.Drawing.Internal
{
    internal static class __NamespaceMarker_DevExpress_Drawing_Internal { }
}

namespace DevExpress.XtraEditors.Mask
{
    internal static class __NamespaceMarker_DevExpress_XtraEditors_Mask { }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    internal static class __NamespaceMarker_DevExpress_XtraEditors_DXErrorProvider { }
}

namespace DevExpress.XtraEditors.ButtonPanel
{
    internal static class __NamespaceMarker_DevExpress_XtraEditors_ButtonPanel { }
}

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
}
namespace DevExpress.Drawing
{
    public enum DXImageFormat { Bmp, Png, Jpeg, Gif, Tiff, Emf, Wmf, Icon, Exif, MemoryBmp }
}

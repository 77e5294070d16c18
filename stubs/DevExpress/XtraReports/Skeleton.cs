// Stand-in for the DevExpress WinForms suite: skeleton types (members added as the code needs them).
namespace DevExpress.XtraCharts
{
    public class ChartControl : System.Windows.Forms.DataVisualization.Charting.Chart
    {
    }

}

namespace DevExpress.XtraReports.Parameters
{
    internal static class __NamespaceMarker_DevExpress_XtraReports_Parameters { }
}

namespace DevExpress.XtraPrintingLinks
{
    internal static class __NamespaceMarker_DevExpress_XtraPrintingLinks { }
}

namespace DevExpress.Pdf
{
    internal static class __NamespaceMarker_DevExpress_Pdf { }
}

namespace DevExpress.Docs
{
    internal static class __NamespaceMarker_DevExpress_Docs { }
}

namespace DevExpress.XtraPdfViewer
{
    internal static class __NamespaceMarker_DevExpress_XtraPdfViewer { }
}


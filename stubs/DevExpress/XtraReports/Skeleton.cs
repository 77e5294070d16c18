// Stand-in for the DevExpress WinForms suite: skeleton types (members added as the code needs them).
namespace DevExpress.XtraReports.UI
{
    public class XRControl : System.ComponentModel.Component
    {
    }

    public class XtraReport : XRControl
    {
    }

    public class Band : XRControl
    {
    }

    public class TopMarginBand : Band
    {
    }

    public class DetailBand : Band
    {
    }

    public class BottomMarginBand : Band
    {
    }

    public class GroupHeaderBand : Band
    {
    }

    public class PageFooterBand : Band
    {
    }

    public class SubBand : Band
    {
    }

    public class XRLabel : XRControl
    {
    }

    public class XRTableCell : XRLabel
    {
    }

    public class XRTableRow : XRControl
    {
    }

    public class XRTable : XRControl
    {
    }

    public class XRBarCode : XRControl
    {
    }

    public class XRRichText : XRControl
    {
    }

    public class XRPictureBox : XRControl
    {
    }

    public class XRLine : XRControl
    {
    }

    public class XRPanel : XRControl
    {
    }

    public class XRPageInfo : XRLabel
    {
    }

}

namespace DevExpress.XtraCharts
{
    public class ChartControl : System.Windows.Forms.DataVisualization.Charting.Chart
    {
    }

}

namespace DevExpress.XtraRichEdit.UI
{
    public class RichEditBarController : System.ComponentModel.Component
    {
    }

    public class FontBar : DevExpress.XtraBars.Bar
    {
    }

}

namespace DevExpress.XtraRichEdit.Design
{
    public class RepositoryItemRichEditStyleEdit : DevExpress.XtraEditors.Repository.RepositoryItemComboBox
    {
    }

}

namespace DevExpress.XtraReports.Parameters
{
    internal static class __NamespaceMarker_DevExpress_XtraReports_Parameters { }
}

namespace DevExpress.XtraPrinting
{
    internal static class __NamespaceMarker_DevExpress_XtraPrinting { }
}

namespace DevExpress.XtraPrinting.BarCode
{
    internal static class __NamespaceMarker_DevExpress_XtraPrinting_BarCode { }
}

namespace DevExpress.XtraPrinting.Preview
{
    internal static class __NamespaceMarker_DevExpress_XtraPrinting_Preview { }
}

namespace DevExpress.XtraPrinting.Drawing
{
    internal static class __NamespaceMarker_DevExpress_XtraPrinting_Drawing { }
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

namespace DevExpress.XtraRichEdit
{
    internal static class __NamespaceMarker_DevExpress_XtraRichEdit { }
}

namespace DevExpress.XtraRichEdit.API.Native
{
    internal static class __NamespaceMarker_DevExpress_XtraRichEdit_API_Native { }
}

namespace DevExpress.XtraRichEdit.Export.Rtf
{
    internal static class __NamespaceMarker_DevExpress_XtraRichEdit_Export_Rtf { }
}


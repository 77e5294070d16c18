/*
 * Sizes and places the label's name text and barcode from user settings before printing,
 * overriding the fixed layout set in the designer.
 */
namespace QuaveRen;

public partial class rep_label : DevExpress.XtraReports.UI.XtraReport
{
	public rep_label()
	{
		BeforePrint += rep_label_BeforePrint;
		InitializeComponent();
	}

	private void rep_label_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
	{
		// The report unit is tenths of a millimetre, so settings are scaled by 10; checked makes
		// an overflowing value throw instead of wrapping.
		PageHeight = checked(My.MySettings.Default.label_h * 10);
		PageWidth = checked(My.MySettings.Default.label_w * 10);
		XrBarCode1.HeightF = (float)checked(My.MySettings.Default.barcod_h * 10);
		XrBarCode1.WidthF = (float)checked(My.MySettings.Default.barcod_w * 10);
		XrLabel1.HeightF = (float)checked(My.MySettings.Default.name_h * 10);
		XrLabel1.WidthF = (float)checked(My.MySettings.Default.name_w * 10);
		// Positions are used as set, without scaling.
		XrBarCode1.Location = new System.Drawing.Point(My.MySettings.Default.barcod_left, My.MySettings.Default.barcod_top);
		XrLabel1.Location = new System.Drawing.Point(My.MySettings.Default.name_left, My.MySettings.Default.name_top);
	}
}

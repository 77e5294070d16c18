namespace QuaveRen;

using System;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;

[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
public partial class rep_label : DevExpress.XtraReports.UI.XtraReport
{
	private System.ComponentModel.IContainer components;
	[AccessedThroughProperty("TopMargin")]
	private DevExpress.XtraReports.UI.TopMarginBand _TopMargin;
	[AccessedThroughProperty("BottomMargin")]
	private DevExpress.XtraReports.UI.BottomMarginBand _BottomMargin;
	[AccessedThroughProperty("Detail")]
	private DevExpress.XtraReports.UI.DetailBand _Detail;
	[AccessedThroughProperty("XrLabel1")]
	private DevExpress.XtraReports.UI.XRLabel _XrLabel1;
	[AccessedThroughProperty("XrBarCode1")]
	private DevExpress.XtraReports.UI.XRBarCode _XrBarCode1;
	[global::System.Diagnostics.DebuggerNonUserCode()]
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	//NOTE: The following procedure is required by the Designer
	//It can be modified using the Designer.
	//Do not modify it using the code editor.
	[global::System.Diagnostics.DebuggerStepThrough()]
	private void InitializeComponent()
	{
		DevExpress.XtraPrinting.BarCode.Code128Generator Code128Generator1 = new DevExpress.XtraPrinting.BarCode.Code128Generator();
		this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
		this.XrBarCode1 = new DevExpress.XtraReports.UI.XRBarCode();
		this.XrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
		this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
		this.Detail = new DevExpress.XtraReports.UI.DetailBand();
		((System.ComponentModel.ISupportInitialize)this).BeginInit();
		// 
		// TopMargin
		// 
		this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.XrBarCode1, this.XrLabel1 });
		this.TopMargin.Dpi = 254.0f;
		this.TopMargin.HeightF = 234.2361f;
		this.TopMargin.Name = "TopMargin";
		// 
		// XrBarCode1
		// 
		this.XrBarCode1.AutoModule = true;
		this.XrBarCode1.Dpi = 254.0f;
		this.XrBarCode1.LocationFloat = new DevExpress.Utils.PointFloat(24.99999f, 83.99998f);
		this.XrBarCode1.Module = 5.08f;
		this.XrBarCode1.Name = "XrBarCode1";
		this.XrBarCode1.Padding = new DevExpress.XtraPrinting.PaddingInfo(26, 26, 0, 0, 254.0f);
		this.XrBarCode1.SizeF = new System.Drawing.SizeF(362.2639f, 127f);
		this.XrBarCode1.Symbology = Code128Generator1;
		// 
		// XrLabel1
		// 
		this.XrLabel1.CanGrow = false;
		this.XrLabel1.Dpi = 254.0f;
		this.XrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(24.99999f, 14.41667f);
		this.XrLabel1.Multiline = true;
		this.XrLabel1.Name = "XrLabel1";
		this.XrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254.0f);
		this.XrLabel1.SizeF = new System.Drawing.SizeF(362.2639f, 61.73611f);
		this.XrLabel1.StylePriority.UseTextAlignment = false;
		this.XrLabel1.Text = "****";
		this.XrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
		this.XrLabel1.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
		// 
		// BottomMargin
		// 
		this.BottomMargin.Dpi = 254.0f;
		this.BottomMargin.HeightF = 0.0f;
		this.BottomMargin.Name = "BottomMargin";
		// 
		// Detail
		// 
		this.Detail.Dpi = 254.0f;
		this.Detail.HeightF = 0.0f;
		this.Detail.HierarchyPrintOptions.Indent = 50.8f;
		this.Detail.Name = "Detail";
		this.Detail.Visible = false;
		// 
		// rep_label
		// 
		this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.TopMargin, this.BottomMargin, this.Detail });
		DevExpress.Drawing.DXFont paragraphDXFont1 = new DevExpress.Drawing.DXFont("Arial", 9.75f);
		this.Dpi = 254.0f;
		this.Font = paragraphDXFont1;
		this.Margins = new DevExpress.Drawing.DXMargins(0.0f, 5.0f, 234.0f, 0.0f);
		this.PageHeight = 300;
		this.PageWidth = 402;
		this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
		this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
		this.ShowPreviewMarginLines = false;
		this.ShowPrintMarginsWarning = false;
		this.SnapGridSize = 25.0f;
		this.Version = "21.2";
		((System.ComponentModel.ISupportInitialize)this).EndInit();
	}

	internal virtual DevExpress.XtraReports.UI.TopMarginBand TopMargin
	{
		get { return this._TopMargin; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set { this._TopMargin = value; }
	}

	internal virtual DevExpress.XtraReports.UI.BottomMarginBand BottomMargin
	{
		get { return this._BottomMargin; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set { this._BottomMargin = value; }
	}

	internal virtual DevExpress.XtraReports.UI.DetailBand Detail
	{
		get { return this._Detail; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set { this._Detail = value; }
	}

	internal virtual DevExpress.XtraReports.UI.XRLabel XrLabel1
	{
		get { return this._XrLabel1; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set { this._XrLabel1 = value; }
	}

	internal virtual DevExpress.XtraReports.UI.XRBarCode XrBarCode1
	{
		get { return this._XrBarCode1; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set { this._XrBarCode1 = value; }
	}
}

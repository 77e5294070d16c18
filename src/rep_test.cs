/*
 * Builds and fills a DevExpress print layout for a list of test results on A4 pages measured in
 * tenths of a millimetre. The designer method places a logo, a patient information table, a QR
 * code and the column headers in the top margin. It also sets up one detail row per data record,
 * two nested group headers, and a footer with a Code 128 barcode. At print time the BeforePrint
 * handler copies patient fields and settings from the form reached through MyProject.Forms.bee,
 * applies fonts and row heights, and hides or widens columns depending on the grid state and the
 * data. Once pages are built, attachments for CurrentReportID are appended a single time per
 * instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting.BarCode;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using QuaveRen.My;

namespace QuaveRen
{
	[DesignerGenerated]
	public class rep_test : XtraReport
	{
		/// <summary>
		/// Container for non-visual components; it stays null unless something assigns it, and
		/// Dispose skips it in that case.
		/// </summary>
		private IContainer components = null;

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			// Only the container is disposed here, and only on an explicit dispose; base.Dispose
			// runs in both cases.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Every coordinate is in tenths of a millimetre (Dpi 254). Detail cells bind to val_old,
		/// name_test, unite, val_ and normal through BeforePrint expressions. Each header label
		/// sits about 10.66 units right of its detail column (the result header is at 579.11,
		/// rtfResult at 568.44), so moving a column means moving both. The top margin height equals
		/// the top value in Margins (808.78), so the headers repeat on each page. GroupHeader1, at
		/// level 1, is the outer group on indx_grp then name_main, and GroupHeader2 groups on not1
		/// inside it.
		/// </summary>
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rep_test));
			DevExpress.XtraPrinting.BarCode.QRCodeGenerator qrCodeGenerator1 = new DevExpress.XtraPrinting.BarCode.QRCodeGenerator();
			DevExpress.XtraPrinting.BarCode.Code128Generator code128Generator1 = new DevExpress.XtraPrinting.BarCode.Code128Generator();
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.XrPanel2 = new DevExpress.XtraReports.UI.XRPanel();
			this.rtfOldResult = new DevExpress.XtraReports.UI.XRLabel();
			this.rtfTestName = new DevExpress.XtraReports.UI.XRRichText();
			this.rtfUnit = new DevExpress.XtraReports.UI.XRRichText();
			this.rtfResult = new DevExpress.XtraReports.UI.XRLabel();
			this.rtfNormalRange = new DevExpress.XtraReports.UI.XRRichText();
			this.XrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
			this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			this.lblHdrOldResult = new DevExpress.XtraReports.UI.XRLabel();
			this.XrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
			this.XrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
			this.XrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
			this.lblHdrNormalRange = new DevExpress.XtraReports.UI.XRLabel();
			this.XrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
			this.XrTable3 = new DevExpress.XtraReports.UI.XRTable();
			this.XrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
			this.XrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
			this.XrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
			this.XrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
			this.SamplDate = new DevExpress.XtraReports.UI.XRTableCell();
			this.XrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
			this.XrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
			this.XrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
			this.XrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
			this.XrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
			this.XrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
			this.XrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
			this.XrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
			this.XrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
			this.XrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
			this.XrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
			this.XrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
			this.XrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
			this.XrBarCode2 = new DevExpress.XtraReports.UI.XRBarCode();
			this.XrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
			this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			this.XrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
			this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
			this.SubBand1 = new DevExpress.XtraReports.UI.SubBand();
			this.XrBarCode1 = new DevExpress.XtraReports.UI.XRBarCode();
			this.XrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
			this.XrLine1 = new DevExpress.XtraReports.UI.XRLine();
			this.rtfGroupName = new DevExpress.XtraReports.UI.XRLabel();
			this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.XrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
			this.index_label = new DevExpress.XtraReports.UI.XRLabel();
			this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();

			((System.ComponentModel.ISupportInitialize)(this.rtfTestName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rtfUnit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rtfNormalRange)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.XrTable3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

			// Detail
			this.Detail.BorderColor = Color.DarkGray;
			this.Detail.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
			this.Detail.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.Detail.BorderWidth = 0.1F;
			this.Detail.Controls.Add(this.XrPanel2);
			this.Detail.Dpi = 254F;
			this.Detail.Font = new DevExpress.Drawing.DXFont("Arial", 10F);
			this.Detail.HeightF = 42.3333F;
			this.Detail.HierarchyPrintOptions.Indent = 50.8F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.Detail.StylePriority.UseBorderColor = false;
			this.Detail.StylePriority.UseBorderDashStyle = false;
			this.Detail.StylePriority.UseBorders = false;
			this.Detail.StylePriority.UseBorderWidth = false;
			this.Detail.StylePriority.UseFont = false;
			this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

			// XrPanel2
			this.XrPanel2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.XrPanel2.BorderWidth = 0.8F;
			this.XrPanel2.Controls.Add(this.rtfOldResult);
			this.XrPanel2.Controls.Add(this.rtfTestName);
			this.XrPanel2.Controls.Add(this.rtfUnit);
			this.XrPanel2.Controls.Add(this.rtfResult);
			this.XrPanel2.Controls.Add(this.rtfNormalRange);
			this.XrPanel2.Dpi = 254F;
			this.XrPanel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.XrPanel2.Name = "XrPanel2";
			this.XrPanel2.SizeF = new System.Drawing.SizeF(2000.628F, 42.3333F);
			this.XrPanel2.StylePriority.UseBorders = false;
			this.XrPanel2.StylePriority.UseBorderWidth = false;

			// rtfOldResult
			this.rtfOldResult.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.rtfOldResult.Dpi = 254F;
			this.rtfOldResult.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[val_old]") });
			this.rtfOldResult.LocationFloat = new DevExpress.Utils.PointFloat(1778.203F, 0F);
			this.rtfOldResult.Multiline = true;
			this.rtfOldResult.Name = "rtfOldResult";
			this.rtfOldResult.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.rtfOldResult.SizeF = new System.Drawing.SizeF(222.4255F, 39.41672F);
			this.rtfOldResult.StylePriority.UseBorders = false;
			this.rtfOldResult.StylePriority.UseTextAlignment = false;
			this.rtfOldResult.Text = "Old Result";
			this.rtfOldResult.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

			// rtfTestName
			this.rtfTestName.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.rtfTestName.CanShrink = true;
			this.rtfTestName.Dpi = 254F;
			this.rtfTestName.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Rtf", "[name_test]") });
			this.rtfTestName.Font = new DevExpress.Drawing.DXFont("Arial", 10F);
			this.rtfTestName.LocationFloat = new DevExpress.Utils.PointFloat(17.82406F, 0F);
			this.rtfTestName.Name = "rtfTestName";
			this.rtfTestName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.rtfTestName.SerializableRtfString = resources.GetString("rtfTestName.SerializableRtfString");
			this.rtfTestName.SizeF = new System.Drawing.SizeF(550.6183F, 39.41673F);
			this.rtfTestName.StylePriority.UseBorders = false;

			// rtfUnit
			this.rtfUnit.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.rtfUnit.CanShrink = true;
			this.rtfUnit.Dpi = 254F;
			this.rtfUnit.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Rtf", "[unite]") });
			this.rtfUnit.Font = new DevExpress.Drawing.DXFont("Arial", 10F);
			this.rtfUnit.LocationFloat = new DevExpress.Utils.PointFloat(894.2822F, 0F);
			this.rtfUnit.Name = "rtfUnit";
			this.rtfUnit.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.rtfUnit.SerializableRtfString = resources.GetString("rtfUnit.SerializableRtfString");
			this.rtfUnit.SizeF = new System.Drawing.SizeF(374.3422F, 39.41672F);
			this.rtfUnit.StylePriority.UseBorders = false;

			// rtfResult
			this.rtfResult.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.rtfResult.Dpi = 254F;
			this.rtfResult.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[val_]") });
			this.rtfResult.LocationFloat = new DevExpress.Utils.PointFloat(568.4423F, 0F);
			this.rtfResult.Multiline = true;
			this.rtfResult.Name = "rtfResult";
			this.rtfResult.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.rtfResult.SizeF = new System.Drawing.SizeF(325.84F, 39.41672F);
			this.rtfResult.StylePriority.UseBorders = false;
			this.rtfResult.Text = "Result";

			// rtfNormalRange
			this.rtfNormalRange.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.rtfNormalRange.CanShrink = true;
			this.rtfNormalRange.Dpi = 254F;
			this.rtfNormalRange.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Rtf", "[normal]") });
			this.rtfNormalRange.Font = new DevExpress.Drawing.DXFont("Arial", 10F);
			this.rtfNormalRange.LocationFloat = new DevExpress.Utils.PointFloat(1271.263F, 0F);
			this.rtfNormalRange.Name = "rtfNormalRange";
			this.rtfNormalRange.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.rtfNormalRange.SerializableRtfString = resources.GetString("rtfNormalRange.SerializableRtfString");
			this.rtfNormalRange.SizeF = new System.Drawing.SizeF(506.9406F, 39.41673F);
			this.rtfNormalRange.StylePriority.UseBorders = false;

			// XrLabel7 - PageFooter
			this.XrLabel7.Dpi = 254F;
			this.XrLabel7.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
			this.XrLabel7.ForeColor = Color.Silver;
			this.XrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(41.22907F, 0F);
			this.XrLabel7.Multiline = true;
			this.XrLabel7.Name = "XrLabel7";
			this.XrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.XrLabel7.SizeF = new System.Drawing.SizeF(1928.354F, 42.97165F);
			this.XrLabel7.StylePriority.UseFont = false;
			this.XrLabel7.StylePriority.UseForeColor = false;
			this.XrLabel7.StylePriority.UseTextAlignment = false;
			this.XrLabel7.Text = "Examiner";
			this.XrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

			// TopMargin
			this.TopMargin.Controls.Add(this.lblHdrOldResult);
			this.TopMargin.Controls.Add(this.XrLabel1);
			this.TopMargin.Controls.Add(this.XrLabel3);
			this.TopMargin.Controls.Add(this.XrLabel2);
			this.TopMargin.Controls.Add(this.lblHdrNormalRange);
			this.TopMargin.Controls.Add(this.XrPanel1);
			this.TopMargin.Controls.Add(this.XrPictureBox1);
			this.TopMargin.Dpi = 254F;
			this.TopMargin.HeightF = 808.7794F;
			this.TopMargin.Name = "TopMargin";
			this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

			// lblHdrOldResult
			this.lblHdrOldResult.BackColor = Color.MidnightBlue;
			this.lblHdrOldResult.BorderColor = Color.LightSteelBlue;
			this.lblHdrOldResult.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
			this.lblHdrOldResult.BorderWidth = 0.8F;
			this.lblHdrOldResult.Dpi = 254F;
			this.lblHdrOldResult.Font = new DevExpress.Drawing.DXFont("Arial", 10F);
			this.lblHdrOldResult.ForeColor = Color.White;
			this.lblHdrOldResult.LocationFloat = new DevExpress.Utils.PointFloat(1788.867F, 721.7377F);
			this.lblHdrOldResult.Multiline = true;
			this.lblHdrOldResult.Name = "lblHdrOldResult";
			this.lblHdrOldResult.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.lblHdrOldResult.SizeF = new System.Drawing.SizeF(217.053F, 65.875F);
			this.lblHdrOldResult.StylePriority.UseBackColor = false;
			this.lblHdrOldResult.StylePriority.UseBorderColor = false;
			this.lblHdrOldResult.StylePriority.UseBorders = false;
			this.lblHdrOldResult.StylePriority.UseBorderWidth = false;
			this.lblHdrOldResult.StylePriority.UseFont = false;
			this.lblHdrOldResult.StylePriority.UseForeColor = false;
			this.lblHdrOldResult.StylePriority.UseTextAlignment = false;
			this.lblHdrOldResult.Text = "Old Result";
			this.lblHdrOldResult.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

			// XrLabel1 - header "Test"
			this.XrLabel1.BackColor = Color.MidnightBlue;
			this.XrLabel1.BorderColor = Color.LightSteelBlue;
			this.XrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
			this.XrLabel1.BorderWidth = 0.8F;
			this.XrLabel1.Dpi = 254F;
			this.XrLabel1.Font = new DevExpress.Drawing.DXFont("Arial", 10F);
			this.XrLabel1.ForeColor = Color.White;
			this.XrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(5.291613F, 721.7377F);
			this.XrLabel1.Multiline = true;
			this.XrLabel1.Name = "XrLabel1";
			this.XrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.XrLabel1.SizeF = new System.Drawing.SizeF(573.8138F, 65.875F);
			this.XrLabel1.StylePriority.UseBackColor = false;
			this.XrLabel1.StylePriority.UseBorderColor = false;
			this.XrLabel1.StylePriority.UseBorders = false;
			this.XrLabel1.StylePriority.UseBorderWidth = false;
			this.XrLabel1.StylePriority.UseFont = false;
			this.XrLabel1.StylePriority.UseForeColor = false;
			this.XrLabel1.StylePriority.UseTextAlignment = false;
			this.XrLabel1.Text = "  Test";
			this.XrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

			// XrLabel3 - header "Unit"
			this.XrLabel3.BackColor = Color.MidnightBlue;
			this.XrLabel3.BorderColor = Color.LightSteelBlue;
			this.XrLabel3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
			this.XrLabel3.BorderWidth = 0.8F;
			this.XrLabel3.Dpi = 254F;
			this.XrLabel3.Font = new DevExpress.Drawing.DXFont("Arial", 10F);
			this.XrLabel3.ForeColor = Color.White;
			this.XrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(904.9454F, 721.7377F);
			this.XrLabel3.Multiline = true;
			this.XrLabel3.Name = "XrLabel3";
			this.XrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.XrLabel3.SizeF = new System.Drawing.SizeF(376.9799F, 65.875F);
			this.XrLabel3.StylePriority.UseBackColor = false;
			this.XrLabel3.StylePriority.UseBorderColor = false;
			this.XrLabel3.StylePriority.UseBorders = false;
			this.XrLabel3.StylePriority.UseBorderWidth = false;
			this.XrLabel3.StylePriority.UseFont = false;
			this.XrLabel3.StylePriority.UseForeColor = false;
			this.XrLabel3.StylePriority.UseTextAlignment = false;
			this.XrLabel3.Text = " Unit";
			this.XrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

			// XrLabel2 - header "Result"
			this.XrLabel2.BackColor = Color.MidnightBlue;
			this.XrLabel2.BorderColor = Color.LightSteelBlue;
			this.XrLabel2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
			this.XrLabel2.BorderWidth = 0.8F;
			this.XrLabel2.Dpi = 254F;
			this.XrLabel2.Font = new DevExpress.Drawing.DXFont("Arial", 10F);
			this.XrLabel2.ForeColor = Color.White;
			this.XrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(579.1053F, 721.7377F);
			this.XrLabel2.Multiline = true;
			this.XrLabel2.Name = "XrLabel2";
			this.XrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.XrLabel2.SizeF = new System.Drawing.SizeF(325.8398F, 65.875F);
			this.XrLabel2.StylePriority.UseBackColor = false;
			this.XrLabel2.StylePriority.UseBorderColor = false;
			this.XrLabel2.StylePriority.UseBorders = false;
			this.XrLabel2.StylePriority.UseBorderWidth = false;
			this.XrLabel2.StylePriority.UseFont = false;
			this.XrLabel2.StylePriority.UseForeColor = false;
			this.XrLabel2.StylePriority.UseTextAlignment = false;
			this.XrLabel2.Text = " Result";
			this.XrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

			// lblHdrNormalRange
			this.lblHdrNormalRange.BackColor = Color.MidnightBlue;
			this.lblHdrNormalRange.BorderColor = Color.LightSteelBlue;
			this.lblHdrNormalRange.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
			this.lblHdrNormalRange.BorderWidth = 0.8F;
			this.lblHdrNormalRange.Dpi = 254F;
			this.lblHdrNormalRange.Font = new DevExpress.Drawing.DXFont("Arial", 10F);
			this.lblHdrNormalRange.ForeColor = Color.White;
			this.lblHdrNormalRange.LocationFloat = new DevExpress.Utils.PointFloat(1281.926F, 721.7377F);
			this.lblHdrNormalRange.Multiline = true;
			this.lblHdrNormalRange.Name = "lblHdrNormalRange";
			this.lblHdrNormalRange.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.lblHdrNormalRange.SizeF = new System.Drawing.SizeF(506.9408F, 65.875F);
			this.lblHdrNormalRange.StylePriority.UseBackColor = false;
			this.lblHdrNormalRange.StylePriority.UseBorderColor = false;
			this.lblHdrNormalRange.StylePriority.UseBorders = false;
			this.lblHdrNormalRange.StylePriority.UseBorderWidth = false;
			this.lblHdrNormalRange.StylePriority.UseFont = false;
			this.lblHdrNormalRange.StylePriority.UseForeColor = false;
			this.lblHdrNormalRange.StylePriority.UseTextAlignment = false;
			this.lblHdrNormalRange.Text = "  Normal Range";
			this.lblHdrNormalRange.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

			// XrPanel1 - patient info panel
			this.XrPanel1.BorderColor = Color.SteelBlue;
			this.XrPanel1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
			this.XrPanel1.Controls.Add(this.XrTable3);
			this.XrPanel1.Controls.Add(this.XrBarCode2);
			this.XrPanel1.Dpi = 254F;
			this.XrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(24.0834F, 437.4444F);
			this.XrPanel1.Name = "XrPanel1";
			this.XrPanel1.SizeF = new System.Drawing.SizeF(1959.916F, 269.8751F);
			this.XrPanel1.StylePriority.UseBorderColor = false;
			this.XrPanel1.StylePriority.UseBorders = false;

			// XrTable3 - patient info table
			this.XrTable3.Dpi = 254F;
			this.XrTable3.LocationFloat = new DevExpress.Utils.PointFloat(17.14568F, 24.49857F);
			this.XrTable3.Name = "XrTable3";
			this.XrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.XrTableRow3, this.XrTableRow4, this.XrTableRow5 });
			this.XrTable3.SizeF = new System.Drawing.SizeF(1716.643F, 216.5434F);

			// XrTableRow3
			this.XrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.XrTableCell16, this.XrTableCell9, this.XrTableCell14, this.SamplDate });
			this.XrTableRow3.Dpi = 254F;
			this.XrTableRow3.Name = "XrTableRow3";
			this.XrTableRow3.Weight = 0.5029493042658304D;

			// XrTableCell16
			this.XrTableCell16.BorderColor = Color.Empty;
			this.XrTableCell16.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.XrTableCell16.Dpi = 254F;
			this.XrTableCell16.Font = new DevExpress.Drawing.DXFont("Tahoma", 10F, DevExpress.Drawing.DXFontStyle.Bold);
			this.XrTableCell16.ForeColor = Color.SteelBlue;
			this.XrTableCell16.Multiline = true;
			this.XrTableCell16.Name = "XrTableCell16";
			this.XrTableCell16.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.XrTableCell16.StylePriority.UseBorderColor = false;
			this.XrTableCell16.StylePriority.UseBorders = false;
			this.XrTableCell16.StylePriority.UseFont = false;
			this.XrTableCell16.StylePriority.UseForeColor = false;
			this.XrTableCell16.StylePriority.UseTextAlignment = false;
			this.XrTableCell16.Text = "Patient Name: ";
			this.XrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.XrTableCell16.Weight = 869.8719548724943D;

			// XrTableCell9
			this.XrTableCell9.BorderColor = Color.Empty;
			this.XrTableCell9.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.XrTableCell9.Dpi = 254F;
			this.XrTableCell9.ForeColor = Color.Black;
			this.XrTableCell9.Multiline = true;
			this.XrTableCell9.Name = "XrTableCell9";
			this.XrTableCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.XrTableCell9.StylePriority.UseBorderColor = false;
			this.XrTableCell9.StylePriority.UseBorders = false;
			this.XrTableCell9.StylePriority.UseFont = false;
			this.XrTableCell9.StylePriority.UseForeColor = false;
			this.XrTableCell9.StylePriority.UseTextAlignment = false;
			this.XrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.XrTableCell9.Weight = 2044.3913965802878D;

			// XrTableCell14
			this.XrTableCell14.BorderColor = Color.Empty;
			this.XrTableCell14.Borders = DevExpress.XtraPrinting.BorderSide.Left;
			this.XrTableCell14.Dpi = 254F;
			this.XrTableCell14.Font = new DevExpress.Drawing.DXFont("Tahoma", 10F, DevExpress.Drawing.DXFontStyle.Bold);
			this.XrTableCell14.ForeColor = Color.SteelBlue;
			this.XrTableCell14.Multiline = true;
			this.XrTableCell14.Name = "XrTableCell14";
			this.XrTableCell14.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.XrTableCell14.StylePriority.UseBorderColor = false;
			this.XrTableCell14.StylePriority.UseBorders = false;
			this.XrTableCell14.StylePriority.UseFont = false;
			this.XrTableCell14.StylePriority.UseForeColor = false;
			this.XrTableCell14.StylePriority.UseTextAlignment = false;
			this.XrTableCell14.Text = "Sampling Time:";
			this.XrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.XrTableCell14.Weight = 839.0282029708656D;

			// SamplDate
			this.SamplDate.BorderColor = Color.PowderBlue;
			this.SamplDate.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.SamplDate.Dpi = 254F;
			this.SamplDate.Font = new DevExpress.Drawing.DXFont("Arial", 10F);
			this.SamplDate.ForeColor = Color.Black;
			this.SamplDate.Multiline = true;
			this.SamplDate.Name = "SamplDate";
			this.SamplDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.SamplDate.StylePriority.UseBorderColor = false;
			this.SamplDate.StylePriority.UseBorders = false;
			this.SamplDate.StylePriority.UseFont = false;
			this.SamplDate.StylePriority.UseForeColor = false;
			this.SamplDate.StylePriority.UseTextAlignment = false;
			this.SamplDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
			this.SamplDate.Weight = 1105.4701257245586D;

			// XrTableRow4
			this.XrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.XrTableCell3, this.XrTableCell11, this.XrTableCell24, this.XrTableCell4, this.XrTableCell5, this.XrTableCell15, this.XrTableCell13 });
			this.XrTableRow4.Dpi = 254F;
			this.XrTableRow4.Name = "XrTableRow4";
			this.XrTableRow4.Weight = 0.5029493042658304D;

			// XrTableCell3
			this.XrTableCell3.BorderColor = Color.Empty;
			this.XrTableCell3.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.XrTableCell3.Dpi = 254F;
			this.XrTableCell3.Font = new DevExpress.Drawing.DXFont("Tahoma", 10F, DevExpress.Drawing.DXFontStyle.Bold);
			this.XrTableCell3.ForeColor = Color.SteelBlue;
			this.XrTableCell3.Multiline = true;
			this.XrTableCell3.Name = "XrTableCell3";
			this.XrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.XrTableCell3.StylePriority.UseBorderColor = false;
			this.XrTableCell3.StylePriority.UseBorders = false;
			this.XrTableCell3.StylePriority.UseFont = false;
			this.XrTableCell3.StylePriority.UseForeColor = false;
			this.XrTableCell3.StylePriority.UseTextAlignment = false;
			this.XrTableCell3.Text = "Gender:";
			this.XrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.XrTableCell3.Weight = 443.4874574516478D;

			// XrTableCell11
			this.XrTableCell11.BorderColor = Color.Empty;
			this.XrTableCell11.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.XrTableCell11.Dpi = 254F;
			this.XrTableCell11.ForeColor = Color.Black;
			this.XrTableCell11.Name = "XrTableCell11";
			this.XrTableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.XrTableCell11.StylePriority.UseBorderColor = false;
			this.XrTableCell11.StylePriority.UseBorders = false;
			this.XrTableCell11.StylePriority.UseFont = false;
			this.XrTableCell11.StylePriority.UseForeColor = false;
			this.XrTableCell11.StylePriority.UseTextAlignment = false;
			this.XrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.XrTableCell11.Weight = 426.3845609007935D;

			// XrTableCell24
			this.XrTableCell24.BorderColor = Color.Empty;
			this.XrTableCell24.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.XrTableCell24.Dpi = 254F;
			this.XrTableCell24.Font = new DevExpress.Drawing.DXFont("Tahoma", 10F, DevExpress.Drawing.DXFontStyle.Bold);
			this.XrTableCell24.ForeColor = Color.SteelBlue;
			this.XrTableCell24.Multiline = true;
			this.XrTableCell24.Name = "XrTableCell24";
			this.XrTableCell24.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.XrTableCell24.StylePriority.UseBorderColor = false;
			this.XrTableCell24.StylePriority.UseBorders = false;
			this.XrTableCell24.StylePriority.UseFont = false;
			this.XrTableCell24.StylePriority.UseForeColor = false;
			this.XrTableCell24.StylePriority.UseTextAlignment = false;
			this.XrTableCell24.Text = "Age: ";
			this.XrTableCell24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.XrTableCell24.Weight = 268.06909377542894D;

			// XrTableCell4 (age value)
			this.XrTableCell4.BorderColor = Color.Empty;
			this.XrTableCell4.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.XrTableCell4.Dpi = 254F;
			this.XrTableCell4.ForeColor = Color.Black;
			this.XrTableCell4.Multiline = true;
			this.XrTableCell4.Name = "XrTableCell4";
			this.XrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.XrTableCell4.StylePriority.UseBorderColor = false;
			this.XrTableCell4.StylePriority.UseBorders = false;
			this.XrTableCell4.StylePriority.UseFont = false;
			this.XrTableCell4.StylePriority.UseForeColor = false;
			this.XrTableCell4.StylePriority.UseTextAlignment = false;
			this.XrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.XrTableCell4.Weight = 178.31430540672616D;

			// XrTableCell5
			this.XrTableCell5.BorderColor = Color.Empty;
			this.XrTableCell5.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.XrTableCell5.Dpi = 254F;
			this.XrTableCell5.ForeColor = Color.Black;
			this.XrTableCell5.Multiline = true;
			this.XrTableCell5.Name = "XrTableCell5";
			this.XrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.XrTableCell5.StylePriority.UseBorderColor = false;
			this.XrTableCell5.StylePriority.UseBorders = false;
			this.XrTableCell5.StylePriority.UseFont = false;
			this.XrTableCell5.StylePriority.UseForeColor = false;
			this.XrTableCell5.StylePriority.UseTextAlignment = false;
			this.XrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.XrTableCell5.Weight = 1598.0093159422681D;

			// XrTableCell15
			this.XrTableCell15.BorderColor = Color.Empty;
			this.XrTableCell15.Borders = DevExpress.XtraPrinting.BorderSide.Left;
			this.XrTableCell15.Dpi = 254F;
			this.XrTableCell15.Font = new DevExpress.Drawing.DXFont("Tahoma", 10F, DevExpress.Drawing.DXFontStyle.Bold);
			this.XrTableCell15.ForeColor = Color.SteelBlue;
			this.XrTableCell15.Multiline = true;
			this.XrTableCell15.Name = "XrTableCell15";
			this.XrTableCell15.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.XrTableCell15.StylePriority.UseBorderColor = false;
			this.XrTableCell15.StylePriority.UseBorders = false;
			this.XrTableCell15.StylePriority.UseFont = false;
			this.XrTableCell15.StylePriority.UseForeColor = false;
			this.XrTableCell15.StylePriority.UseTextAlignment = false;
			this.XrTableCell15.Text = "Report  Date: ";
			this.XrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.XrTableCell15.Weight = 839.0271664528041D;

			// XrTableCell13
			this.XrTableCell13.BorderColor = Color.PowderBlue;
			this.XrTableCell13.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.XrTableCell13.Dpi = 254F;
			this.XrTableCell13.Font = new DevExpress.Drawing.DXFont("Arial", 10F);
			this.XrTableCell13.ForeColor = Color.Black;
			this.XrTableCell13.Multiline = true;
			this.XrTableCell13.Name = "XrTableCell13";
			this.XrTableCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.XrTableCell13.StylePriority.UseBorderColor = false;
			this.XrTableCell13.StylePriority.UseBorders = false;
			this.XrTableCell13.StylePriority.UseFont = false;
			this.XrTableCell13.StylePriority.UseForeColor = false;
			this.XrTableCell13.StylePriority.UseTextAlignment = false;
			this.XrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
			this.XrTableCell13.Weight = 1105.4697802185383D;

			// XrTableRow5
			this.XrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.XrTableCell19, this.XrTableCell2, this.XrTableCell21, this.XrTableCell7 });
			this.XrTableRow5.Dpi = 254F;
			this.XrTableRow5.Name = "XrTableRow5";
			this.XrTableRow5.Weight = 0.5029493042658304D;

			// XrTableCell19
			this.XrTableCell19.BorderColor = Color.Empty;
			this.XrTableCell19.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.XrTableCell19.Dpi = 254F;
			this.XrTableCell19.Font = new DevExpress.Drawing.DXFont("Tahoma", 10F, DevExpress.Drawing.DXFontStyle.Bold);
			this.XrTableCell19.ForeColor = Color.SteelBlue;
			this.XrTableCell19.Multiline = true;
			this.XrTableCell19.Name = "XrTableCell19";
			this.XrTableCell19.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.XrTableCell19.StylePriority.UseBorderColor = false;
			this.XrTableCell19.StylePriority.UseBorders = false;
			this.XrTableCell19.StylePriority.UseFont = false;
			this.XrTableCell19.StylePriority.UseForeColor = false;
			this.XrTableCell19.StylePriority.UseTextAlignment = false;
			this.XrTableCell19.Text = "Referred by: ";
			this.XrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.XrTableCell19.Weight = 869.8720129713847D;

			// XrTableCell2
			this.XrTableCell2.BorderColor = Color.Empty;
			this.XrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.XrTableCell2.Dpi = 254F;
			this.XrTableCell2.ForeColor = Color.Black;
			this.XrTableCell2.Multiline = true;
			this.XrTableCell2.Name = "XrTableCell2";
			this.XrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.XrTableCell2.StylePriority.UseBorderColor = false;
			this.XrTableCell2.StylePriority.UseBorders = false;
			this.XrTableCell2.StylePriority.UseFont = false;
			this.XrTableCell2.StylePriority.UseForeColor = false;
			this.XrTableCell2.StylePriority.UseTextAlignment = false;
			this.XrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.XrTableCell2.Weight = 2044.3927205054795D;

			// XrTableCell21
			this.XrTableCell21.BorderColor = Color.Empty;
			this.XrTableCell21.Borders = DevExpress.XtraPrinting.BorderSide.Left;
			this.XrTableCell21.Dpi = 254F;
			this.XrTableCell21.Font = new DevExpress.Drawing.DXFont("Tahoma", 10F, DevExpress.Drawing.DXFontStyle.Bold);
			this.XrTableCell21.ForeColor = Color.SteelBlue;
			this.XrTableCell21.Multiline = true;
			this.XrTableCell21.Name = "XrTableCell21";
			this.XrTableCell21.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.XrTableCell21.StylePriority.UseBorderColor = false;
			this.XrTableCell21.StylePriority.UseBorders = false;
			this.XrTableCell21.StylePriority.UseFont = false;
			this.XrTableCell21.StylePriority.UseForeColor = false;
			this.XrTableCell21.StylePriority.UseTextAlignment = false;
			this.XrTableCell21.Text = "No.: ";
			this.XrTableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.XrTableCell21.Weight = 839.0271664528041D;

			// XrTableCell7
			this.XrTableCell7.BorderColor = Color.PowderBlue;
			this.XrTableCell7.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.XrTableCell7.Dpi = 254F;
			this.XrTableCell7.Font = new DevExpress.Drawing.DXFont("Arial", 10F);
			this.XrTableCell7.ForeColor = Color.Black;
			this.XrTableCell7.Multiline = true;
			this.XrTableCell7.Name = "XrTableCell7";
			this.XrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.XrTableCell7.StylePriority.UseBorderColor = false;
			this.XrTableCell7.StylePriority.UseBorders = false;
			this.XrTableCell7.StylePriority.UseFont = false;
			this.XrTableCell7.StylePriority.UseForeColor = false;
			this.XrTableCell7.StylePriority.UseTextAlignment = false;
			this.XrTableCell7.Text = "XrTableCel7";
			this.XrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
			this.XrTableCell7.Weight = 1105.469780218538D;

			// XrBarCode2 (QR code)
			this.XrBarCode2.Alignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.XrBarCode2.AutoModule = true;
			this.XrBarCode2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
			this.XrBarCode2.Dpi = 254F;
			this.XrBarCode2.LocationFloat = new DevExpress.Utils.PointFloat(1743.97F, 24.4986F);
			this.XrBarCode2.Module = 5.08F;
			this.XrBarCode2.Name = "XrBarCode2";
			this.XrBarCode2.Padding = new DevExpress.XtraPrinting.PaddingInfo(26, 26, 0, 0, 254F);
			this.XrBarCode2.ShowText = false;
			this.XrBarCode2.SizeF = new System.Drawing.SizeF(201.5303F, 216.5435F);
			this.XrBarCode2.StylePriority.UseBorders = false;
			this.XrBarCode2.StylePriority.UseTextAlignment = false;
			qrCodeGenerator1.CompactionMode = DevExpress.XtraPrinting.BarCode.QRCodeCompactionMode.Byte;
			qrCodeGenerator1.Version = DevExpress.XtraPrinting.BarCode.QRCodeVersion.AutoVersion;
			this.XrBarCode2.Symbology = qrCodeGenerator1;
			this.XrBarCode2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

			// XrPictureBox1 - header logo
			this.XrPictureBox1.Dpi = 254F;
			this.XrPictureBox1.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
			this.XrPictureBox1.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("XrPictureBox1.ImageSource"));
			this.XrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(23.19583F, 51.89363F);
			this.XrPictureBox1.Name = "XrPictureBox1";
			this.XrPictureBox1.SizeF = new System.Drawing.SizeF(1960.804F, 370.0925F);
			this.XrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;

			// BottomMargin
			this.BottomMargin.Dpi = 254F;
			this.BottomMargin.HeightF = 19.26228F;
			this.BottomMargin.Name = "BottomMargin";
			this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

			// XrLabel14 (memo in footer)
			this.XrLabel14.AutoWidth = true;
			this.XrLabel14.CanShrink = true;
			this.XrLabel14.Dpi = 254F;
			this.XrLabel14.Font = new DevExpress.Drawing.DXFont("Tahoma", 10F);
			this.XrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(1012.033F, 9.827457F);
			this.XrLabel14.Multiline = true;
			this.XrLabel14.Name = "XrLabel14";
			this.XrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.XrLabel14.SizeF = new System.Drawing.SizeF(971.9668F, 85.51642F);
			this.XrLabel14.StylePriority.UseFont = false;
			this.XrLabel14.StylePriority.UseTextAlignment = false;
			this.XrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

			// PageFooter
			this.PageFooter.Controls.Add(this.XrLabel7);
			this.PageFooter.Dpi = 254F;
			this.PageFooter.HeightF = 42.97165F;
			this.PageFooter.Name = "PageFooter";
			this.PageFooter.SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] { this.SubBand1 });

			// SubBand1
			this.SubBand1.Controls.Add(this.XrBarCode1);
			this.SubBand1.Controls.Add(this.XrPageInfo1);
			this.SubBand1.Controls.Add(this.XrLine1);
			this.SubBand1.Controls.Add(this.XrLabel14);
			this.SubBand1.Dpi = 254F;
			this.SubBand1.HeightF = 115.781F;
			this.SubBand1.Name = "SubBand1";

			// XrBarCode1 (small barcode in footer)
			this.XrBarCode1.AutoModule = true;
			this.XrBarCode1.Dpi = 254F;
			this.XrBarCode1.LocationFloat = new DevExpress.Utils.PointFloat(17.82406F, 20.43695F);
			this.XrBarCode1.Module = 5.08F;
			this.XrBarCode1.Name = "XrBarCode1";
			this.XrBarCode1.Padding = new DevExpress.XtraPrinting.PaddingInfo(26, 26, 0, 0, 254F);
			this.XrBarCode1.ShowText = false;
			this.XrBarCode1.SizeF = new System.Drawing.SizeF(425.4495F, 70.34401F);
			this.XrBarCode1.StylePriority.UseTextAlignment = false;
			this.XrBarCode1.Symbology = code128Generator1;
			this.XrBarCode1.Text = "0";
			this.XrBarCode1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;

			// XrPageInfo1
			this.XrPageInfo1.Dpi = 254F;
			this.XrPageInfo1.ForeColor = Color.RoyalBlue;
			this.XrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(925.6016F, 9.827457F);
			this.XrPageInfo1.Name = "XrPageInfo1";
			this.XrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.XrPageInfo1.SizeF = new System.Drawing.SizeF(61.73602F, 80.95349F);
			this.XrPageInfo1.StylePriority.UseForeColor = false;
			this.XrPageInfo1.StylePriority.UseTextAlignment = false;
			this.XrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

			// XrLine1
			this.XrLine1.Dpi = 254F;
			this.XrLine1.LocationFloat = new DevExpress.Utils.PointFloat(5.996781F, 1.008013F);
			this.XrLine1.Name = "XrLine1";
			this.XrLine1.SizeF = new System.Drawing.SizeF(2000.003F, 8.819443F);

			// rtfGroupName - group header
			this.rtfGroupName.BorderColor = Color.PowderBlue;
			this.rtfGroupName.Dpi = 254F;
			this.rtfGroupName.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[name_main]") });
			this.rtfGroupName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.rtfGroupName.Multiline = true;
			this.rtfGroupName.Name = "rtfGroupName";
			this.rtfGroupName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.rtfGroupName.SizeF = new System.Drawing.SizeF(1700F, 55F);
			this.rtfGroupName.StylePriority.UseBorderColor = false;
			this.rtfGroupName.StylePriority.UseTextAlignment = false;
			this.rtfGroupName.Text = "rtfGroupName";
			this.rtfGroupName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

			// GroupHeader2
			this.GroupHeader2.BackColor = Color.Moccasin;
			this.GroupHeader2.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.GroupHeader2.Controls.Add(this.XrLabel4);
			this.GroupHeader2.Dpi = 254F;
			this.GroupHeader2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("not1", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
			this.GroupHeader2.HeightF = 55F;
			this.GroupHeader2.KeepTogether = true;
			this.GroupHeader2.Name = "GroupHeader2";
			this.GroupHeader2.StylePriority.UseBackColor = false;
			this.GroupHeader2.StylePriority.UseBorders = false;

			// XrLabel4 (in GroupHeader2)
			this.XrLabel4.BorderColor = Color.PowderBlue;
			this.XrLabel4.Dpi = 254F;
			this.XrLabel4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[not1]") });
			this.XrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(5.996781F, 0F);
			this.XrLabel4.Multiline = true;
			this.XrLabel4.Name = "XrLabel4";
			this.XrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.XrLabel4.SizeF = new System.Drawing.SizeF(2000.003F, 55F);
			this.XrLabel4.StylePriority.UseBorderColor = false;
			this.XrLabel4.StylePriority.UseTextAlignment = false;
			this.XrLabel4.Text = "rtfGroupName";
			this.XrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

			// index_label
			this.index_label.BorderColor = Color.PowderBlue;
			this.index_label.Dpi = 254F;
			this.index_label.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[indx_grp]") });
			this.index_label.ForeColor = Color.Black;
			this.index_label.LocationFloat = new DevExpress.Utils.PointFloat(1700F, 0F);
			this.index_label.Multiline = true;
			this.index_label.Name = "index_label";
			this.index_label.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.index_label.SizeF = new System.Drawing.SizeF(300F, 55F);
			this.index_label.StylePriority.UseBorderColor = false;
			this.index_label.StylePriority.UseForeColor = false;
			this.index_label.StylePriority.UseTextAlignment = false;
			this.index_label.Text = "rtfGroupName";
			this.index_label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;

			// GroupHeader1
			this.GroupHeader1.BackColor = Color.NavajoWhite;
			this.GroupHeader1.Controls.Add(this.index_label);
			this.GroupHeader1.Controls.Add(this.rtfGroupName);
			this.GroupHeader1.Dpi = 254F;
			this.GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("indx_grp", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending), new DevExpress.XtraReports.UI.GroupField("name_main", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
			this.GroupHeader1.HeightF = 55F;
			this.GroupHeader1.KeepTogether = true;
			this.GroupHeader1.Level = 1;
			this.GroupHeader1.Name = "GroupHeader1";
			this.GroupHeader1.StylePriority.UseBackColor = false;

			// Bands
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.Detail, this.TopMargin, this.BottomMargin, this.PageFooter, this.GroupHeader2, this.GroupHeader1 });

			// Report
			this.Dpi = 254F;
			this.Margins = new DevExpress.Drawing.DXMargins(50F, 41F, 808.7794F, 19.26228F);
			this.PageHeight = 2970;
			this.PageWidth = 2100;
			this.PaperKind = System.Drawing.Printing.PaperKind.A4;
			this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
			this.SnapGridSize = 25F;
			this.Version = "22.2";
			this.Watermark.Font = new DevExpress.Drawing.DXFont("Arial", 36F, DevExpress.Drawing.DXFontStyle.Bold);
			this.Watermark.ForeColor = Color.Silver;
			this.Watermark.ImageTiling = true;
			this.Watermark.TextDirection = DevExpress.XtraPrinting.Drawing.DirectionMode.BackwardDiagonal;
			this.Watermark.TextTransparency = 40;

			((System.ComponentModel.ISupportInitialize)(this.rtfTestName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rtfUnit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rtfNormalRange)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.XrTable3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}

		// Declarations
		[field: AccessedThroughProperty("Detail")]
		internal virtual DevExpress.XtraReports.UI.DetailBand Detail { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		/// <summary>
		/// Controls are exposed as internal virtual properties with synchronized setters; the
		/// print-time helpers below read and resize them directly.
		/// </summary>
		[field: AccessedThroughProperty("TopMargin")]
		internal virtual DevExpress.XtraReports.UI.TopMarginBand TopMargin { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		[field: AccessedThroughProperty("BottomMargin")]
		internal virtual DevExpress.XtraReports.UI.BottomMarginBand BottomMargin { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		[field: AccessedThroughProperty("XrPictureBox1")]
		internal virtual DevExpress.XtraReports.UI.XRPictureBox XrPictureBox1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		[field: AccessedThroughProperty("XrLabel7")]
		internal virtual DevExpress.XtraReports.UI.XRLabel XrLabel7 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		[field: AccessedThroughProperty("XrLabel14")]
		internal virtual DevExpress.XtraReports.UI.XRLabel XrLabel14 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		[field: AccessedThroughProperty("PageFooter")]
		internal virtual DevExpress.XtraReports.UI.PageFooterBand PageFooter { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		[field: AccessedThroughProperty("SubBand1")]
		internal virtual DevExpress.XtraReports.UI.SubBand SubBand1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		[field: AccessedThroughProperty("XrLine1")]
		internal virtual DevExpress.XtraReports.UI.XRLine XrLine1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		[field: AccessedThroughProperty("XrPageInfo1")]
		internal virtual DevExpress.XtraReports.UI.XRPageInfo XrPageInfo1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		[field: AccessedThroughProperty("XrBarCode1")]
		internal virtual DevExpress.XtraReports.UI.XRBarCode XrBarCode1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		[field: AccessedThroughProperty("XrBarCode2")]
		internal virtual DevExpress.XtraReports.UI.XRBarCode XrBarCode2 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		[field: AccessedThroughProperty("rtfTestName")]
		internal virtual DevExpress.XtraReports.UI.XRRichText rtfTestName { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		[field: AccessedThroughProperty("lblHdrOldResult")]
		internal virtual DevExpress.XtraReports.UI.XRLabel lblHdrOldResult { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		[field: AccessedThroughProperty("lblHdrNormalRange")]
		internal virtual DevExpress.XtraReports.UI.XRLabel lblHdrNormalRange { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		[field: AccessedThroughProperty("XrLabel3")]
		internal virtual DevExpress.XtraReports.UI.XRLabel XrLabel3 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		[field: AccessedThroughProperty("XrLabel2")]
		internal virtual DevExpress.XtraReports.UI.XRLabel XrLabel2 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		[field: AccessedThroughProperty("XrLabel1")]
		internal virtual DevExpress.XtraReports.UI.XRLabel XrLabel1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		[field: AccessedThroughProperty("rtfOldResult")]
		internal virtual DevExpress.XtraReports.UI.XRLabel rtfOldResult { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		[field: AccessedThroughProperty("rtfResult")]
		internal virtual DevExpress.XtraReports.UI.XRLabel rtfResult { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		[field: AccessedThroughProperty("rtfNormalRange")]
		internal virtual DevExpress.XtraReports.UI.XRRichText rtfNormalRange { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		[field: AccessedThroughProperty("rtfUnit")]
		internal virtual DevExpress.XtraReports.UI.XRRichText rtfUnit { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		[field: AccessedThroughProperty("rtfGroupName")]
		internal virtual DevExpress.XtraReports.UI.XRLabel rtfGroupName { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		[field: AccessedThroughProperty("GroupHeader2")]
		internal virtual DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		[field: AccessedThroughProperty("index_label")]
		internal virtual DevExpress.XtraReports.UI.XRLabel index_label { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		[field: AccessedThroughProperty("GroupHeader1")]
		internal virtual DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		[field: AccessedThroughProperty("XrLabel4")]
		internal virtual DevExpress.XtraReports.UI.XRLabel XrLabel4 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		[field: AccessedThroughProperty("XrTable3")]
		internal virtual DevExpress.XtraReports.UI.XRTable XrTable3 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		[field: AccessedThroughProperty("XrTableRow3")]
		internal virtual DevExpress.XtraReports.UI.XRTableRow XrTableRow3 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		[field: AccessedThroughProperty("XrTableCell14")]
		internal virtual DevExpress.XtraReports.UI.XRTableCell XrTableCell14 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		[field: AccessedThroughProperty("SamplDate")]
		internal virtual DevExpress.XtraReports.UI.XRTableCell SamplDate { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		[field: AccessedThroughProperty("XrTableCell16")]
		internal virtual DevExpress.XtraReports.UI.XRTableCell XrTableCell16 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		[field: AccessedThroughProperty("XrTableCell9")]
		internal virtual DevExpress.XtraReports.UI.XRTableCell XrTableCell9 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		[field: AccessedThroughProperty("XrPanel1")]
		internal virtual DevExpress.XtraReports.UI.XRPanel XrPanel1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		[field: AccessedThroughProperty("XrPanel2")]
		internal virtual DevExpress.XtraReports.UI.XRPanel XrPanel2 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		[field: AccessedThroughProperty("XrTableRow4")]
		internal virtual DevExpress.XtraReports.UI.XRTableRow XrTableRow4 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		[field: AccessedThroughProperty("XrTableCell3")]
		internal virtual DevExpress.XtraReports.UI.XRTableCell XrTableCell3 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		[field: AccessedThroughProperty("XrTableCell11")]
		internal virtual DevExpress.XtraReports.UI.XRTableCell XrTableCell11 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		[field: AccessedThroughProperty("XrTableCell24")]
		internal virtual DevExpress.XtraReports.UI.XRTableCell XrTableCell24 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		[field: AccessedThroughProperty("XrTableCell4")]
		internal virtual DevExpress.XtraReports.UI.XRTableCell XrTableCell4 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		[field: AccessedThroughProperty("XrTableCell5")]
		internal virtual DevExpress.XtraReports.UI.XRTableCell XrTableCell5 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		[field: AccessedThroughProperty("XrTableCell15")]
		internal virtual DevExpress.XtraReports.UI.XRTableCell XrTableCell15 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		[field: AccessedThroughProperty("XrTableCell13")]
		internal virtual DevExpress.XtraReports.UI.XRTableCell XrTableCell13 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		[field: AccessedThroughProperty("XrTableRow5")]
		internal virtual DevExpress.XtraReports.UI.XRTableRow XrTableRow5 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		[field: AccessedThroughProperty("XrTableCell19")]
		internal virtual DevExpress.XtraReports.UI.XRTableCell XrTableCell19 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		[field: AccessedThroughProperty("XrTableCell2")]
		internal virtual DevExpress.XtraReports.UI.XRTableCell XrTableCell2 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		[field: AccessedThroughProperty("XrTableCell21")]
		internal virtual DevExpress.XtraReports.UI.XRTableCell XrTableCell21 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		[field: AccessedThroughProperty("XrTableCell7")]
		internal virtual DevExpress.XtraReports.UI.XRTableCell XrTableCell7 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		/// <summary>
		/// Set by the caller before printing; a value of zero or less makes
		/// PrintingSystem_AfterBuildPages skip attachments.
		/// </summary>
		private int _CurrentReportID;
		public int CurrentReportID
		{
			get => _CurrentReportID;
			set => _CurrentReportID = value;
		}

		/// <summary>
		/// Guards the attachment step so it runs once per instance; it is reset only when that step
		/// throws.
		/// </summary>
		private bool AttachmentsAdded;

		/// <summary>
		/// True after the first BeforePrint; the width changes it guards add to existing widths and
		/// would grow again on every reprint.
		/// </summary>
		private bool LayoutAdjusted;

		public rep_test()
		{
			this.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(rep_test_BeforePrint);
			this.AttachmentsAdded = false;
			this.InitializeComponent();
			// Set conditional ForeColor
			this.rtfResult.ExpressionBindings.Add(new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "ForeColor", "Iif([not4] = \'R\', \'Red\', \'Black\')"));
			// The ForeColor binding added just above needs rtfResult, which exists only after
			// InitializeComponent. It paints the result red when not4 is 'R' and black otherwise.
			this.PrintingSystem.AfterBuildPages += this.PrintingSystem_AfterBuildPages;
		}

		private void rep_test_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// This runs only on the first print. For "Female (Pregnant)" it moves 150 units (15
			// mm) from XrTableCell5 to the gender cell, so the row's total width stays the same.
			if (!LayoutAdjusted && Operators.CompareString(MyProject.Forms.bee.TextEdit2.Text.Trim(), "Female (Pregnant)", false) == 0)
			{
				float d = 150f;
				XrTable3.BeginInit();
				XrTableCell11.WidthF += d;
				XrTableCell5.WidthF -= d;
				XrTable3.EndInit();
			}
			// The inner not1 group header is shown only when the grid groups by more than one
			// column; it is re-checked on every print.
			if (MyProject.Forms.bee.GridView1.GroupedColumns.Count > 1)
				GroupHeader2.Visible = true;
			else
				GroupHeader2.Visible = false;
			header_report();
			this.ApplyReportFonts();
			// Column hiding also runs only once, because it adds the hidden columns' widths to
			// their neighbours.
			if (!LayoutAdjusted)
				HideOldResultColumnIfEmpty();
			index_label.Visible = false;
			// The group name label takes over the hidden index label's space once: 1700 + 300 + 5
			// = 2005.
			if (!LayoutAdjusted)
				rtfGroupName.WidthF = rtfGroupName.WidthF + index_label.WidthF + 5f;
			// Set only after the first pass. Later passes still refresh the text, fonts,
			// GroupHeader2 visibility and watermark.
			LayoutAdjusted = true;
			// Any status other than 3 stamps the diagonal "UNAPPROVED" watermark.
			if (MyProject.Forms.bee.status != 3)
				Watermark.Text = "UNAPPROVED";
		}

		private void ApplyReportFonts()
		{
			// The three fonts share the test_font family. Normal and bold use test_size_font, and
			// the group headers use grd_hder_fnt_siz.
			System.Drawing.Font fontNormal = new System.Drawing.Font(MySettingsProperty.Settings.test_font, (float)MySettingsProperty.Settings.test_size_font, FontStyle.Regular);
			System.Drawing.Font fontBold = new System.Drawing.Font(MySettingsProperty.Settings.test_font, (float)MySettingsProperty.Settings.test_size_font, FontStyle.Bold);
			System.Drawing.Font fontHeader = new System.Drawing.Font(MySettingsProperty.Settings.test_font, (float)MySettingsProperty.Settings.grd_hder_fnt_siz, FontStyle.Bold);
			rtfGroupName.Font = fontHeader;
			XrLabel4.Font = fontHeader;
			rtfTestName.Font = fontNormal;
			rtfResult.Font = fontBold;
			rtfUnit.Font = fontNormal;
			rtfNormalRange.Font = fontNormal;
			rtfOldResult.Font = fontNormal;
			// Row spacing from settings
			float rowH = MySettingsProperty.Settings.space_row;
			// The band is 30 units taller than its cells; for example, a space_row of 40 gives a
			// 70-unit band holding 40-unit cells.
			Detail.HeightF = rowH + 30f;
			rtfTestName.HeightF = rowH;
			rtfResult.HeightF = rowH;
			rtfUnit.HeightF = rowH;
			rtfNormalRange.HeightF = rowH;
			rtfOldResult.HeightF = rowH;
			// Header colors
			GroupHeader2.BackColor = MySettingsProperty.Settings.headr_color;
			GroupHeader1.BackColor = MySettingsProperty.Settings.headr_color;
		}

		private void HideOldResultColumnIfEmpty()
		{
			// When GridColumn11 is hidden, only the unit column is left. It starts at x = 1 and
			// spans XrLabel4's width (2000.003), with its header text taken from Text_subitem_2
			// and centred.
			if (!MyProject.Forms.bee.GridColumn11.Visible)
			{
				lblHdrOldResult.Visible = false;
				rtfOldResult.Visible = false;
				lblHdrNormalRange.Visible = false;
				rtfNormalRange.Visible = false;
				rtfResult.Visible = false;
				XrLabel2.Visible = false;
				rtfTestName.Visible = false;
				XrLabel1.Visible = false;
				rtfUnit.LeftF = 1f;
				rtfUnit.WidthF = XrLabel4.WidthF;
				XrLabel3.LeftF = 1f;
				XrLabel3.WidthF = XrLabel4.WidthF;
				XrLabel3.Text = MySettingsProperty.Settings.Text_subitem_2;
				XrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			}
			else
			{
				// Data-driven hiding happens only when DataSource is a DataTable with at least one
				// row; otherwise the layout stays as designed.
				object dataSource = this.DataSource;
				DataTable dataTable = dataSource as DataTable;
				if (dataTable != null && dataTable.Rows.Count > 0)
				{
					// A row counts as having an old result when val_old is non-null and non-blank
					// after trimming; Any stops at the first such row.
					bool hasOldResult = System.Linq.Enumerable.Any(dataTable.AsEnumerable(),
						(System.Data.DataRow r) => !r.IsNull("val_old") && Operators.CompareString(System.Convert.ToString(r["val_old"]).Trim(), "", false) != 0);
					// The old result is the rightmost column, so normal range takes over its
					// width: 506.94 + 222.43 = 729.37 for the cell and 506.94 + 217.05 = 723.99
					// for the header.
					if (!hasOldResult | !MyProject.Forms.bee.GridColumn5.Visible)
					{
						lblHdrOldResult.Visible = false;
						rtfOldResult.Visible = false;
						rtfNormalRange.WidthF = rtfNormalRange.WidthF + rtfOldResult.WidthF;
						lblHdrNormalRange.WidthF = lblHdrNormalRange.WidthF + lblHdrOldResult.WidthF;
					}
					bool hasNormal = System.Linq.Enumerable.Any(dataTable.AsEnumerable(),
						(System.Data.DataRow r) => !r.IsNull("normal") && Operators.CompareString(System.Convert.ToString(r["normal"]).Trim(), "", false) != 0);
					if (!hasNormal)
					{
						// Half is taken after any widening above. With both columns hidden it is
						// 729.37 / 2 ≈ 364.68, so the test name grows from 550.62 to 915.30 and
						// the result from 325.84 to 690.52.
						float halfNormal = rtfNormalRange.WidthF / 2f;
						lblHdrNormalRange.Visible = false;
						rtfNormalRange.Visible = false;
						rtfResult.WidthF = rtfResult.WidthF + halfNormal;
						XrLabel2.WidthF = XrLabel2.WidthF + halfNormal;
						rtfTestName.WidthF = rtfTestName.WidthF + halfNormal;
						XrLabel1.WidthF = XrLabel1.WidthF + halfNormal;
						// Left edges are re-chained after the widths change: the result starts
						// where the test name ends (17.82 + 915.30 = 933.12), and unit follows the
						// result, in both the detail row and the header row.
						rtfResult.LeftF = rtfTestName.RightF;
						XrLabel2.LeftF = XrLabel1.RightF;
						rtfUnit.LeftF = rtfResult.RightF;
						XrLabel3.LeftF = XrLabel2.RightF;
					}
				}
			}
		}

		private void header_report()
		{
			string bef_name = "";
			// Later checks override earlier ones, and "Female (Pregnant)" matches
			// Contains("Pregnant"), so it gets the female prefix. Any other value leaves the
			// prefix and suffix empty, and the name is then printed padded with spaces.
			if (Operators.CompareString(MyProject.Forms.bee.TextEdit2.Text, "Male", false) == 0) bef_name = MySettingsProperty.Settings.befor_name;
			if (Operators.CompareString(MyProject.Forms.bee.TextEdit2.Text, "Female", false) == 0 | MyProject.Forms.bee.TextEdit2.Text.Contains("Pregnant")) bef_name = MySettingsProperty.Settings.befor_name_f;
			if (Operators.CompareString(MyProject.Forms.bee.TextEdit2.Text, "Child", false) == 0 | Operators.CompareString(MyProject.Forms.bee.TextEdit2.Text, "Newborn", false) == 0) bef_name = MySettingsProperty.Settings.befor_name_ch;

			string aft_name = "";
			if (Operators.CompareString(MyProject.Forms.bee.TextEdit2.Text, "Male", false) == 0) aft_name = MySettingsProperty.Settings.after_name;
			if (Operators.CompareString(MyProject.Forms.bee.TextEdit2.Text, "Female", false) == 0 | MyProject.Forms.bee.TextEdit2.Text.Contains("Pregnant")) aft_name = MySettingsProperty.Settings.after_name_f;
			if (Operators.CompareString(MyProject.Forms.bee.TextEdit2.Text, "Child", false) == 0 | Operators.CompareString(MyProject.Forms.bee.TextEdit2.Text, "Newborn", false) == 0) aft_name = MySettingsProperty.Settings.after_name_ch;

			// When TextEdit6 holds null or DBNull, TextEdit20 supplies the time instead. The
			// format gives day-month-year without leading zeros, two spaces, then 12-hour time
			// with an AM/PM designator.
			object sampleTime = MyProject.Forms.bee.TextEdit6.EditValue;
			if (sampleTime == null || sampleTime == System.DBNull.Value)
				SamplDate.Text = System.Convert.ToDateTime(MyProject.Forms.bee.TextEdit20.EditValue).ToString("d-M-yyyy  hh:mm tt");
			else
				SamplDate.Text = System.Convert.ToDateTime(sampleTime).ToString("d-M-yyyy  hh:mm tt");

			XrTableCell9.Text = bef_name + " " + MyProject.Forms.bee.TextEdit1.Text + " " + aft_name;
			XrTableCell2.Text = MyProject.Forms.bee.TextEdit14.Text;
			XrTableCell11.Text = MyProject.Forms.bee.TextEdit2.Text;
			XrTableCell4.Text = MyProject.Forms.bee.TextEdit3.Text;
			XrTableCell13.Text = Strings.Format(MyProject.Forms.bee.TextEdit13.EditValue, "d-M-yyyy  hh:mm tt");
			// TextEdit15 feeds both the footer barcode and the "No.:" cell, so the two always
			// match.
			XrBarCode1.Text = MyProject.Forms.bee.TextEdit15.Text;
			XrTableCell7.Text = MyProject.Forms.bee.TextEdit15.Text;
			XrTableCell5.Text = MyProject.Forms.bee.ComboBoxEdit1.Text;
			// XrTableCell5, which follows the age value in the same row, is blanked whenever the
			// age text is empty or whitespace.
			if (string.IsNullOrWhiteSpace(MyProject.Forms.bee.TextEdit3.Text))
			{
				XrTableCell5.Text = "";
			}
			XrLabel14.Text = MySettingsProperty.Settings.memo_reort;
			XrLabel7.Text = MySettingsProperty.Settings.Examiner_print;
			// The QR code encodes the web setting, then "/?id=", then TextEdit8's text.
			XrBarCode2.Text = MySettingsProperty.Settings.web + "/?id=" + MyProject.Forms.bee.TextEdit8.Text;
			try
			{
				// In demo mode the designed logo is kept. Otherwise it is replaced from
				// path_image, and any load error leaves the designed image in place.
				if (!connect.IsDemo)
					XrPictureBox1.Image = System.Drawing.Image.FromFile(MySettingsProperty.Settings.path_image);
			}
			catch (System.Exception projectError)
			{
				// VB's project error state is set and cleared at once, so the exception is dropped
				// without further effect.
				ProjectData.SetProjectError(projectError);
				ProjectData.ClearProjectError();
			}
		}

		private void PrintingSystem_AfterBuildPages(object sender, System.EventArgs e)
		{
			if (this.AttachmentsAdded) return;
			if (this.CurrentReportID <= 0) return;
			// The flag is set before the append call, so any further AfterBuildPages raised while
			// attachments are added returns at the first check.
			this.AttachmentsAdded = true;
			try
			{
				var r = ReportAttachmentPrintManager.AppendAttachments(this, this.CurrentReportID, connect.con);
			}
			catch (System.Exception scriptEx)
			{
				ProjectData.SetProjectError(scriptEx);
				this.AttachmentsAdded = false; // اسمح بمحاولة ثانية لو فشل البناء
				// The exception still reaches the caller after the flag is reset.
				throw;
			}
		}
	}
}

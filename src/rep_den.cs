/*
 * Lays out an A4 list with a bold centred title and a grey, bordered header row in the top margin,
 * then one bordered detail row for each data record, showing the two bound fields. Nothing is
 * computed in code. The detail cells get their text from expression bindings that are evaluated
 * before each row prints, and the layout stays fixed once InitializeComponent has run.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using DevExpress.XtraReports.UI;
using Microsoft.VisualBasic.CompilerServices;

namespace QuaveRen
{
    // Balances by doctor: one row per doctor (mndob) with what is still owed (bake); the caller
    // sets the DataSource.
    [DesignerGenerated]
    public class rep_den : XtraReport
    {
        private IContainer components = null;

        public rep_den()
        {
            InitializeComponent();
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// PageWidth 827 by PageHeight 1169 are in the default hundredths of an inch, which is A4's
        /// 8.27 by 11.69 inches. Taking off the 50-unit side margins leaves 727, the width of the
        /// title and of both tables. Header and detail cells share weights 2 and 1, so the doctor
        /// column takes about 485 of the 727 and the balance column the rest, and the two tables'
        /// columns line up.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.XrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.XrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.XrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.XrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.XrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.XrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)this.XrTable1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.XrTable2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            //
            // TopMargin (title and column headers, on every page)
            //
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.XrLabel1, this.XrTable1 });
            this.TopMargin.HeightF = 120F;
            this.TopMargin.Name = "TopMargin";
            //
            // XrLabel1
            //
            this.XrLabel1.Font = new DevExpress.Drawing.DXFont("Arial", 14F, DevExpress.Drawing.DXFontStyle.Bold);
            this.XrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 30F);
            this.XrLabel1.Name = "XrLabel1";
            this.XrLabel1.SizeF = new System.Drawing.SizeF(727F, 40F);
            this.XrLabel1.Text = "Balances by Doctor";
            this.XrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // XrTable1
            //
            this.XrTable1.BackColor = System.Drawing.Color.Gainsboro;
            this.XrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.XrTable1.Font = new DevExpress.Drawing.DXFont("Arial", 11F, DevExpress.Drawing.DXFontStyle.Bold);
            this.XrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 90F);
            this.XrTable1.Name = "XrTable1";
            this.XrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.XrTableRow1 });
            this.XrTable1.SizeF = new System.Drawing.SizeF(727F, 30F);
            this.XrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.XrTableCell1, this.XrTableCell2 });
            this.XrTableRow1.Name = "XrTableRow1";
            this.XrTableRow1.Weight = 1D;
            this.XrTableCell1.Name = "XrTableCell1";
            this.XrTableCell1.Text = "Doctor";
            this.XrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.XrTableCell1.Weight = 2D;
            this.XrTableCell2.Name = "XrTableCell2";
            this.XrTableCell2.Text = "Balance";
            this.XrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.XrTableCell2.Weight = 1D;
            //
            // Detail
            //
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.XrTable2 });
            this.Detail.HeightF = 30F;
            this.Detail.Name = "Detail";
            //
            // XrTable2 (one doctor)
            //
            this.XrTable2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.XrTable2.Font = new DevExpress.Drawing.DXFont("Arial", 11F);
            this.XrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.XrTable2.Name = "XrTable2";
            this.XrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.XrTableRow2 });
            this.XrTable2.SizeF = new System.Drawing.SizeF(727F, 30F);
            this.XrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.XrTableCell3, this.XrTableCell4 });
            this.XrTableRow2.Name = "XrTableRow2";
            this.XrTableRow2.Weight = 1D;
            this.XrTableCell3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[mndob]") });
            this.XrTableCell3.Name = "XrTableCell3";
            this.XrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.XrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.XrTableCell3.Weight = 2D;
            this.XrTableCell4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[bake]") });
            this.XrTableCell4.Name = "XrTableCell4";
            this.XrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.XrTableCell4.Weight = 1D;
            //
            // BottomMargin
            //
            this.BottomMargin.HeightF = 50F;
            this.BottomMargin.Name = "BottomMargin";
            //
            // rep_den
            //
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.TopMargin, this.Detail, this.BottomMargin });
            this.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            this.Margins = new DevExpress.Drawing.DXMargins(50F, 50F, 120F, 50F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "22.2";
            ((System.ComponentModel.ISupportInitialize)this.XrTable1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.XrTable2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }

        /// <summary>
        /// Each band and control is exposed as an internal virtual property with a synchronized
        /// setter, assigned once in InitializeComponent.
        /// </summary>
        [field: AccessedThroughProperty("TopMargin")]
        internal virtual DevExpress.XtraReports.UI.TopMarginBand TopMargin { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("Detail")]
        internal virtual DevExpress.XtraReports.UI.DetailBand Detail { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("BottomMargin")]
        internal virtual DevExpress.XtraReports.UI.BottomMarginBand BottomMargin { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("XrLabel1")]
        internal virtual DevExpress.XtraReports.UI.XRLabel XrLabel1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("XrTable1")]
        internal virtual DevExpress.XtraReports.UI.XRTable XrTable1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("XrTableRow1")]
        internal virtual DevExpress.XtraReports.UI.XRTableRow XrTableRow1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("XrTableCell1")]
        internal virtual DevExpress.XtraReports.UI.XRTableCell XrTableCell1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("XrTableCell2")]
        internal virtual DevExpress.XtraReports.UI.XRTableCell XrTableCell2 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("XrTable2")]
        internal virtual DevExpress.XtraReports.UI.XRTable XrTable2 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("XrTableRow2")]
        internal virtual DevExpress.XtraReports.UI.XRTableRow XrTableRow2 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("XrTableCell3")]
        internal virtual DevExpress.XtraReports.UI.XRTableCell XrTableCell3 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("XrTableCell4")]
        internal virtual DevExpress.XtraReports.UI.XRTableCell XrTableCell4 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
    }
}

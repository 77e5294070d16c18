/*
 * Builds an A4 invoice whose content is filled in only when the document is generated. BeforePrint
 * loads the header image from the configured path and places the caller's GridControl into the
 * detail band. It copies the patient, number and amounts by name from text controls on the form
 * that hosts the grid, and takes the note from settings. The caller must set GridControl before
 * printing; if it is unset or not on a form, the text labels come out empty.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using DevExpress.XtraGrid;
using DevExpress.XtraReports.UI;
using Microsoft.VisualBasic.CompilerServices;
using QuaveRen.My;

namespace QuaveRen
{
    // The invoice: the bill's header picture (ImageBill), the patient and report number, the entry
    // grid the caller hands in as the grid prints (its groups, collapsed by the caller, name the
    // tests), then total / paid / balance and the invoice note (memo_invoce). Patient and amounts
    // are read from the form that holds the grid (bee or Cbee), by the names of its fields.
    [DesignerGenerated]
    public class rep_bill : XtraReport
    {
        private IContainer components = null;

        public rep_bill()
        {
            // The handler is attached before the controls exist, which is harmless because it
            // fires only at print time.
            BeforePrint += rep_bill_BeforePrint;
            InitializeComponent();
        }

        // The grid the invoice prints.
        public GridControl GridControl { get; set; }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.XrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.XrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.PrintableComponentContainer1 = new DevExpress.XtraReports.UI.PrintableComponentContainer();
            this.SubBand1 = new DevExpress.XtraReports.UI.SubBand();
            this.XrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            //
            // TopMargin
            //
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.XrPictureBox1 });
            this.TopMargin.HeightF = 170F;
            this.TopMargin.Name = "TopMargin";
            //
            // XrPictureBox1 (header picture)
            //
            this.XrPictureBox1.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.XrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.XrPictureBox1.Name = "XrPictureBox1";
            this.XrPictureBox1.SizeF = new System.Drawing.SizeF(767F, 150F);
            this.XrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            //
            // Detail
            //
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.XrLabel4, this.PrintableComponentContainer1 });
            this.Detail.HeightF = 60F;
            this.Detail.Name = "Detail";
            this.Detail.SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] { this.SubBand1 });
            //
            // XrLabel4 (patient and report number)
            //
            this.XrLabel4.Font = new DevExpress.Drawing.DXFont("Arial", 11F, DevExpress.Drawing.DXFontStyle.Bold);
            this.XrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.XrLabel4.Name = "XrLabel4";
            this.XrLabel4.SizeF = new System.Drawing.SizeF(767F, 30F);
            this.XrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // PrintableComponentContainer1 (the grid)
            //
            this.PrintableComponentContainer1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 40F);
            this.PrintableComponentContainer1.Name = "PrintableComponentContainer1";
            this.PrintableComponentContainer1.SizeF = new System.Drawing.SizeF(767F, 20F);
            //
            // SubBand1 (total, paid, balance, note)
            //
            this.SubBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.XrLabel1, this.XrLabel5, this.XrLabel2, this.XrLabel6, this.XrLabel3, this.XrLabel7, this.XrLabel8 });
            this.SubBand1.HeightF = 150F;
            this.SubBand1.Name = "SubBand1";
            this.XrLabel1.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.XrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(467F, 10F);
            this.XrLabel1.Name = "XrLabel1";
            this.XrLabel1.SizeF = new System.Drawing.SizeF(150F, 25F);
            this.XrLabel1.Text = "Total";
            this.XrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(617F, 10F);
            this.XrLabel5.Name = "XrLabel5";
            this.XrLabel5.SizeF = new System.Drawing.SizeF(150F, 25F);
            this.XrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.XrLabel2.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.XrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(467F, 35F);
            this.XrLabel2.Name = "XrLabel2";
            this.XrLabel2.SizeF = new System.Drawing.SizeF(150F, 25F);
            this.XrLabel2.Text = "Paid";
            this.XrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(617F, 35F);
            this.XrLabel6.Name = "XrLabel6";
            this.XrLabel6.SizeF = new System.Drawing.SizeF(150F, 25F);
            this.XrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.XrLabel3.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.XrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(467F, 60F);
            this.XrLabel3.Name = "XrLabel3";
            this.XrLabel3.SizeF = new System.Drawing.SizeF(150F, 25F);
            this.XrLabel3.Text = "Balance";
            this.XrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(617F, 60F);
            this.XrLabel7.Name = "XrLabel7";
            this.XrLabel7.SizeF = new System.Drawing.SizeF(150F, 25F);
            this.XrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.XrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(0F, 95F);
            this.XrLabel8.Multiline = true;
            this.XrLabel8.Name = "XrLabel8";
            this.XrLabel8.SizeF = new System.Drawing.SizeF(767F, 50F);
            this.XrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // BottomMargin
            //
            this.BottomMargin.HeightF = 40F;
            this.BottomMargin.Name = "BottomMargin";
            //
            // rep_bill
            //
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.TopMargin, this.Detail, this.BottomMargin });
            this.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            this.Margins = new DevExpress.Drawing.DXMargins(30F, 30F, 170F, 40F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "22.2";
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }

        /// <summary>
        /// Everything is read at generation time, so the invoice reflects the form's current values
        /// rather than those present when the report was constructed.
        /// </summary>
        private void rep_bill_BeforePrint(object sender, CancelEventArgs e)
        {
            // A missing or unreadable image file makes Image.FromFile throw. The exception is
            // swallowed, so the header is left blank and the rest of the invoice still prints.
            try
            {
                XrPictureBox1.Image = Image.FromFile(MySettingsProperty.Settings.ImageBill);
            }
            catch (Exception ex)
            {
            }
            // Assigned here rather than in the constructor so that the grid set on the property
            // after construction is the one printed.
            PrintableComponentContainer1.PrintableComponent = GridControl;
            // Example: with TextEdit15 holding 42, the label reads the patient text followed by "
            // No. 42".
            XrLabel4.Text = Field("TextEdit1") + "    No. " + Field("TextEdit15");
            // Amounts are copied as displayed text and nothing is recomputed, so the balance
            // printed is whatever TextEdit18 shows, not total minus paid.
            XrLabel5.Text = Field("TextEdit16");
            XrLabel6.Text = Field("TextEdit17");
            XrLabel7.Text = Field("TextEdit18");
            XrLabel8.Text = MySettingsProperty.Settings.memo_invoce;
        }

        // The text of a field of the form that holds the grid.
        private string Field(string name)
        {
            // FindForm walks up from the grid to its containing form and yields null when the grid
            // is unset or not hosted on one.
            var form = GridControl?.FindForm();
            // Passing true searches nested containers too, so fields inside panels are found. When
            // several controls match, the first one is used.
            var found = form == null ? new System.Windows.Forms.Control[0] : form.Controls.Find(name, true);
            // No match yields an empty string, so a renamed field prints blank without any error.
            return found.Length == 0 ? "" : found[0].Text;
        }

        /// <summary>
        /// InitializeComponent assigns every one of these controls before BeforePrint can read
        /// them.
        /// </summary>
        [field: AccessedThroughProperty("TopMargin")]
        internal virtual DevExpress.XtraReports.UI.TopMarginBand TopMargin { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("Detail")]
        internal virtual DevExpress.XtraReports.UI.DetailBand Detail { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("BottomMargin")]
        internal virtual DevExpress.XtraReports.UI.BottomMarginBand BottomMargin { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("XrPictureBox1")]
        internal virtual DevExpress.XtraReports.UI.XRPictureBox XrPictureBox1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("PrintableComponentContainer1")]
        internal virtual DevExpress.XtraReports.UI.PrintableComponentContainer PrintableComponentContainer1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("SubBand1")]
        internal virtual DevExpress.XtraReports.UI.SubBand SubBand1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("XrLabel1")]
        internal virtual DevExpress.XtraReports.UI.XRLabel XrLabel1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("XrLabel2")]
        internal virtual DevExpress.XtraReports.UI.XRLabel XrLabel2 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("XrLabel3")]
        internal virtual DevExpress.XtraReports.UI.XRLabel XrLabel3 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("XrLabel4")]
        internal virtual DevExpress.XtraReports.UI.XRLabel XrLabel4 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("XrLabel5")]
        internal virtual DevExpress.XtraReports.UI.XRLabel XrLabel5 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("XrLabel6")]
        internal virtual DevExpress.XtraReports.UI.XRLabel XrLabel6 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("XrLabel7")]
        internal virtual DevExpress.XtraReports.UI.XRLabel XrLabel7 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        [field: AccessedThroughProperty("XrLabel8")]
        internal virtual DevExpress.XtraReports.UI.XRLabel XrLabel8 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
    }
}

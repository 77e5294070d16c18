/*
 * Shows audit-log entries for created reports in the left grid and, for the focused entry, its
 * change history in the two right grids. Load and the update button fill the list, with an extra
 * user_id filter when connect.IsDemo is true. Focusing a row stores its RecordID in ReportID and
 * reruns both detail queries. The print button previews the two detail grids together.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;
using DevExpress.XtraReports.UI;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using DevExpress.XtraDataLayout;
using DevExpress.Pdf;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.Docs;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraRichEdit;
using Newtonsoft.Json;

namespace QuaveRen
{
    public partial class FrmAuditTrail
    {
        /// <summary>
        /// Shared between the focused-row handlers and the two detail queries, which read it, so it
        /// must be assigned before h_181 or test_bee runs.
        /// </summary>
        private string ReportID;

        public FrmAuditTrail()
        {
            Load += FrmAuditTrail_Load;
            InitializeComponent();
        }

        private void FrmAuditTrail_Load(object sender, EventArgs e)
        {
            // In demo mode only rows whose UserID equals the saved user_id setting appear;
            // otherwise every CREATE_REPORT row for table '181_h' is listed, newest first.
            if(connect.IsDemo)
            GridControl1.DataSource = connect.read_sql($@"
SELECT
    RecordID,
    reason,
    FieldName,
    UserName,
    ActionDate
FROM dbo.AuditLog
WHERE TableName = '181_h'
  AND ActionType = 'CREATE_REPORT'
  AND UserID = {My.MySettings.Default.user_id}
ORDER BY ActionDate DESC;
");
            else
                GridControl1.DataSource = connect.read_sql(@"
SELECT
    RecordID,
    reason,
    FieldName,
    UserName,
    ActionDate
FROM dbo.AuditLog
WHERE TableName = '181_h'
  AND ActionType = 'CREATE_REPORT'
ORDER BY ActionDate DESC;
");
            // Sizes columns to the rows just bound; the detail grids are sized too, though they
            // may still be empty at this point.
            GridView1.BestFitColumns();
            GridView2.BestFitColumns();
            GridView3.BestFitColumns();


        }

        private void h_181()
        {

            // Lists every change logged against the focused report, oldest first; doubling quotes
            // keeps the ID inside one literal, so O'1 becomes 'O''1'.
            GridControl2.DataSource = connect.read_sql(@"SELECT
    FORMAT(ActionDate, 'yyyy/MM/dd hh:mm:ss tt') as Date,
    UserName,
    FieldName,
    OldValue,
    NewValue,
    Description,
    Reason

FROM AuditLog

WHERE TableName = '181_h'
  AND RecordID = '" + ReportID.Replace("'", "''") + @"'

ORDER BY ActionDate;");
        }

        private void test_bee()
        {
            // Same lookup as h_181 but for rows logged under table 'test_be', without a Reason
            // column.
            GridControl3.DataSource = connect.read_sql(@"SELECT


    FORMAT(ActionDate, 'yyyy/MM/dd hh:mm:ss tt') as Date,

    UserName,


    FieldName,          -- اسم الفحص في النظام

    OldValue,

    NewValue,

    Description


FROM AuditLog

WHERE TableName = 'test_be'
  AND RecordID = '" + ReportID.Replace("'", "''") + @"'
");
        }

        private void GridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Convert.ToString yields an empty string when no value is focused, so the detail
            // queries then match RecordID ''.
            ReportID = Convert.ToString(GridView1.GetFocusedRowCellValue("RecordID"));
            h_181();
            test_bee();

        }
        private void BarButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrintBothGrids();
        }
        private void PrintBothGrids()
        {
            // Fits each grid's columns to the printable page width.
            GridView2.OptionsPrint.AutoWidth = true;
            GridView3.OptionsPrint.AutoWidth = true;

            PrintingSystem ps = new PrintingSystem();

            PrintableComponentLink link1 = new PrintableComponentLink(ps);
            link1.Component = GridControl2;

            PrintableComponentLink link2 = new PrintableComponentLink(ps);
            link2.Component = GridControl3;

            // Both grids share one PrintingSystem, so they print one after another in a single A4
            // landscape document.
            CompositeLink compositeLink = new CompositeLink(ps);
            compositeLink.PaperKind = System.Drawing.Printing.PaperKind.A4;
            compositeLink.Landscape = true;

            compositeLink.Links.Add(link1);
            compositeLink.Links.Add(link2);

            compositeLink.CreateDocument();
            compositeLink.ShowRibbonPreview(UserLookAndFeel.Default);
        }
        private void BarButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same query as Load, with the demo filter appended inline.
            GridControl1.DataSource = connect.read_sql(@"SELECT
    RecordID,reason,
    FieldName,
    UserName,
    ActionDate
FROM dbo.AuditLog
WHERE TableName = '181_h'
  AND ActionType = 'CREATE_REPORT'" + (connect.IsDemo ? $" AND UserID = {My.MySettings.Default.user_id}" : "") + @"
ORDER BY ActionDate DESC;");
                // Details are refreshed explicitly from whichever row is focused after rebinding.
                ReportID = Convert.ToString(GridView1.GetFocusedRowCellValue("RecordID"));
                h_181();
                test_bee();
                GridView1.BestFitColumns();
                GridView2.BestFitColumns();
                GridView3.BestFitColumns();
        }
    }
}

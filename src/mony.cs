/*
 * Loads one table of rows into the grid once, then answers each ribbon button or date-range change
 * by setting a client-side filter on that same in-memory table and caption, with no further
 * queries. After each filter change, sum_ reads the grid's footer totals into the four text boxes,
 * so it has to run after the filter is set. The Name column shows names by looking up its codes in
 * a second table loaded at the same time.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Data.SqlClient;

namespace QuaveRen
{
    public partial class mony
    {
        public mony()
        {
            // The handler is only attached here; it runs later, when the form loads, so the
            // controls built by InitializeComponent already exist by then.
            Load += mony_Load;
            InitializeComponent();
        }

        private void mony_Load(object sender, EventArgs e)
        {
            grid_();
        }

        private void grid_()
        {
            // Fill opens a closed connection itself and closes it afterwards, so this Open/Close
            // pair does not keep the connection open during the query.
            connect.con.Open();
            var dsda = new SqlDataAdapter("SELECT *\r\nFROM [181_h] \r\nWHERE typ_='f' \r\nORDER BY date_ DESC;\r\n", connect.con);
            connect.con.Close();
            var ds = new DataTable();
            ds.Clear();
            dsda.Fill(ds);
            GridControl1.DataSource = ds;
            connect.con.Open();
            var dsda0 = new SqlDataAdapter("SELECT hesabat.code, hesabat.name_\r\nFROM hesabat;\r\n", connect.con);
            connect.con.Close();
            var ds0 = new DataTable();
            ds0.Clear();
            dsda0.Fill(ds0);
            // Each nom_zm value is matched against hesabat.code and shown as the matching name_.
            RepositoryItemLookUpEdit1.DataSource = ds0;
            RepositoryItemLookUpEdit1.DisplayMember = "name_";
            RepositoryItemLookUpEdit1.ValueMember = "code";
            GridView1.ViewCaption = "Today";
            // Starts in the Today view: keeps rows dated after midnight today.
            GridView1.ActiveFilterString = (new DevExpress.Data.Filtering.OperandProperty("date_") > DateAndTime.Today).ToString();
            sum_();
        }

        private void sum_()
        {
            // Conversion.Val turns a missing or non-numeric summary into 0, so an empty filter
            // shows zeros rather than failing.
            TextEdit1.EditValue = Conversion.Val(GridView1.Columns["in_"].SummaryItem.SummaryValue);
            TextEdit2.EditValue = Conversion.Val(GridView1.Columns["out_"].SummaryItem.SummaryValue);
            // The balance is the in_ total minus the out_ total, for the filtered rows only.
            TextEdit3.EditValue = Conversion.Val(GridView1.Columns["in_"].SummaryItem.SummaryValue) - Conversion.Val(GridView1.Columns["out_"].SummaryItem.SummaryValue);
            // RowCount counts only the rows the current filter keeps.
            TextEdit4.EditValue = GridView1.RowCount;
        }

        private void BarButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView1.ViewCaption = "Today";
            GridView1.ActiveFilterString = (new DevExpress.Data.Filtering.OperandProperty("date_") > DateAndTime.Today).ToString();
            sum_();
        }

        private void BarButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView1.ViewCaption = "Week";
            var dt = default(DateTime);
            // Counts back to the most recent Saturday: DayOfWeek runs from Sunday as 0 to Saturday
            // as 6, so Wednesday (3) gives (3+1)%7 = 4 days back, and Saturday (6) gives 0, which
            // is today.
            dt = DateAndTime.Today.AddDays(0 - ((int)DateAndTime.Today.DayOfWeek + 1) % 7);
            
            GridView1.ActiveFilterString = (new DevExpress.Data.Filtering.OperandProperty("date_") >= dt).ToString();
            sum_();
        }

        private void BarButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView1.ViewCaption = "Month";
            var dt = DateAndTime.DateSerial(DateAndTime.Now.Year, DateAndTime.Now.Month, 1);
            GridView1.ActiveFilterString = (new DevExpress.Data.Filtering.OperandProperty("date_") >= dt).ToString();
            sum_();
        }

        private void BarButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The footer is turned on for the preview and turned off afterwards, so after a print
            // the footer stays hidden on screen.
            GridView1.OptionsView.ShowFooter = true;
            GridView1.ShowRibbonPrintPreview();
            GridView1.OptionsView.ShowFooter = false;
        }

        private void BarButtonItem5_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView1.ViewCaption = "Year";
            var dt = DateAndTime.DateSerial(DateAndTime.Now.Year, 1, 1);
            GridView1.ActiveFilterString = (new DevExpress.Data.Filtering.OperandProperty("date_") >= dt).ToString();
            sum_();
        }

        private void BarButtonItem6_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        // From (BarEditItem1) and To (BarEditItem2): the report keeps the rows dated from the start
        // of the From day to the end of the To day; an empty date leaves that side open.
        private void BarEditItem1_EditValueChanged(object sender, EventArgs e)
        {
            object from_ = BarEditItem1.EditValue;
            object to_ = BarEditItem2.EditValue;
            var date_ = new DevExpress.Data.Filtering.OperandProperty("date_");
            // Either date editor may be empty, so each one is checked separately and the filter
            // uses only the dates that are set.
            if (from_ is DateTime && to_ is DateTime)
            {
                GridView1.ViewCaption = ((DateTime)from_).ToShortDateString() + " - " + ((DateTime)to_).ToShortDateString();
                GridView1.ActiveFilterString = (date_ >= ((DateTime)from_).Date).ToString() + " AND " + (date_ < ((DateTime)to_).Date.AddDays(1)).ToString();
            }
            else if (from_ is DateTime)
            {
                GridView1.ViewCaption = ((DateTime)from_).ToShortDateString() + " - ";
                GridView1.ActiveFilterString = (date_ >= ((DateTime)from_).Date).ToString();
            }
            else if (to_ is DateTime)
            {
                GridView1.ViewCaption = " - " + ((DateTime)to_).ToShortDateString();
                GridView1.ActiveFilterString = (date_ < ((DateTime)to_).Date.AddDays(1)).ToString();
            }
            else
                return;
            sum_();
        }

        private void BarEditItem2_EditValueChanged(object sender, EventArgs e)
        {
            // Both editors share one handler, so a change to either one applies the From and To
            // values together.
            BarEditItem1_EditValueChanged(sender, e);
        }

        private void GridView1_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            e.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            // Draws the cell's own formatted text, centered, in place of the default drawing;
            // Handled stops the grid from drawing the cell a second time.
            e.Appearance.DrawString(e.Cache, e.Info.DisplayText, e.Bounds);
            e.Handled = true;
        }
    }
}

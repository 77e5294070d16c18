/*
 * Loads the rows of table main whose code_p is nonzero into a DataSet shown in the grid, with the
 * code_p column displaying the name_ of the matching row whose code_p is 0. Ribbon buttons open a
 * print preview, set Active to true or false on every grid row, or write pending edits back to the
 * database. The adapter and DataSet are created in Load and reused by save, so saving relies on
 * Load having run.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Microsoft.VisualBasic.CompilerServices;
using static QuaveRen.GlobalVar;

namespace QuaveRen
{
    public partial class add_test : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        public add_test()
        {
            Load += add_test_Load;
            InitializeComponent();
        }
        private System.Data.SqlClient.SqlDataAdapter mySqlDataAdapter;
        private DataSet myDataSet;
        private void add_test_Load(object sender, EventArgs e)
        {
            mySqlDataAdapter = new SqlDataAdapter("SELECT code, id, code_p, name_, price1, price2, Active" + "\r\n" + "FROM     main  " + "\r\n" + "WHERE  (code_p <> 0) " + "\r\n" + "ORDER BY code_p", connect.strcon1);
            // The default result table "Table" is renamed "Contacts", the name read back on the
            // Load handler's final grid-binding step; both names must change together.
            mySqlDataAdapter.TableMappings.Add("Table", "Contacts");
            myDataSet = new DataSet();
            mySqlDataAdapter.Fill(myDataSet);
            GridControl1.DataSource = myDataSet.Tables["Contacts"];
            // Lookup rows are the top-level entries (code_p = 0), which the grid query excludes.
            RepositoryItemLookUpEdit1.DataSource = connect.read_sql("SELECT code, name_" + "\r\n" + "FROM     main" + "\r\n" + "WHERE  (code_p = 0)");
            RepositoryItemLookUpEdit1.ValueMember = "code";
            RepositoryItemLookUpEdit1.DisplayMember = "name_";
        }

        private void save()
        {
            if (myDataSet.HasChanges())
            {
                // The builder generates insert, update and delete commands for the adapter from
                // its SELECT, which requires a primary or unique key among the selected columns.
                var saveCommand = new SqlCommandBuilder(mySqlDataAdapter);
                int num;
                // Returns the number of rows written, shown in the message below.
                num = mySqlDataAdapter.Update(myDataSet);
                XtraMessageBox.Show("تم حقظ  " + Conversions.ToString(num) + " سجلات");
            }
        }

        private void BarButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Commits the open editor and focused row into the DataTable so HasChanges sees them.
            GridView1.PostEditor();
            GridView1.UpdateCurrentRow();
            save();
        }

        private void BarButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridControl1.ShowPrintPreview();
        }

        private void BarButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView1.CloseEditor();
            GridView1.UpdateCurrentRow();
            int i;
            // With no rows, loopTo is -1 and the loop does not run; changes stay in memory until
            // saved.
            var loopTo = checked(GridView1.DataRowCount - 1);
            for (i = 0; i <= loopTo; i++)
                GridView1.SetRowCellValue(i, "Active", true);
        }

        private void BarButtonItem5_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView1.CloseEditor();
            GridView1.UpdateCurrentRow();
            int i;
            var loopTo = checked(GridView1.DataRowCount - 1);
            for (i = 0; i <= loopTo; i++)
                GridView1.SetRowCellValue(i, "Active", false);
        }
    }
}

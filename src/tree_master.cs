/*
 * Handlers for a form that edits a tree of entries stored in the SQL table main, along with a grid
 * of sub-items held in the DataTable ttgrid. Tree actions rename or delete the focused node. Each
 * one opens the shared connect.con before its commands and closes it after, so the connection is
 * closed again before the next handler opens it. Grid actions insert rows, print through rep_test,
 * pick colours and show a rich-text toolbar. The export writes three tables to one CSV file.
 * ImportFromLibrary resets the form with New_ and then fills ttgrid from a template table.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraRichEdit;
using DevExpress.XtraTreeList;
using QuaveRen.My;
namespace QuaveRen;

public partial class tree_master : XtraForm
{
    private void BarButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // Conversion.Val reads the leading number of the node's code, so "12" gives 12 and text
        // with no leading digits gives 0.
        double code = Conversion.Val(TreeList1.FocusedNode["code"]);
        XtraInputBoxArgs xtraInputBoxArgs = new XtraInputBoxArgs();
        TextEdit editor = new TextEdit();
        xtraInputBoxArgs.Editor = editor;
        xtraInputBoxArgs.Caption = "تغيير الاسم";
        xtraInputBoxArgs.Prompt = "فم بادخال الاسم الجديد للمادة" + Strings.Space(3) + TreeList1.FocusedNode["name"];
        xtraInputBoxArgs.DefaultResponse = "";
        string name = Conversions.ToString(XtraInputBox.Show(xtraInputBoxArgs));
        // CompareString treats null as empty, so a blank or null response skips the update.
        if (Operators.CompareString(name, "", TextCompare: false) != 0)
        {
            tree_();
            connect.con.Open();
            try
            {
                // Only the new name is bound as a parameter; the code is appended as text, so 12.0
                // becomes "12".
                string sQLstr = " UPDATE main Set   name_ =@name_ WHERE code =" + Conversions.ToString(code);
                SqlCommand command = new SqlCommand(sQLstr, connect.con);
                command.Parameters.AddWithValue("@name_", name);
                command.ExecuteNonQuery();
            }
            finally
            {
                // Closing in finally keeps the shared connection closed if the update throws,
                // because a later Open on an already-open SqlConnection fails.
                connect.con.Close();
            }
            tree_();
        }
        // This runs whether or not a rename happened, and fills the combo with the rows whose
        // code_p is 0. Fill opens and closes the connection itself because it is closed when Fill
        // runs.
        connect.con.Open();
        SqlDataAdapter adapter2 = new SqlDataAdapter("Select * FROM main where code_p=0;", connect.con);
        connect.con.Close();
        DataTable table2 = new DataTable();
        table2.Clear();
        adapter2.Fill(table2);
        ComboBoxEdit1.Properties.DataSource = table2;
        ComboBoxEdit1.Properties.ValueMember = "code";
        ComboBoxEdit1.Properties.DisplayMember = "name_";
    }

    private void BarButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        if (connect.IsDemo)
        {
            XtraMessageBox.Show("لاتمتلك صلاحية الحذف لان النسخة تجريبية", "DEMO", MessageBoxButtons.OK);
            return;
        }
        // An icon value of 1 is handled as a test: its main row and every subitem row whose code_p
        // equals its code are deleted. The node stays focused, so the icon-0 branch below does not
        // also run.
        if (Conversion.Val(TreeList1.FocusedNode.GetValue("icon")) == 1.0)
        {
            if (XtraMessageBox.Show("هل تريد حذف الفحص  ", "Delete?", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
            {
                return;
            }
            connect.con.Open();
            SqlCommand command2 = new SqlCommand(" DELETE From main  WHERE main.code=" + Conversions.ToString(Conversion.Val(TreeList1.FocusedNode.GetValue("code"))) + ";", connect.con);
            command2.ExecuteNonQuery();
            SqlCommand command3 = new SqlCommand(" DELETE From subitem  WHERE subitem.code_p=" + Conversions.ToString(Conversion.Val(TreeList1.FocusedNode.GetValue("code"))) + ";", connect.con);
            command3.ExecuteNonQuery();
            connect.con.Close();
            XtraMessageBox.Show("تم حذف الفحص ");
        }
        // An icon value of 0 is handled as a category, and it is deleted only when no main row
        // names it as code_p. Icon values other than 0 and 1 run neither branch.
        if (Conversion.Val(TreeList1.FocusedNode.GetValue("icon")) == 0.0)
        {
            connect.con.Open();
            DataTable table = new DataTable();
            new SqlDataAdapter("Select main.code_p from main \r\nwhere code_p=" + Conversions.ToString(Conversion.Val(TreeList1.FocusedNode.GetValue("code"))), connect.con).Fill(table);
            connect.con.Close();
            if (table.Rows.Count > 0)
            {
                XtraMessageBox.Show("هذا التصنيف يحتوي على فحوصات يجب حذف الفحوصات اولا");
                return;
            }
            if (XtraMessageBox.Show("هل تريد حذف الفحص  ", "Delete?", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
            {
                return;
            }
            connect.con.Open();
            SqlCommand command = new SqlCommand(" DELETE From main  WHERE main.code=" + Conversions.ToString(Conversion.Val(TreeList1.FocusedNode.GetValue("code"))) + ";", connect.con);
            command.ExecuteNonQuery();
            connect.con.Close();
            XtraMessageBox.Show("تم حذف التصنيف ");
        }
        // Reached after either branch and also when no branch matched; the early returns skip it.
        tree_();
    }

    /// <summary>
    /// Applies the print fonts from settings, filters the grid and opens a modal preview of
    /// rep_test bound to ttgrid.
    /// </summary>
    private void BarButtonItem8_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        GridView1.AppearancePrint.Row.Font = new Font(MySettingsProperty.Settings.test_font, (float)MySettingsProperty.Settings.test_size_font, FontStyle.Regular);
        GridView1.AppearancePrint.HeaderPanel.Font = new Font(MySettingsProperty.Settings.test_font, (float)MySettingsProperty.Settings.grd_hder_fnt_siz, FontStyle.Bold);
        GridView1.AppearancePrint.GroupRow.Font = new Font(MySettingsProperty.Settings.test_font, (float)MySettingsProperty.Settings.grd_hder_fnt_siz, FontStyle.Bold);
        GridView1.BestFitColumns();
        try
        {
            // The & operator evaluates both sides, so the cell read runs even with zero rows. The
            // filter is applied when the first row's not1 text is empty, which includes DBNull,
            // and it hides rows whose val_ is empty or '0'.
            if ((GridView1.RowCount > 0) & (Operators.CompareString(GridView1.GetRowCellValue(0, "not1").ToString(), null, TextCompare: false) == 0))
            {
                GridView1.ActiveFilterString = "Not IsNullOrEmpty ([val_]) AND ([val_]) <> '0'";
            }
        }
        catch (Exception ex)
        {
            // Any exception from the check is discarded, and printing continues without the
            // filter.
            ProjectData.SetProjectError(ex);
            ProjectData.ClearProjectError();
        }
        if (MySettingsProperty.Settings.hederGropAlig)
        {
            GridView1.AppearancePrint.GroupRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        }
        GridView1.ExpandAllGroups();
        rep_test report = new rep_test
        {
            ShowPrintMarginsWarning = false,
            DataSource = ttgrid
        };
        new ReportPrintTool(report, false).ShowRibbonPreviewDialog();
        // ShowRibbonPreviewDialog is modal, so the filter is removed only after the preview
        // closes.
        GridView1.ClearColumnsFilter();
        GridView1.ExpandAllGroups();
    }

    /// <summary>
    /// When checked, three columns are hidden and column 9 is captioned Report. When unchecked,
    /// they come back at indices 1, 2 and 3 and the caption returns to Unit.
    /// </summary>
    private void CheckEdit1_CheckedChanged(object sender, EventArgs e)
    {
        if (Conversions.ToBoolean(CheckEdit1.EditValue))
        {
            GridColumn1.Visible = false;
            GridColumn4.Visible = false;
            GridColumn7.Visible = false;
            GridColumn9.Caption = "Report";
            return;
        }
        GridColumn4.Visible = true;
        GridColumn7.Visible = true;
        GridColumn1.Visible = true;
        GridColumn1.VisibleIndex = 1;
        GridColumn4.VisibleIndex = 2;
        GridColumn7.VisibleIndex = 3;
        GridColumn9.Caption = "Unit";
    }

    /// <summary>
    /// Inserts a blank row above the focused row by rebuilding the grid from a copy. It assumes row
    /// handle l matches row l of ttgrid, with no sorting or grouping. Example: with 5 rows and row
    /// 2 focused, rows 0 and 1 stay, index 2 is left blank, and old rows 2 to 4 move to 3 to 5.
    /// Only the nine named columns are copied back.
    /// </summary>
    private void SimpleButton3_Click(object sender, EventArgs e)
    {
        if (GridView1.FocusedRowHandle < 0)
        {
            MessageBox.Show("please select row", "row ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }
        // The button stays disabled after this handler returns.
        SimpleButton3.Enabled = false;
        int rowhandle = GridView1.FocusedRowHandle;
        // AcceptChanges commits pending edits so the copy holds the current values.
        ttgrid.AcceptChanges();
        DataTable dt1 = new DataTable();
        dt1.Clear();
        dt1 = ttgrid.Copy();

        // Rows are deleted from the last one backward so the handles not yet deleted keep their
        // positions.
        for (int ind = GridView1.RowCount - 1; ind >= 0; ind += -1)
        {
            GridView1.DeleteRow(ind);
            GridView1.PostEditor();
            GridView1.UpdateCurrentRow();
        }

        int num2 = checked(dt1.Rows.Count - 1);
        for (int k = 0; k <= num2; k++)
        {
            GridView1.AddNewRow();
            GridView1.PostEditor();
            GridView1.UpdateCurrentRow();
        }

        int num3 = checked(rowhandle - 1);
        for (int l = 0; l <= num3; l++)
        {
            GridView1.SetRowCellValue(l, "code_p", dt1.Rows[l]["code_p"]);
            GridView1.SetRowCellValue(l, "name_", dt1.Rows[l]["name_"]);
            GridView1.SetRowCellValue(l, "unit", dt1.Rows[l]["unit"]);
            GridView1.SetRowCellValue(l, "rang_m", dt1.Rows[l]["rang_m"]);
            GridView1.SetRowCellValue(l, "expression_m", dt1.Rows[l]["expression_m"]);
            GridView1.SetRowCellValue(l, "print_", dt1.Rows[l]["print_"]);
            GridView1.SetRowCellValue(l, "not1", dt1.Rows[l]["not1"]);
            GridView1.SetRowCellValue(l, "not2", dt1.Rows[l]["not2"]);
            GridView1.SetRowCellValue(l, "not3", dt1.Rows[l]["not3"]);
            GridView1.PostEditor();
            GridView1.UpdateCurrentRow();
        }

        // This extra row gives count plus one rows, which leaves room for the shift by one below.
        GridView1.AddNewRow();
        GridView1.PostEditor();
        GridView1.UpdateCurrentRow();
        int num4 = rowhandle;
        int num5 = checked(dt1.Rows.Count - 1);
        for (int m = num4; m <= num5; m++)
        {
            GridView1.SetRowCellValue(checked(m + 1), "code_p", dt1.Rows[m]["code_p"]);
            GridView1.SetRowCellValue(checked(m + 1), "name_", dt1.Rows[m]["name_"]);
            GridView1.SetRowCellValue(checked(m + 1), "unit", dt1.Rows[m]["unit"]);
            GridView1.SetRowCellValue(checked(m + 1), "rang_m", dt1.Rows[m]["rang_m"]);
            GridView1.SetRowCellValue(checked(m + 1), "expression_m", dt1.Rows[m]["expression_m"]);
            GridView1.SetRowCellValue(checked(m + 1), "print_", dt1.Rows[m]["print_"]);
            GridView1.SetRowCellValue(checked(m + 1), "not1", dt1.Rows[m]["not1"]);
            GridView1.SetRowCellValue(checked(m + 1), "not2", dt1.Rows[m]["not2"]);
            GridView1.SetRowCellValue(checked(m + 1), "not3", dt1.Rows[m]["not3"]);
            GridView1.PostEditor();
            GridView1.UpdateCurrentRow();
        }

        GridView1.FocusedRowHandle = rowhandle;
    }

    /// <summary>
    /// Passes the row's comma-split not1 and its id through connect's shared fields to the colour
    /// dialog. A missing value makes the ToString or ToInteger call throw, and the user is told to
    /// save the report first.
    /// </summary>
    private void RepositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
        if (MyProject.Forms.color_normal.Visible)
        {
            return;
        }
        try
        {
            string txt = GridView1.GetFocusedRowCellValue("not1").ToString();
            connect.color_list = txt.Split(new char[1] { ',' });
            connect.color_mada = Conversions.ToInteger(GridView1.GetFocusedRowCellValue("id"));
            MyProject.Forms.color_normal.ShowDialog();
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            XtraMessageBox.Show("يحب حفظ التقرير أولاً  ");
            ProjectData.ClearProjectError();
        }
    }

    private void SimpleButton4_Click(object sender, EventArgs e)
    {
        MyProject.Forms.addfrom.ShowDialog();
    }

    private void GridView1_ShownEditor(object sender, EventArgs e)
    {
        DevExpress.XtraEditors.BaseEdit activeEditor = GridView1.ActiveEditor;
        if (!(activeEditor is RichTextEdit activeRichEditor))
        {
            return;
        }

        // FirstOrDefault gives null when the editor holds no RichEditControl, which leaves the bar
        // with no control.
        RichEditBarController1.RichEditControl = activeRichEditor.Controls.OfType<RichEditControl>().FirstOrDefault();
    }

    private void BarButtonItem9_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        using (SaveFileDialog saveFileDialog = new SaveFileDialog())
        {
            saveFileDialog.Filter = "CSV Files (*.csv)|*.csv";
            saveFileDialog.Title = "اختر مكان حفظ الملف";
            saveFileDialog.FileName = "test-report.csv";

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string filePath = saveFileDialog.FileName;

                DataTable dt_subitem;
                DataTable dt_color;

                DataTable dt_main;
                // Every row of the three tables is read. The price columns of main go through
                // UpdateTableValues by ref, so that method can replace the table, and then all
                // three tables are written in the order subitem, color, main.
                dt_main = connect.read_sql("SELECT * FROM main");
                dt_subitem = connect.read_sql("SELECT * FROM subitem");
                dt_color = connect.read_sql("SELECT * FROM color");
                string[] columnsToUpdate = { "price1", "price2", "price3" };

                // Call the function to update the values
                connect.UpdateTableValues(ref dt_main, columnsToUpdate);
                
                connect.ExportTablesToSingleCSV(dt_subitem, dt_color, dt_main, filePath);

                MessageBox.Show("تم التصدير بنجاح: " + filePath, "نجاح",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("لم يتم تحديد موقع الحفظ.", "إلغاء",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }

    private void BarButtonItem10_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // Static help text with example expressions using if, isnull, comparisons and and/or.
        string info =
            "أمثلة المعادلات المتقدمة:\r\n\r\n" +
            "إخفاء النتيجة إذا كانت القيمة أكبر من 400:\r\n" +
            "if(a>400,\"\",a+b)\r\n\r\n" +
            "إظهار كلمة Error بدل النتيجة:\r\n" +
            "if(a>400,\"Error\",a+b)\r\n\r\n" +
            "فحص القيمة الفارغة أو Null:\r\n" +
            "if(isnull(a),\"\",a+b)\r\n\r\n" +
            "يمكن استخدام:\r\n" +
            ">  <  >=  <=  =  <>\r\n\r\n" +
            "وأيضًا:\r\n" +
            "and   or\r\n\r\n" +
            "مثال:\r\n" +
            "if(a>50 and a<100,a+b,\"\")";

        DevExpress.XtraEditors.XtraMessageBox.Show(info, "مساعدة المعادلات");
    }

    private void BarButtonItem11_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // The dialog is shown modally with this form as owner, and the using block disposes it
        // when it closes.
        using (FrmTemplates frm = new FrmTemplates(this))
        {
            // Use the overload that takes an IWin32Window owner
            frm.ShowDialog(this);
        }
    }
    
    public void NewFromLibrary()
    {
        New_();
        new_update = 0;
    }

    /// <summary>
    /// Resets the form, sets the report name and appends the template rows to ttgrid sorted by
    /// RowNumber. A null or empty template leaves only the name set.
    /// </summary>
    public void ImportFromLibrary(string reportName, DataTable templateRows)
    {
        New_();
        new_update = 0;

        ComboBoxEdit1.EditValue = null;
        TextEdit1.Text = reportName.Trim();

        if (templateRows == null || templateRows.Rows.Count == 0)
            return;

        foreach (DataRow srcRow in templateRows.AsEnumerable().OrderBy(r =>
        {
            // A RowNumber that does not parse sorts as 0, and OrderBy keeps ties in input order.
            // Example: "3", "x", "1" gives x, 1, 3.
            int.TryParse(Convert.ToString(r["RowNumber"]), out int n);
            return n;
        }))
        {
            DataRow newRow = ttgrid.NewRow();

            // Convert.ToString returns "" for DBNull, so Trim does not throw on empty template
            // cells.
            newRow["name_"] = Convert.ToString(srcRow["SubItemName"]).Trim();
            newRow["unit"] = Convert.ToString(srcRow["UnitName"]).Trim();
            newRow["rang_m"] = Convert.ToString(srcRow["NormalRange"]).Trim();
            newRow["expression_m"] = Convert.ToString(srcRow["Expression"]).Trim();
            newRow["not1"] = Convert.ToString(srcRow["LIST"]).Trim(); ;

            ttgrid.Rows.Add(newRow);
        }

        // RefreshData makes the grid show the rows just added to ttgrid.
        GridView1.RefreshData();
    }

}

/*
 * Part of the bee form that loads lookup lists, opens one saved report with its test rows, copies
 * a template's tests into the result grid and deletes reports. find fills bs with report ids, and
 * ButtonEdit1 walks through them, calling open_test to load the header fields and refill ttgrid
 * through myDataAdapter. insert_test copies a template's rows from tt_tabel_add_test into ttgrid,
 * so tt_tabel_add must have run first. look and unlook switch between viewing and editing, and
 * SimpleButton1.Enabled doubles as the viewing flag that open_test and GridView6_DoubleClick
 * check. ttgrid, idd, general_report, status, bs and the shared connect.con are shared by all
 * these methods.
 */
#pragma warning disable 8618

using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

using Authentication;

using db;

using Edit_;

using GUI;

namespace QuaveRen;

public partial class bee : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Caches all rows of main in tt_all_fhs for in-memory filtering by
    /// LookUpEdit1_EditValueChanged; on failure the shared connection is closed, a message is shown
    /// and tt_all_fhs keeps its previous value.
    /// </summary>
    private void all_fhs()
    {
        try
        {
            tt_all_fhs = connect.read_sql("Select * FROM main");
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            connect.con.Close();
            XtraMessageBox.Show("الرجاء التاكد من صلاحيات المستخدم لايمكن الغاء جميع صلاحياته ");
            ProjectData.ClearProjectError();
        }
    }

    private void item()
    {
        // Only sub-items with a name are offered; the editor shows name_ and stores code.
        TextEdit12.Properties.DataSource = connect.read_sql("Select * FROM subitem where name_  IS NOT NULL ");
        TextEdit12.Properties.DisplayMember = "name_";
        TextEdit12.Properties.ValueMember = "code";
    }

    private void Dr()
    {
        // Both display and value are name_, so the stored mndob value is the name text itself.
        TextEdit14.Properties.DataSource = connect.read_sql("Select * FROM mndob ;");
        TextEdit14.Properties.DisplayMember = "name_";
        TextEdit14.Properties.ValueMember = "name_";
    }

    private void SimpleButton1_Click(object sender, EventArgs e)
    {
        new_();
    }

    private void tt_tabel_add()
    {
        tt_tabel_add_test.Clear();
        // The LEFT OUTER JOIN keeps main rows without sub-items, with null sub-item columns;
        // insert_test filters this table on the alias p and reads the aliases name and code.
        tt_tabel_add_test = connect.read_sql(
            "SELECT main.name_ AS name, main.not1, main.code_p, subitem.name_, subitem.unit, subitem.rang_m, subitem.expression_m, subitem.not3, subitem.not2, subitem.print_, subitem.code_p AS p, subitem.id as code, subitem.prnt_test\r\nFrom  main LEFT OUTER JOIN\r\n         subitem ON main.code = subitem.code_p\r\nORDER BY subitem.id");
    }
    /// <summary>
    /// Needs tt_all_fhs filled by all_fhs; the result has the same schema through Clone and holds
    /// only active rows for the chosen parent.
    /// </summary>
    private void LookUpEdit1_EditValueChanged(object sender, EventArgs e)
    {
        var dt = new DataTable();
        dt.Clear();
        dt = tt_all_fhs.Clone();
        // Val turns an empty or non-numeric edit value into 0, so the filter becomes "code_p = 0
        // AND Active = 1".
        var rows = tt_all_fhs.Select(
            "code_p = " + Conversions.ToString(Conversion.Val(LookUpEdit1.EditValue)) + " AND Active = 1");
        DataRow r;

        foreach (var r1 in rows)
        {
            r = r1;
            dt.ImportRow(r);
        }

        GridControl2.DataSource = dt;
    }

    private void GridView6_DoubleClick(object sender, EventArgs e)
    {
        // Templates are added only in editing mode, when SimpleButton1 is disabled, and only if
        // GridView6 has rows.
        if (SimpleButton1.Enabled | (GridView6.RowCount == 0)) return;
        insert_test();
    }

    private void insert_test()
    {
        try
        {
            if (GridView6.FocusedRowHandle < 0)
            {
                XtraMessageBox.Show("يرجى اختيار التقرير أولاً.", "إضافة التقرير", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                return;
            }

            // code selects the template's rows; name_ is compared with name_main of rows already
            // in the grid to block duplicates.
            var text3Object = GridView6.GetFocusedRowCellValue("code");
            var text3 = GridView6.GetFocusedRowCellValue("name_");
            if (text3Object is null || text3Object is DBNull || string.IsNullOrWhiteSpace(text3Object.ToString()))
            {
                XtraMessageBox.Show("التقرير المحدد لا يحتوي على كود صالح.", "إضافة التقرير", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            var sql_test = tt_tabel_add_test.Clone();
            // Val keeps the filter numeric; a code of "12" gives "p=12".
            var rows = tt_tabel_add_test.Select("p=" + Conversions.ToString(Conversion.Val(text3Object)));
            DataRow rw;
            foreach (var rw1 in rows)
            {
                rw = rw1;
                sql_test.ImportRow(rw);
            }

            if (sql_test.Rows.Count == 0)
            {
                XtraMessageBox.Show("لا توجد فحوصات مرتبطة بهذا التقرير.", "إضافة التقرير", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            var str = "";
            var loopTo = checked(ttgrid.Rows.Count - 1);
            for (var a = 0; a <= loopTo; a = checked(a + 1))
            {
                var text88 = GridView1.GetRowCellValue(a, "name_main");
                if (text88 is not null && text88 != DBNull.Value)
                {
                    str = text88.ToString();
                    // The comparison is binary, so names that differ only in letter case are not
                    // treated as duplicates.
                    if (Operators.CompareString(str, text3.ToString(), false) == 0)
                    {
                        XtraMessageBox.Show("لايمكن تكرار الفحص ");
                        return;
                    }
                }
            }

            // nn comes from print_ of the first imported row only: DBNull or false gives 0
            // (itemized tests), true gives 1 (general report).
            int nn = 0;
            if (Information.IsDBNull(sql_test.Rows[0]["print_"]))
                nn = 0;
            else if (!Conversions.ToBoolean(sql_test.Rows[0]["print_"]))
                nn = 0;
            else if (Conversions.ToBoolean(sql_test.Rows[0]["print_"])) nn = 1;

            // A general report can only start an empty grid. An itemized one is refused when rows
            // exist, GridColumn13 is hidden and SimpleButton2 is enabled, which is how the general
            // branch below leaves the columns.
            if (nn == 0)
            {
                if (GridView1.RowCount > 0 & !GridColumn13.Visible & SimpleButton2.Enabled)
                {
                    XtraMessageBox.Show("لايمكن اضافة تقرير من هذا النوع مع اخر ");
                    return;
                }
            }
            else if (GridView1.RowCount > 0)
            {
                XtraMessageBox.Show("لايمكن اضافة تقرير من هذا النوع مع اخر ");
                return;
            }

            // crt counts data rows before the new ones are added, so at most 70 rows can exist
            // when a template is accepted; crt is also passed to ConvertExpressionVariables.
            var crt = GridView1.DataRowCount;
            if (crt > 69)
            {
                XtraMessageBox.Show("لايمكن اضافة المزيد من التقارير ");
                return;
            }

            // All rows of one added template share this idd value in indx_grp, which GridColumn12
            // groups on.
            idd = checked(idd + 1);

            // The template price is added to the running total in TextEdit16, price2 when
            // ToggleSwitch1 is on and price1 otherwise; a total of 50 plus price1 of 20 gives 70,
            // and null counts as 0.
            if (ToggleSwitch1.IsOn)
                TextEdit16.EditValue = Conversion.Val(TextEdit16.EditValue) +
                                       Conversion.Val(GridView6.GetFocusedRowCellValue("price2"));
            else
                TextEdit16.EditValue = Conversion.Val(TextEdit16.EditValue) +
                                       Conversion.Val(
                                           GridView6.GetFocusedRowCellValue("price1"));

            if (nn == 0)
            {
                general_report = false;
                GridColumn11.VisibleIndex = 0;
                GridColumn13.VisibleIndex = 1;
                GridColumn15.VisibleIndex = 2;
                GridColumn14.VisibleIndex = 3;
                GridColumn5.VisibleIndex = 4;
                GridColumn15.Caption = "Unit";
            }
            else
            {
                general_report = true;
                GridColumn11.Visible = false;
                GridColumn13.Visible = false;
                GridColumn14.Visible = false;
                GridColumn5.Visible = false;
                GridColumn15.Caption = QuaveRen.My.MySettingsProperty.Settings.Text_subitem_2;
                GridColumn15.OptionsColumn.AllowEdit = true;
                GridColumn15.OptionsColumn.AllowFocus = true;
            }

            // Grouping is removed before rows are added and set again after, so the new rows fall
            // into their own group.
            GridColumn12.UnGroup();
            GridColumn25.UnGroup();
            GridColumn25.Visible = false;

            string text8;
            var loopTo1 = checked(sql_test.Rows.Count - 1);
            for (var v = 0; v <= loopTo1; v = checked(v + 1))
            {
                // A null or empty expression is stored as ""; any other expression goes through
                // ConvertExpressionVariables with crt.
                if (Information.IsDBNull(sql_test.Rows[v]["expression_m"]) ||
                    Operators.CompareString(sql_test.Rows[v]["expression_m"].ToString(), "", false) == 0)
                {
                    text8 = "";
                }
                else
                {
                    var expression = sql_test.Rows[v]["expression_m"].ToString();
                    text8 = ConvertExpressionVariables(expression, crt);
                }

                var dr = ttgrid.NewRow();

                // Column names differ between the two tables: not1 takes not3, not2 takes the
                // parent code_p, and DEVname takes the sub-item's not2.
                dr["name_main"] = sql_test.Rows[v]["name"];
                dr["name_test"] = sql_test.Rows[v]["name_"];
                dr["unite"] = sql_test.Rows[v]["unit"];
                dr["normal"] = sql_test.Rows[v]["rang_m"];
                dr["expression"] = text8;
                dr["indx_grp"] = idd;
                dr["not1"] = sql_test.Rows[v]["not3"];
                dr["not2"] = sql_test.Rows[v]["code_p"];
                dr["code"] = sql_test.Rows[v]["code"];
                dr["prnt_testt"] = sql_test.Rows[v]["prnt_test"];
                dr["DEVname"] = sql_test.Rows[v]["not2"];
                ttgrid.Rows.Add(dr);
            }

            GridColumn12.FieldNameSortGroup = "indx_grp";
            GridColumn12.GroupIndex = 0;
            // The second group level on GridColumn25 is added only if the first grid row has a
            // non-null not1.
            if (GridView1.RowCount > 0 && !Information.IsDBNull(GridView1.GetRowCellValue(0, "not1")))
                GridColumn25.GroupIndex = 1;
            GridView1.ExpandAllGroups();
            GridControl1.Focus();
            GridView1.MoveLastVisible();
            // val__old runs only when TextEdit7, filled with the patient code by open_test, holds
            // a value.
            if (!string.IsNullOrWhiteSpace(Convert.ToString(TextEdit7.EditValue)))
                val__old();
        }
        catch (Exception ex)
        {
            // Rows added before the exception stay in ttgrid; the user sees the exception message.
            ProjectData.SetProjectError(ex);
            XtraMessageBox.Show("تعذر إضافة التقرير." + Environment.NewLine + Environment.NewLine + ex.Message, "إضافة التقرير", MessageBoxButtons.OK, MessageBoxIcon.Error);
            ProjectData.ClearProjectError();
        }
    }

    private void GridView1_GroupRowCollapsed(object sender, RowEventArgs e)
    {
        // Collapsing any group re-expands all of them, so groups never stay collapsed.
        GridView1.ExpandAllGroups();
    }

    private void SimpleButton5_Click(object sender, EventArgs e)

    {
        // The id is taken from TextEdit15 through Val, so non-numeric text becomes id 0.
        if (XtraMessageBox.Show("حذف الفحص رقم   " + TextEdit15.Text, "Delete?", MessageBoxButtons.YesNo,
                MessageBoxIcon.Exclamation) == DialogResult.Yes)
        {
            // tr stays null if opening the connection or starting the transaction throws, which is
            // why the rollback uses ?. and ignores its own errors.
            SqlTransaction tr = null;
            try
            {
                if (connect.con.State == ConnectionState.Closed) connect.con.Open();
                tr = connect.con.BeginTransaction();
                // Test rows are deleted before the header row, in the same transaction, so both
                // deletes commit together or roll back together.
                var com = new SqlCommand(" DELETE From test_be  WHERE id_181=" +
                                         Conversions.ToString(Conversion.Val(TextEdit15.EditValue)), connect.con, tr);
                com.ExecuteNonQuery();
                var com1 = new SqlCommand(" DELETE From [181_h]  WHERE id=" +
                                          Conversions.ToString(Conversion.Val(TextEdit15.EditValue)), connect.con, tr);
                com1.ExecuteNonQuery();
                tr.Commit();
            }
            catch (Exception ex)
            {
                try { tr?.Rollback(); } catch (Exception) { }
                XtraMessageBox.Show(ex.Message, "Delete", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The shared connection is closed on every path, and find(false) then refreshes
                // the id list without opening a report.
                connect.con.Close();
            }
            find(false);
        }
    }

    private void TextEdit14_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
        if (e.Button.Index == 1)

        {
            // The list is reloaded after the modal dialog closes so an entry added there appears
            // at once.
            QuaveRen.My.MyProject.Forms.add_DR.ShowDialog();
            Dr();
        }
    }

    private void look()
    {
        // Viewing mode; SimpleButton1 enabled is the state that open_test requires and that blocks
        // insert_test via double-click.
        DataLayoutControl1.OptionsView.IsReadOnly = DefaultBoolean.True;
        GridView1.OptionsBehavior.Editable = false;
        SimpleButton9.Enabled = true;
        SimpleButton1.Enabled = true;
        SimpleButton2.Enabled = false;
        SimpleButton7.Enabled = false;
        SimpleButton8.Enabled = false;
        ComboBoxEdit2.Enabled = false;
        SimpleButton5.Enabled = true;
        MemoEdit11.Enabled = false;
        RibbonPageGroup1.Enabled = true;
        RibbonPageGroup3.Enabled = true;
        ButtonEdit1.Enabled = true;
        TextEdit16.Enabled = false;
        TextEdit17.Enabled = false;
        TextEdit18.Enabled = false;
        TextEdit6.Enabled = false;
        RibbonPageGroup4.Enabled = false;
        GridColumn13.ColumnEdit = RepositoryItemMemoEdit4;
        // The doubled ampersand shows one literal & in the caption, so only that exact caption is
        // replaced.
        if (Operators.CompareString(SimpleButton6.Text, "Save && Approved", false) == 0)
            SimpleButton6.Text = "Approved";
        // status 3 is the ReportStatus value whose audit entry open_test reads as ApprovedDate; it
        // swaps which of SimpleButton6 and SimpleButton11 is enabled.
        if (status == 3)
        {
            SimpleButton6.Enabled = false;
            SimpleButton11.Enabled = true;
        }
        else
        {
            SimpleButton6.Enabled = true;
            SimpleButton11.Enabled = false;
        }
    }

    private void unlook()
    {
        // The layout becomes editable unless nom_app is 1, and the grid only when both CanEdit and
        // ViewResults are set.
        if (connect.nom_app != 1)
            DataLayoutControl1.OptionsView.IsReadOnly = DefaultBoolean.False;
        if (connect.CanEdit && connect.ViewResults)
            GridView1.OptionsBehavior.Editable = true;
        MemoEdit11.Enabled = true;
        SimpleButton9.Enabled = false;
        SimpleButton1.Enabled = false;
        SimpleButton2.Enabled = true;
        SimpleButton7.Enabled = true;
        SimpleButton8.Enabled = true;
        ComboBoxEdit2.Enabled = true;
        RibbonPageGroup1.Enabled = false;
        // RibbonPageGroup2 is disabled here, while look leaves it as it was.
        RibbonPageGroup2.Enabled = false;
        RibbonPageGroup3.Enabled = false;
        RibbonPageGroup4.Enabled = true;
        ButtonEdit1.Enabled = false;
        SimpleButton5.Enabled = false;
        TextEdit16.Enabled = true;
        TextEdit17.Enabled = true;
        TextEdit18.Enabled = true;
        TextEdit6.Enabled = true;
    }


    private void find(bool state = false)
    {
        // In demo mode only reports of the settings user_id are listed; otherwise every report id
        // is listed in ascending order.
        if (connect.IsDemo)
        {
            bs.DataSource =
                connect.read_sql(string.Format("SELECT id FROM [181_h] WHERE user_id = {0} ORDER BY id",
                    QuaveRen.My.MySettingsProperty.Settings.user_id));
        }
        else
        {
            bs.DataSource = connect.read_sql("SELECT id FROM [181_h] ORDER BY id");
        }

        // An empty list calls no_data; with state true the last report is opened, with false only
        // the list is refreshed.
        if (bs.Count == 0)
        {
            no_data();
        }
        else if (state)
        {
            bs.MoveLast();
            if (bs.Current == null) return;
            ButtonEdit1.EditValue = ((DataRowView)bs.Current)[0];
            open_test();
        }
    }

    private void SimpleButton10_Click(object sender, EventArgs e)
    {
        QuaveRen.My.MyProject.Forms.find_test.ShowDialog();
    }

    public void open_test()
    {
        // Nothing loads while editing, and an id that is not a positive integer, such as "abc" or
        // "0", is ignored.
        if (!SimpleButton1.Enabled)
            return;

        int reportId;
        if (ButtonEdit1.EditValue is null || !int.TryParse(ButtonEdit1.EditValue.ToString(), out reportId) ||
            reportId <= 0)
            return;

        try
        {
            // The header comes from 181_h with the patient from hesabat, and OUTER APPLY takes the
            // newest AuditLog date at which ReportStatus became '3', or null if there is none.
            var sqll = @"SELECT H.id, H.typ_, H.nom_zm, H.nom_test, H.date_, H.in_, H.out_, H.ksm_, H.nom_hesab_mkabl, H.not_program, H.mndob, H.user_id, H.send,
H.biops, H.code_yer, H.not1, H.not2, H.not3, H.Cancer, H.date_, H.CollectionTime, H.ReportStatus, P.code, P.name_, P.age_, P.mobile, P.email, P.M_F, P.pas_web, P.adress,
P.not3 AS year_month, Approval.ApprovedDate FROM [181_h] AS H LEFT JOIN hesabat AS P ON H.nom_zm = P.code OUTER APPLY (SELECT TOP (1) A.ActionDate AS ApprovedDate
FROM AuditLog AS A WHERE A.TableName = N'181_h' AND A.RecordID = H.id AND A.FieldName = N'ReportStatus' AND A.NewValue = N'3' ORDER BY A.ActionDate DESC) AS Approval 
WHERE H.id = " + Conversions.ToString(reportId);
            var sq2 = connect.read_sql(sqll);

            // A missing report clears the grid but leaves the header fields with their previous
            // values.
            if (sq2.Rows.Count == 0)
            {
                ttgrid.Clear();
                return;
            }

            var reportRow = sq2.Rows[0];
            TextEdit1.Text = reportRow["name_"].ToString();
            TextEdit2.Text = reportRow["M_F"].ToString();
            TextEdit3.Text = reportRow["age_"].ToString();
            ComboBoxEdit1.Text = reportRow["year_month"].ToString();
            TextEdit4.Text = reportRow["mobile"].ToString();
            TextEdit5.Text = reportRow["adress"].ToString();
            TextEdit7.Text = reportRow["code"].ToString();
            TextEdit8.Text = reportRow["pas_web"].ToString();
            if (Information.IsDBNull(reportRow["CollectionTime"]))
            {
                TextEdit6.EditValue = null;
            }
            else
            {
                TextEdit6.EditValue = reportRow["CollectionTime"];
            }

            TextEdit15.EditValue = reportRow["id"];
            TextEdit14.EditValue = reportRow["mndob"];
            TextEdit16.EditValue = reportRow["in_"];
            TextEdit17.EditValue = reportRow["out_"];
            MemoEdit11.Text = reportRow["biops"].ToString();
            var bb_ = 0;
            int.TryParse(reportRow["code_yer"].ToString(), out bb_);
            TextEdit20.EditValue = reportRow["date_"];
            // Cancer picks the ComboBoxEdit2 entry; unparsable or out-of-range values fall back to
            // index 0, so 5 with three items gives 0.
            var statusValue = 0;
            int.TryParse(reportRow["Cancer"].ToString(), out statusValue);
            if (statusValue >= 0 && statusValue < ComboBoxEdit2.Properties.Items.Count)
            {
                ComboBoxEdit2.SelectedIndex = statusValue;
            }
            else
            {
                ComboBoxEdit2.SelectedIndex = 0;
            }

            // A null ReportStatus is treated as 0.
            if (Information.IsDBNull(reportRow["ReportStatus"]))
            {
                status = 0;
            }
            else
            {
                status = Conversions.ToInteger(reportRow["ReportStatus"]);
            }

            if (status == 3)
            {
                SimpleButton9.Enabled = false;
                SimpleButton5.Enabled = false;
                SimpleButton11.Enabled = true;
                SimpleButton6.Enabled = false;
                RibbonPageGroup2.Enabled = true;
                if (Information.IsDBNull(reportRow["ApprovedDate"]))
                    TextEdit13.EditValue = null;
                else
                    TextEdit13.EditValue = reportRow["ApprovedDate"];
            }
            else
            {
                TextEdit13.EditValue = null;
                SimpleButton11.Enabled = false;
                SimpleButton6.Enabled = true;
                SimpleButton9.Enabled = true;
                SimpleButton5.Enabled = true;
                RibbonPageGroup2.Enabled = false;
            }

            ttgrid.Clear();
            // The test rows query is parameterised, unlike the header query, which only ever holds
            // the parsed integer.
            const string testSql = "SELECT test_be.* FROM test_be WHERE id_181 = @ReportID ORDER BY id";
            var reportTestsCommand = new SqlCommand(testSql, connect.con);
            reportTestsCommand.Parameters.Add("@ReportID", SqlDbType.Int).Value = reportId;
            myDataAdapter = new SqlDataAdapter(reportTestsCommand);
            // The generated commands let later saves push ttgrid changes back to test_be;
            // SqlCommandBuilder needs a primary key or unique column in the select to build update
            // and delete commands.
            var cb = new SqlCommandBuilder(myDataAdapter);
            myDataAdapter.InsertCommand = cb.GetInsertCommand();
            myDataAdapter.UpdateCommand = cb.GetUpdateCommand();
            myDataAdapter.DeleteCommand = cb.GetDeleteCommand();
            myDataAdapter.Fill(ttgrid);
            var bs1 = new BindingSource();
            bs1.DataSource = ttgrid;
            GridControl1.DataSource = bs1;

            // One specific not_program value selects the itemized layout, with editing of
            // GridColumn15 taken from the allowedit setting; every other value selects the general
            // layout.
            if (Operators.CompareString(reportRow["not_program"].ToString(), "فحص", false) == 0)
            {
                general_report = false;
                GridColumn11.VisibleIndex = 0;
                GridColumn13.VisibleIndex = 1;
                GridColumn15.VisibleIndex = 2;
                GridColumn14.VisibleIndex = 3;
                GridColumn5.VisibleIndex = 4;
                GridColumn15.Caption = "Unit";
                GridColumn15.OptionsColumn.AllowEdit = QuaveRen.My.MySettingsProperty.Settings.allowedit;
                GridColumn15.OptionsColumn.AllowFocus = QuaveRen.My.MySettingsProperty.Settings.allowedit;
            }
            else
            {
                general_report = true;
                GridColumn11.Visible = false;
                GridColumn13.Visible = false;
                GridColumn14.Visible = false;
                GridColumn5.Visible = false;
                GridColumn15.Caption = QuaveRen.My.MySettingsProperty.Settings.Text_subitem_2;
                GridColumn15.OptionsColumn.AllowEdit = true;
                GridColumn15.OptionsColumn.AllowFocus = true;
            }

            // Only the not1 group level is rebuilt here; it returns when the first row has
            // non-blank not1.
            GridColumn25.UnGroup();
            if (GridView1.RowCount > 0)
            {
                var txt = Convert.ToString(GridView1.GetRowCellValue(0, "not1"));
                if (!string.IsNullOrWhiteSpace(txt))
                {
                    GridColumn12.FieldNameSortGroup = "indx_grp";
                    GridColumn25.Visible = true;
                    GridColumn25.GroupIndex = 1;
                }
                else
                {
                    GridColumn25.Visible = false;
                }
            }
            else
            {
                GridColumn25.Visible = false;
            }

            GridView1.ExpandAllGroups();
            // bs is moved to the opened report so next and previous continue from it.
            if (bs != null && bs.Count > 0)
            {
                var pos = bs.Find("id", reportId);
                if (pos >= 0)
                    bs.Position = pos;
            }
        }
        catch (Exception ex1)
        {
            ProjectData.SetProjectError(ex1);
            var ex = ex1;
            // On failure the grid is emptied and the shared connection is closed if it was left
            // open.
            ttgrid.Clear();
            Interaction.Beep();
            if (connect.con.State != ConnectionState.Closed)
                connect.con.Close();
            MessageBox.Show(ex.Message, "خطأ أثناء فتح التقرير", MessageBoxButtons.OK, MessageBoxIcon.Error);
            ProjectData.ClearProjectError();
        }
        finally
        {
            // states_report runs after any path through the try block, including the early return
            // when no header row is found.
            states_report();
        }
    }

    private void ButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
        try
        {
            // Button 0 moves to the next id, 1 to the previous and 2 to the last; at either end bs
            // stays put, so the same report reopens.
            if (e.Button.Index == 0)
            {
                bs.MoveNext();
                ButtonEdit1.EditValue = ((DataRowView)bs.Current)[0];
                open_test();
            }

            if (e.Button.Index == 1)
            {
                bs.MovePrevious();
                ButtonEdit1.EditValue = ((DataRowView)bs.Current)[0];
                open_test();
            }

            if (e.Button.Index == 2)
                find(true);
        }
        catch (Exception ex1)
        {
            // Any exception, such as when bs has no current row, is dropped without a message.
            ProjectData.SetProjectError(ex1);
            var ex = ex1;
            ProjectData.ClearProjectError();
        }
    }

    private void SimpleButton9_Click(object sender, EventArgs e)
    {
        // new_update 1 marks editing mode; SimpleButton8 sets it back to 0 and returns to viewing
        // with a refreshed id list.
        new_update = 1;
        unlook();
        get_idd();
    }

    private void SimpleButton8_Click(object sender, EventArgs e)
    {
        new_update = 0;
        look();
        find(false);
    }

    private void bee_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F1)
        {
            // F1 acts as a click on SimpleButton6.
            SimpleButton6.PerformClick();
            e.Handled = true;
        }

        // Turning Timer1 off and on restarts its interval on every key handled here.
        Timer1.Enabled = false;
        Timer1.Enabled = true;
    }
}

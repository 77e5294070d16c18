/*
 * Loads a saved report, moves between reports, prints it and uploads it. open_test fills the
 * patient and amount fields from [181_h] joined with hesabat, then fills ttgrid from test_be
 * through myDataAdapter and decides which grid columns and groups show; the header query is read
 * by position, so its column order matters. prnt_prv selects preview (0) or direct print (1) and
 * is reset to 0 after printing. drORpblic chooses whose password tags an upload, the doctor's (1)
 * or the patient's (2), and is reset to 0 when the upload ends. Editing a result recomputes
 * formula results through Evaluator1 and Evaluator1_GetVariable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using QuaveRen.My;
using QuaveRen.My.Resources;
using DevExpress.Data.Filtering;
using DevExpress.Docs;
using DevExpress.Drawing;
using DevExpress.Drawing.Internal;
using DevExpress.LookAndFeel;
using DevExpress.Pdf;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Boolean = System.Boolean;
using Bitmap = System.Drawing.Bitmap;
using Clipboard = System.Windows.Forms.Clipboard;
using Convert = System.Convert;
using ConnectionState = System.Data.ConnectionState;
using DialogResult = System.Windows.Forms.DialogResult;
using Double = System.Double;
using DXImageFormat = DevExpress.Drawing.DXImageFormat;
using Exception = System.Exception;
using Font = System.Drawing.Font;
using FontStyle = System.Drawing.FontStyle;
using FormBorderStyle = System.Windows.Forms.FormBorderStyle;
using ImageFormat = System.Drawing.Imaging.ImageFormat;
using Integer = System.Int32;
using Keys = System.Windows.Forms.Keys;
using MemoryStream = System.IO.MemoryStream;
using Math = System.Math;
using MessageBox = System.Windows.Forms.MessageBox;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
using MyProject = QuaveRen.My.MyProject;
using StringComparison = System.StringComparison;
using SqlCommand = System.Data.SqlClient.SqlCommand;
using SqlCommandBuilder = System.Data.SqlClient.SqlCommandBuilder;
using SqlConnection = System.Data.SqlClient.SqlConnection;
using SqlDataAdapter = System.Data.SqlClient.SqlDataAdapter;
using System.Diagnostics.CodeAnalysis;

namespace QuaveRen
{
    public partial class Cbee : XtraForm
    {
        public void open_test()
        {
            // Loads nothing unless SimpleButton1 is enabled. Column positions used below: 0 id, 4
            // date_, 5 in_, 6 out_, 10 mndob, 13 biops.
            if (!SimpleButton1.Enabled) return;
            try
            {
                DataTable t = connect.read_sql("SELECT [181_h].id, [181_h].typ_, [181_h].nom_zm, [181_h].nom_test, [181_h].date_, [181_h].in_, [181_h].out_, [181_h].ksm_, [181_h].nom_hesab_mkabl, [181_h].not_program, [181_h].mndob, [181_h].user_id, [181_h].send, [181_h].biops, [181_h].code_yer, [181_h].not1, [181_h].not2, [181_h].not3, [181_h].Cancer,\r\n             hesabat.code, hesabat.name_, hesabat.age_, hesabat.mobile, hesabat.email, hesabat.M_F, hesabat.pas_web, hesabat.adress, hesabat.not3 as  year_month\r\nFROM   [181_h] LEFT OUTER JOIN\r\n             hesabat ON [181_h].nom_zm = hesabat.code\r\nWHERE ([181_h].id = " + Conversions.ToString(Conversion.Val(ButtonEdit1.EditValue)) + ")");
                // When no record matches, Rows[0] throws, and the catch blanks the fields, empties
                // ttgrid and beeps.
                TextEdit1.Text = t.Rows[0]["name_"].ToString();
                TextEdit2.Text = t.Rows[0]["M_F"].ToString();
                TextEdit3.Text = t.Rows[0]["age_"].ToString();
                ComboBoxEdit1.Text = t.Rows[0]["year_month"].ToString();
                TextEdit4.Text = t.Rows[0]["mobile"].ToString();
                TextEdit5.Text = t.Rows[0]["adress"].ToString();
                TextEdit6.Text = t.Rows[0]["email"].ToString();
                TextEdit7.Text = t.Rows[0]["code"].ToString();
                TextEdit8.Text = t.Rows[0]["pas_web"].ToString();
                TextEdit15.EditValue = t.Rows[0][0];
                TextEdit13.EditValue = t.Rows[0][4];
                TextEdit14.EditValue = t.Rows[0][10];
                TextEdit16.EditValue = t.Rows[0][5];
                TextEdit17.EditValue = t.Rows[0][6];
                MemoEdit11.Text = t.Rows[0][13].ToString();
                // The report number is id minus code_yer, followed by "/" and the two-digit year
                // of date_: id 1520 with code_yer 1500 gives 20 followed by that year.
                TextEdit20.EditValue = Conversions.ToString(Conversions.ToInteger(t.Rows[0][0].ToString()) - Conversion.Val(t.Rows[0]["code_yer"].ToString())) + "/" + Conversions.ToDate(t.Rows[0][4]).ToString("yy");
                // An empty Cancer value selects entry 0; otherwise its integer is used as the
                // index.
                ComboBoxEdit2.SelectedIndex = string.IsNullOrEmpty(t.Rows[0]["Cancer"].ToString()) ? 0 : Conversions.ToInteger(t.Rows[0]["Cancer"].ToString());
                ttgrid.Clear();

                if (connect.con.State == ConnectionState.Closed)
                    connect.con.Open();
                string sql = "Select test_be.* FROM  test_be  \r\n             where id_181=" + Conversions.ToString(Conversion.Val(ButtonEdit1.EditValue)) + " order by id ";
                // SqlCommandBuilder derives insert, update and delete commands for test_be from
                // this select, so changes to ttgrid can be written back through myDataAdapter.
                myDataAdapter = new SqlDataAdapter(new SqlCommand(sql, connect.con));
                var cp = new SqlCommandBuilder(myDataAdapter);
                myDataAdapter.Fill(ttgrid);
                {
                    // Each load binds the grid to a new BindingSource over ttgrid.
                    var source = new BindingSource();
                    source.DataSource = ttgrid;
                    GridControl1.DataSource = source;
                }

                connect.con.Close();
                // A not_program equal to the literal in this line shows GridColumn11, 13 and 14 at
                // fixed positions and captions GridColumn15 "Unit". Any other value hides them and
                // takes the caption from the Text_subitem_2 setting. The Visible checks skip the
                // work when the layout already matches.
                if (Operators.CompareString(t.Rows[0]["not_program"].ToString(), "فحص", false) == 0)
                {
                    if (!GridColumn11.Visible)
                    {
                        GridColumn11.Visible = true;
                        GridColumn13.Visible = true;
                        GridColumn14.Visible = true;

                        GridColumn11.VisibleIndex = 1;
                        GridColumn13.VisibleIndex = 2;
                        GridColumn14.VisibleIndex = 4;

                        GridColumn15.Caption = "Unit";
                    }
                }
                else
                {
                    if (GridColumn11.Visible)
                    {
                        GridColumn11.Visible = false;
                        GridColumn14.Visible = false;
                        GridColumn13.Visible = false;
                        GridColumn15.Caption = My.MySettings.Default.Text_subitem_2;
                    }
                }
                // CompareString treats null as an empty string, so this asks whether the first
                // row's not1 has text. If it does, groups sort by indx_grp, the order in which
                // assays were added, and GridColumn25 forms a second group level. Otherwise
                // GridColumn25 is ungrouped and hidden.
                if (GridView1.RowCount > 0 && Operators.CompareString(GridView1.GetRowCellValue(0, "not1").ToString(), null, false) != 0)
                {
                    GridColumn12.FieldNameSortGroup = "indx_grp";
                    GridColumn25.GroupIndex = 1;
                }
                else
                {
                    GridColumn25.UnGroup();
                    GridColumn25.Visible = false;
                }

                GridView1.ExpandAllGroups();
                // Moves bs to the loaded record so the next and previous buttons continue from it.
                // A record not found in bs leaves the position unchanged.
                int rowIndex = bs.Find("id", ButtonEdit1.EditValue);
                if (rowIndex >= 0)
                    bs.Position = rowIndex;
                open_image();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ttgrid.Clear();
                foreach (BaseEdit edit in new BaseEdit[] { TextEdit1, TextEdit2, TextEdit3, ComboBoxEdit1, TextEdit4, TextEdit5, TextEdit6, TextEdit7, TextEdit8, TextEdit15, TextEdit13, TextEdit14, TextEdit16, TextEdit17, MemoEdit11, TextEdit20 })
                    edit.EditValue = null;
                Interaction.Beep();
                connect.con.Close();
                ProjectData.ClearProjectError();
            }
        }

        private void ButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // Button 0 moves to the next record, 1 to the previous one and 2 opens the search.
                // BindingSource does not move past either end, so at the last record the same
                // report reloads. Errors, such as an empty list, are ignored.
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
                    find();
            }

            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        private void SimpleButton9_Click(object sender, EventArgs e)
        {
            // new_update 1 marks the loaded report for updating, while new_ sets 0 for an insert.
            new_update = 1;
            unlook();
            LookUpEdit1.EditValue = null;
            get_idd();
        }

        private void SimpleButton8_Click(object sender, EventArgs e)
        {
            new_update = 0;
            look();
            find();
        }

        private void SimpleButton7_Click(object sender, EventArgs e)
        {
            save_();
            new_();
        }

        private void bee_KeyDown(object sender, KeyEventArgs e)
        {
            // F9 saves and starts a new report only while SimpleButton2 is enabled. F8 calls
            // SimpleButton1_Click only while SimpleButton2 is disabled. F4 does nothing.
            switch (e.KeyCode)
            {
                case Keys.F9:
                    {
                        if (SimpleButton2.Enabled)
                            SimpleButton7_Click(sender, e);
                        break;
                    }

                case Keys.F8:
                    {
                        if (!SimpleButton2.Enabled)
                            SimpleButton1_Click(sender, e);
                        break;
                    }

                case Keys.F4:
                    {
                        break;
                    }
            }

            // Every key, these included, restarts Timer1, so the barcode buffer kept by
            // bee_KeyPress is not emptied in the middle of a scan.
            Timer1.Enabled = false;
            Timer1.Enabled = true;
        }

        private void ExportToPNG()
        {
            try
            {
                // Exports the result report to Test.png in the working directory and passes it to
                // StartProcess, which uploads it and closes the wait form. If this step fails, the
                // wait form is closed here and a message is shown.
                SplashScreenManager.ShowForm(this, typeof(wait), true, true, false);
                string path = "Test.png";
                rep_test report = new rep_test();
                report.DataSource = ttgrid;
                var options = report.ExportOptions.Image;
                options.Format = (DXImageFormat)ImageFormat.Png;
                report.ExportToImage(path, null);
                StartProcess(path);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                XtraMessageBox.Show("حصل خطأ في عملية التحويل الرجاء اعادة المحاولة");
                SplashScreenManager.CloseForm(false);
                ProjectData.ClearProjectError();
            }
        }

        public void StartProcess(string path)
        {
            // The PNG is re-encoded as JPEG in memory before upload. The remote connection string
            // is decrypted from the conection_web and pasw settings. If connect.Decrypt3DES
            // returns false, the string stays empty, Open fails and the catch reports that there
            // is no connection.
            var ms = new MemoryStream();
            var image = new Bitmap(path);
            image.Save(ms, ImageFormat.Jpeg);
            image.Dispose();
            byte[] file = ms.ToArray();
            var cn = new SqlConnection();
            try
            {
                {
                    string cu = "";
                    if (connect.Decrypt3DES(My.MySettings.Default.conection_web, My.MySettings.Default.pasw, ref cu))
                        cn.ConnectionString = cu;
                }
                cn.Open();
                string insert_input = " INSERT INTO input_ (id_name, date_, imag, not1) VALUES  (@id_name, @date_, @imag, @not1)";
                var nSQL = new SqlCommand(insert_input, cn);
                // drORpblic picks the upload owner: 1 uses the doctor's password in TextEdit19, 2
                // uses the patient's web password in TextEdit8.
                if (drORpblic == 1)
                {
                    nSQL.Parameters.AddWithValue("@id_name", TextEdit19.EditValue);
                }

                if (drORpblic == 2)
                {
                    nSQL.Parameters.AddWithValue("@id_name", TextEdit8.EditValue);
                }

                // The yyy specifier prints the year with at least three digits, so four-digit
                // years appear in full; the time keeps only hours and minutes.
                nSQL.Parameters.AddWithValue("@date_", Convert.ToDateTime(TextEdit13.EditValue).ToString("yyy-MM-dd  HH:mm"));
                nSQL.Parameters.AddWithValue("@imag", file);
                nSQL.Parameters.AddWithValue("@not1", TextEdit1.Text);
                nSQL.ExecuteNonQuery();
                cn.Close();
                // تحديث السجل اذا تم رفعه
                string updt = "  UPDATE [181_h] SET  send=1 where id=" + Conversions.ToString(Conversion.Val(TextEdit15.EditValue));
                if (connect.con.State == ConnectionState.Closed)
                    connect.con.Open();
                var cm = new SqlCommand(updt, connect.con);
                cm.ExecuteNonQuery();
                connect.con.Close();
                XtraMessageBox.Show("تمت العملية بنجاح");
            }

            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                drORpblic = 0;
                cn.Dispose();
                connect.con.Close();
                Interaction.Beep();
                XtraMessageBox.Show("لايمكن الاتصال بقاعدة البيانات تأكد من وجود الاتصال بالانترنيت ");
                SplashScreenManager.CloseForm(false);
                ProjectData.ClearProjectError();
            }

            // Reached after success and after the catch, so drORpblic is always back to 0 and the
            // wait form is closed.
            drORpblic = 0;
            SplashScreenManager.CloseForm(false);
        }

        private void bee_GotFocus(object sender, EventArgs e)
        {
            Timer1.Enabled = true;
            all_tasnef();
            all_fhs();
            item();
        }

        private void TextEdit8_Click(object sender, EventArgs e)
        {
            Interaction.Beep();
        }

        private void bee_Closed(object sender, EventArgs e)
        {
            // The dock layout is kept in the registry under bee_dok.
            DockManager1.SaveLayoutToRegistry("bee_dok");
        }

        private void TextEdit8_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Copies the web password to the clipboard. An empty box is skipped because
            // Clipboard.SetText rejects an empty string.
            if (Operators.CompareString(TextEdit8.Text, "", false) == 0)
                return;
            Clipboard.SetText(TextEdit8.Text);
        }

        private void GridView6_DoubleClick(object sender, EventArgs e)
        {
            // In the editable state, a double-click puts the assay's code into TextEdit11, whose
            // change handler adds its tests.
            if (SimpleButton1.Enabled)
                return;
            TextEdit11.EditValue = GridView6.GetFocusedRowCellValue("code");
        }

        private void GridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // After any val_ edit, every row with an expression is recomputed and rounded to three
            // decimals, so 12.34567 becomes 12.346. The first formula that fails stops the loop
            // and shows a single message.
            if (Operators.CompareString(e.Column.FieldName, "val_", false) == 0)
            {
                try
                {
                    int loopTo = GridView1.RowCount - 1;
                    for (int I = 0; I <= loopTo; I++)
                    {
                        string exep = Conversions.ToString(!Information.IsDBNull(GridView1.GetRowCellValue(I, "expression")) ? GridView1.GetRowCellValue(I, "expression") : "");

                        if (Operators.CompareString(exep, "", false) != 0)
                            GridView1.GetDataRow(I)["val_"] = Math.Round(Conversion.Val(Evaluator1.Eval(exep)), 3);
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    Interaction.Beep();
                    XtraMessageBox.Show("هناك خطأ في كتابة المعادلة");
                    ProjectData.ClearProjectError();
                }
            }
        }

        public void Evaluator1_GetVariable(string name, ref object value)
        {
            if (string.IsNullOrEmpty(name))
                return;
            // A variable name is one leading character followed by a 1-based row number: x3 is
            // stripped to 3 and reads ttgrid.Rows[2]. An empty val_ counts as 0.
            name = name.Remove(0, 1);
            int IDNO = Conversions.ToInteger(name) - 1;
            value = !Information.IsDBNull(ttgrid.Rows[IDNO]["val_"]) ? Conversion.Val(ttgrid.Rows[IDNO]["val_"]) : 0d;
        }

        private void TextEdit8_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Blocks typing in the password box; its button copies the value instead.
            e.Handled = true;
        }

        private void GridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete removes the selected rows only in the editable state, and UpdateCurrentRow
            // commits the change to ttgrid.
            if (e.KeyCode == Keys.Delete & !SimpleButton1.Enabled)
            {
                GridView1.DeleteSelectedRows();
                GridView1.UpdateCurrentRow();
            }
        }

        private void print()
        {
            // The PDF copy is written first, when a folder is set. Print fonts come from the
            // test_font settings, and val_ prints one point larger.
            expt_pdf();
            GridView1.AppearancePrint.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Near;
            GridView1.AppearancePrint.Row.Font = new Font(My.MySettings.Default.test_font, (float)My.MySettings.Default.test_size_font, FontStyle.Regular);
            GridView1.AppearancePrint.HeaderPanel.Font = new Font(My.MySettings.Default.test_font, (float)My.MySettings.Default.grd_hder_fnt_siz, FontStyle.Bold);
            GridView1.AppearancePrint.GroupRow.Font = new Font(My.MySettings.Default.test_font, (float)My.MySettings.Default.grd_hder_fnt_siz, FontStyle.Bold);
            GridView1.BestFitColumns();
            GridView1.Columns.ColumnByFieldName("val_").AppearanceCell.FontSizeDelta = 1;
            try
            {
                // When the first row's not1 is empty and GridColumn13 is shown, rows whose val_ is
                // empty or "0" are filtered out for printing. C# evaluates == and & before &&, so
                // the RowCount check guards the rest of the condition. The filter is removed after
                // printing.
                if (GridView1.RowCount > 0 && Operators.CompareString(GridView1.GetRowCellValue(0, "not1").ToString(), null, false) == 0 & GridColumn13.Visible)
                    GridView1.ActiveFilterString = "Not IsNullOrEmpty ([val_]) AND ([val_]) <> '0'";
            }

            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }

            if (My.MySettings.Default.hederGropAlig)
                GridView1.AppearancePrint.GroupRow.TextOptions.HAlignment = HorzAlignment.Center;
            GridView1.AppearancePrint.GroupRow.BackColor = My.MySettings.Default.headr_color;
            // Groups are expanded before the report is built so every result row is included.
            GridView1.ExpandAllGroups();
            var report = new rep_test();
            report.ShowPrintMarginsWarning = false;
            report.DataSource = ttgrid;
            var pt = new ReportPrintTool(report, false);
            {
                // prnt_prv 0 opens a preview. Any other value prints directly and resets prnt_prv
                // so the next call previews again.
                if (prnt_prv == 0)
                    pt.ShowRibbonPreviewDialog();
                else
                {
                    pt.Print();
                    prnt_prv = 0;
                }
            }
            GridView1.ClearColumnsFilter();
            GridView1.ExpandAllGroups();
        }

        private void BarButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            print();
        }

        private void BarButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            prnt_prv = 1;
            print();
        }

        private void BarButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            // فحص اذا كان هذا السجل قد تم رفعه
            drORpblic = 2;
            // Uploads with the patient's web password (drORpblic 2). A record missing from [181_h]
            // stops here, and a record already sent is uploaded again only after Yes.
            if (connect.con.State == ConnectionState.Closed)
                connect.con.Open();
            var dtsendtrue = new SqlDataAdapter("SELECT send" + '\r' + '\n' + "FROM [181_h]" + '\r' + '\n' + "where id=" + Conversions.ToString(Conversion.Val(TextEdit15.EditValue)) + ";", connect.con);
            {
                var sent = new DataTable();
                dtsendtrue.Fill(sent);
                connect.con.Close();
                if (sent.Rows.Count == 0)
                    return;
                if (Conversions.ToBoolean(sent.Rows[0]["send"]))
                {
                    if (XtraMessageBox.Show("هذا التقرير مرفوع هل تريد اعادة رفعه ؟؟؟", "Upload?", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                        ExportToPNG();
                }
                else
                {
                    ExportToPNG();
                    drORpblic = 0;
                }
            }
        }

        private void BarButtonItem5_ItemClick(object sender, ItemClickEventArgs e)
        {
            drORpblic = 1;
            // Uploads with the doctor's password (drORpblic 1). CompareString treats null as
            // empty, so these checks require a chosen doctor and a password in TextEdit19.
            if (Operators.CompareString(TextEdit14.Text, null, false) == 0)
                XtraMessageBox.Show("يجب اختيار الطبيب ");
            else
            {
                if (Operators.CompareString(TextEdit19.Text, null, false) == 0)
                    XtraMessageBox.Show("يجب ادخال باسورد لهذا الطبيب");
                else
                {
                    // فحص اذا كان التقرير قد تم رفعه
                    if (connect.con.State == ConnectionState.Closed)
                        connect.con.Open();
                    var dtsendtrue = new SqlDataAdapter("SELECT send" + '\r' + '\n' + "FROM [181_h]" + '\r' + '\n' + "where id=" + Conversions.ToString(Conversion.Val(TextEdit15.EditValue)) + ";", connect.con);
                    {
                        var sent = new DataTable();
                        dtsendtrue.Fill(sent);
                        connect.con.Close();
                        if (sent.Rows.Count == 0)
                            return;
                        if (Conversions.ToBoolean(sent.Rows[0]["send"]))
                        {
                            if (XtraMessageBox.Show("هذا التقرير مرفوع هل تريد اعادة رفعه ؟؟؟", "Upload?", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                                ExportToPNG();
                        }
                        else
                        {
                            ExportToPNG();
                            drORpblic = 0;
                        }
                    }
                }
            }
        }

        private void BarButtonItem6_ItemClick(object sender, ItemClickEventArgs e)
        {
            MyProject.Forms.find_test.ShowDialog();
        }

        private void print_inv()
        {
            // The prefix and suffix for the patient's name come from settings, chosen by the exact
            // gender text Male, Female or Child. Any other text leaves both empty, and the name
            // then prints between single spaces.
            string name_befor = "";
            if (Operators.CompareString(TextEdit2.Text, "Male", false) == 0)
                name_befor = My.MySettings.Default.befor_name;
            if (Operators.CompareString(TextEdit2.Text, "Female", false) == 0)
                name_befor = My.MySettings.Default.befor_name_f;
            if (Operators.CompareString(TextEdit2.Text, "Child", false) == 0)
                name_befor = My.MySettings.Default.befor_name_ch;
            string name_after = "";
            if (Operators.CompareString(TextEdit2.Text, "Male", false) == 0)
                name_after = My.MySettings.Default.after_name;
            if (Operators.CompareString(TextEdit2.Text, "Female", false) == 0)
                name_after = My.MySettings.Default.after_name_f;
            if (Operators.CompareString(TextEdit2.Text, "Child", false) == 0)
                name_after = My.MySettings.Default.after_name_ch;

            // صيغة الطباعة الاولى
            if (My.MySettings.Default.printeRool == false)
            {
                // خفي لون المجاميع
                // لو يظهر بالطباعة طباعة النتائج كلها
                GridView1.AppearancePrint.GroupRow.BackColor = Color.White;
                // For the invoice, groups are collapsed and group rows drawn white, so group rows
                // print instead of every result.
                GridView1.CollapseAllGroups();
                GridView1.OptionsPrint.ExpandAllGroups = false;
                // اخفاء رأس الفاتورة العام
                GridView1.OptionsPrint.PrintHeader = false;
                // اخفاء خطوط الجريدي الخاص برؤوس مجاميع الاختبارات
                GridView1.OptionsPrint.IgnoreGroupDrawMode = DefaultBoolean.Default;
                var report = new rep_bill();
                report.ShowPrintMarginsWarning = false;
                report.GridControl = GridControl1;
                var pt = new ReportPrintTool(report, false);
                {
                    if (prnt_prv == 0)
                        pt.ShowRibbonPreviewDialog();
                    else
                    {
                        // The number of copies comes from the prn_add_inv setting.
                        pt.PrinterSettings.Copies = (short)My.MySettings.Default.prn_add_inv;
                        pt.Print();
                        prnt_prv = 0;
                    }
                }
                // Groups are expanded again and the group colour restored for the screen and the
                // next result print.
                GridView1.ExpandAllGroups();
                // ظهر لون المجاميع
                GridView1.AppearancePrint.GroupRow.BackColor = My.MySettings.Default.headr_color;
            }

            // صيغة الطباعة الثانية
            else
            {

                // خفي لون المجاميع
                // لو يظهر بالطباعة طباعة النتائج كلها
                GridView1.AppearancePrint.GroupRow.BackColor = Color.White;
                GridView1.CollapseAllGroups();
                GridView1.OptionsPrint.ExpandAllGroups = false;
                // اخفاء رأس الفاتورة العام
                GridView1.OptionsPrint.PrintHeader = false;
                // اخفاء خطوط الجريدي الخاص برؤوس مجاميع الاختبارات
                GridView1.OptionsPrint.IgnoreGroupDrawMode = DefaultBoolean.Default;
                // The second layout, rep_rol, also receives the amounts, age, web password, date
                // as yyyy-MM-dd, record id as barcode, invoice memo and report number. Direct
                // printing with it goes to the printer named in prineRoolName.
                var report = new rep_rol();
                report.ShowPrintMarginsWarning = false;
                report.GridControl = GridControl1;
                // تغيير قيم خلايا تقرير الصيغة الثانية
                report.XrLabel5.Text = TextEdit16.Text;
                report.XrLabel6.Text = TextEdit17.Text;
                report.XrLabel7.Text = TextEdit18.Text;
                // قيم خلايا تقرير الصيغة الثانية
                report.XrTableCell10.Text = TextEdit3.Text;
                report.XrTableCell14.Text = TextEdit8.Text;
                report.XrTableCell3.Text = Convert.ToDateTime(TextEdit13.EditValue).ToString("yyyy-MM-dd");
                report.XrBarCode1.Text = TextEdit15.Text;
                // ملاحظات التقرير اسفل الفاتورة
                report.XrLabel8.Text = My.MySettings.Default.memo_invoce;
                report.XrTableCell1.Text = TextEdit20.Text;
                // اسم المريض
                report.XrTableCell13.Text = name_befor + " " + TextEdit1.Text + " " + name_after;
                var pt = new ReportPrintTool(report, false);
                {
                    if (prnt_prv == 0)
                        pt.ShowRibbonPreviewDialog();
                    else
                    {
                        pt.PrinterSettings.PrinterName = My.MySettings.Default.prineRoolName.ToString();
                        pt.PrinterSettings.Copies = (short)My.MySettings.Default.prn_add_inv;
                        pt.Print();
                        prnt_prv = 0;
                    }
                }
                GridView1.ExpandAllGroups();
                // ظهر لون المجاميع
                GridView1.AppearancePrint.GroupRow.BackColor = My.MySettings.Default.headr_color;
            }

            // ظهور رأس الفاتورة العام
            GridView1.OptionsPrint.PrintHeader = true;
        }

        private void BarButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            print_inv();
        }

        private void BarButtonItem8_ItemClick(object sender, ItemClickEventArgs e)
        {
            prnt_prv = 1;
            print_inv();
        }

        private void TextEdit17_EditValueChanged(object sender, EventArgs e)
        {
            // Same balance as TextEdit16_EditValueChanged, so a change to the paid amount also
            // updates TextEdit18.
            TextEdit18.EditValue = Conversion.Val(TextEdit16.EditValue) - Conversion.Val(TextEdit17.EditValue);
        }
    }
}

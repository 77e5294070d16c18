/*
 * Drives a lab-report form: it previews or prints the test report and an invoice or roll receipt,
 * uploads a rendered report image to a remote table, and reads barcode-scanner keystrokes. Two
 * fields carry state between calls: prnt_prv picks preview (0) or print (1), and drORpblic picks
 * which field supplies the upload recipient (1 is TextEdit19, 2 is TextEdit8). Callers set these
 * before calling print, print_inv or an upload, and the callee resets them. Focus handlers switch
 * the keyboard input language, and Evaluator1_GetVariable feeds grid values to an expression
 * evaluator.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace QuaveRen;

public partial class bee
{
    /// <summary>
    /// Renders rep_test over ttgrid for the report id in ButtonEdit1 into a PNG file, then passes
    /// the path to StartProcess. StartProcess closes the splash on both its success and failure
    /// paths, and the catch here closes it when rendering fails.
    /// </summary>
    private void ExportToPNG()
    {
        try
        {
            global::DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(wait), true, true);
            // The path is relative, so the file lands in the process working directory and each
            // export overwrites it.
            string Path_ = "Test.png";
            var Report = new rep_test();
            Report.DataSource = ttgrid;
            // Conversions.ToInteger throws on a non-numeric value, which lands in the catch below.
            Report.CurrentReportID = Conversions.ToInteger(ButtonEdit1.EditValue);
            // The options object belongs to the report, so setting the format here decides what
            // ExportToImage writes.
            DevExpress.XtraPrinting.ImageExportOptions imageOptions = Report.ExportOptions.Image;
            imageOptions.Format = System.Drawing.Imaging.ImageFormat.Png;
            Report.ExportToImage(Path_);
            // StartProcess uploads the file; it does not launch it.
            StartProcess(Path_);
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show("حصل خطأ في عملية التحويل الرجاء اعادة المحاولة");
            global::DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
        }
    }

    /// <summary>
    /// Re-encodes the image file as JPEG bytes and inserts it into input_ over the web connection.
    /// It then sets send=1 on the local [181_h] record for the id in TextEdit15. The two writes use
    /// separate connections, so if the insert succeeds and the update throws, the row exists
    /// remotely with send unchanged. Any exception shows one connection message. drORpblic is reset
    /// and the splash closed on every path.
    /// </summary>
    public void StartProcess(string path)
    {
        var ms = new MemoryStream();
        // A Bitmap built from a path keeps the file locked until disposed, so disposing it lets
        // the next export overwrite the file.
        var img = new System.Drawing.Bitmap(path);
        img.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
        img.Dispose();
        // ToArray copies only the bytes written, so the stored blob has no trailing bytes.
        byte[] Img1 = ms.ToArray();
        // Created outside the try so the catch can close it; closing a SqlConnection that never
        // opened does not throw.
        var con2 = new global::System.Data.SqlClient.SqlConnection();
        try
        {
            string sqlcon = "";
            // Decrypt3DES reports success and fills sqlcon by reference; on false no connection
            // string is set, Open throws, and control goes to the catch.
            if (connect.Decrypt3DES(My.MySettingsProperty.Settings.conection_web, My.MySettingsProperty.Settings.pasw, ref sqlcon))
                con2.ConnectionString = sqlcon;
            con2.Open();
            string req_bild = " INSERT INTO input_ (id_name, date_, imag, not1) VALUES " + " (@id_name, @date_, @imag, @not1)";
            var cmdd = new global::System.Data.SqlClient.SqlCommand(req_bild, con2);
            // drORpblic 1 takes the value that TextEdit14_EditValueChanged copied into TextEdit19
            // from the chosen doctor row. For any value other than 1 or 2, no @id_name parameter
            // is added and the insert fails on the undeclared parameter.
            if (drORpblic == 1)
                cmdd.Parameters.AddWithValue("@id_name", TextEdit19.EditValue);
            if (drORpblic == 2)
                cmdd.Parameters.AddWithValue("@id_name", TextEdit8.EditValue);
            // The format "yyy" writes the year with at least three digits, and "HH" is a 24-hour
            // clock. The date goes in as text, not as a DateTime.
            cmdd.Parameters.AddWithValue("@date_", Convert.ToDateTime(TextEdit13.EditValue).ToString("yyy-MM-dd  HH:mm"));
            cmdd.Parameters.AddWithValue("@imag", Img1);
            cmdd.Parameters.AddWithValue("@not1", TextEdit1.Text);
            cmdd.ExecuteNonQuery();
            // con2 is closed before the shared connect.con is used.
            con2.Close();
            string req22 = "  UPDATE [181_h] SET  send=1 where id=@id";
            // connect.con is shared and may already be open; opening an open connection throws,
            // hence the state check.
            if (connect.con.State == System.Data.ConnectionState.Closed)
                connect.con.Open();
            var cm = new global::System.Data.SqlClient.SqlCommand(req22, connect.con);
            // Conversion.Val reads the leading number, so "125abc" gives 125 and text with no
            // leading digits gives 0.
            cm.Parameters.AddWithValue("@id", Conversion.Val(TextEdit15.EditValue));
            cm.ExecuteNonQuery();
            connect.con.Close();
            XtraMessageBox.Show("تمت العملية بنجاح");
        }
        catch (Exception ex)
        {
            drORpblic = 0;
            con2.Close();
            connect.con.Close();
            Interaction.Beep();
            XtraMessageBox.Show("لايمكن الاتصال بقاعدة البيانات تأكد من وجود الاتصال بالانترنيت ");
            global::DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
        }

        drORpblic = 0;
        global::DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
    }

    /// <summary>
    /// Re-enables Timer1, whose tick empties the barcode buffer.
    /// </summary>
    private void bee_GotFocus(object sender, EventArgs e)
    {
        Timer1.Enabled = true;
    }

    private void TextEdit8_Click(object sender, EventArgs e)
    {
        Interaction.Beep();
    }

    /// <summary>
    /// Saves the dock layout and grid layout under fixed registry keys. Appearance, visual options
    /// and data settings are excluded from the grid save, so reloading restores the column layout
    /// without them.
    /// </summary>
    private void bee_Closed(object sender, EventArgs e)
    {
        DockManager1.SaveLayoutToRegistry("bee_dok");
        var sd = new DevExpress.Utils.OptionsLayoutGrid();
        sd.StoreAppearance = false;
        sd.StoreVisualOptions = false;
        sd.StoreDataSettings = false;
        GridView1.SaveLayoutToRegistry("bee_grid", sd);
    }

    private void TextEdit8_ButtonClick(object sender, global::DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
        // Clipboard.SetText throws on an empty string, so empty text is skipped.
        if (TextEdit8.Text == "")
            return;
        Clipboard.SetText(TextEdit8.Text);
    }

    /// <summary>
    /// Maps a variable name such as "V3" to a grid value. The first character is dropped and the
    /// rest is taken as a 1-based row number: "V3" becomes 3, then index 2, the third row of
    /// ttgrid. Blank or DBNull val_ yields 0.0, numeric text yields a double, and anything else
    /// yields the string. A non-numeric suffix or a row number outside 1..Rows.Count throws.
    /// </summary>
    public void Evaluator1_GetVariable(string name, ref object value)
    {
        // An empty name leaves value as the caller passed it.
        if (string.IsNullOrEmpty(name))
        {
            return;
        }

        name = name.Remove(0, 1);
        int namer = Conversions.ToInteger(name) - 1;
        object val = ttgrid.Rows[namer]["val_"];
        if (val is null || Information.IsDBNull(val) || val.ToString().Trim() == "")
        {
            value = 0d;
        }
        else if (Versioned.IsNumeric(val))
        {
            value = Conversions.ToDouble(val);
        }
        else
        {
            value = val.ToString();
        }
    }

    private void TextEdit8_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Swallows every key so TextEdit8 cannot be typed into; its button copies the text
        // instead.
        e.Handled = true;
    }

    private void GridView1_KeyDown(object sender, KeyEventArgs e)
    {
        // SimpleButton1's Enabled state gates two modes: disabled allows row deletion here,
        // enabled allows barcode lookup in bee_KeyPress.
        if (e.KeyCode == Keys.Delete & SimpleButton1.Enabled == false)
        {
            GridView1.DeleteSelectedRows();
            // PostEditor commits a value still in the active cell editor, and UpdateCurrentRow
            // pushes the row to the data source.
            GridView1.PostEditor();
            GridView1.UpdateCurrentRow();
        }
    }

    /// <summary>
    /// Refuses only when CanPrint is false and status is below 3. Otherwise it prints or previews a
    /// copy of ttgrid, so row removals never touch the bound table.
    /// </summary>
    private void print()
    {
        if (connect.CanPrint == false & status < 3)
        {
            XtraMessageBox.Show("هذا التقرير غير معتمد، ولا تسمح صلاحياتك بطباعة التقارير غير المعتمدة.", "تنبيه");
        }
        else
        {
            GridView1.ExpandAllGroups();
            var dTable = ttgrid.Copy();
            int count1 = dTable.Rows.Count - 1;
            // Runs backward so RemoveAt does not shift rows still to be visited. With blank rows 1
            // and 3 of five: i=4 is kept, 3 removed, 2 kept, 1 removed.
            for (int i = count1; i >= 0; i -= 1)
            {
                string vals = Convert.ToString(dTable.Rows[i]["val_"]).Trim();
                if (vals == "")
                {
                    // Blank rows are dropped only while GridColumn11 is visible; otherwise every
                    // row is printed.
                    if (GridColumn11.Visible)
                    {
                        dTable.Rows.RemoveAt(i);
                    }
                }
            }

            // Marks the remaining rows Unchanged and discards any copied rows still in the Deleted
            // state.
            dTable.AcceptChanges();
            var report4 = new rep_test();
            {
                report4.ShowPrintMarginsWarning = false;
                report4.DataSource = dTable;
                report4.CurrentReportID = Conversions.ToInteger(ButtonEdit1.EditValue);
            }

            var tool = new DevExpress.XtraReports.UI.ReportPrintTool(report4);
            if (prnt_prv == 0)
            {
                tool.ShowRibbonPreviewDialog();
            }
            else
            {
                // Reset before printing: a print that throws (no printer) must not turn the next
                // preview into a print.
                prnt_prv = 0;
                tool.Print();
            }

            // Restores the on-screen grid after the report closes or is sent to the printer.
            GridView1.ClearColumnsFilter();
            GridView1.ExpandAllGroups();
        }
    }

    private void BarButtonItem1_ItemClick(object sender, global::DevExpress.XtraBars.ItemClickEventArgs e)
    {
        print();
    }

    private void BarButtonItem2_ItemClick(object sender, global::DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // Confirmation is asked for any status other than 3, including above 3. print() then
        // applies its own CanPrint and status check on top of it.
        if (status != 3)
        {
            var result = XtraMessageBox.Show("هذا التقرير غير معتمد هل تريد الطباعة     ", "Print ?", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (result == DialogResult.Yes)
            {
                prnt_prv = 1;
                print();
            }
        }

        else
        {
            prnt_prv = 1;
            print();
        }
    }

    /// <summary>
    /// Uploads to the recipient in TextEdit8 (drORpblic 2). It reads the record's send flag and
    /// nom_test name, with a fixed fallback name when nom_test is blank. An already-sent report is
    /// uploaded again only after confirmation, and ver_web picks which upload routine runs.
    /// </summary>
    private void BarButtonItem4_ItemClick(object sender, global::DevExpress.XtraBars.ItemClickEventArgs e)
    {
        if (connect.CanPrint == false & status < 3)
        {
            XtraMessageBox.Show("هذا التقرير غير معتمد، ولا تسمح صلاحياتك بارسال التقارير غير المعتمدة.", "تنبيه");
        }

        else
        {
            string TemplateName = "";
            drORpblic = 2;
            if (connect.con.State == System.Data.ConnectionState.Closed)
                connect.con.Open();
            var sentAdapter = new global::System.Data.SqlClient.SqlDataAdapter("SELECT send, nom_test\r\n" + "FROM [181_h]\r\n" + "where id=@id;", connect.con);
            sentAdapter.SelectCommand.Parameters.AddWithValue("@id", Conversion.Val(TextEdit15.EditValue));
            var dt1 = new DataTable();
            sentAdapter.Fill(dt1);
            connect.con.Close();
            // When no record matches the id, nothing is uploaded and drORpblic is reset below.
            if (dt1.Rows.Count > 0)
            {
                TemplateName = Convert.ToString(dt1.Rows[0]["nom_test"]);
                if (string.IsNullOrWhiteSpace(TemplateName))
                    TemplateName = "تقرير مختبر";
                if (Conversions.ToBoolean(dt1.Rows[0]["send"]))
                {
                    if (XtraMessageBox.Show("هذا التقرير مرفوع هل تريد اعادة رفعه ؟؟؟", "Upload?", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                    {
                        if (connect.ver_web == 1)
                        {
                            upload_pdf_new(TemplateName);
                        }
                        else
                        {
                            upload_pdf();
                        }

                        return;
                    }

                    return;
                }

                if (connect.ver_web == 1)
                {
                    upload_pdf_new(TemplateName);
                }
                else
                {
                    upload_pdf();
                }
            }

            drORpblic = 0;
        }
    }

    /// <summary>
    /// Uploads to a doctor (drORpblic 1). It needs a doctor chosen in TextEdit14 and a value in
    /// TextEdit19, which the lookup fills from that doctor's not1. Every outcome, including each
    /// refusal, resets drORpblic to 0.
    /// </summary>
    private void BarButtonItem5_ItemClick(object sender, global::DevExpress.XtraBars.ItemClickEventArgs e)
    {
        if (connect.CanPrint == false & status < 3)
        {
            XtraMessageBox.Show("هذا التقرير غير معتمد، ولا تسمح صلاحياتك بارسال التقارير غير المعتمدة.", "تنبيه");
        }
        else
        {
            drORpblic = 1;
            if (string.IsNullOrWhiteSpace(TextEdit14.Text))
            {
                XtraMessageBox.Show("يجب اختيار الطبيب");
                drORpblic = 0;
            }
            else if (string.IsNullOrWhiteSpace(TextEdit19.Text))
            {
                XtraMessageBox.Show("يجب ادخال باسورد لهذا الطبيب");
                drORpblic = 0;
            }
            else
            {
                string TemplateName = "";
                if (connect.con.State == System.Data.ConnectionState.Closed)
                    connect.con.Open();
                var sentAdapter = new global::System.Data.SqlClient.SqlDataAdapter((("\r\n" + "        SELECT send, nom_test\r\n") + "        FROM [181_h]\r\n") + "        WHERE id=@id;", connect.con);
                sentAdapter.SelectCommand.Parameters.AddWithValue("@id", Conversion.Val(TextEdit15.EditValue));
                var dt1 = new DataTable();
                sentAdapter.Fill(dt1);
                connect.con.Close();
                if (dt1.Rows.Count == 0)
                {
                    XtraMessageBox.Show("لم يتم العثور على التقرير");
                    drORpblic = 0;
                }
                else
                {
                    TemplateName = Convert.ToString(dt1.Rows[0]["nom_test"]);
                    if (string.IsNullOrWhiteSpace(TemplateName))
                        TemplateName = "تقرير مختبر";
                    if (Conversions.ToBoolean(dt1.Rows[0]["send"]))
                    {
                        if (XtraMessageBox.Show("هذا التقرير مرفوع هل تريد اعادة رفعه ؟؟؟", "Upload?", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                        {
                            if (connect.ver_web == 1)
                            {
                                upload_pdf_new(TemplateName);
                            }
                            else
                            {
                                upload_pdf();
                            }

                            drORpblic = 0;
                        }
                        else
                        {
                            drORpblic = 0;
                        }
                    }
                    else
                    {
                        if (connect.ver_web == 1)
                        {
                            upload_pdf_new(TemplateName);
                        }
                        else
                        {
                            upload_pdf();
                        }

                        drORpblic = 0;
                    }
                }
            }
        }
    }

    private void BarButtonItem6_ItemClick(object sender, global::DevExpress.XtraBars.ItemClickEventArgs e)
    {
        if (connect.IsDemo)
            XtraMessageBox.Show("لاتمتلك صلاحية الدخول لان النسخة تجريبية", "DEMO", MessageBoxButtons.OK);
        else
            My.MyProject.Forms.find_test.ShowDialog();
    }

    /// <summary>
    /// Builds the name prefix and suffix from the gender text; any text other than Male, Female or
    /// Child leaves both empty. printeRool false prints rep_bill from the grid with collapsed
    /// groups. Otherwise it prints the rep_rol receipt filled from the form fields.
    /// </summary>
    private void print_inv()
    {
        string ss = "";
        if (TextEdit2.Text == "Male")
            ss = My.MySettingsProperty.Settings.befor_name;
        if (TextEdit2.Text == "Female")
            ss = My.MySettingsProperty.Settings.befor_name_f;
        if (TextEdit2.Text == "Child")
            ss = My.MySettingsProperty.Settings.befor_name_ch;
        string ss2 = "";
        if (TextEdit2.Text == "Male")
            ss2 = My.MySettingsProperty.Settings.after_name;
        if (TextEdit2.Text == "Female")
            ss2 = My.MySettingsProperty.Settings.after_name_f;
        if (TextEdit2.Text == "Child")
            ss2 = My.MySettingsProperty.Settings.after_name_ch;
        if (My.MySettingsProperty.Settings.printeRool == false)
        {
            {
                GridView1.AppearancePrint.GroupRow.BackColor = System.Drawing.Color.White;
                GridView1.CollapseAllGroups();
                GridView1.OptionsPrint.ExpandAllGroups = false;
                GridView1.OptionsPrint.PrintHeader = false;
                GridView1.OptionsPrint.IgnoreGroupDrawMode = DevExpress.Utils.DefaultBoolean.Default;
                var report2 = new rep_bill();
                report2.ShowPrintMarginsWarning = false;
                report2.GridControl = GridControl1;
                var tool = new DevExpress.XtraReports.UI.ReportPrintTool(report2);
                if (prnt_prv == 0)
                {
                    tool.ShowRibbonPreviewDialog();
                }
                else
                {
                    tool.PrinterSettings.Copies = (short)My.MySettingsProperty.Settings.prn_add_inv;
                    prnt_prv = 0;
                    tool.Print();
                }

                GridView1.ExpandAllGroups();
                GridView1.AppearancePrint.GroupRow.BackColor = My.MySettingsProperty.Settings.headr_color;
            }
        }
        else
        {
            try
            {
                var d2 = new DataTable();
                // The id is Val's numeric result turned back into text, so "125" becomes 125 in
                // the query.
                d2 = connect.read_sql("SELECT not1\r\n" + "FROM  [181_h]\r\n" + "WHERE id = " + Conversions.ToString(Conversion.Val(TextEdit15.EditValue)));
                // A positive not1 is rounded to int, e.g. "3.6" gives 4. Zero, negative or
                // non-numeric gives 0, and a missing row throws and falls to 0 in the catch.
                connect.web_qr = Conversion.Val(d2.Rows[0]["not1"].ToString()) > 0 ? (int)(Math.Round(Conversion.Val(d2.Rows[0]["not1"].ToString()))) : (int)(Math.Round(0d));
            }
            catch (Exception ex)
            {
                connect.web_qr = 0;
            }
            GridView1.AppearancePrint.GroupRow.BackColor = System.Drawing.Color.White;
            GridView1.CollapseAllGroups();
            GridView1.OptionsPrint.ExpandAllGroups = false;
            GridView1.OptionsPrint.PrintHeader = false;
            GridView1.OptionsPrint.IgnoreGroupDrawMode = DevExpress.Utils.DefaultBoolean.Default;
            var report2 = new rep_rol();
            report2.ShowPrintMarginsWarning = false;
            report2.GridControl = GridControl1;
            report2.XrLabel5.Text = TextEdit16.Text;
            report2.XrLabel6.Text = TextEdit17.Text;
            report2.XrLabel7.Text = TextEdit18.Text;
            report2.XrTableCell4.Text = TextEdit14.Text;
            report2.XrTableCell10.Text = TextEdit3.Text;
            report2.XrTableCell3.Text = TextEdit8.Text;
            // Empty TextEdit6 uses the current time; any other text must parse as a date, or
            // ToDateTime throws here, outside any catch.
            var data_st = string.IsNullOrEmpty(TextEdit6.Text) ? DateAndTime.Now : Convert.ToDateTime(TextEdit6.Text.Trim());
            // 12-hour time with an AM/PM designator, followed by year, month and day without
            // leading zeros.
            report2.XrTableCell1.Text = Strings.Format(data_st, "hh:mm tt   yyyy-M-d");
            report2.XrTableCell13.Text = TextEdit15.Text;
            // The parts are joined with single spaces, so empty prefix or suffix settings leave a
            // leading or trailing space.
            report2.XrTableCell14.Text = ss + " " + TextEdit1.Text + " " + ss2;
            report2.XrBarCode1.Text = TextEdit15.EditValue.ToString();
            report2.XrLabel8.Text = My.MySettingsProperty.Settings.memo_invoce;
            string s1 = name_report();
            // Turns a comma-separated list into one entry per line.
            string s2 = s1.Replace(",", "\r\n");
            connect.name_test = s2;
            var tool = new DevExpress.XtraReports.UI.ReportPrintTool(report2);
            if (prnt_prv == 0)
            {
                tool.ShowRibbonPreviewDialog();
            }
            else
            {
                // The receipt goes to the roll printer named in settings; if printing throws, the
                // preview opens instead. prnt_prv is reset after either outcome.
                tool.PrinterSettings.PrinterName = My.MySettingsProperty.Settings.prineRoolName.ToString();
                tool.PrinterSettings.Copies = (short)My.MySettingsProperty.Settings.prn_add_inv;
                try
                {
                    tool.Print();
                }
                catch (Exception ex)
                {
                    tool.ShowRibbonPreviewDialog();
                }

                prnt_prv = 0;
            }

            GridView1.ExpandAllGroups();
            GridView1.AppearancePrint.GroupRow.BackColor = My.MySettingsProperty.Settings.headr_color;
        }

        // Both branches turn the print header off, so it is restored here.
        GridView1.OptionsPrint.PrintHeader = true;
    }

    private void BarButtonItem3_ItemClick(object sender, global::DevExpress.XtraBars.ItemClickEventArgs e)
    {
        print_inv();
    }

    private void BarButtonItem8_ItemClick(object sender, global::DevExpress.XtraBars.ItemClickEventArgs e)
    {
        prnt_prv = 1;
        print_inv();
    }

    private void TextEdit17_EditValueChanged(object sender, EventArgs e)
    {
        // Both amount fields recompute TextEdit18 as TextEdit16 minus TextEdit17, with empty text
        // counted as 0; 100 and 30 give 70.
        TextEdit18.EditValue = Conversion.Val(TextEdit16.EditValue) - Conversion.Val(TextEdit17.EditValue);
    }

    private void TextEdit16_EditValueChanged(object sender, EventArgs e)
    {
        TextEdit18.EditValue = Conversion.Val(TextEdit16.EditValue) - Conversion.Val(TextEdit17.EditValue);
    }

    private void TextEdit14_EditValueChanged(object sender, EventArgs e)
    {
        try
        {
            // Cleared first so every early return leaves no stale value. A cast failure on sender
            // or DataSource is silently swallowed by the catch.
            TextEdit19.EditValue = null;
            global::DevExpress.XtraEditors.SearchLookUpEdit editor = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            if (editor is null)
                return;
            if (editor.EditValue is null || editor.EditValue == DBNull.Value)
            {
                TextEdit19.EditValue = null;
                return;
            }

            // A negative index means the key is not in the lookup source, and TextEdit19 stays
            // empty.
            int rowIndex = editor.Properties.GetIndexByKeyValue(editor.EditValue);
            if (rowIndex < 0)
                return;
            var drv = ((DataTable)editor.Properties.DataSource).Rows[rowIndex];
            TextEdit19.EditValue = drv["not1"];
            if (TextEdit14.Text == "")
                TextEdit19.EditValue = null;
        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// Prints a label with name and date text and a barcode of the report id to the label printer
    /// from settings. If printing throws, the preview opens instead.
    /// </summary>
    private void BarButtonItem7_ItemClick(object sender, global::DevExpress.XtraBars.ItemClickEventArgs e)
    {
        var report2 = new rep_label();
        report2.ShowPrintMarginsWarning = false;
        var tool = new DevExpress.XtraReports.UI.ReportPrintTool(report2);
        tool.PrinterSettings.PrinterName = My.MySettingsProperty.Settings.printer_label;
        report2.ShowPrintMarginsWarning = false;
        report2.XrLabel1.Text = TextEdit1.Text + "\r\n" + TextEdit6.Text;
        report2.XrBarCode1.Text = Convert.ToString(ButtonEdit1.EditValue);
        try
        {
            tool.Print();
        }
        catch (Exception ex)
        {
            tool.ShowRibbonPreviewDialog();
        }
    }

    /// <summary>
    /// A scanner types characters then Enter. Each character restarts Timer1 by disabling and
    /// re-enabling it, and if the timer ticks before Enter the buffer is cleared. A quick burst
    /// therefore reaches open_test, while slow manual typing is discarded.
    /// </summary>
    private void bee_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            // With SimpleButton1 disabled, Enter leaves the buffer for the next tick to clear.
            if (SimpleButton1.Enabled == true & code_barcod.Length > 0)
            {
                Timer1.Enabled = false;
                ButtonEdit1.EditValue = code_barcod;
                open_test();
                code_barcod = "";
            }
        }
        else
        {
            char_key = e.KeyChar;
            code_barcod += Conversions.ToString(e.KeyChar);
            Timer1.Enabled = false;
            Timer1.Enabled = true;
        }
    }

    private void Timer1_Tick(object sender, EventArgs e)
    {
        // The timer keeps running after the clear, so it keeps emptying the buffer at each
        // interval.
        code_barcod = "";
    }

    private void TextEdit1_GotFocus(object sender, EventArgs e)
    {
        // Picks the first installed language whose culture display name starts with "AR",
        // case-insensitively; if none matches, the current language stays.
        foreach (global::System.Windows.Forms.InputLanguage lng in InputLanguage.InstalledInputLanguages)
        {
            if (lng.Culture.DisplayName.ToUpper().StartsWith("AR"))
            {
                System.Windows.Forms.InputLanguage.CurrentInputLanguage = lng;
                break;
            }
        }
    }

    private void TextEdit14_GotFocus(object sender, EventArgs e)
    {
        foreach (global::System.Windows.Forms.InputLanguage lng in InputLanguage.InstalledInputLanguages)
        {
            if (lng.Culture.DisplayName.ToUpper().StartsWith("AR"))
            {
                System.Windows.Forms.InputLanguage.CurrentInputLanguage = lng;
                break;
            }
        }

        // Dr is called after the language switch on every focus.
        Dr();
    }

    private void TextEdit9_GotFocus(object sender, EventArgs e)
    {
        foreach (global::System.Windows.Forms.InputLanguage lng in InputLanguage.InstalledInputLanguages)
        {
            if (lng.Culture.DisplayName.ToUpper().StartsWith("AR"))
            {
                System.Windows.Forms.InputLanguage.CurrentInputLanguage = lng;
                break;
            }
        }
    }

    private void GridView1_GotFocus(object sender, EventArgs e)
    {
        // The grid takes the first language whose name starts with "EN", for typing numeric
        // results.
        foreach (global::System.Windows.Forms.InputLanguage lng in InputLanguage.InstalledInputLanguages)
        {
            if (lng.Culture.DisplayName.ToUpper().StartsWith("EN"))
            {
                System.Windows.Forms.InputLanguage.CurrentInputLanguage = lng;
                break;
            }
        }
    }
}

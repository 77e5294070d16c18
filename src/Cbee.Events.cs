/*
 * Event handlers and helpers of the report form Cbee. Keystrokes that arrive faster than Timer1
 * fires are collected in code_barcod. On Enter the collected text becomes the record id in
 * ButtonEdit1 and open_test loads that record; every Timer1 tick empties the buffer. Focus
 * handlers switch the keyboard to layouts whose names start with AR or EN, and CustomDrawCell
 * masks values in other users' unfinished rows. The photo handlers write to or delete from imag_
 * on the shared connect.con, opening it only when closed and closing it afterwards, then reload
 * the list with open_image.
 */
namespace QuaveRen
{
    public partial class Cbee : global::DevExpress.XtraEditors.XtraForm
    {
        private void TextEdit16_EditValueChanged(object sender, System.EventArgs e)
        {
            // TextEdit18 holds the total minus the paid amount. Val takes the leading number of
            // each value, so 150 and 40 give 110, and text with no leading digits counts as 0.
            // TextEdit17_EditValueChanged repeats this, so a change to either field updates the
            // balance.
            TextEdit18.EditValue = global::Microsoft.VisualBasic.Conversion.Val(TextEdit16.EditValue) - global::Microsoft.VisualBasic.Conversion.Val(TextEdit17.EditValue);
        }

        private void TextEdit16_MouseUp(object sender, global::System.Windows.Forms.MouseEventArgs e)
        {
            // Selecting on mouse up lets the next keystrokes replace the whole amount instead of
            // inserting into it.
            TextEdit16.SelectAll();
        }

        private void TextEdit17_MouseUp(object sender, global::System.Windows.Forms.MouseEventArgs e)
        {
            TextEdit17.SelectAll();
        }

        private void BarButtonItem7_ItemClick(object sender, global::DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The label carries the patient name and the report number on two lines, with
            // ButtonEdit1's record id as the barcode. It goes to the printer named in the
            // printer_label setting through a modal preview, and the tool and the report are both
            // disposed once the preview closes.
            var report = new rep_label();
            report.ShowPrintMarginsWarning = false;
            var tool = new global::DevExpress.XtraReports.UI.ReportPrintTool(report, false);
            tool.PrinterSettings.PrinterName = global::QuaveRen.My.MySettingsProperty.Settings.printer_label;
            report.ShowPrintMarginsWarning = false;
            report.XrLabel1.Text = TextEdit1.Text + "\r\n" + TextEdit20.Text;
            report.XrBarCode1.Text = ButtonEdit1.Text;
            tool.ShowRibbonPreviewDialog();
            tool.Dispose();
            report.Dispose();
        }

        private void bee_KeyPress(object sender, global::System.Windows.Forms.KeyPressEventArgs e)
        {
            // Enter ends a scan. The buffer becomes the record id only when SimpleButton1 is
            // enabled, the same state open_test requires, and something was collected; the buffer
            // is then emptied for the next scan.
            if (e.KeyChar == '\r')
            {
                if (SimpleButton1.Enabled & code_barcod.Length > 0)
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
                code_barcod += global::Microsoft.VisualBasic.CompilerServices.Conversions.ToString(e.KeyChar);
                // Turning Timer1 off and on restarts its interval. A key that comes more than one
                // interval after the previous key finds the buffer already emptied by Timer1_Tick.
                Timer1.Enabled = false;
                Timer1.Enabled = true;
            }
        }

        private void Timer1_Tick(object sender, System.EventArgs e)
        {
            code_barcod = "";
        }

        private void TextEdit1_GotFocus(object sender, System.EventArgs e)
        {
            // Picks the first installed input language whose culture display name, upper-cased,
            // starts with "AR". When none matches, the current layout is kept. The handlers that
            // need English run the same search with "EN".
            foreach (var lang in global::System.Windows.Forms.InputLanguage.InstalledInputLanguages)
            {
                if ((lang as global::System.Windows.Forms.InputLanguage).Culture.DisplayName.ToUpper().StartsWith("AR"))
                {
                    global::System.Windows.Forms.InputLanguage.CurrentInputLanguage = (global::System.Windows.Forms.InputLanguage)lang;
                    break;
                }
            }
        }

        private void TextEdit14_GotFocus(object sender, System.EventArgs e)
        {
            foreach (var lang in global::System.Windows.Forms.InputLanguage.InstalledInputLanguages)
            {
                if ((lang as global::System.Windows.Forms.InputLanguage).Culture.DisplayName.ToUpper().StartsWith("AR"))
                {
                    global::System.Windows.Forms.InputLanguage.CurrentInputLanguage = (global::System.Windows.Forms.InputLanguage)lang;
                    break;
                }
            }

            Dr();
        }

        private void TextEdit9_GotFocus(object sender, System.EventArgs e)
        {
            foreach (var lang in global::System.Windows.Forms.InputLanguage.InstalledInputLanguages)
            {
                if ((lang as global::System.Windows.Forms.InputLanguage).Culture.DisplayName.ToUpper().StartsWith("AR"))
                {
                    global::System.Windows.Forms.InputLanguage.CurrentInputLanguage = (global::System.Windows.Forms.InputLanguage)lang;
                    break;
                }
            }
        }

        /// <summary>
        /// Result entry in the grid switches to the first layout whose name starts with "EN".
        /// </summary>
        private void GridView1_GotFocus(object sender, System.EventArgs e)
        {
            foreach (var lang in global::System.Windows.Forms.InputLanguage.InstalledInputLanguages)
            {
                if ((lang as global::System.Windows.Forms.InputLanguage).Culture.DisplayName.ToUpper().StartsWith("EN"))
                {
                    global::System.Windows.Forms.InputLanguage.CurrentInputLanguage = (global::System.Windows.Forms.InputLanguage)lang;
                    break;
                }
            }
        }

        private void TextEdit3_GotFocus(object sender, global::System.EventArgs e)
        {
            // Be Sure English Keyboard Layout
            foreach (var lang in global::System.Windows.Forms.InputLanguage.InstalledInputLanguages)
            {
                if ((lang as global::System.Windows.Forms.InputLanguage).Culture.DisplayName.ToUpper().StartsWith("EN"))
                {
                    global::System.Windows.Forms.InputLanguage.CurrentInputLanguage = (global::System.Windows.Forms.InputLanguage)lang;
                    break;
                }
            }
        }

        private void TextEdit3_MouseUp(object sender, global::System.Windows.Forms.MouseEventArgs e)
        {
            TextEdit3.SelectAll();
        }

        private void GridView1_CustomDrawGroupRow(object sender, global::DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
        }

        private void ButtonEdit1_KeyPress(object sender, global::System.Windows.Forms.KeyPressEventArgs e)
        {
            // Swallowing every character keeps the record id from being typed, so it changes only
            // through its navigation buttons, a barcode scan or code.
            e.Handled = true;
        }

        private void ButtonEdit1_GotFocus(object sender, global::System.EventArgs e)
        {
            // Focus is handed on to TextEdit6 at once, so the id box never keeps the caret.
            TextEdit6.Focus();
        }

        private void TextEdit3_EditValueChanged(object sender, global::System.EventArgs e)
        {
            // An age of exactly "0" is shown as an empty box. The comparison is ordinal, so "00"
            // or " 0" stay as they are. Setting the text to "" fires this handler again, but it
            // stops there.
            if (global::Microsoft.VisualBasic.CompilerServices.Operators.CompareString(TextEdit3.Text, "0", false) == 0)
                TextEdit3.Text = "";
        }

        private void GridView1_ShowingEditor(object sender, global::System.ComponentModel.CancelEventArgs e)
        {
            try
            {
            }
            catch (global::System.Exception ex)
            {
                global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
        }

        private void GridView1_CustomDrawCell(object sender, global::DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Masking changes only the displayed text; the row keeps its value. Rows with an empty
            // user_input are drawn as they are. Otherwise, when a row's complet is false, its
            // unite and val_ cells show asterisks unless the user_id setting equals user_input.
            // Example: user 3 viewing an unfinished row entered by user 5 sees asterisks, but sees
            // the values if complet is true or the row was entered by user 3.
            try
            {
                var view = sender as global::DevExpress.XtraGrid.Views.Base.ColumnView;
                if (string.IsNullOrEmpty(view.GetListSourceRowCellValue(e.RowHandle, "user_input").ToString()))
                    return;
                if (global::Microsoft.VisualBasic.CompilerServices.Operators.CompareString(e.Column.FieldName, "unite", false) == 0 & global::Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(view.GetListSourceRowCellValue(e.RowHandle, "complet")) == false)
                {
                    if (QuaveRen.My.MySettingsProperty.Settings.user_id != global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(view.GetListSourceRowCellValue(e.RowHandle, "user_input")))
                        e.DisplayText = "***********";
                }
                if (global::Microsoft.VisualBasic.CompilerServices.Operators.CompareString(e.Column.FieldName, "val_", false) == 0 & global::Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(view.GetListSourceRowCellValue(e.RowHandle, "complet")) == false)
                {
                    if (QuaveRen.My.MySettingsProperty.Settings.user_id != global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(view.GetListSourceRowCellValue(e.RowHandle, "user_input")))
                        e.DisplayText = "***********";
                }
            }
            catch (global::System.Exception ex)
            {
                // Any failure while reading the row leaves the cell drawn with its normal text.
                global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
        }

        private void SimpleButton4_Click(object sender, global::System.EventArgs e)
        {
            // PictureEdit1 must hold an image. The image is copied into a new Bitmap and encoded
            // with the original image's RawFormat, because the copy has no file format of its own.
            // The bytes are stored against the report id in ButtonEdit1, and the photo list is
            // then reloaded.
            var ms = new global::System.IO.MemoryStream();
            var bitmap = new global::System.Drawing.Bitmap(PictureEdit1.Image);
            bitmap.Save(ms, PictureEdit1.Image.RawFormat);
            var buf = ms.ToArray();
            bitmap.Dispose();
            ms.Dispose();
            var query = new global::System.Data.SqlClient.SqlCommand(@"INSERT INTO imag_
        (imag , id_181) VALUES (@imag, @id_181)", connect.con);
            if (connect.con.State == global::System.Data.ConnectionState.Closed)
                connect.con.Open();
            query.Parameters.AddWithValue("@imag", buf);
            query.Parameters.AddWithValue("@id_181", ButtonEdit1.EditValue);
            query.ExecuteNonQuery();
            connect.con.Close();
            open_image();
        }

        private void CardView1_Click(object sender, global::System.EventArgs e)
        {
            global::Microsoft.VisualBasic.Interaction.Beep();
            // Shows the clicked card's stored image bytes in the picture box.
            PictureEdit1.EditValue = CardView1.GetFocusedRowCellValue("imag");
        }

        private void SimpleButton3_Click(object sender, global::System.EventArgs e)
        {
            // Deletes the photo whose id is on the focused card. Val turns a non-numeric id into
            // 0, which matches no photo unless one has id 0. open_image then refreshes the cards.
            var query = new global::System.Data.SqlClient.SqlCommand(@"DELETE From imag_
       Where (id = " + global::Microsoft.VisualBasic.CompilerServices.Conversions.ToString(global::Microsoft.VisualBasic.Conversion.Val(CardView1.GetFocusedRowCellValue("id"))) + ")", connect.con);
            if (connect.con.State == global::System.Data.ConnectionState.Closed)
                connect.con.Open();
            query.ExecuteNonQuery();
            connect.con.Close();
            open_image();
        }

        private void TabbedControlGroup1_SelectedPageChanged(object sender, global::DevExpress.XtraLayout.LayoutTabPageChangedEventArgs e)
        {
            // Selecting the page named LayoutControlGroup7 disables DockPanel1 and DockPanel4; any
            // other page enables both again.
            if (global::Microsoft.VisualBasic.CompilerServices.Operators.CompareString(e.Page.Name, "LayoutControlGroup7", false) == 0)
            {
                DockPanel4.Enabled = false;
                DockPanel1.Enabled = false;
            }
            else
            {
                DockPanel1.Enabled = true;
                DockPanel4.Enabled = true;
            }
        }

        private void BarButtonItem10_ItemClick(object sender, global::DevExpress.XtraBars.ItemClickEventArgs e)
        {
            global::QuaveRen.My.MyProject.Forms.incomplet.ShowDialog();
        }

        private void TextEdit12_EditValueChanged_1(object sender, global::System.EventArgs e)
        {
        }

        private void TextEdit10_EditValueChanged_1(object sender, global::System.EventArgs e)
        {
            all_fhs();
        }

        private void TextEdit1_ButtonClick(object sender, global::DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The lookup dialog is offered only while SimpleButton2 is enabled, the same state in
            // which F9 saves.
            if (SimpleButton2.Enabled == false)
                return;
            global::QuaveRen.My.MyProject.Forms.name_z.ShowDialog();
        }

        /// <summary>
        /// Pairs with TextEdit1_GotFocus: leaving the name field returns the keyboard to the first
        /// layout whose name starts with "EN".
        /// </summary>
        private void TextEdit1_LostFocus(object sender, System.EventArgs e)
        {
            // Be Sure English Keyboard Layout
            foreach (var lang in global::System.Windows.Forms.InputLanguage.InstalledInputLanguages)
            {
                if ((lang as global::System.Windows.Forms.InputLanguage).Culture.DisplayName.ToUpper().StartsWith("EN"))
                {
                    global::System.Windows.Forms.InputLanguage.CurrentInputLanguage = (global::System.Windows.Forms.InputLanguage)lang;
                    break;
                }
            }
        }

        private void TextEdit1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (SimpleButton2.Enabled == false)
                return;
            // Runs only in the editable state and only when the user changed the name. Apostrophes
            // are doubled so that a name containing one stays inside the SQL literal. Any hesabat
            // entry with a code above 1000000 whose name contains the text triggers a Yes/No
            // question, and every answer other than No opens name_z. e.Cancel is never set, so
            // focus always moves on; an error closes connect.con and is otherwise ignored.
            var control = sender as global::DevExpress.XtraEditors.TextEdit;
            if (control.IsModified)
            {
                try
                {
                    // check name exists  [hesabat]
                    if (string.IsNullOrEmpty(TextEdit1.Text))
                        return;

                    var my_table = new global::System.Data.DataTable();
                    my_table = connect.read_sql(@"SELECT code, name_, age_, mobile, email, M_F, pas_web, adress
        FROM   hesabat
        WHERE (name_  LIKE '%" + TextEdit1.Text.Replace("'", "''") + "%') and code >1000000");
                    if (my_table is null || my_table.Rows.Count == 0)
                    {
                    }
                    else
                    {
                        if (global::DevExpress.XtraEditors.XtraMessageBox.Show("توجد اسماء مشابهة لهذا الاسم هل تريد التأكد ؟", "Confirmation", global::System.Windows.Forms.MessageBoxButtons.YesNo) != global::System.Windows.Forms.DialogResult.No)
                            global::QuaveRen.My.MyProject.Forms.name_z.ShowDialog();
                    }
                }
                catch (global::System.Exception exab)
                {
                    global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(exab);
                    var eX = exab;
                    connect.con.Close();
                    global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
                }
            }
        }

        private void expt_pdf()
        {
            // Nothing is exported unless the pdf_path setting is filled. The file name is the
            // report number with "/" replaced by "-", because "/" cannot appear in a Windows file
            // name, so report 20/yy is written as 20-yy.pdf in that folder. The file comes from a
            // rep_test bound to ttgrid with compressed, low-quality JPEG images. A failure only
            // shows a message, so print() goes on to print.
            if (string.IsNullOrEmpty(QuaveRen.My.MySettingsProperty.Settings.pdf_path))
                return;
            try
            {
                string name_pdf = TextEdit20.Text.Replace("/", "-");
                string path_pdf = QuaveRen.My.MySettingsProperty.Settings.pdf_path + @"\" + name_pdf + ".pdf";
                var report = new rep_test();
                report.DataSource = ttgrid;
                var Opt = report.ExportOptions.Pdf;
                Opt.Compressed = true;
                Opt.ImageQuality = global::DevExpress.XtraPrinting.PdfJpegImageQuality.Low;
                Opt.Compressed = true;
                report.ExportToPdf(path_pdf, Opt);
            }
            catch (global::System.Exception exa)
            {
                global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(exa);
                var eX = exa;
                global::DevExpress.XtraEditors.XtraMessageBox.Show("حصل خطأ في التصدير   الرجاء التأكد من موقع الملف ");
                global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
        }

        private bool chek_row()
        {
            // Returns false while GridColumn31 is shown and any row of ttgrid has complet false,
            // or while ComboBoxEdit2 is still on its first entry. When GridColumn31 is hidden, the
            // rows are not checked.
            if (GridColumn31.Visible)
            {
                var loopTo = ttgrid.Rows.Count - 1;
                for (int i = 0, loopTo1 = loopTo; i <= loopTo1; i++)
                {
                    if (global::Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(ttgrid.Rows[i]["complet"]) == false)
                        return false;
                }
            }

            if (ComboBoxEdit2.SelectedIndex == 0)
                return false;

            return true;
        }
    }

}

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace QuaveRen
{
    public partial class setup
    {
        /// <summary>
        /// Designer-style wrapper: the getter returns the backing field and the setter is
        /// Synchronized, so an assignment takes the lock on this form instance. The other layout
        /// wrappers below follow the same pattern.
        /// </summary>
        internal virtual global::DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup12
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _LayoutControlGroup12;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlGroup12 = value;
            }
        }

        internal virtual global::DevExpress.XtraLayout.LayoutControlItem LayoutControlItem45
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _LayoutControlItem45;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem45 = value;
            }
        }

        internal virtual global::DevExpress.XtraLayout.LayoutControlItem LayoutControlItem44
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _LayoutControlItem44;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem44 = value;
            }
        }

        internal virtual global::DevExpress.XtraLayout.LayoutControlItem LayoutControlItem43
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _LayoutControlItem43;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem43 = value;
            }
        }

        internal virtual global::DevExpress.XtraLayout.LayoutControlItem LayoutControlItem42
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _LayoutControlItem42;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem42 = value;
            }
        }

        internal virtual global::DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup11
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _LayoutControlGroup11;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlGroup11 = value;
            }
        }

        internal virtual global::DevExpress.XtraLayout.LayoutControlItem LayoutControlItem38
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _LayoutControlItem38;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem38 = value;
            }
        }

        internal virtual global::DevExpress.XtraLayout.LayoutControlItem LayoutControlItem39
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _LayoutControlItem39;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem39 = value;
            }
        }

        internal virtual global::DevExpress.XtraLayout.LayoutControlItem LayoutControlItem40
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _LayoutControlItem40;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem40 = value;
            }
        }

        internal virtual global::DevExpress.XtraLayout.LayoutControlItem LayoutControlItem41
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _LayoutControlItem41;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem41 = value;
            }
        }

        internal virtual global::DevExpress.XtraLayout.LayoutControlItem LayoutControlItem46
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _LayoutControlItem46;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem46 = value;
            }
        }

        internal virtual global::DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem6
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _EmptySpaceItem6;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _EmptySpaceItem6 = value;
            }
        }

        internal virtual global::DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem7
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _EmptySpaceItem7;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _EmptySpaceItem7 = value;
            }
        }

        internal virtual global::DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem1
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _EmptySpaceItem1;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _EmptySpaceItem1 = value;
            }
        }

        private void ButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the editor's first button (index 0) opens the file dialog, and a dialog closed
            // with anything but OK leaves the current path as it was.
            if (e.Button.Index == 0)
            {
                DialogResult ss = XtraOpenFileDialog1.ShowDialog();
                if (ss == System.Windows.Forms.DialogResult.OK)
                    ButtonEdit1.EditValue = XtraOpenFileDialog1.FileName;
            }
        }

        private void SimpleButton1_Click(object sender, EventArgs e)
        {
        }
        private void open_file()
        {
            DialogResult s = XtraOpenFileDialog1.ShowDialog();
            if (s == System.Windows.Forms.DialogResult.OK)
            {
                SqlCommand cmd = new SqlCommand();
                cmd = new SqlCommand("restore database DBNAME " + "from disk=@disk", connect.con);
                cmd.Parameters.AddWithValue("@disk", XtraOpenFileDialog1.FileName);
                connect.con.Open();
                cmd.ExecuteNonQuery();
                connect.con.Close();
            }
        }
        private void setup_Load(object sender, EventArgs e)
        {
            TextEdit29.Text = connect.ReadOrCreateLine(1);

            // CompareString with TextCompare false is a case-sensitive ordinal comparison, so only
            // the exact text True checks the box. bool.ToString in setup_Closed writes True or
            // False, which round-trips through this test.
            if (Operators.CompareString(connect.ReadOrCreateLine(2), "True", false) == 0)
                Checkphoto.Checked = true;
            else
                Checkphoto.Checked = false;

            if (Operators.CompareString(connect.ReadOrCreateLine(7), "True", false) == 0)
                Checkdevic.Checked = true;
            else
                Checkdevic.Checked = false;


            string a = connect.ReadOrCreateLine(8);
            // An empty line or the exact text English selects English, and any other stored text
            // selects the Arabic entry, so there are only two outcomes. The single bar evaluates
            // both operands, and CompareString treats a null line as empty, so the second test
            // does not throw.
            if (string.IsNullOrEmpty(a) | (Operators.CompareString(a, "English", false) == 0))
                ComboBoxEdit6.EditValue = ("English");
            else
            {
                ComboBoxEdit6.EditValue = "العربية";
            }
        }

        private void ButtonEdit2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Button index 0 opens the conet_web form modally through its My.Forms default
            // instance; any other button of the editor does nothing.
            if (e.Button.Index == 0)
                QuaveRen.My.MyProject.Forms.conet_web.ShowDialog();
        }

        private void ButtonEdit3_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The editor receives PrinterSettings.PrinterName as it stands once the print dialog
            // closes.
            PrintDialog1.ShowDialog();
            ButtonEdit3.EditValue = PrintDialog1.PrinterSettings.PrinterName;

        }

        private void ButtonEdit4_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Same as ButtonEdit1, but fills ButtonEdit4 and reuses the one XtraOpenFileDialog1
            // instance.
            if (e.Button.Index == 0)
            {
                DialogResult ss = XtraOpenFileDialog1.ShowDialog();
                if (ss == System.Windows.Forms.DialogResult.OK)
                    ButtonEdit4.EditValue = XtraOpenFileDialog1.FileName;
            }
        }

        private void ButtonEdit5_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Same printer pick as ButtonEdit3, filling ButtonEdit5 from the shared PrintDialog1.
            PrintDialog1.ShowDialog();
            ButtonEdit5.EditValue = PrintDialog1.PrinterSettings.PrinterName;

        }

        /// <summary>
        /// Builds a rep_label report and opens it in the ribbon preview, aimed at the printer
        /// stored in the printer_label setting, so the label layout and the printer choice can be
        /// checked before printing.
        /// </summary>
        private void SimpleButton2_Click(object sender, EventArgs e)
        {
            var rr = new rep_label();
            rr.ShowPrintMarginsWarning=false;
            var _PrintTool = new DevExpress.XtraReports.UI.ReportPrintTool(rr, false);

            _PrintTool.PrinterSettings.PrinterName = My.MySettingsProperty.Settings.printer_label;
            rr.ShowPrintMarginsWarning = false;
            // The first label line is fixed text and the second is TextEdit20's text, joined with
            // CR LF; the barcode always gets the same fixed value.
            rr.XrLabel1.Text = "سامر علي حسن" + "\r\n" + TextEdit20.Text;
            rr.XrBarCode1.Text = "0770160";
            _PrintTool.ShowRibbonPreviewDialog();

        }

        private void SimpleButton3_Click(object sender, EventArgs e)
        {
            try
            {
                // Conversion.Val keeps only the leading number of the input, so only a number
                // reaches the SQL text: "12abc" becomes 12 and an empty box becomes 0. Only the
                // login row with ID_user 1 is changed.
                connect.write_sql("UPDATE login" + "\r\n" + "SET  plas_nom =" + Conversions.ToString(Conversion.Val(TextEdit26.EditValue)) + "  " + "\r\n" + "WHERE (ID_user = 1)");
                Interaction.MsgBox("تمت العملية بنجاح يجب اعادة تشعيل البرنامج في جميع الحاسبات", MsgBoxStyle.OkOnly, null);

            }
            catch (Exception ex)
            {
                // SetProjectError and ClearProjectError keep the Visual Basic Err object in step
                // with the caught exception; the user sees only a generic error text.
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox("error..........", MsgBoxStyle.OkOnly, null);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Copies the license list from the remote license_db, whose host comes from the
        /// license_host setting, into the local licen table. All Dingile rows are read into memory
        /// first, and only then is licen emptied and refilled row by row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoOptimization | MethodImplOptions.NoInlining)]

        private void SimpleButton4_Click(object sender, EventArgs e)
        {
            try
            {
                var con = new System.Data.SqlClient.SqlConnection();
                con.ConnectionString = "Data Source=" + My.MySettings.Default.license_host + ";Initial Catalog=license_db;User Id=<DB_USER>;Password=<DB_PASSWORD>";
                con.Open();
                var da = new SqlDataAdapter("SELECT serial_ ,nom_ , not1  FROM   Dingile", con);
                var tab = new DataTable();
                da.Fill(tab);
                // The remote connection is separate from connect.con and is closed as soon as the
                // rows are in tab.
                con.Close();

                // licen is emptied before any insert, so afterwards it holds only rows copied in
                // this run.
                connect.write_sql("DELETE FROM licen");
                // rr is the last row index; with no remote rows it is -1, the loop body never runs
                // and licen is left empty.
                int rr = tab.Rows.Count - 1;
                for (int r = 0; r <= rr; r++)
                {
                    var cmd = new SqlCommand(" INSERT INTO licen (srl ,nom_ ,not1 ) VALUES  (@srl, @nom_ , @not1)", connect.con);

                    // Columns map by position: serial_ goes to srl, while nom_ and not1 keep their
                    // names. ToString turns a DBNull cell into an empty string.
                    cmd.Parameters.AddWithValue("@srl", tab.Rows[r][0].ToString());
                    cmd.Parameters.AddWithValue("@nom_", tab.Rows[r][1].ToString());
                    cmd.Parameters.AddWithValue("@not1", tab.Rows[r][2].ToString());

                    cmd.ExecuteNonQuery();
               
                }
                connect.con.Close();
                Interaction.MsgBox("ok.....", MsgBoxStyle.OkOnly, null);

            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox("error...", MsgBoxStyle.OkOnly, null);
                // Any failure, remote or local, ends the whole application through
                // ProjectData.EndApp once the message is dismissed.
                ProjectData.EndApp();
                ProjectData.ClearProjectError();
            }
        }
        private void setup_Closed(object sender, EventArgs e)
        {
            connect.ReplaceLineInValuesFile(1, TextEdit29.Text);
            connect.ReplaceLineInValuesFile(2, Checkphoto.Checked.ToString());
            connect.ReplaceLineInValuesFile(7, Checkdevic.Checked.ToString());
            connect.ReplaceLineInValuesFile(8, ComboBoxEdit6.Text);
        }

        private void SimpleButton5_Click(object sender, EventArgs e)
        {
            UpdateLabDevice();
        }
        // ---------------------------------------------------
        // تحديث LabDevice
        // ---------------------------------------------------
        private void UpdateLabDevice()
        {
            // 1) إعدادات
            const string procName = "LabDevice";
            // The download overwrites LabDevice.exe in the application's startup folder, and the
            // URL is the update_host setting joined to a fixed relative path.
            string exePath = Path.Combine(Application.StartupPath, "LabDevice.exe");
            string downloadUrl = My.MySettings.Default.update_host + "/LabDevice/LabDevice.exe";

            // 2) إيقاف أي نسخة شغالة
            foreach (var p in Process.GetProcessesByName(procName))
            {
                try
                {
                    // GetProcessesByName takes the name without .exe. Each running instance is
                    // killed and given up to 5000 ms to exit, because a running executable's file
                    // cannot be overwritten.
                    p.Kill();
                    p.WaitForExit(5000);
                }
                catch (Exception ex)
                {
                    // A failed kill abandons the whole update before anything is downloaded; the
                    // finally block still disposes this process handle.
                    Interaction.MsgBox("فشل إيقاف LabDevice: " + ex.Message, MsgBoxStyle.OkOnly, null);
                    return;
                }
                finally
                {
                    p.Dispose();
                }
            }

            // 3) تحميل النسخة الجديدة
            try
            {
                using (var wc = new System.Net.WebClient())
                {
                    // NoCacheNoStore makes WebClient fetch the file from the server instead of a
                    // cached copy, so a repeated update gets the current file.
                    wc.CachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.NoCacheNoStore);
                    // DownloadFile writes straight to exePath, replacing the old executable in
                    // place.
                    wc.DownloadFile(downloadUrl, exePath);
                }
            }
            catch (Exception ex)
            {
                // A failed download returns without starting anything.
                Interaction.Beep();
                Interaction.MsgBox("فشل تحميل التحديث: " + ex.Message, MsgBoxStyle.OkOnly, null);
                return;
            }
            // 4) تشغيل النسخة الجديدة
            try
            {
                // Process.Start on the path launches the new executable; a start failure only
                // shows a message, because the file has already been replaced.
                Process.Start(exePath);
                Interaction.Beep();
                    Interaction.MsgBox("تم تحديث وتشغيل LabDevice بنجاح", MsgBoxStyle.OkOnly, null);
            }
            catch (Exception ex)
            {
                Interaction.MsgBox("فشل تشغيل LabDevice: " + ex.Message, MsgBoxStyle.OkOnly, null);
            }
        }

        private void TextEdit11_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void CheckEdit9_CheckedChanged(object sender, EventArgs e)
        {
        }
    }
}

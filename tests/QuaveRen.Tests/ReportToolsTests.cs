/*
 * Drives the lab program's report forms with xUnit, calling their buttons and private handlers by
 * name, then checks the outcome in the database with SQL and in the forms' grids and fields. Lab
 * builds one shared catalog (category 246, test "Kidney", three analytes) the first time a test
 * needs it, so every test can open a fresh bee or tree_master and save reports against it. Modal
 * starts an action that shows a dialog on a background task, lets the test work on that dialog,
 * waits for it to close and returns the messages shown meanwhile. Reports made by one test stay in
 * the database, so later lookups search for a report's own id instead of assuming a row position.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QuaveRen.Tests
{
    // Range-rule editor, approval, attachments, pending board, incomplete results, AI analysis,
    // analyzer link.
    public class ReportToolsTests
    {
        // The range-rule editor opened from the test tree adds, deletes and saves an analyte's rules (rule code
        // not1 = gender, age kind, value kind, age unit), tries a result against them, and copies the rules as
        // normal-range text into the test.
        [Fact]
        public void Range_rule_editor_saves_tries_and_copies_the_rules()
        {
            // Rules is called with no inserts, so it only clears creatinine's earlier colour rules
            // and reloads them; the saved rows checked below can then be only the ones this test
            // adds.
            int crea = Lab.Analyte("Creatinine");
            Lab.Rules(crea);
            var tree = Lab.OpenTree();
            string copied = null;
            var messages = Lab.Modal<color_normal>(() =>
            {
                // Focuses the tree's analyte row whose id is creatinine's, so the button handler
                // opens the editor for that analyte; First throws if the row is not listed.
                tree.GridView1.FocusedRowHandle = Enumerable.Range(0, tree.GridView1.RowCount).First(i => Equals(tree.GridView1.GetRowCellValue(i, "id"), crea));
                Ui.Call(tree, "RepositoryItemButtonEdit1_ButtonClick", null, null);
            }, f =>
            {
                // Each array holds gender, ex_age, age_val1, age_val2, val_1 and val_2.
                // BarButtonItem3 adds a new row first, and the values go into the focused row.
                foreach (var rule in new object[][] { new object[] { 1, 1, 1, 12, 0.3, 0.7 }, new object[] { 1, 2, 13, null, 0.7, 1.3 }, new object[] { 2, 0, null, null, 9, 9 }, new object[] { 2, 0, null, null, 0.6, 1.1 } })
                {
                    Lab.Click(f.BarButtonItem3);
                    f.GridView1.SetFocusedRowCellValue("gender", rule[0]);
                    f.GridView1.SetFocusedRowCellValue("ex_age", rule[1]);
                    f.GridView1.SetFocusedRowCellValue("age_val1", rule[2]);
                    f.GridView1.SetFocusedRowCellValue("age_val2", rule[3]);
                    f.GridView1.SetFocusedRowCellValue("val_1", rule[4]);
                    f.GridView1.SetFocusedRowCellValue("val_2", rule[5]);
                }
                // Handle 2 is the third rule (female, 9 - 9); BarButtonItem4 deletes it and
                // BarButtonItem1 saves, so three rules are stored, which matches the message and
                // the rows checked below.
                f.GridView1.FocusedRowHandle = 2;
                Lab.Click(f.BarButtonItem4);
                Lab.Click(f.BarButtonItem1);
                // Tries a result of age 30 with the first entry chosen in both combo boxes: 1.5
                // comes back as abnormal ("True") and 1.0 as normal ("False").
                f.ComboBoxEdit1.SelectedIndex = 0;
                f.ComboBoxEdit2.SelectedIndex = 0;
                f.TextEdit1.EditValue = 30;
                f.TextEdit2.EditValue = "1.5";
                Assert.Equal("True", f.TextEdit3.Text);
                f.TextEdit2.EditValue = "1.0";
                Assert.Equal("False", f.TextEdit3.Text);
                // SimpleButton2 writes the rules as range text into MemoEdit1, and BarButtonItem2
                // closes the editor; the rang_m check below shows that this text reaches the
                // tree's focused row.
                f.SimpleButton2.PerformClick();
                copied = f.MemoEdit1.Text;
                Lab.Click(f.BarButtonItem2);
            });
            Assert.Contains("تم حقظ  3 سجلات", messages);
            // not1 packs gender, age kind, value kind and age unit as digits, so rule (1, 1, ...)
            // is stored as "1100", (1, 2, ...) as "1200" and (2, 0, ...) as "2000". Invariant
            // culture makes 0.3 print as "0.3" whatever the machine's locale.
            var saved = Ui.Query("SELECT not1, val_1 FROM color WHERE code = @p0 ORDER BY ID", crea).Rows.Cast<DataRow>()
                .Select(r => r["not1"] + " " + Convert.ToSingle(r["val_1"]).ToString(System.Globalization.CultureInfo.InvariantCulture));
            Assert.Equal(new[] { "1100 0.3", "1200 0.7", "2000 0.6" }, saved);
            // Age kind 1 with ages 1 and 12 becomes "1 - 12 years", and kind 2 with only a lower
            // age becomes ">= 13 years". A gender is written only on its first line, and lines are
            // joined with CRLF.
            Assert.Equal("Male 1 - 12 years: 0.3 - 0.7\r\n>= 13 years: 0.7 - 1.3\r\nFemale: 0.6 - 1.1", copied);
            Assert.Equal(copied, Ui.Run(() => tree.GridView1.GetFocusedRowCellValue("rang_m")));
            // For a 30-year-old male the ">= 13 years" line (0.7 - 1.3) applies, so 1.0 is normal;
            // at age 8 the "1 - 12 years" line (0.3 - 0.7) applies, so 1.0 is abnormal.
            Assert.False(NormalRangeInterpreter.IsAbnormal("1.0", copied, "30", "Year(s)", "Male"));
            Assert.True(NormalRangeInterpreter.IsAbnormal("1.0", copied, "8", "Year(s)", "Male"));
        }

        // Approve sets the saved report's status to 3 with an audit row and writes its PDF into pdf_path,
        // by default the pdf folder of a fresh program folder; Unapprove (after its question) puts it back to 2.
        [Fact]
        public void Approve_writes_the_pdf_and_unapprove_reopens_the_report()
        {
            // pdf_path is the relative "pdf", so the PDF is looked for in that folder under the
            // program's start-up path.
            string folder = System.IO.Path.Combine(Application.StartupPath, "pdf");
            Assert.Equal("pdf", My.MySettings.Default.pdf_path);
            var b = Lab.OpenBee();
            int report = Lab.SavedReport(b, "Approve Test", ("Urea", "30"));
            var approving = Ui.Messaged(() => b.SimpleButton6.PerformClick());
            Assert.Empty(approving);
            // Status 3 is the approved state; the later checks see it drop back to 2 when approval
            // is cancelled.
            Assert.Equal(3, Convert.ToInt32(Ui.Query("SELECT ReportStatus FROM [181_h] WHERE id = @p0", report).Rows[0][0]));
            string pdf = System.IO.Path.Combine(folder, report + ".pdf");
            Assert.True(new System.IO.FileInfo(pdf).Length > 0);
            // Export To PDF writes the approved report's PDF again.
            System.IO.File.Delete(pdf);
            // The export handler is called directly with null sender and arguments; it must write
            // the deleted PDF again for the approved report.
            Ui.Run(() => Ui.Call(b, "BarButtonItem9_ItemClick", null, null));
            Assert.True(System.IO.File.Exists(pdf));
            // Once a report is approved only Unapprove is enabled, which is why the edit step
            // below needs SimpleButton9 before Approve can be used again.
            Assert.True(Ui.Run(() => b.SimpleButton11.Enabled && !b.SimpleButton6.Enabled));
            // The answer is set before the click, so the confirmation question, which names the
            // report number, is answered Yes.
            Ui.Answer(DialogResult.Yes);
            var unapproving = Ui.Messaged(() => b.SimpleButton11.PerformClick());
            Assert.Equal(new[] { "هل أنت متأكد من إلغاء اعتماد التقرير رقم " + report + "؟" }, unapproving);
            Assert.Equal(2, Convert.ToInt32(Ui.Query("SELECT ReportStatus FROM [181_h] WHERE id = @p0", report).Rows[0][0]));
            // Edit turns the button into "Save && Approved": the change is saved, then the report approved.
            Ui.Run(() =>
            {
                Lab.Click(b.SimpleButton9);
                b.GridView1.SetRowCellValue(Lab.Row(b, "Urea"), "val_", "31");
                b.SimpleButton6.PerformClick();
            });
            Assert.Equal("31", Ui.Query("SELECT val_ FROM test_be WHERE id_181 = @p0 AND name_test = N'Urea'", report).Rows[0][0]);
            Assert.Equal(3, Convert.ToInt32(Ui.Query("SELECT ReportStatus FROM [181_h] WHERE id = @p0", report).Rows[0][0]));
            // RecordID is compared as text, hence report.ToString(). LIKE '%APPROV%' matches both
            // APPROVE_REPORT and CANCEL_REPORT_APPROVAL, and ordering by AuditID gives the
            // approve, cancel, approve sequence.
            var audit = Ui.Query("SELECT ActionType FROM AuditLog WHERE RecordID = @p0 AND ActionType LIKE '%APPROV%' ORDER BY AuditID", report.ToString()).Rows.Cast<DataRow>().Select(r => r[0]);
            Assert.Equal(new object[] { "APPROVE_REPORT", "CANCEL_REPORT_APPROVAL", "APPROVE_REPORT" }, audit);
        }

        /// <summary>
        /// Each approval handler, called directly while approval is not permitted, must show only
        /// its refusal message.
        /// </summary>
        [Theory]
        [InlineData("SimpleButton6_Click", "لا تمتلك صلاحية اعتماد التقرير.")]
        [InlineData("SimpleButton11_Click", "لا تمتلك صلاحية إلغاء اعتماد التقرير.")]
        public void Approval_needs_the_approve_permission(string button, string message)
        {
            var b = Lab.OpenBee();
            // CanApprove is static and shared with the other tests, so its old value is kept here
            // and put back in the finally block even when the assertion fails.
            bool before = connect.CanApprove;
            connect.CanApprove = false;
            try
            {
                Assert.Equal(new[] { message }, Ui.Messaged(() => Ui.Call(b, button, null, EventArgs.Empty)));
            }
            finally
            {
                connect.CanApprove = before;
            }
        }

        // The Attachments tab of a saved report: add a file (file dialog), select it, write a note and clear
        // "Print with report", save a copy elsewhere, open it, and delete it.
        [Fact]
        public void Attachments_are_added_noted_saved_opened_and_deleted()
        {
            // A folder with a new GUID per run keeps scan.png and copy.png from colliding with
            // files left by earlier runs.
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "qr-attach-" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(folder);
            string scan = System.IO.Path.Combine(folder, "scan.png");
            // A 40 x 30 PNG gives known bytes that the stored FileData, the saved copy and the
            // opened copy are compared against.
            using (var bmp = new Bitmap(40, 30)) bmp.Save(scan, System.Drawing.Imaging.ImageFormat.Png);
            var b = Lab.OpenBee();
            int report = Lab.SavedReport(b, "Attachment Test", ("Urea", "20"));
            // LayoutControlGroup7 is the Attachments tab; its buttons and gallery are used below.
            Ui.Run(() => b.TabbedControlGroup1.SelectedTabPage = b.LayoutControlGroup7);

            // The handler set here types scan's path into the next open dialog and clicks Open.
            Ui.OnDialog = Lab.FileDialog(scan);
            Ui.Run(() => b.btnAddAttachment.PerformClick());
            var row = Ui.Query("SELECT AttachmentID, FileName, FileData, PrintWithReport FROM ReportAttachments WHERE ReportID = @p0", report).Rows.Cast<DataRow>().Single();
            Assert.Equal("scan.png", row["FileName"]);
            // The file is stored in full in FileData, and PrintWithReport starts out true for a
            // new attachment.
            Assert.Equal(System.IO.File.ReadAllBytes(scan), (byte[])row["FileData"]);
            Assert.True((bool)row["PrintWithReport"]);
            int id = Convert.ToInt32(row["AttachmentID"]);
            // The report has exactly one attachment, so Single finds its gallery item in the first
            // group.
            var item = Ui.Run(() => b.GalleryControlAttachments.Gallery.Groups[0].Items.Cast<DevExpress.XtraBars.Ribbon.GalleryItem>().Single());
            Assert.Equal("scan.png", Ui.Run(() => item.Caption));

            Ui.Run(() =>
            {
                // The item click selects the attachment. The note is saved through SimpleButton3
                // with its surrounding spaces trimmed, and unchecking the box is written to the
                // row with no further click, as the query below shows.
                Ui.Call(b, "GalleryControlAttachments_Gallery_ItemClick", null, new DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs(item));
                b.MemoEditAttachmentNotes.Text = "  صورة العينة ";
                b.SimpleButton3.PerformClick();
                b.CheckEditPrintWithReport.Checked = false;
            });
            row = Ui.Query("SELECT Notes, PrintWithReport FROM ReportAttachments WHERE AttachmentID = @p0", id).Rows[0];
            Assert.Equal("صورة العينة", row["Notes"]);
            Assert.False((bool)row["PrintWithReport"]);

            string copy = System.IO.Path.Combine(folder, "copy.png");
            Ui.OnDialog = Lab.FileDialog(copy);
            Assert.Equal(new[] { "تم حفظ المرفق بنجاح." }, Ui.Messaged(() => b.btnSaveAttachment.PerformClick()));
            Assert.Equal(System.IO.File.ReadAllBytes(scan), System.IO.File.ReadAllBytes(copy));

            Assert.Empty(Ui.Messaged(() => b.btnOpenAttachment.PerformClick()));
            // Opening writes the attachment to a temp subfolder, named by attachment id, then "_",
            // then the file name, and shows no message.
            Assert.Equal(System.IO.File.ReadAllBytes(scan), System.IO.File.ReadAllBytes(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "JALRAVIA_Attachments", id + "_scan.png")));

            // Yes is set before the click so the delete question is answered. Both the database
            // row and the gallery item must go.
            Ui.Answer(DialogResult.Yes);
            Assert.Equal(new[] { "هل تريد حذف المرفق المحدد؟" }, Ui.Messaged(() => b.btnDeleteAttachment.PerformClick()));
            Assert.Equal(0, Ui.Query("SELECT AttachmentID FROM ReportAttachments WHERE ReportID = @p0", report).Rows.Count);
            Assert.Equal(0, Ui.Run(() => b.GalleryControlAttachments.Gallery.Groups[0].Items.Count));
        }

        // The Pending Reports tab lists the user's reports still empty or in progress with the time since
        // collection, its timer refreshes it, and a double-click opens the report on the Report tab.
        [Fact]
        public void Pending_board_lists_waiting_reports_and_opens_one()
        {
            var b = Lab.OpenBee();
            int report = Lab.SavedReport(b, "Pending Test");
            // Collection time is set 125 minutes back, so the board shows "2 hr 5 min".
            Ui.Query("UPDATE [181_h] SET CollectionTime = DATEADD(MINUTE, -125, GETDATE()) WHERE id = @p0", report);
            // The second button of the report-number box moves bee off this report, so the
            // double-click below has to load it.
            Ui.Run(() => Ui.Call(b, "ButtonEdit1_ButtonClick", null, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(b.ButtonEdit1.Properties.Buttons[1])));
            Assert.NotEqual(report, Ui.Run(() => Convert.ToInt32(b.ButtonEdit1.EditValue)));

            // The row is looked up by report id each time, because every refresh of the board can
            // change row positions.
            Func<int> row = () => Enumerable.Range(0, b.GridView2.RowCount).First(i => Equals(b.GridView2.GetRowCellValue(i, "id"), report));
            var shown = Ui.Run(() =>
            {
                // Selecting LayoutControlGroup1 shows the pending board; its AccountName column
                // carries the patient name given to the report.
                b.TabbedControlGroup1.SelectedTabPage = b.LayoutControlGroup1;
                return b.GridView2.GetRowCellValue(row(), "AccountName") + " | " + b.GridView2.GetRowCellValue(row(), "StatusName") + " | " + b.GridView2.GetRowCellValue(row(), "TimePassed");
            });
            Assert.Equal("Pending Test | Empty | 2 hr 5 min", shown);
            Assert.True(Ui.Run(() => b.TimerPending.Enabled));

            // Status 2 is listed as "In Progress"; after the tick the 30-minute age shows minutes
            // only.
            Ui.Query("UPDATE [181_h] SET ReportStatus = 2, CollectionTime = DATEADD(MINUTE, -30, GETDATE()) WHERE id = @p0", report);
            Ui.Run(() => Ui.Call(b, "TimerPending_Tick", null, EventArgs.Empty));
            Assert.Equal("In Progress | 30 min", Ui.Run(() => b.GridView2.GetRowCellValue(row(), "StatusName") + " | " + b.GridView2.GetRowCellValue(row(), "TimePassed")));

            Ui.Run(() =>
            {
                b.GridView2.FocusedRowHandle = row();
                // The double-click loads the report, switches to tab 0 and stops the board's
                // timer.
                Ui.Call(b, "GridView2_DoubleClick", b.GridView2, EventArgs.Empty);
            });
            Assert.Equal(report, Ui.Run(() => Convert.ToInt32(b.ButtonEdit1.EditValue)));
            Assert.Equal("Pending Test", Ui.Run(() => b.TextEdit1.Text));
            Assert.Equal(0, Ui.Run(() => b.TabbedControlGroup1.SelectedTabPageIndex));
            Assert.False(Ui.Run(() => b.TimerPending.Enabled));

            // Status 3 takes the report off the board the next time the tab is opened.
            Ui.Query("UPDATE [181_h] SET ReportStatus = 3 WHERE id = @p0", report);
            Ui.Run(() => b.TabbedControlGroup1.SelectedTabPage = b.LayoutControlGroup1);
            Assert.DoesNotContain(report, Ui.Run(() => Enumerable.Range(0, b.GridView2.RowCount).Select(i => b.GridView2.GetRowCellValue(i, "id")).ToList()));
        }

        // "Incomplete Results" lists, grouped by report, the results not yet marked complete (a report with
        // an empty result among them); clicking the open image on a report's group row opens it in bee.
        [Fact]
        public void Incomplete_results_list_the_report_and_open_it()
        {
            var b = Lab.OpenBee();
            int report = Lab.SavedReport(b, "Incomplete Test", ("Urea", "25"));
            Ui.Run(() => Ui.Call(b, "ButtonEdit1_ButtonClick", null, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(b.ButtonEdit1.Properties.Buttons[1])));
            Assert.NotEqual(report, Ui.Run(() => Convert.ToInt32(b.ButtonEdit1.EditValue)));
            var listed = new System.Collections.Generic.List<string>();
            // BarButtonItem10 opens the incomplet dialog, which Modal then works on.
            Lab.Modal<incomplet>(() => Lab.Click(b.BarButtonItem10), f =>
            {
                f.Refresh();
                // Group row handles are negative (-1, -2, ...), so up to 500 of them are searched
                // for the group whose GridColumn2 value is this report; First throws if it is not
                // there.
                int group = Enumerable.Range(1, 500).Select(i => -i).First(h => Equals(f.GridView1.GetGroupRowValue(h, f.GridColumn2), report));
                // Collects this report's data rows: Urea has a value and Creatinine and Urine
                // colour are empty, yet all three are listed.
                for (int i = 0; i < f.GridView1.DataRowCount; i++)
                    if (Equals(f.GridView1.GetRowCellValue(i, "id_181"), report))
                        listed.Add(f.GridView1.GetRowCellValue(i, "name_test") + " " + f.GridView1.GetRowCellValue(i, "nom_test"));
                // The private field xa gives the x position of the open image, and a left click at
                // (xa, 5) on the group row opens the report in bee.
                int x = (int)typeof(incomplet).GetField("xa", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f);
                Ui.Call(f, "GridView1_RowClick", f.GridView1, new DevExpress.XtraGrid.Views.Grid.RowClickEventArgs(new MouseEventArgs(MouseButtons.Left, 1, x, 5, 0), group));
            });
            Assert.Equal(new[] { "Urea Kidney", "Creatinine Kidney", "Urine colour Kidney" }, listed);
            Assert.Equal(report, Ui.Run(() => Convert.ToInt32(b.ButtonEdit1.EditValue)));
            Assert.Equal("Incomplete Test", Ui.Run(() => b.TextEdit1.Text));
        }

        // "AI Analysis" sends the patient and the entered results to the chat-completions endpoint and
        // previews its answer in Analyze_Report.
        [Fact]
        public void AI_analysis_previews_the_answer_for_the_entered_results()
        {
            var b = Lab.OpenBee();
            string preview = null;
            Ui.Run(() =>
            {
                // The report is built but not saved. Urea 60 lies above its 15 - 45 range and
                // Creatinine 1.0 lies inside the male 0.7 - 1.3 range, so the summary counts 1 of
                // 2 outside.
                Lab.NewReport(b, "AI Test", "Male", 52);
                b.GridView1.SetRowCellValue(Lab.Row(b, "Urea"), "val_", "60");
                b.GridView1.SetRowCellValue(Lab.Row(b, "Creatinine"), "val_", "1.0");
                // Only a window titled "Print Preview" is handled: its text is kept and it is
                // closed. Any other window gets false.
                Ui.OnDialog = f =>
                {
                    if (f.Text != "Print Preview") return false;
                    preview = Lab.PreviewText(f);
                    f.Close();
                    return true;
                };
                // The answer arrives after the click returns, so the preview is waited for below,
                // for up to 200 x 50 ms = 10 s.
                Lab.Click(b.BarButtonItem16);
            });
            for (int i = 0; i < 200 && preview == null; i++) System.Threading.Thread.Sleep(50);
            // The handler is cleared so later windows in other tests are not caught by it.
            Ui.OnDialog = null;
            Assert.NotNull(preview);
            Assert.Contains("تحليل النتائج (الجنس: Male، العمر: 52 Year(s)):", preview);
            // Urea's range is stored as RTF but appears here as plain "15 - 45".
            Assert.Contains("- Urea [Kidney]: 60 mg/dl (الطبيعي: 15 - 45)", preview);
            Assert.Contains("الخلاصة: 1 من 2 نتيجة خارج المعدل الطبيعي.", preview);
            // BarButtonItem16 is enabled again once the analysis ends; this waits up to 100 x 50
            // ms = 5 s for that.
            for (int i = 0; i < 100 && !Ui.Run(() => b.BarButtonItem16.Enabled); i++) System.Threading.Thread.Sleep(50);
            Assert.True(Ui.Run(() => b.BarButtonItem16.Enabled));
        }

        // With the device option on, main_2 starts LabDevice.exe (the stand-in) beside the program, serves the
        // named pipe and listens on it; the device writes an analyzer's results into the report and sends
        // "sampleId,code": the open report reloads and an alert tells the outcome.
        [Fact]
        public void Analyzer_results_reload_the_open_report_and_pop_an_alert()
        {
            var main = Ui.Main;
            var b = Lab.OpenBee();
            int report = Lab.SavedReport(b, "Device Test", ("Urea", "20"));
            // What main_2 does at start when the device option (line 7 of valuttMTT1.dat) is on, unless it did already.
            if (!(bool)typeof(PipeManager).GetField("_isInitialized", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null))
            {
                connect.con_device();
                Ui.Run(() => Ui.Call(main, "StartLabDevice"));
                PipeManager.PipeStart("MyUniquePipeName", true);
                // Binds main's private OnMessageReceived as the pipe's MessageReceived handler, as
                // done at start.
                PipeManager.MessageReceived += (PipeManager.MessageReceivedEventHandler)Delegate.CreateDelegate(typeof(PipeManager.MessageReceivedEventHandler), main, "OnMessageReceived");
            }
            // Kept so the finally block can stop the device process.
            var device = (System.Diagnostics.Process)typeof(main_2).GetField("deviceProcess", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(main);
            try
            {
                string inbox = System.IO.Path.Combine(Application.StartupPath, "device_in");
                System.IO.Directory.CreateDirectory(inbox);
                // Each line is "sampleId,code,value"; UREA and CREA match the not2 codes in the
                // catalog, and 999999 is not a report, so it gives the not-found alert.
                System.IO.File.WriteAllLines(System.IO.Path.Combine(inbox, "run" + report + ".txt"), new[] { report + ",UREA,77", report + ",CREA,1.1", "999999,UREA,5" });
                var alerts = new System.Collections.Generic.List<string>();
                // Polls up to 300 x 100 ms = 30 s until two distinct alert texts are open, read
                // from each alert's label docked Fill.
                for (int i = 0; i < 300 && alerts.Count < 2; i++)
                {
                    System.Threading.Thread.Sleep(100);
                    alerts = Ui.Run(() => Application.OpenForms.Cast<Form>().Where(f => f.Text == "استلام من جهاز").Select(f => f.Controls.OfType<Label>().First(l => l.Dock == DockStyle.Fill).Text).Distinct().ToList());
                }
                Assert.Equal(new[] { "نجاح تحديث النتائج للتقرير رقم: " + report, "لم يتم العثور على رقم التقرير   : 999999" }, alerts);
                Assert.Equal("77", Ui.Run(() => b.GridView1.GetRowCellValue(Lab.Row(b, "Urea"), "val_")));
                Assert.Equal("1.1", Ui.Run(() => b.GridView1.GetRowCellValue(Lab.Row(b, "Creatinine"), "val_")));
            }
            finally
            {
                // Stops the device process so it does not outlive the test.
                if (device != null && !device.HasExited) device.Kill();
            }
        }
    }

    // Catalog, report and screen helpers for the report-tool tests.
    internal static class Lab
    {
        /// <summary>
        /// Category is the catalog's root code and Test is the code of "Kidney" under it.
        /// </summary>
        public const int Category = 246, Test = 24601;

        // The catalog these tests use, made once: category 246 (one the demo user may see) with the test "Kidney"
        // and its analytes Urea (normal range stored as RTF), Creatinine (by sex) and Urine colour (text).
        public static void Catalog()
        {
            var main = Ui.Main;
            // The catalog is made once per database: if the Kidney test already exists, nothing is
            // inserted.
            if (Ui.Query("SELECT code FROM main WHERE code = @p0", Test).Rows.Count > 0) return;
            // Code_p 0 puts the category at the root; the test goes under it with prices 15 and
            // 10.
            Ui.Query("INSERT INTO main (code, code_p, name_, price1, price2, icon, Active) VALUES (@p0, 0, N'Chemistry', 0, 0, 0, 1)", Category);
            Ui.Query("INSERT INTO main (code, code_p, name_, price1, price2, icon, Active) VALUES (@p0, @p1, N'Kidney', 15, 10, 1, 1)", Test, Category);
            // not2 holds the code an analyzer line names (UREA, CREA, COL). Urea's range is stored
            // as RTF, so readers of rang_m have to turn it into plain text.
            Ui.Query("INSERT INTO subitem (code_p, name_, unit, rang_m, not2) VALUES (@p0, N'Urea', N'mg/dl', @p1, N'UREA')", Test, @"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}\f0\fs20 15 - 45\par}");
            Ui.Query("INSERT INTO subitem (code_p, name_, unit, rang_m, not2) VALUES (@p0, N'Creatinine', N'mg/dl', N'Male: 0.7 - 1.3\nFemale: 0.6 - 1.1', N'CREA')", Test);
            Ui.Query("INSERT INTO subitem (code_p, name_, unit, rang_m, not2) VALUES (@p0, N'Urine colour', N'', N'Yellow', N'COL')", Test);
        }

        // subitem.id of one of the Kidney analytes.
        public static int Analyte(string name)
        {
            // Makes sure the catalog exists; Rows[0] throws if no Kidney analyte has that name.
            Catalog();
            return Convert.ToInt32(Ui.Query("SELECT id FROM subitem WHERE code_p = @p0 AND name_ = @p1", Test, name).Rows[0][0]);
        }

        // Replaces the analyte's colour rules (inserts take @p0 = code) and reloads them as main_2 does on load.
        public static void Rules(int code, params string[] inserts)
        {
            // Deletes before inserting, so the analyte ends up with exactly the given rules. Each
            // insert gets the code as @p0, and main_2_Load then reloads the rules.
            Ui.Query("DELETE FROM color WHERE code = @p0", code);
            foreach (string sql in inserts) Ui.Query(sql, code);
            Ui.Run(() => Ui.Call(Ui.Main, "main_2_Load", null, EventArgs.Empty));
        }

        /// <summary>
        /// Calls the bar item's PerformClick through Ui.Call with a single null argument.
        /// </summary>
        public static void Click(DevExpress.XtraBars.BarItem item) => Ui.Call(item, "PerformClick", new object[] { null });

        // On the UI thread: a new report for the patient with the Kidney test added from the assay list.
        public static void NewReport(bee b, string name, string sex, int age)
        {
            // SimpleButton1 starts a new report. Setting LookUpEdit1 to the category fills
            // GridView6 with its tests, the row with the Kidney code is focused, and the
            // double-click adds its analytes to GridView1.
            Click(b.SimpleButton1);
            b.TextEdit1.Text = name;
            b.TextEdit2.Text = sex;
            b.TextEdit3.EditValue = age;
            b.LookUpEdit1.EditValue = Category;
            for (int i = 0; i < b.GridView6.RowCount; i++)
                if (Equals(b.GridView6.GetRowCellValue(i, "code"), Test)) b.GridView6.FocusedRowHandle = i;
            Ui.Call(b, "GridView6_DoubleClick", b.GridView6, EventArgs.Empty);
        }

        // A new report for the patient with the given results, saved with bee's Save; gives back its number.
        public static int SavedReport(bee b, string name, params (string test, string value)[] results)
        {
            // Save disables SimpleButton2 when it succeeds, which is the check used here; the new
            // report's number is then read from ButtonEdit1.
            return Ui.Run(() =>
            {
                NewReport(b, name, "Male", 40);
                foreach (var r in results) b.GridView1.SetRowCellValue(Row(b, r.test), "val_", r.value);
                Click(b.SimpleButton2);
                Assert.False(b.SimpleButton2.Enabled, "the report was not saved");
                return Convert.ToInt32(b.ButtonEdit1.EditValue);
            });
        }

        /// <summary>
        /// Gives back the GridView1 row of the named analyte, or -1 when it is not in the report.
        /// </summary>
        public static int Row(bee b, string analyte)
        {
            for (int i = 0; i < b.GridView1.RowCount; i++)
                if (Equals(b.GridView1.GetRowCellValue(i, "name_test"), analyte)) return i;
            return -1;
        }

        // bee opened from the ribbon as the user does, afresh so it reads the catalog (made here first).
        public static bee OpenBee()
        {
            Catalog();
            var main = Ui.Main;
            return Ui.Run(() =>
            {
                // Earlier bee windows are closed so the ribbon handler creates a new one that
                // reads the current catalog; My.MyProject.Forms.bee then gives that new form.
                Application.OpenForms.OfType<bee>().ToList().ForEach(f => f.Close());
                Ui.Call(main, "BarButtonItem3_ItemClick", null, null);
                return My.MyProject.Forms.bee;
            });
        }

        // The test tree opened from the ribbon as the user does, with the Kidney test's analytes shown.
        public static tree_master OpenTree()
        {
            Catalog();
            var main = Ui.Main;
            return Ui.Run(() =>
            {
                Application.OpenForms.OfType<tree_master>().ToList().ForEach(f => f.Close());
                Ui.Call(main, "BarButtonItem1_ItemClick", null, null);
                var tree = My.MyProject.Forms.tree_master;
                // Focusing the Kidney node makes the tree show that test's analytes; Find returns
                // null if the code is missing.
                tree.TreeList1.FocusedNode = Find(tree.TreeList1.Nodes, Test);
                return tree;
            });
        }

        /// <summary>
        /// Searches depth first, checking each node before its children, and returns the first node
        /// whose code matches.
        /// </summary>
        private static DevExpress.XtraTreeList.Nodes.TreeListNode Find(DevExpress.XtraTreeList.Nodes.TreeListNodes nodes, int code)
        {
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode n in nodes)
            {
                if (Equals(n.GetValue("code"), code)) return n;
                var inner = Find(n.Nodes, code);
                if (inner != null) return inner;
            }
            return null;
        }

        // Runs open (which shows a T with ShowDialog) and, while the dialog runs, work on it (work closes it);
        // gives back the texts of the message boxes shown meanwhile.
        public static System.Collections.Generic.List<string> Modal<T>(Action open, Action<T> work) where T : Form
        {
            int from;
            // Counts the messages already recorded, so only the ones shown during this dialog are
            // returned at the end.
            lock (Ui.Messages) from = Ui.Messages.Count;
            // open runs on a separate task because ShowDialog does not return until the dialog
            // closes. Meanwhile the loop polls for a visible T for up to 200 x 50 ms = 10 s, or
            // until open has already returned.
            var opened = System.Threading.Tasks.Task.Run(() => Ui.Run(open));
            T form = null;
            for (int i = 0; i < 200 && form == null && !opened.IsCompleted; i++)
            {
                System.Threading.Thread.Sleep(50);
                form = Ui.Run(() => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible));
            }
            Assert.True(form != null, typeof(T).Name + " did not open");
            Exception failed = null;
            try { Ui.Run(() => work(form)); }
            catch (Exception ex) { failed = ex; Ui.Run(() => { if (form.Visible) form.Close(); }); }
            Assert.True(opened.Wait(20000), typeof(T).Name + " did not close");
            if (failed != null) throw failed;
            // Short pause before reading the messages, so that ones shown as the dialog closes are
            // included.
            System.Threading.Thread.Sleep(200);
            lock (Ui.Messages) return Ui.Messages.Skip(from).ToList();
        }

        // Answers the next file dialog (open or save) with this file.
        public static Func<Form, bool> FileDialog(string path)
        {
            return f =>
            {
                // Only a WinForms common-dialog window is handled: the path is typed into its
                // editable combo and its Open or Save button clicked. Any other window gets false.
                if (f.GetType().FullName != "System.Windows.Forms.CommonDialog+DialogForm") return false;
                f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                f.Controls.OfType<Button>().First(c => c.Text == "Open" || c.Text == "Save").PerformClick();
                return true;
            };
        }

        // The text a print preview window shows, page by page.
        public static string PreviewText(Form preview)
        {
            // Reads the preview form's private pages field, then each page's Items, and appends
            // the public Text field of each item that has one, one line per item.
            const System.Reflection.BindingFlags any = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance;
            var text = new System.Text.StringBuilder();
            foreach (object page in (System.Collections.IEnumerable)preview.GetType().GetField("pages", any).GetValue(preview))
                foreach (object item in (System.Collections.IEnumerable)page.GetType().GetProperty("Items", any).GetValue(page))
                    if (item.GetType().GetField("Text") != null) text.AppendLine((string)item.GetType().GetField("Text").GetValue(item));
            return text.ToString();
        }
    }
}

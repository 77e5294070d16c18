/*
 * Drives the administration parts of the main window through its ribbon items and buttons, then
 * checks the messages collected and what reached the database or the settings. Tests that open no
 * form still read Main first, so the main window is reached before anything else runs. Any test
 * that changes a setting, a table row or a file puts it back in a finally block, so later tests
 * see the session as before. SaveReport writes report rows straight through LabReportService for
 * the cash report and audit trail tests. The licence test runs itself again in a child process,
 * because the action it checks ends the program.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using QuaveRen.My;
using Xunit;

namespace QuaveRen.Tests
{
    // Users, settings, backup, program update, website/font/size, cash report, balances, audit trail.
    public class AdminTests
    {
        /// <summary>
        /// Reads Ui.Main on each use instead of keeping a copy of its own.
        /// </summary>
        private static main_2 Main => Ui.Main;

        // Opens a ribbon item's form the way the main window does and returns it.
        private static T Open<T>(DevExpress.XtraBars.BarItem item, Func<T> form) where T : Form
            => Ui.Run(() => { SessionHelpers.Click(item); return form(); });

        // A click on a button as the button raises it, also when its tab is not the one shown.
        private static void Press(Control button) => Ui.Call(button, "OnClick", EventArgs.Empty);

        /// <summary>
        /// Calls the tile item's RaiseItemPress by name, passing the item itself as the argument.
        /// </summary>
        private static void Press(DevExpress.XtraEditors.TileItem item) => Ui.Call(item, "RaiseItemPress", item);

        // One report saved as bee saves it (LabReportService, one transaction with its audit rows); one [181_h] row.
        private static int SaveReport(DateTime date, decimal paid, string test, string result)
        {
            var details = new DataTable();
            // Filled with the rows whose id_181 is -1, the table takes the test_be columns;
            // SaveReport gets the table together with the adapter and the insert command built for
            // it.
            var adapter = new SqlDataAdapter(new SqlCommand("SELECT test_be.* FROM test_be WHERE id_181 = -1", new SqlConnection(connect.strcon1)));
            var builder = new SqlCommandBuilder(adapter);
            adapter.InsertCommand = builder.GetInsertCommand();
            adapter.Fill(details);
            // A null test leaves the details table without result rows and saves the report header
            // alone, as the cash report test does.
            if (test != null)
            {
                DataRow row = details.NewRow();
                row["name_test"] = test;
                row["val_"] = result;
                details.Rows.Add(row);
            }
            // The current user's id on the header is what puts this report among the user's own
            // reports in the audit trail test.
            var model = new LabReportSaveModel
            {
                IsNew = true, UserID = MySettings.Default.user_id, UserName = connect.user_name, PatientName = "Admin Patient",
                Gender = "Male", Age = 30, ReportName = "Admin Report", ReportDate = date, IncomingAmount = paid, ReportStatus = 1,
            };
            var saved = new LabReportService(connect.strcon1).SaveReport(model, details, adapter);
            // A failed save stops the test and shows the service's error message.
            Assert.True(saved.Success, saved.ErrorMessage);
            return saved.ReportID;
        }

        // The first user's users form: a new user is saved with its permissions (Mony, a text 'True'/'False', ticked
        // and unticked again by clicks); the first user cannot be deleted.
        [Fact]
        public void Users_form_adds_and_deletes_users_but_never_the_first()
        {
            var form = Open(Main.BarButtonItem11, () => MyProject.Forms.user);
            var added = Ui.Messaged(() =>
            {
                // TileBarItem2 is pressed to add a row, and the values below are set on the
                // focused new row; TileBarItem4 then saves.
                Press(form.TileBarItem2);
                form.GridView1.SetFocusedRowCellValue("name_", "AdminNurse");
                form.GridView1.SetFocusedRowCellValue("pasword", "pw");
                form.GridView1.SetFocusedRowCellValue("not3", "2, 3");
                form.GridView1.SetFocusedRowCellValue("CanDelete", false);
                // Two clicks on not1 tick it and then untick it, so the text saved is 'False';
                // CanEdit is never set here, and the test expects it to be true.
                Ui.Click(form.GridView1, form.GridView1.FocusedRowHandle, "not1");
                Ui.Click(form.GridView1, form.GridView1.FocusedRowHandle, "not1");
                Press(form.TileBarItem4);
                form.Close();
            });
            // Exactly one message is expected: the save notice for one record.
            Assert.Equal(new[] { "تم حقظ  1 سجلات" }, added);
            var row = Ui.Query("SELECT pasword, not3, CanDelete, CanEdit, not1 FROM login WHERE name_ = 'AdminNurse'").Rows.Cast<DataRow>().Single();
            // not1 is read as the string 'False', while CanDelete and CanEdit are read as bool.
            Assert.Equal(("pw", "2, 3", false, true, "False"), ((string)row["pasword"], (string)row["not3"], (bool)row["CanDelete"], (bool)row["CanEdit"], (string)row["not1"]));

            form = Open(Main.BarButtonItem11, () => MyProject.Forms.user);
            var deleted = Ui.Messaged(() =>
            {
                // Gives the handle of the one row whose field equals the value; Single fails the
                // test when no row or more than one row matches.
                int Row(string field, object value) => Enumerable.Range(0, form.GridView1.RowCount).Single(h => Equals(form.GridView1.GetRowCellValue(h, field), value));
                // Delete (TileBarItem6) on user 1 gives only a refusal; the AdminNurse row is then
                // deleted, and the save writes that deletion.
                form.GridView1.FocusedRowHandle = Row("ID_user", 1);
                Press(form.TileBarItem6);
                form.GridView1.FocusedRowHandle = Row("name_", "AdminNurse");
                Press(form.TileBarItem6);
                Press(form.TileBarItem4);
                form.Close();
            });
            // The refusal for user 1 comes first, then one save notice for the single deleted row.
            Assert.Equal(new[] { "لايمكن حذف هذا المستحدم", "تم حقظ  1 سجلات" }, deleted);
            Assert.Equal(0, Ui.Query("SELECT ID_user FROM login WHERE name_ = 'AdminNurse'").Rows.Count);
            Assert.Equal(1, Ui.Query("SELECT ID_user FROM login WHERE ID_user = 1").Rows.Count);
        }

        [Fact]
        public void Users_form_is_only_for_the_first_user()
        {
            _ = Main;
            int user = MySettings.Default.user_id;
            try
            {
                // Adding 1000 makes the id different from the current user's id; the finally block
                // restores it for the other tests.
                MySettings.Default.user_id = user + 1000;
                var messages = Ui.Messaged(() => SessionHelpers.Click(Main.BarButtonItem11));
                Assert.Equal(new[] { "لاتملك الصلاحية للدخول" }, messages);
            }
            finally { MySettings.Default.user_id = user; }
        }

        // The settings form edits the settings through its bindings; what the program saves on exit is what the
        // next start reads, the settings left at their defaults included.
        [Fact]
        public void Settings_are_bound_and_kept_after_a_restart()
        {
            // The two settings that the test edits are kept aside here; finally writes them back
            // and saves again, because Save stores them where the next start reads them.
            var setup = Open(Main.BarButtonItem4, () => MyProject.Forms.setup);
            string examiner = MySettings.Default.Examiner_print;
            int height = MySettings.Default.space_row;
            try
            {
                Ui.Run(() =>
                {
                    setup.TextEdit27.EditValue = "Dr. Admin";
                    setup.TextEdit3.EditValue = "33";
                    setup.TextEdit3.EditValue = "";   // a number field emptied keeps the number it had
                    setup.Close();
                });
                Assert.Equal(("Dr. Admin", 33), (MySettings.Default.Examiner_print, MySettings.Default.space_row));
                // Save writes the settings, and the new MySettings instance below reads them back
                // the way a fresh start would.
                MySettings.Default.Save();
                var next = new MySettings();
                Assert.Equal(("Dr. Admin", 33), (next.Examiner_print, next.space_row));
                // Settings that the form never touched must also come through the save and reload
                // unchanged.
                Assert.Equal((MySettings.Default.web, MySettings.Default.update_host, MySettings.Default.headr_color), (next.web, next.update_host, next.headr_color));
            }
            finally
            {
                MySettings.Default.Examiner_print = examiner;
                MySettings.Default.space_row = height;
                MySettings.Default.Save();
            }
        }

        [Fact]
        public void Label_test_previews_a_sample_label_on_the_label_printer()
        {
            var setup = Open(Main.BarButtonItem4, () => MyProject.Forms.setup);
            try
            {
                var texts = new List<string>();
                // Catches the preview as it opens: reads each page's items through the private
                // pages field and Items property, keeps every item's Text field, then closes the
                // preview; it returns false for any other dialog.
                Ui.OnDialog = form =>
                {
                    if (form.GetType().Name != "ReportPreviewForm") return false;
                    foreach (object page in (IEnumerable)form.GetType().GetField("pages", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form))
                        foreach (object item in (IEnumerable)page.GetType().GetProperty("Items", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page))
                            if (item.GetType().GetField("Text") is FieldInfo text) texts.Add((string)text.GetValue(item));
                    form.Close();
                    return true;
                };
                Ui.Run(() => Press(setup.SimpleButton2));
                // The sample label's first text puts a fixed name on one line and the lab name
                // from name_w on the next.
                Assert.Contains("سامر علي حسن\r\n" + MySettings.Default.name_w, texts);
                Assert.Contains("0770160", texts);
            }
            finally
            {
                // Clearing the handler stops it from acting on dialogs in later tests.
                Ui.OnDialog = null;
                Ui.Run(() => setup.Close());
            }
        }

        [Fact]
        public void Report_number_base_is_stored_on_the_first_user()
        {
            var setup = Open(Main.BarButtonItem4, () => MyProject.Forms.setup);
            // The first user's plas_nom is kept as read and written back in finally through a
            // parameter, whatever its type.
            object before = Ui.Query("SELECT plas_nom FROM login WHERE ID_user = 1").Rows[0][0];
            try
            {
                var messages = Ui.Messaged(() =>
                {
                    setup.TextEdit26.EditValue = "250";
                    // The button's handler is called directly by name instead of through a click.
                    Ui.Call(setup, "SimpleButton3_Click", null, EventArgs.Empty);
                });
                Assert.Equal(new[] { "تمت العملية بنجاح يجب اعادة تشعيل البرنامج في جميع الحاسبات" }, messages);
                // Convert.ToInt32 accepts the column whether it comes back as a number or as text.
                Assert.Equal(250, Convert.ToInt32(Ui.Query("SELECT plas_nom FROM login WHERE ID_user = 1").Rows[0][0]));
            }
            finally
            {
                Ui.Query("UPDATE login SET plas_nom = @p0 WHERE ID_user = 1", before);
                Ui.Run(() => setup.Close());
            }
        }

        // The licence download ends the program once the licence server refuses it, so a child test process
        // (this same test, told so by QR_LICENCE_CHILD) presses it and reports the messages it saw.
        [Fact]
        public void Licence_download_is_refused_and_ends_the_program()
        {
            // In the child run, the licence host is set to the SQL Server on this machine, at
            // QR_SQLPORT or else 1433, and the test expects that host to refuse the licence.
            if (Environment.GetEnvironmentVariable("QR_LICENCE_CHILD") == "1")
            {
                MySettings.Default.license_host = "127.0.0.1," + (Environment.GetEnvironmentVariable("QR_SQLPORT") ?? "1433");
                // The program ends during the click, so the child prints the collected messages
                // from ProcessExit, where the parent reads them on standard output.
                AppDomain.CurrentDomain.ProcessExit += (s, e) => Console.WriteLine("licence messages: " + string.Join(" | ", Ui.Messages));
                Ui.Run(() => Ui.Call(new setup(), "SimpleButton4_Click", null, EventArgs.Empty));
                return;
            }
            // The child runs only this test, by its full method name, in the same runner
            // executable and test assembly, with no shadow copy, no app domain and no parallel
            // runs.
            string test = typeof(AdminTests).FullName + "." + nameof(Licence_download_is_refused_and_ends_the_program);
            var start = new ProcessStartInfo(Process.GetCurrentProcess().MainModule.FileName,
                "\"" + Assembly.GetEntryAssembly().Location + "\" \"" + typeof(AdminTests).Assembly.Location + "\" -noshadow -noappdomain -parallel none -method " + test)
            { UseShellExecute = false, RedirectStandardOutput = true };
            // With QR_LICENCE_CHILD set to 1, the child takes the first branch above.
            start.EnvironmentVariables["QR_LICENCE_CHILD"] = "1";
            using (var child = Process.Start(start))
            {
                // Standard output is read to the end before waiting, so a full pipe cannot hold
                // the child back; the wait then allows 120000 ms, two minutes.
                string output = child.StandardOutput.ReadToEnd();
                Assert.True(child.WaitForExit(120000));
                // The licence message must appear, and the runner's "Finished:" line must be
                // missing, because the program ended before the test run could finish.
                Assert.Contains("licence messages: error...", output);
                Assert.DoesNotContain("Finished:", output);
            }
        }

        [Fact]
        public void Device_program_update_reports_a_failed_download()
        {
            var setup = Open(Main.BarButtonItem4, () => MyProject.Forms.setup);
            string host = MySettings.Default.update_host;
            // the failed download removes the device program beside the program: put it back afterwards
            string device = System.IO.Path.Combine(Application.StartupPath, "LabDevice.exe"), kept = device + ".kept";
            // Copying with overwrite means a .kept file left by an earlier run does not stop the
            // test.
            System.IO.File.Copy(device, kept, true);
            try
            {
                // An unreachable update host makes the download fail.
                MySettings.Default.update_host = "http://127.0.0.1:1";
                var messages = Ui.Messaged(() => Press(setup.SimpleButton5));
                // Exactly one message is expected, and it starts with the failed-download text.
                Assert.StartsWith("فشل تحميل التحديث: ", Assert.Single(messages));
            }
            finally
            {
                System.IO.File.Copy(kept, device, true);
                MySettings.Default.update_host = host;
                Ui.Run(() => setup.Close());
            }
        }

        [Fact]
        public void Backup_now_is_silent_in_the_demo()
        {
            // In the demo, the backup item must show no message at all.
            Assert.Empty(Ui.Messaged(() => SessionHelpers.Click(Main.BarButtonItem13)));
        }

        // The version file on the update host against the setting `ver`.
        [Theory]
        [InlineData(true, "الاصدار {0}\r\nالاصدار الذي تستخدمه هو الاحدث لايوجد اصدار اخر ")]
        [InlineData(false, "حدث خطأ الرجاء التأكد من وجود اتصال  ")]
        public void Program_update_compares_the_version_file(bool reachable, string result)
        {
            _ = Main;
            string host = MySettings.Default.update_host, version = MySettings.Default.ver;
            try
            {
                // ver is first set to the host's own lastVlab.txt, so the reachable case finds the
                // version current; this download runs before the host changes, so both cases need
                // the update host to answer.
                using (var web = new WebClient()) MySettings.Default.ver = web.DownloadString(host + "/mtt/lastVlab.txt");
                if (!reachable) MySettings.Default.update_host = "http://127.0.0.1:1";
                var messages = Ui.Messaged(() => SessionHelpers.Click(Main.BarButtonItem14));
                // string.Format puts ver into the first message; the second message has no {0} and
                // stays as written.
                Assert.Equal(new[] { string.Format(result, MySettings.Default.ver) }, messages);
            }
            finally
            {
                MySettings.Default.update_host = host;
                MySettings.Default.ver = version;
            }
        }

        [Fact]
        public void Website_item_asks_for_a_valid_address()
        {
            _ = Main;
            string web = MySettings.Default.web;
            try
            {
                // An empty web setting is enough to bring up the message asking for a valid
                // address.
                MySettings.Default.web = "";
                Assert.Equal(new[] { "يجب ادخال عنوان الصغحة بشكل صحيح  داخل الاعدادات" }, Ui.Messaged(() => SessionHelpers.Click(Main.BarButtonItem6)));
            }
            finally { MySettings.Default.web = web; }
        }

        [Fact]
        public void Font_and_font_size_items_change_the_font_and_are_saved()
        {
            _ = Main;
            // The default font is kept aside and set back in finally, together with the two saved
            // settings.
            var font = DevExpress.XtraEditors.WindowsFormsSettings.DefaultFont;
            string family = MySettings.Default.foont;
            int size = MySettings.Default.siz_font;
            try
            {
                Ui.Run(() =>
                {
                    Main.BarEditItem1.EditValue = "DejaVu Serif";
                    // The size goes in as the text "14" and comes back as the float 14 on the font
                    // and as the int 14 in the reloaded settings.
                    Main.BarEditItem2.EditValue = "14";
                });
                var now = DevExpress.XtraEditors.WindowsFormsSettings.DefaultFont;
                Assert.Equal(("DejaVu Serif", 14f), (now.Name, now.Size));
                var next = new MySettings();
                Assert.Equal(("DejaVu Serif", 14), (next.foont, next.siz_font));
            }
            finally
            {
                // The items are set back first, then the font and the settings once more, so both
                // the window and the saved settings end as they were.
                Ui.Run(() =>
                {
                    Main.BarEditItem1.EditValue = family;
                    Main.BarEditItem2.EditValue = size;
                });
                DevExpress.XtraEditors.WindowsFormsSettings.DefaultFont = font;
                MySettings.Default.foont = family;
                MySettings.Default.siz_font = size;
                MySettings.Default.Save();
            }
        }

        // Cash report (Ctrl+M) and balances by doctor (Ctrl+D) are closed to the demo edition.
        [Fact]
        public void Cash_report_and_balances_by_doctor_are_refused_in_the_demo()
        {
            _ = Main;
            var messages = Ui.Messaged(() =>
            {
                SessionHelpers.Click(Main.BarButtonItem15);
                SessionHelpers.Click(Main.BarButtonItem19);
            });
            // Each click gives the same refusal, two in all, in click order.
            Assert.Equal(Enumerable.Repeat("لاتمتلك صلاحية الدخول لان النسخة تجريبية", 2), messages);
        }

        // From and To keep the reports dated from the start of the From day to the end of the To day.
        [Fact]
        public void Cash_report_keeps_the_reports_from_the_start_of_From_to_the_end_of_To()
        {
            _ = Main;
            // The report is dated at 15:30 with 40000 paid, so the filters below test whether a
            // time after the start of the day still counts for that day.
            SaveReport(new DateTime(2001, 3, 10, 15, 30, 0), 40000, null, null);
            // The mony form is built and shown directly, not through the ribbon item that the demo
            // refuses.
            var form = Ui.Run(() => { var f = new mony(); f.Show(); return f; });
            try
            {
                (int, double) Shown(object from, object to) => Ui.Run(() =>
                {
                    // Sets From and To, then reads back the report count (TextEdit4) and the paid
                    // total (TextEdit1) that the form now shows.
                    form.BarEditItem1.EditValue = from;
                    form.BarEditItem2.EditValue = to;
                    return (Convert.ToInt32(form.TextEdit4.EditValue), Convert.ToDouble(form.TextEdit1.EditValue));
                });
                // With From and To both on the report's own day, the 15:30 report falls inside:
                // one report, 40000 in total.
                Assert.Equal((1, 40000.0), Shown(new DateTime(2001, 3, 10), new DateTime(2001, 3, 10)));
                // The next day alone, or a range that ends the day before, leaves the report out:
                // zero reports and a zero total.
                Assert.Equal((0, 0.0), Shown(new DateTime(2001, 3, 11), new DateTime(2001, 3, 11)));
                Assert.Equal((0, 0.0), Shown(new DateTime(2001, 3, 1), new DateTime(2001, 3, 9)));
                // an empty From keeps everything before To (other tests' older reports too)
                Assert.Equal(Shown(null, new DateTime(2001, 3, 9)).Item1 + 1, Shown(null, new DateTime(2001, 3, 10)).Item1);
            }
            finally { Ui.Run(() => form.Close()); }
        }

        // The audit trail lists the demo user's own new reports; a report's row shows its header and result changes,
        // also the one row Find leaves in the place of the row shown before.
        [Fact]
        public void Audit_trail_lists_the_users_new_reports_with_their_changes()
        {
            _ = Main;
            // Saves a report with one result row, dated now, for the current user.
            int report = SaveReport(DateTime.Now, 25000, "Admin Glucose", "5.4");
            // A CREATE_REPORT row for a different user id, which the list must never show.
            Ui.Query("INSERT INTO AuditLog (UserID, UserName, ActionType, TableName, RecordID, FieldName) VALUES (@p0, 'someone', 'CREATE_REPORT', '181_h', 'other-user', 'Other')", MySettings.Default.user_id + 1000);
            // The current user's own row, with an old ActionDate and the FieldName that the find
            // box searches for below.
            Ui.Query("INSERT INTO AuditLog (UserID, UserName, ActionType, TableName, RecordID, FieldName, ActionDate) VALUES (@p0, 'me', 'CREATE_REPORT', '181_h', 'found-one', 'Found One', '2000-01-01')", MySettings.Default.user_id);
            var form = Open(Main.BarButtonItem17, () => MyProject.Forms.FrmAuditTrail);
            try
            {
                // Reads RecordID from every grid row as text, so the int report id is compared as
                // a string.
                List<string> Records() => Ui.Run(() => Enumerable.Range(0, form.GridView1.RowCount).Select(h => Convert.ToString(form.GridView1.GetRowCellValue(h, "RecordID"))).ToList());
                Assert.Contains(report.ToString(), Records());
                Assert.DoesNotContain("other-user", Records());
                var (header, results) = Ui.Run(() =>
                {
                    // Focusing the report's row fills GridControl2 with its header changes and
                    // GridControl3 with its result changes; the first row of each is checked.
                    form.GridView1.FocusedRowHandle = Records().IndexOf(report.ToString());
                    return ((DataTable)form.GridControl2.DataSource, (DataTable)form.GridControl3.DataSource);
                });
                // The header row holds the report name with the paid amount as the text "25000";
                // the result row holds the test name with its value.
                Assert.Equal(("Admin Report", "25000"), ((string)header.Rows[0]["FieldName"], (string)header.Rows[0]["NewValue"]));
                Assert.Equal(("Admin Glucose", "5.4"), ((string)results.Rows[0]["FieldName"], (string)results.Rows[0]["NewValue"]));
                // After BarButtonItem3 is clicked, the other user's row must still be left out.
                Ui.Run(() => SessionHelpers.Click(form.BarButtonItem3));
                Assert.DoesNotContain("other-user", Records());
                var found = Ui.Run(() =>
                {
                    // The find box is the only TextBox inside the grid control's child controls;
                    // Single fails if there is none or more than one.
                    var find = form.GridControl1.Controls.Cast<Control>().SelectMany(c => c.Controls.OfType<TextBox>()).Single();
                    find.Text = "Found One";
                    // Enter, sent through OnKeyDown, runs the find; the header grid then follows
                    // the one row that the find leaves.
                    Ui.Call(find, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                    return (DataTable)form.GridControl2.DataSource;
                });
                Assert.Equal(new[] { "Found One" }, found.Rows.Cast<DataRow>().Select(r => (string)r["FieldName"]));
            }
            finally { Ui.Run(() => form.Close()); }
        }
    }
}

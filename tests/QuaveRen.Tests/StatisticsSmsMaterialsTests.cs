/*
 * Drives the program's own forms end to end through the Ui helper: Ui.Main starts the program with
 * the demo user logged in, Ui.Call invokes private ribbon and button handlers by reflection on the
 * UI thread, and Ui.Messaged collects the texts of the message boxes each action shows. Reports
 * are saved through LabReportService, materials are typed into grid new rows, and the results are
 * read back from grids, charts, labels, the database and the modem log. The statistics tests share
 * two days of reports that the Period field saves once per run, so their counts assume no other
 * reports fall on those days. Settings such as com_modem and conection_web are changed in place,
 * and every form a test opens is closed in a finally block.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QuaveRen.Tests
{
    // Laboratory statistics, SMS to the modem, materials and the web data list.
    public class StatisticsSmsMaterialsTests
    {
        // Saves a report the way bee does (LabReportService.SaveReport with the test_be rows), on the given day.
        private static int SaveReport(DateTime day, decimal amount, string patient, string mobile, string doctor, params string[] testsAndResults)
        {
            // The id_181 = -1 filter is expected to match no row, so Fill gives an empty table
            // that still has test_be's columns, and the builder derives the insert command
            // SaveReport uses from that select.
            var adapter = new SqlDataAdapter("SELECT * FROM test_be WHERE id_181 = -1", connect.strcon1);
            var builder = new SqlCommandBuilder(adapter);
            adapter.InsertCommand = builder.GetInsertCommand();
            var rows = new DataTable();
            adapter.Fill(rows);
            // The arguments come in pairs of test name then result, so an odd count throws at i +
            // 1.
            for (int i = 0; i < testsAndResults.Length; i += 2)
            {
                DataRow row = rows.NewRow();
                // The same name goes in both columns, so each row is its own test under a main of
                // that name.
                row["name_main"] = testsAndResults[i];
                row["name_test"] = testsAndResults[i];
                row["val_"] = testsAndResults[i + 1];
                rows.Rows.Add(row);
            }
            // The user fields come from the program's settings, so the report belongs to whichever
            // user is logged in.
            var model = new LabReportSaveModel
            {
                IsNew = true,
                UserID = QuaveRen.My.MySettings.Default.user_id,
                UserName = QuaveRen.My.MySettings.Default.sms_msg,
                PatientName = patient,
                Mobile = mobile,
                ReportName = testsAndResults.FirstOrDefault() ?? "",
                ReportDate = day,
                IncomingAmount = amount,
                RepresentativeName = doctor,
                ReportStatus = 1,
            };
            // The adapter built above is handed over with the rows so the service can insert them
            // with its insert command.
            var result = new LabReportService(connect.strcon1).SaveReport(model, rows, adapter);
            Assert.True(result.Success, result.ErrorMessage);
            return result.ReportID;
        }

        // A department (category of main) holding one test, with names unique to this run.
        private static (string department, string test) AddDepartmentWithTest(string name)
        {
            // The next free code is one past the largest, or 1 on an empty main table; the
            // department takes it and the test takes the one after.
            int code = Convert.ToInt32(Ui.Query("SELECT ISNULL(MAX(code), 0) + 1 FROM main").Rows[0][0]);
            string department = name + " قسم", test = name + " فحص";
            Ui.Query("INSERT INTO main (code, code_p, name_, icon) VALUES (@p0, 0, @p1, 0)", code, department);
            // The test row points at the department through code_p and has icon 1, while the
            // department row has code_p 0 and icon 0.
            Ui.Query("INSERT INTO main (code, code_p, name_, icon) VALUES (@p0, @p1, @p2, 1)", code + 1, code, test);
            return (department, test);
        }

        // Two days of reports (2003-02-10: 5000 with one result of two tests, 2003-02-11: 7000 with two results)
        // for one doctor and one department, saved once for the statistics tests.
        private static readonly DateTime Day1 = new DateTime(2003, 2, 10), Day2 = Day1.AddDays(1);
        /// <summary>
        /// Lazy makes the two reports be saved once, by whichever test reads Value first; later
        /// readers get the same names and add no rows.
        /// </summary>
        private static readonly Lazy<(string department, string test, string doctor)> Period = new Lazy<(string, string, string)>(() =>
        {
            // Reading Ui.Main starts the program and logs in before any report is saved.
            var main = Ui.Main;
            var (department, test) = AddDepartmentWithTest("إحصاء");
            SaveReport(Day1, 5000, "مراجع إحصاء أول", "07701111111", "د. إحصاء", test, "5.2", test, "");
            SaveReport(Day2, 7000, "مراجع إحصاء ثان", "07702222222", "د. إحصاء", test, "6.1", test, "7");
            return (department, test, "د. إحصاء");
        });

        // Opens the statistics the way the ribbon does and shows the given period; gives back the demo notice too.
        private static frmLaboratoryStatistics OpenStatistics(DateTime from, DateTime to, out System.Collections.Generic.List<string> messages)
        {
            // The ribbon handler opens the form; the demo notice it shows is the first message
            // collected.
            messages = Ui.Messaged(() => Ui.Call(Ui.Main, "BarButtonItem18_ItemClick", null, null));
            var form = QuaveRen.My.MyProject.Forms.frmLaboratoryStatistics;
            // The dates are set and the refresh runs inside one Messaged call, so messages shown
            // while loading are added after the opening ones.
            messages.AddRange(Ui.Messaged(() =>
            {
                form.barEditFromDate.EditValue = from;
                form.barEditToDate.EditValue = to;
                Ui.Call(form, "barButtonRefresh_ItemClick", null, null);
            }));
            return form;
        }

        /// <summary>
        /// Throws if the data source is not a DataTable; values come back in row order.
        /// </summary>
        private static object[] Column(object dataSource, string column)
            => ((DataTable)dataSource).Rows.Cast<DataRow>().Select(r => r[column]).ToArray();

        [Fact]
        public void Statistics_for_a_period_show_its_reports_counts_and_revenue()
        {
            var (department, test, doctor) = Period.Value;
            var form = OpenStatistics(Day1, Day2, out var messages);
            try
            {
                // Exactly one message is expected: the demo notice, with no error from loading.
                Assert.Equal(new[] { "البيانات والإحصائيات المعروضة هي بيانات تجريبية لأغراض استعراض إمكانيات البرنامج فقط، ولا تمثل بيانات المختبر الحالية." }, messages);
                Ui.Run(() =>
                {
                    Assert.Equal("2", form.lblTotalSamplesValue.Elements[0].Text);
                    Assert.Equal("2", form.lblTotalPatientsValue.Elements[0].Text);
                    // Day1 has two rows and Day2 two, but Day1's second result is empty, so three
                    // tests are counted out of four saved rows.
                    Assert.Equal("3", form.lblTotalTestsValue.Elements[0].Text);
                    // The average label is expected to show 12000, the sum 5000 + 7000 of the two
                    // reports' amounts, and is parsed with the current culture.
                    Assert.Equal(12000m, decimal.Parse(form.lblAverageTestsValue.Elements[0].Text));
                    Assert.Equal(new object[] { test }, Column(form.gridTestsStatistics.DataSource, "TestName"));
                    Assert.Equal(new object[] { doctor }, Column(form.gridDoctorsStatistics.DataSource, "DoctorName"));
                    Assert.Equal(new object[] { department }, Column(form.gridDepartmentsStatistics.DataSource, "DepartmentName"));
                    Assert.Equal(3, Convert.ToInt32(Column(form.gridDepartmentsStatistics.DataSource, "TestCount")[0]));
                    // One report on each day gives one timeline row per day, each with a count of
                    // 1.
                    Assert.Equal(new[] { 1, 1 }, Column(form.gridTimeline.DataSource, "SampleCount").Select(Convert.ToInt32));
                    Assert.Equal(new[] { 5000m, 7000m }, Column(form.gridRevenue1.DataSource, "RevenueAmount").Select(Convert.ToDecimal));
                    // The revenue chart is expected to be bound to the very same table as the
                    // revenue grid, not a copy.
                    Assert.Same(form.gridRevenue1.DataSource, form.chartRevenue.DataSource);
                    Assert.Equal(department, Convert.ToString(form.chartDepartmentsStatistics.Series[0].Points[0].Argument));
                });
            }
            finally { Ui.Run(() => form.Close()); }
        }

        // Timeline and revenue group the same days by day, week (from Monday), month or year.
        [Theory]
        [InlineData(0, new[] { "10/02/2003", "11/02/2003" }, new[] { 1, 1 })]
        [InlineData(1, new[] { "الأسبوع 7" }, new[] { 2 })]
        [InlineData(2, new[] { "02/2003" }, new[] { 2 })]
        [InlineData(3, new[] { "2003" }, new[] { 2 })]
        public void Statistics_group_the_timeline_and_revenue_by_the_chosen_period(int grouping, string[] labels, int[] reports)
        {
            // Only the saved reports are needed here, not the returned names.
            _ = Period.Value;
            var form = OpenStatistics(Day1, Day2, out var messages);
            try
            {
                messages = Ui.Messaged(() =>
                {
                    // Both groupings take the same index before one refresh, so the timeline and
                    // revenue grids are checked against the same labels.
                    form.cmbTimelineGrouping.SelectedIndex = grouping;
                    form.cmbRevenueGrouping.EditValue = form.cmbRevenueGrouping.Properties.Items[grouping];
                    Ui.Call(form, "barButtonRefresh_ItemClick", null, null);
                });
                Assert.Empty(messages);
                Ui.Run(() =>
                {
                    // 2003-02-10 is a Monday, so with weeks starting on Monday both days fall in
                    // one week and give a single row counting 2.
                    Assert.Equal(labels, Column(form.gridTimeline.DataSource, "PeriodLabel"));
                    Assert.Equal(reports, Column(form.gridTimeline.DataSource, "SampleCount").Select(Convert.ToInt32));
                    Assert.Equal(labels, Column(form.gridRevenue1.DataSource, "PeriodLabel"));
                    Assert.Equal(reports, Column(form.gridRevenue1.DataSource, "ReportCount").Select(Convert.ToInt32));
                });
            }
            finally { Ui.Run(() => form.Close()); }
        }

        // The previous period is as long as the chosen one and ends where it starts: for 2003-02-11 it is 2003-02-10.
        [Fact]
        public void Statistics_compare_a_period_with_the_one_before()
        {
            _ = Period.Value;
            // The chosen period is only Day2, so its previous period is only Day1.
            var form = OpenStatistics(Day2, Day2, out var messages);
            try
            {
                Ui.Run(() =>
                {
                    // Before the comparison is asked for, the previous revenue column is hidden.
                    Assert.False(form.viewRevenue.Columns["PreviousRevenue"].Visible);
                    // No refresh is called after these: checking the two boxes is expected to
                    // reload the grids and charts with the comparison.
                    form.chkComparePreviousPeriod.Checked = true;
                    form.chkComparePreviousRevenue.Checked = true;
                    DataRow timeline = ((DataTable)form.gridTimeline.DataSource).Rows[0];
                    // Day2 has 2 tests against 1 on Day1, so the change is (2 - 1) / 1 × 100 = 100
                    // percent.
                    Assert.Equal(new[] { 2m, 1m, 100m }, new[] { "TestCount", "PreviousCount", "ChangePercentage" }.Select(c => Convert.ToDecimal(timeline[c])));
                    DataRow revenue = ((DataTable)form.gridRevenue1.DataSource).Rows[0];
                    // Revenue 7000 against 5000 gives a change of 2000, and 2000 / 5000 × 100 = 40
                    // percent.
                    Assert.Equal(new[] { 7000m, 5000m, 2000m, 40m }, new[] { "RevenueAmount", "PreviousRevenue", "ChangeAmount", "ChangePercentage" }.Select(c => Convert.ToDecimal(revenue[c])));
                    Assert.True(form.viewRevenue.Columns["PreviousRevenue"].Visible);
                    // With the comparison on, each chart carries a second series for the previous
                    // period.
                    Assert.Equal(2, form.chartRevenue.Series.Count);
                    Assert.Equal(2, form.chartTimeline.Series.Count);
                });
            }
            finally { Ui.Run(() => form.Close()); }
        }

        // A period without its start cannot be read: the statistics say so instead of failing.
        [Fact]
        public void Statistics_without_a_start_date_report_that_they_could_not_load()
        {
            // No saved reports are needed: the failure comes from the missing date, not from the
            // data.
            var form = OpenStatistics(Day1, Day2, out var messages);
            try
            {
                messages = Ui.Messaged(() =>
                {
                    // Only the start date is cleared; the end date stays Day2.
                    form.barEditFromDate.EditValue = null;
                    Ui.Call(form, "barButtonRefresh_ItemClick", null, null);
                });
                Assert.Single(messages);
                // Only the start of the message is compared, so whatever follows the fixed text
                // does not matter.
                Assert.StartsWith("حدث خطأ أثناء تحميل الإحصائيات.", messages[0]);
            }
            finally { Ui.Run(() => form.Close()); }
        }

        // The accordion element named "الايرادات" shows the revenue page; printing it previews its chart and grid.
        [Fact]
        public void Statistics_print_the_page_chosen_in_the_accordion()
        {
            _ = Period.Value;
            var form = OpenStatistics(Day1, Day2, out var messages);
            try
            {
                Form preview = null;
                int pages = 0;
                bool drawn = false;
                // The click is raised with accordionMony as the clicked element, standing for the
                // "الايرادات" entry.
                Ui.Run(() => Ui.Call(form, "accordionStatistics_ElementClick", form.accordionStatistics,
                    new DevExpress.XtraBars.Navigation.ElementClickEventArgs(form.accordionMony)));
                Assert.Same(form.pageRevenue, Ui.Run(() => form.navigationStatistics.SelectedPage));
                // Ui's timer offers each visible modal form to this handler; returning true marks
                // it answered, and Ui then clears the handler so it runs once.
                Ui.OnDialog = f =>
                {
                    // Other modal forms are left for Ui's own handling.
                    if (f.GetType().Name != "ReportPreviewForm") return false;
                    preview = f;
                    // The preview is expected to show one PictureBox per page, so the count of
                    // them is the page count.
                    var pictures = AllControls(f).OfType<PictureBox>().ToList();
                    pages = pictures.Count;
                    // Every fourth pixel in both directions is sampled; any with brightness under
                    // 0.6 counts as something drawn, where a blank white page has none.
                    using (var page = new System.Drawing.Bitmap(pictures[0].Image))
                        drawn = Enumerable.Range(0, page.Height / 4).Any(y => Enumerable.Range(0, page.Width / 4)
                            .Any(x => page.GetPixel(x * 4, y * 4).GetBrightness() < 0.6f));
                    // Closing the preview ends its modal display so the print handler can return.
                    f.Close();
                    return true;
                };
                // Printing is expected to show no message box at all.
                var printed = Ui.Messaged(() => Ui.Call(form, "barButtonPrint_ItemClick", null, null));
                Assert.Empty(printed);
                Assert.NotNull(preview);
                Assert.Equal(1, pages);
                Assert.True(drawn, "the preview page is blank");
            }
            finally { Ui.OnDialog = null; Ui.Run(() => form.Close()); }
        }

        // The reports with their mobiles; the selected one goes to the modem on com_modem as a PDU.
        [Fact]
        public void Send_SMS_sends_the_selected_report_to_the_modem_as_a_PDU()
        {
            var main = Ui.Main;
            string state = Environment.GetEnvironmentVariable("QR_STATE") ?? "/tmp/quaveren";
            string log = Path.Combine(state, "modem", "sms.log");
            QuaveRen.My.MySettings.Default.com_modem = Path.Combine(state, "ttyMODEM");
            // The report is saved with the current time and a single test, and its id is kept to
            // find its row in the list.
            int id = SaveReport(DateTime.Now, 1000, "مراجع الرسالة", "07712345678", "", "فحص الرسالة", "1");
            // Log lines already present are counted so only the line this send adds is read.
            int before = File.Exists(log) ? File.ReadAllLines(log).Length : 0;

            Ui.Run(() => Ui.Call(main, "BarButtonItem20_ItemClick", null, null));
            var form = Ui.Run(() => Application.OpenForms.OfType<send_sms>().Last());
            try
            {
                var messages = Ui.Messaged(() =>
                {
                    // Single fails the test if the list holds no row or more than one row with
                    // this id.
                    int row = Enumerable.Range(0, form.GridView1.RowCount).Single(h => Convert.ToInt32(form.GridView1.GetRowCellValue(h, "iid")) == id);
                    Assert.Equal("07712345678", form.GridView1.GetRowCellValue(row, "mobile"));
                    form.GridView1.FocusedRowHandle = row;
                    // The send handler sends the focused row, so focus is moved to the new report
                    // first.
                    Ui.Call(form, "BarButtonItem2_ItemClick", null, null);
                });
                // The success text is compared whole, including its spacing and the patient's name
                // joined on with no space.
                Assert.Equal(new[] { "  تم ارسال الرسالة بنجاح  الىمراجع الرسالة" }, messages);
                string user = QuaveRen.My.MySettings.Default.sms_msg;
                string line = null;
                for (int i = 0; i < 50 && line == null; i++, System.Threading.Thread.Sleep(100))
                    line = File.Exists(log) ? File.ReadAllLines(log).Skip(before).FirstOrDefault() : null;
                Assert.NotNull(line);
                // The message sent is the sms_msg setting, the same value SaveReport stores as the
                // user name.
                Assert.Contains("to=07712345678 text='" + user + "'", line);
                Assert.Contains("\t+CMGS: ", line);
                // A successful send marks the report as sent in [181_h].
                Assert.True(Convert.ToBoolean(Ui.Query("SELECT sendSMS FROM [181_h] WHERE id = @p0", id).Rows[0][0]));

                // A ten-digit number makes the PDU shorter than the length given to AT+CMGS: the modem refuses it.
                Ui.Query("UPDATE [181_h] SET sendSMS = 0 WHERE id = @p0", id);
                var refused = Ui.Messaged(() =>
                {
                    // The number is changed only in the grid cell, not in the database.
                    form.GridView1.SetRowCellValue(form.GridView1.FocusedRowHandle, "mobile", "0771234567");
                    Ui.Call(form, "BarButtonItem2_ItemClick", null, null);
                });
                Assert.Equal(new[] { "خطأ ....." }, refused);
                // After the modem refuses, the report stays marked as not sent.
                Assert.False(Convert.ToBoolean(Ui.Query("SELECT sendSMS FROM [181_h] WHERE id = @p0", id).Rows[0][0]));
            }
            finally { Ui.Run(() => form.Close()); }
        }

        // The form the ribbon item opens on each materials table.
        private static DevExpress.XtraEditors.XtraForm MaterialsForm(string table)
            => table == "mwad" ? QuaveRen.My.MyProject.Forms.add_mwad
                : table == "shera" ? (DevExpress.XtraEditors.XtraForm)QuaveRen.My.MyProject.Forms.shera : QuaveRen.My.MyProject.Forms.Outmaterials;

        // Opens a materials form from its ribbon item, puts one row in its grid's new row and saves it; gives back
        // the number of rows the grid shows after saving.
        private static int EnterRow(string ribbonHandler, string table, params object[] fieldsAndValues)
        {
            // Filled in on the UI thread inside Messaged and read after it returns.
            int shown = 0;
            var messages = Ui.Messaged(() =>
            {
                Ui.Call(Ui.Main, ribbonHandler, null, null);
                var f = MaterialsForm(table);
                try
                {
                    // GridView1 and SimpleButton1 are read by reflection because the forms do not
                    // expose them.
                    var view = (DevExpress.XtraGrid.Views.Grid.GridView)Member(f, "GridView1");
                    // The values go into the grid's new row, as typing into it would.
                    view.AddNewRow();
                    for (int i = 0; i < fieldsAndValues.Length; i += 2)
                        view.SetFocusedRowCellValue((string)fieldsAndValues[i], fieldsAndValues[i + 1]);
                    ((DevExpress.XtraEditors.SimpleButton)Member(f, "SimpleButton1")).PerformClick();
                    // A row the form refuses to save is still counted here, as it stays in the
                    // grid.
                    shown = view.RowCount;
                }
                finally { f.Close(); }
            });
            // No message box is expected, whether the row is saved or refused.
            Assert.Empty(messages);
            return shown;
        }

        // A material entered (add_mwad, Ctrl+S), bought (shera) and taken out (Outmaterials) shows its stock.
        [Fact]
        public void Materials_bought_and_taken_out_show_their_stock()
        {
            // Eight hex digits of a new Guid keep the material name unique to this run, so the
            // lookups below find one row.
            string name = "مادة " + Guid.NewGuid().ToString("N").Substring(0, 8);
            EnterRow("BarButtonItem9_ItemClick", "mwad", "name_", name, "unit", "علبة");
            // The id the database gave the new material is what the purchase and the issue refer
            // to.
            int material = Convert.ToInt32(Ui.Query("SELECT id FROM mwad WHERE name_ = @p0", name).Rows[0][0]);
            EnterRow("BarButtonItem7_ItemClick_1", "shera", "id_mwad", material, "qty", 10m, "price", 25000m);
            // The out_mwad table name makes MaterialsForm fall through to Outmaterials.
            EnterRow("BarButtonItem8_ItemClick", "out_mwad", "id_mwad", material, "qty", 3m);

            Ui.Run(() => Ui.Call(Ui.Main, "BarButtonItem10_ItemClick", null, null));
            var stock = QuaveRen.My.MyProject.Forms.grdMwad;
            try
            {
                Ui.Run(() =>
                {
                    var view = stock.GridView1;
                    int row = Enumerable.Range(0, view.RowCount).Single(h => Equals(view.GetRowCellValue(h, "name_"), name));
                    // 10 bought less 3 taken out leaves a stock of 7.
                    Assert.Equal(new[] { 10m, 3m, 7m }, new[] { "bought", "taken", "stock" }.Select(c => Convert.ToDecimal(view.GetRowCellValue(row, c))));
                });
            }
            finally { Ui.Run(() => stock.Close()); }
        }

        // Rows the forms refuse to save, kept in the grid to be put right: a material without a name, a purchase without
        // a material, an issue of nothing.
        [Theory]
        [InlineData("BarButtonItem9_ItemClick", "mwad", new object[] { "unit", "علبة" })]
        [InlineData("BarButtonItem7_ItemClick_1", "shera", new object[] { "qty", 4 })]
        [InlineData("BarButtonItem8_ItemClick", "out_mwad", new object[] { "id_mwad", 1, "qty", 0 })]
        public void Materials_forms_do_not_save_an_incomplete_row(string ribbonHandler, string table, object[] fieldsAndValues)
        {
            var main = Ui.Main;
            // The table name comes only from the InlineData values.
            int before = Convert.ToInt32(Ui.Query("SELECT COUNT(*) FROM " + table).Rows[0][0]);
            int shown = EnterRow(ribbonHandler, table, fieldsAndValues);
            Assert.Equal(before, Convert.ToInt32(Ui.Query("SELECT COUNT(*) FROM " + table).Rows[0][0]));
            // The table keeps its count while the grid shows one row more: the refused row left in
            // place to be corrected.
            Assert.Equal(before + 1, shown);
        }

        // dataWeb: the rows of input_ in the web database named by the 3DES-encrypted conection_web.
        [Fact]
        public void Data_web_lists_the_web_database_through_the_encrypted_connection()
        {
            var main = Ui.Main;
            // QR_SQLPORT is the same port the program's own database uses, with 1433 when it is
            // unset.
            string port = Environment.GetEnvironmentVariable("QR_SQLPORT") ?? "1433";
            string web = "Data Source=127.0.0.1," + port + ";Initial Catalog=WEB_DATABASE;User Id=sa;Password=sa";
            // Nine hex digits of a new Guid make the inserted row the only one with this id_name.
            string code = Guid.NewGuid().ToString("N").Substring(0, 9);
            using (var con = new SqlConnection(web))
            using (var cmd = new SqlCommand("INSERT INTO input_ (id_name, date_, not1) VALUES (@code, '2003-02-10  10:30', N'مراجع الموقع')", con))
            {
                cmd.Parameters.AddWithValue("@code", code);
                con.Open();
                cmd.ExecuteNonQuery();
            }
            // The setting is kept so the finally block can put it back for the other tests.
            string saved = QuaveRen.My.MySettings.Default.conection_web;
            // The connection string is encrypted with the pasw setting as key, which the form is
            // expected to decrypt with the same key.
            QuaveRen.My.MySettings.Default.conection_web = new Simple3Des(QuaveRen.My.MySettings.Default.pasw).EncryptData(web);
            try
            {
                var messages = Ui.Messaged(() => Ui.Call(main, "BarButtonItem12_ItemClick", null, null));
                Assert.Empty(messages);
                var form = QuaveRen.My.MyProject.Forms.dataWeb;
                Ui.Run(() =>
                {
                    var view = form.GridView1;
                    // Single fails if the inserted row is missing or appears twice.
                    int row = Enumerable.Range(0, view.RowCount).Single(h => Equals(view.GetRowCellValue(h, "id_name"), code));
                    Assert.Equal("مراجع الموقع", view.GetRowCellValue(row, "not1"));
                    form.Close();
                });

                // A conection_web that does not decrypt with pasw: the web database cannot be reached.
                QuaveRen.My.MySettings.Default.conection_web = new Simple3Des("another password").EncryptData(web);
                messages = Ui.Messaged(() => Ui.Call(main, "BarButtonItem12_ItemClick", null, null));
                Assert.Single(messages);
                // Only the fixed opening of the error text is compared.
                Assert.StartsWith("حصل خطأ في الاتصال بقاعدة بيانات الموقع", messages[0]);
                // The form may still be open after the failed load, so it is closed to leave the
                // next test a fresh one.
                Ui.Run(() => QuaveRen.My.MyProject.Forms.dataWeb.Close());
            }
            finally { QuaveRen.My.MySettings.Default.conection_web = saved; }
        }

        /// <summary>
        /// Reads a public or non-public instance field by name; GetField returns null for a missing
        /// name, which then throws at GetValue.
        /// </summary>
        private static object Member(object target, string name)
            => target.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).GetValue(target);

        /// <summary>
        /// Walks the whole tree depth first, each control before its children, so controls nested
        /// in panels are found too.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> AllControls(Control parent)
            => parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(AllControls(c)));
    }
}

/*
 * Drives report entry (bee) and the older entry form (Cbee) the way a user would. Clicks, key
 * presses and dialog answers go through the forms' own handlers on the UI thread, and the saved
 * rows are then read back from the database. Entry builds a test catalogue once per run in a free
 * category the current user may see, and every test opens a fresh bee through the main ribbon.
 * Most tests save real reports, so checks compare counts before and after, or give patients unique
 * names, rather than assume an empty database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Xunit;

namespace QuaveRen.Tests
{
    // Report entry (bee, main ribbon BarButtonItem3) and the older entry form Cbee.
    // Reports this class saves: 6, one deleted again (plus the placeholder bee makes for a user without reports).
    public class ReportEntryTests
    {
        // ---- open report entry ----

        [Fact]
        public void Opening_report_entry_lists_categories_and_doctors_and_shows_the_users_last_report()
        {
            // Entry.Open builds the catalogue if needed and closes any open bee, so the form shown
            // here has just loaded.
            bee b = Entry.Open();
            // The form should show the highest report id belonging to the current user.
            int last = Convert.ToInt32(Ui.Query("SELECT MAX(id) FROM [181_h] WHERE user_id = @p0", My.MySettings.Default.user_id).Rows[0][0]);
            Ui.Run(() =>
            {
                Assert.True(b.Visible);
                Assert.Contains(((DataTable)b.LookUpEdit1.Properties.DataSource).Rows.Cast<DataRow>(), r => Convert.ToInt32(r["code"]) == Entry.Category);
                Assert.Contains(((DataTable)b.TextEdit14.Properties.DataSource).Rows.Cast<DataRow>(), r => (string)r["name_"] == Entry.Doctor);
                Assert.Equal(last, Convert.ToInt32(b.ButtonEdit1.EditValue));
                // A freshly opened form is read-only until New or Edit is pressed.
                Assert.False(b.GridView1.OptionsBehavior.Editable);
            });
        }

        // ---- new patient and tests ----

        [Fact]
        public void New_report_lists_a_categorys_tests_and_a_double_click_adds_the_tests_rows_and_price()
        {
            bee b = Entry.Open();
            Entry.New(b, Entry.Unique("Nadia"));
            Ui.Run(() =>
            {
                Assert.True(b.GridView1.OptionsBehavior.Editable);
                Assert.Equal(0, b.GridView1.DataRowCount);
                b.LookUpEdit1.EditValue = Entry.Category;
                var listed = Enumerable.Range(0, b.GridView6.DataRowCount).Select(h => (string)b.GridView6.GetRowCellValue(h, "name_")).ToList();
                // The catalogue tests are listed in the order they were inserted under the
                // category.
                Assert.Equal(new[] { "Lipid", "Glucose", "Free report", "Panel70", "Broken", "Sections" }, listed);
            });
            Entry.Add(b, "Lipid");
            Ui.Run(() =>
            {
                Assert.Equal(new[] { "Chol", "TG", "Total", "Flag" }, Entry.Rows(b).Select(h => b.GridView1.GetRowCellValue(h, "name_test")));
                // The catalogue holds this formula as "a+b", and the grid row shows it as "Z1+Z2".
                Assert.Equal("Z1+Z2", b.GridView1.GetRowCellValue(Entry.Row(b, "Total"), "expression"));
                Assert.Equal("mg/dl", b.GridView1.GetRowCellValue(Entry.Row(b, "Chol"), "unite"));
                // The total field shows Lipid's price1 of 10.
                Assert.Equal(10.0, Convert.ToDouble(b.TextEdit16.EditValue));
            });
        }

        /// <summary>
        /// Each case adds every test but the last, then checks that the last one is refused.
        /// Panel70 already fills 70 rows, so any further test is refused. A general report (Free
        /// report) is refused with any other test, in either order.
        /// </summary>
        [Theory]
        [InlineData(new[] { "Lipid", "Lipid" }, "لايمكن تكرار الفحص ")]
        [InlineData(new[] { "Free report", "Glucose" }, "لايمكن اضافة تقرير من هذا النوع مع اخر ")]
        [InlineData(new[] { "Glucose", "Free report" }, "لايمكن اضافة تقرير من هذا النوع مع اخر ")]
        [InlineData(new[] { "Panel70", "Glucose" }, "لايمكن اضافة المزيد من التقارير ")]
        public void Adding_a_test_is_refused_for_duplicates_general_reports_with_others_and_past_69_rows(string[] tests, string refusal)
        {
            bee b = Entry.Open();
            Entry.New(b, Entry.Unique("Limit"));
            foreach (string test in tests.Take(tests.Length - 1)) Entry.Add(b, test);
            int rows = Ui.Run(() => b.GridView1.DataRowCount);
            double total = Ui.Run(() => Convert.ToDouble(b.TextEdit16.EditValue));
            Assert.Contains(refusal, Ui.Messaged(() => Entry.Add(b, tests.Last())));
            // A refused test must change neither the rows nor the total.
            Assert.Equal(rows, Ui.Run(() => b.GridView1.DataRowCount));
            Assert.Equal(total, Ui.Run(() => Convert.ToDouble(b.TextEdit16.EditValue)));
        }

        // ---- an existing patient (name_z) brings the previous results ----

        [Fact]
        public void Picking_an_existing_patient_fills_the_patient_and_shows_the_previous_results()
        {
            string name = Entry.Unique("Samir");
            bee b = Entry.Open();
            Entry.New(b, name);
            Entry.Add(b, "Lipid");
            Entry.Type(b, "Chol", "160");
            // The first report gives the patient a code (nom_zm) and a Chol result that the second
            // report should show as the previous value.
            int first = Entry.Save(b);
            long code = Convert.ToInt64(Ui.Query("SELECT nom_zm FROM [181_h] WHERE id = @p0", first).Rows[0][0]);

            // New with no name leaves the patient fields empty, so the name can be typed the way a
            // user would.
            Entry.New(b, null);
            // This answers Yes to the question asked when similar names are found.
            Ui.Answer(DialogResult.Yes);
            Ui.OnDialog = form =>
            {
                // The handler catches only the name_z picker. Pressing Enter on its grid picks the
                // row that has focus.
                if (!(form is name_z picker)) return false;
                Ui.Call(picker, "GridView1_KeyDown", picker.GridView1, new KeyEventArgs(Keys.Return));
                return true;
            };
            var asked = Ui.Messaged(() =>
            {
                // typed, then the focus moves on
                Ui.Call(b.TextEdit1, "OnEnter", EventArgs.Empty);
                // Only part of the name is typed, so the patient is found as a similar name rather
                // than an exact match.
                b.TextEdit1.Text = name.Substring(0, name.Length - 2);
                b.TextEdit1.IsModified = true;
                Ui.Call(b.TextEdit1, "OnLeave", EventArgs.Empty);
                // The form's own Enter, Leave and Validating handlers are run, with IsModified
                // set, so the form treats the text as user input.
                Ui.Call(b.TextEdit1, "OnValidating", new System.ComponentModel.CancelEventArgs());
            });
            Assert.Contains(asked, m => m.StartsWith("توجد أسماء مشابهة لهذا الاسم."));
            Ui.Run(() =>
            {
                Assert.Equal(name, b.TextEdit1.Text);
                Assert.Equal(code, Convert.ToInt64(b.TextEdit7.EditValue));
                Assert.Equal("Male", b.TextEdit2.Text);
                // "Male" and "40" come from Entry.New on the first report, which shows the
                // patient's stored fields were loaded.
                Assert.Equal("40", b.TextEdit3.Text);
            });
            Entry.Add(b, "Lipid");
            string date = Convert.ToDateTime(Ui.Query("SELECT date_ FROM [181_h] WHERE id = @p0", first).Rows[0][0]).ToString("yyyy-MM-dd");
            Ui.Run(() =>
            {
                // The previous value is the earlier result and that report's date, joined by a
                // CRLF. TG had no earlier result, so its cell stays DBNull.
                Assert.Equal("160\r\n" + date, b.GridView1.GetRowCellValue(Entry.Row(b, "Chol"), "val_old"));
                Assert.Equal(DBNull.Value, b.GridView1.GetRowCellValue(Entry.Row(b, "TG"), "val_old"));
            });
            Entry.Cancel(b);
        }

        // ---- save ----

        [Fact]
        public void Saving_a_new_report_writes_patient_header_payment_results_and_audit_and_prints_the_invoice()
        {
            string name = Entry.Unique("Huda");
            bee b = Entry.Open();
            Entry.New(b, name);
            Ui.Run(() =>
            {
                b.TextEdit14.EditValue = Entry.Doctor;
                // TextEdit17 is saved as out_ (4) in the header below.
                b.TextEdit17.EditValue = 4;
            });
            Entry.Add(b, "Lipid");
            Entry.Add(b, "Glucose");
            Entry.Type(b, "Chol", "160");
            Entry.Type(b, "TG", "40");
            // Print after save: with no printer on this machine the invoice comes up as a preview.
            string printed = null;
            Ui.OnDialog = form =>
            {
                if (form.GetType().Name != "ReportPreviewForm") return false;
                printed = form.Text;
                form.Close();
                return true;
            };
            My.MySettings.Default.print_after_save = true;
            int id;
            try { id = Entry.Save(b); }
            finally { My.MySettings.Default.print_after_save = false; Ui.OnDialog = null; }
            Assert.Equal("Print Preview", printed);

            DataRow h = Ui.Query("SELECT * FROM [181_h] WHERE id = @p0", id).Rows[0];
            Assert.Equal("Lipid,Glucose", h["nom_test"]);
            // in_ is 10 + 5, the price1 of Lipid and of Glucose.
            Assert.Equal(15m, Convert.ToDecimal(h["in_"]));
            Assert.Equal(4m, Convert.ToDecimal(h["out_"]));
            Assert.Equal(Entry.Doctor, h["mndob"]);
            Assert.Equal("فحص", h["not_program"]);
            Assert.Equal(2, Convert.ToInt32(h["ReportStatus"]));
            Assert.Equal(My.MySettings.Default.user_id, Convert.ToInt32(h["user_id"]));
            DataRow p = Ui.Query("SELECT * FROM hesabat WHERE code = @p0", h["nom_zm"]).Rows[0];
            Assert.Equal(name, p["name_"]);
            Assert.Equal("Male", p["M_F"]);
            // The patient row is expected to hold a 9-character pas_web.
            Assert.Equal(9, ((string)p["pas_web"]).Length);
            DataRow m = Ui.Query("SELECT * FROM mony_ WHERE code_181 = @p0", id).Rows.Cast<DataRow>().Single();
            Assert.Equal(15m, Convert.ToDecimal(m["in_"]));
            var results = Ui.Query("SELECT name_test, val_ FROM test_be WHERE id_181 = @p0 ORDER BY id", id).Rows.Cast<DataRow>()
                .Select(r => r["name_test"] + "=" + r["val_"]).ToList();
            // Total is 160 + 40 = 200. Flag is "High" because TG is set and Chol 160 > 150. Glu is
            // saved empty since no value was typed.
            Assert.Equal(new[] { "Chol=160", "TG=40", "Total=200", "Flag=High", "Glu=" }, results);
            var audit = Ui.Query("SELECT ActionType FROM AuditLog WHERE RecordID = @p0 AND TableName IN ('181_h', 'test_be')", id.ToString())
                .Rows.Cast<DataRow>().Select(r => (string)r[0]).ToList();
            Assert.Contains("CREATE_REPORT", audit);
            // Four INSERT_RESULT rows are expected for the five result rows.
            Assert.Equal(4, audit.Count(a => a == "INSERT_RESULT"));
            Ui.Run(() =>
            {
                // After the save the form shows the new report and its patient code, and the grid
                // goes back to read-only.
                Assert.Equal(id, Convert.ToInt32(b.TextEdit15.EditValue));
                Assert.Equal(h["nom_zm"].ToString(), Convert.ToString(b.TextEdit7.EditValue));
                Assert.False(b.GridView1.OptionsBehavior.Editable);
            });
        }

        /// <summary>
        /// The unnamed case adds a test so that only the missing name is refused. The named case
        /// adds no test.
        /// </summary>
        [Theory]
        [InlineData(false, "يجب إدخال اسم المراجع")]
        [InlineData(true, "لايمكن الحفظ ...يجب اضاقة فحص ")]
        public void Saving_is_refused_without_a_patient_name_or_without_tests(bool named, string refusal)
        {
            bee b = Entry.Open();
            Entry.New(b, named ? Entry.Unique("Nabil") : null);
            if (!named) Entry.Add(b, "Glucose");
            int reports = Entry.ReportCount();
            Assert.Contains(refusal, Ui.Messaged(() => Entry.Click(b.SimpleButton2)));
            Assert.Equal(reports, Entry.ReportCount());
            // After a refusal no report is written and Save stays enabled, so the user can correct
            // the form and try again.
            Assert.True(Ui.Run(() => b.SimpleButton2.Enabled));
            Entry.Cancel(b);
        }

        // ---- browse, barcode, find ----

        [Fact]
        public void Browsing_a_scanned_barcode_and_find_report_open_saved_reports()
        {
            bee b = Entry.Open();
            string nameA = Entry.Unique("Amal"), nameB = Entry.Unique("Basim");
            Entry.New(b, nameA);
            Entry.Add(b, "Glucose");
            int a = Entry.Save(b);
            Entry.New(b, nameB);
            Entry.Add(b, "Glucose");
            int bId = Entry.Save(b);

            // Both saved reports belong to this user, so "last" lands on the second one and
            // "previous" steps back to the first.
            Entry.Browse(b, 2);   // last
            Assert.Equal(bId, Ui.Run(() => Convert.ToInt32(b.ButtonEdit1.EditValue)));
            Assert.Equal(nameB, Ui.Run(() => b.TextEdit1.Text));
            Entry.Browse(b, 1);   // previous
            Assert.Equal(nameA, Ui.Run(() => b.TextEdit1.Text));
            Entry.Browse(b, 0);   // next
            Assert.Equal(bId, Ui.Run(() => Convert.ToInt32(b.TextEdit15.EditValue)));

            // A barcode scanner types the report number and Enter into the form.
            Ui.Run(() =>
            {
                // Each digit of the report id, then CR, goes through the form's OnKeyPress, and
                // the form opens that report.
                foreach (char c in a + "\r") Ui.Call(b, "OnKeyPress", new KeyPressEventArgs(c));
            });
            Ui.Run(() =>
            {
                Assert.Equal(nameA, b.TextEdit1.Text);
                Assert.Equal(a, Convert.ToInt32(b.TextEdit15.EditValue));
            });

            // Find Report: the demo edition refuses; the find form itself searches by name and opens the choice.
            Assert.Contains("لاتمتلك صلاحية الدخول لان النسخة تجريبية", Ui.Messaged(() => Entry.Click(b.BarButtonItem6)));
            Ui.OnDialog = form =>
            {
                if (!(form is find_test find)) return false;
                find.TextEdit1.Text = nameB;
                // Enter in the name box searches for nameB and opens the matching report in bee.
                Ui.Call(find, "TextEdit1_KeyDown", find.TextEdit1, new KeyEventArgs(Keys.Return));
                return true;
            };
            Ui.Run(() => My.MyProject.Forms.find_test.ShowDialog());
            Ui.Run(() =>
            {
                Assert.Equal(nameB, b.TextEdit1.Text);
                Assert.Equal(bId, Convert.ToInt32(b.ButtonEdit1.EditValue));
            });
        }

        // ---- edit, cancel, delete ----

        [Fact]
        public void A_saved_report_is_edited_in_place_cancel_restores_it_and_delete_removes_it_with_an_audit_row()
        {
            string name = Entry.Unique("Rana");
            bee b = Entry.Open();
            Entry.New(b, name);
            Entry.Add(b, "Lipid");
            Entry.Type(b, "Chol", "160");
            Entry.Type(b, "TG", "40");
            // Chol 160 and TG 40 are saved, so the edit below changes Total from 200 to 260.
            int id = Entry.Save(b);
            int reports = Entry.ReportCount();

            Entry.Click(b, b.SimpleButton9);   // Edit
            Assert.True(Ui.Run(() => b.GridView1.OptionsBehavior.Editable));
            Entry.Type(b, "TG", "100");
            // Saving an edit keeps the same report id and adds no header row.
            Assert.Equal(id, Entry.Save(b));
            Assert.Equal(reports, Entry.ReportCount());
            var results = Ui.Query("SELECT name_test, val_ FROM test_be WHERE id_181 = @p0 ORDER BY id", id).Rows.Cast<DataRow>()
                .ToDictionary(r => (string)r["name_test"], r => Convert.ToString(r["val_"]));
            Assert.Equal("100", results["TG"]);
            Assert.Equal("260", results["Total"]);
            Assert.Contains("UPDATE_RESULT", Ui.Query("SELECT ActionType FROM AuditLog WHERE RecordID = @p0", id.ToString()).Rows.Cast<DataRow>().Select(r => (string)r[0]));

            Entry.Click(b, b.SimpleButton9);
            Entry.Type(b, "TG", "5");
            // Cancelling during edit drops the typed 5 and shows the saved 100 again.
            Entry.Cancel(b);
            Ui.Run(() =>
            {
                Assert.Equal("100", b.GridView1.GetRowCellValue(Entry.Row(b, "TG"), "val_"));
                Assert.False(b.GridView1.OptionsBehavior.Editable);
            });

            // This answers Yes to the delete question.
            Ui.Answer(DialogResult.Yes);
            Entry.Click(b, b.SimpleButton5);   // Delete
            Assert.Equal(0, Convert.ToInt32(Ui.Query("SELECT COUNT(*) FROM [181_h] WHERE id = @p0", id).Rows[0][0]));
            Assert.Equal(0, Convert.ToInt32(Ui.Query("SELECT COUNT(*) FROM test_be WHERE id_181 = @p0", id).Rows[0][0]));
            DataRow log = Ui.Query("SELECT * FROM AuditLog WHERE ActionType = 'DELETE_REPORT' AND RecordID = @p0", id.ToString()).Rows[0];
            Assert.Contains(name, (string)log["Description"]);
            // After the delete the form shows another report.
            Assert.NotEqual(id, Ui.Run(() => Convert.ToInt32(b.ButtonEdit1.EditValue)));
        }

        // Rows deleted in Edit leave each remaining test once in the report's name.
        [Fact]
        public void Deleting_rows_in_edit_names_each_remaining_test_once()
        {
            bee b = Entry.Open();
            Entry.New(b, Entry.Unique("Sami"));
            Entry.Add(b, "Lipid");
            Entry.Add(b, "Glucose");
            int id = Entry.Save(b);
            Entry.Click(b, b.SimpleButton9);   // Edit
            Ui.Run(() =>
            {
                foreach (string test in new[] { "TG", "Flag" })
                {
                    b.GridView1.FocusedRowHandle = Entry.Row(b, test);
                    // Delete is pressed in the grid's KeyDown handler with each row focused in
                    // turn. Lipid keeps Chol and Total.
                    Ui.Call(b, "GridView1_KeyDown", b.GridView1, new KeyEventArgs(Keys.Delete));
                }
            });
            Entry.Save(b);
            // After the deletions both tests are named once each.
            Assert.Equal("Lipid,Glucose", Ui.Query("SELECT nom_test FROM [181_h] WHERE id = @p0", id).Rows[0][0]);
        }

        [Theory]
        [InlineData("CanEdit", "SimpleButton9", "لا تمتلك صلاحية تغيير التقرير.")]
        [InlineData("CanDelete", "SimpleButton5", "لاتمتلك صلاحية حذف تقرير")]
        public void Edit_and_delete_are_refused_without_the_users_permission(string permission, string button, string refusal)
        {
            // Entry.Open makes sure the catalogue and the main ribbon are set up before Print
            // opens a report.
            Entry.Open();
            // a report that is not approved: an approved one offers neither edit nor delete
            bee b = Print.Open(Convert.ToInt32(Ui.Query("SELECT MAX(id) FROM [181_h] WHERE ISNULL(ReportStatus, 0) <> 3").Rows[0][0]));
            // The permission is a static field on connect, switched off through reflection and
            // always restored in finally, so other tests keep their rights.
            FieldInfo flag = typeof(connect).GetField(permission);
            int reports = Entry.ReportCount();
            flag.SetValue(null, false);
            try
            {
                // The button is a non-public property of bee, fetched by the name given in the
                // case.
                var item = (BarItem)typeof(bee).GetProperty(button, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(b);
                Assert.Contains(refusal, Ui.Messaged(() => Entry.Click(item)));
            }
            finally { flag.SetValue(null, true); }
            Assert.Equal(reports, Entry.ReportCount());
            // A refused edit or delete leaves the report count unchanged and the grid read-only.
            Assert.False(Ui.Run(() => b.GridView1.OptionsBehavior.Editable));
        }

        // ---- calculated tests ----

        [Theory]
        [InlineData("Lipid")]
        [InlineData("Glucose,Lipid")]
        public void Calculated_tests_follow_the_results_as_they_are_typed(string added)
        {
            // Adding Glucose first moves the Lipid rows down the grid, and the formulas must still
            // follow Chol and TG.
            string[] tests = added.Split(',');
            bee b = Entry.Open();
            Entry.New(b, Entry.Unique("Calc"));
            foreach (string test in tests) Entry.Add(b, test);
            Entry.Type(b, "Chol", "160");
            Ui.Run(() =>
            {
                Assert.Equal("160", b.GridView1.GetRowCellValue(Entry.Row(b, "Total"), "val_"));
                // With TG empty, Total shows Chol alone and Flag takes the isnull branch, "?".
                Assert.Equal("?", b.GridView1.GetRowCellValue(Entry.Row(b, "Flag"), "val_"));
            });
            Entry.Type(b, "TG", "40.5");
            Ui.Run(() =>
            {
                // 160 + 40.5 = 200.5, and Chol 160 > 150 gives "High".
                Assert.Equal("200.5", b.GridView1.GetRowCellValue(Entry.Row(b, "Total"), "val_"));
                Assert.Equal("High", b.GridView1.GetRowCellValue(Entry.Row(b, "Flag"), "val_"));
            });
            Entry.Type(b, "Chol", "120");
            Ui.Run(() =>
            {
                // 120 + 40.5 = 160.5, and Chol 120 is not above 150, so Flag is "Normal".
                Assert.Equal("160.5", b.GridView1.GetRowCellValue(Entry.Row(b, "Total"), "val_"));
                Assert.Equal("Normal", b.GridView1.GetRowCellValue(Entry.Row(b, "Flag"), "val_"));
            });
            Entry.Cancel(b);
        }

        // Sub-items with section names show grouped, in another order than the report's rows ("Sections": B2 = b*2
        // in section "Second" over A in section "First"): the formula reads and writes its own rows.
        [Fact]
        public void A_formula_in_one_section_follows_a_result_in_another()
        {
            bee b = Entry.Open();
            Entry.New(b, Entry.Unique("Sections"));
            Entry.Add(b, "Sections");
            Entry.Type(b, "A", "10");
            Ui.Run(() =>
            {
                Assert.Equal("10", b.GridView1.GetRowCellValue(Entry.Row(b, "A"), "val_"));
                // B2 was inserted before A, so b in its formula "b*2" stands for the second
                // sub-item, A: 10 × 2 = 20.
                Assert.Equal("20", b.GridView1.GetRowCellValue(Entry.Row(b, "B2"), "val_"));
            });
            Entry.Cancel(b);
        }

        [Fact]
        public void A_formula_that_cannot_be_read_is_reported_while_typing()
        {
            bee b = Entry.Open();
            Entry.New(b, Entry.Unique("Broken"));
            Entry.Add(b, "Broken");
            // Y's formula "a+(" cannot be parsed, so setting X sends an error message while
            // typing.
            var said = Ui.Messaged(() => Entry.Type(b, "X", "3"));
            Assert.Contains(said, m => m.StartsWith("هناك خطأ في كتابة المعادلة: "));
            Entry.Cancel(b);
        }

        // A sub-item's value list (subitem.not1) drops down in its Result cell as the strings and an empty one;
        // each of two list rows in one report drops down its own list, although the grid draws the other row's cell last.
        [Fact]
        public void A_result_with_a_value_list_is_picked_from_its_strings()
        {
            Entry.Catalogue();
            // The lists are set on the catalogue rows. The form reads them when Panel70 is added.
            Ui.Query("UPDATE subitem SET not1 = CASE name_ WHEN 'P1' THEN 'Pos,Neg' ELSE 'Low,High' END WHERE name_ IN ('P1', 'P2') AND code_p IN (SELECT code FROM main WHERE code_p = @p0)", Entry.Category);
            bee b = Entry.Open();
            Entry.New(b, Entry.Unique("Listed"));
            Entry.Add(b, "Panel70");
            var listed = new[] { "P1", "P2" }.Select(test => Ui.Run(() =>
            {
                // Clicking the Result cell opens its editor. The refresh makes the grid draw every
                // cell before the popup is built.
                Ui.Click(b.GridView1, Entry.Row(b, test), "val_");
                b.GridView1.GridControl.Refresh();
                var list = ((Control)Ui.Call(b.GridView1.ActiveEditor, "CreatePopupControl")).Controls.OfType<DataGridView>().Single();
                // Clicking list row 1 picks the second string, so P1 gets "Neg" and P2 gets
                // "High".
                Ui.Call(list, "OnCellClick", new DataGridViewCellEventArgs(0, 1));
                b.GridView1.CloseEditor();
                return list.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value).ToList();
            })).ToList();
            Assert.Equal(new object[] { "Pos", "Neg", "" }, listed[0]);
            Assert.Equal(new object[] { "Low", "High", "" }, listed[1]);
            int id = Entry.Save(b);
            var results = Ui.Query("SELECT name_test, val_ FROM test_be WHERE id_181 = @p0 AND name_test IN ('P1', 'P2') ORDER BY id", id).Rows.Cast<DataRow>()
                .Select(r => r["name_test"] + "=" + r["val_"]).ToList();
            Assert.Equal(new[] { "P1=Neg", "P2=High" }, results);
        }

        // ---- the older entry form Cbee ----

        [Fact]
        public void The_older_entry_form_saves_a_new_report_with_its_tests()
        {
            // A user with no reports gets bee's placeholder report here, which Cbee needs before
            // it opens.
            Entry.Open();   // a user without reports gets bee's placeholder first, as Cbee needs one report to show
            string name = Entry.Unique("Older");
            Ui.Run(() =>
            {
                // Any open Cbee is closed, so the ribbon handler opens a new one.
                foreach (var open in Application.OpenForms.OfType<Cbee>().ToList()) open.Close();
                Ui.Call(Ui.Main, "BarButtonItem16_ItemClick", null, null);
            });
            Cbee c = Ui.Run(() => My.MyProject.Forms.Cbee);
            var said = Ui.Messaged(() =>
            {
                Assert.True(c.Visible);
                Ui.Call(c.SimpleButton1, "OnClick", EventArgs.Empty);   // New (the button takes no focus, so PerformClick would not click it)
                c.TextEdit1.Text = name;
                c.TextEdit2.Text = "Female";
                c.TextEdit3.Text = "31";
                // The Glucose row is found by name in the assay list, so its position in the
                // category does not matter.
                int h = Enumerable.Range(0, c.GridView6.DataRowCount).First(i => (string)c.GridView6.GetRowCellValue(i, "name_") == "Glucose");
                c.GridView6.FocusedRowHandle = h;
                Ui.Call(c, "GridView6_DoubleClick", c.GridView6, EventArgs.Empty);
                c.GridView1.SetRowCellValue(0, "val_", "99");
                Ui.Call(c.SimpleButton2, "OnClick", EventArgs.Empty);   // Save
            });
            // No message at all may come up during New, add and Save.
            Assert.Empty(said);
            DataRow h1 = Ui.Query("SELECT H.* FROM [181_h] AS H JOIN hesabat AS P ON H.nom_zm = P.code WHERE P.name_ = @p0", name).Rows.Cast<DataRow>().Single();
            Assert.Equal("Glucose", h1["nom_test"]);
            // in_ is Glucose's price1 of 5.
            Assert.Equal(5m, Convert.ToDecimal(h1["in_"]));
            var results = Ui.Query("SELECT name_test, val_ FROM test_be WHERE id_181 = @p0 ORDER BY id", h1["id"]).Rows.Cast<DataRow>()
                .Select(r => r["name_test"] + "=" + r["val_"]).ToList();
            Assert.Equal(new[] { "Glu=99" }, results);
            // A number with no report shows none of the last patient's fields.
            Ui.Run(() => { c.ButtonEdit1.EditValue = 999999; c.open_test(); });
            Assert.Equal("", Ui.Run(() => c.TextEdit1.Text));
            Ui.Run(() => c.Close());
        }
    }

    // Catalogue rows and the steps a user takes in bee, through the program's own handlers.
    internal static class Entry
    {
        /// <summary>
        /// This is 0 until Catalogue runs, then it holds the category code for the rest of the run.
        /// </summary>
        public static int Category;   // one of the categories the demo user may see, found free at first use
        public const string Doctor = "Dr. Entry";

        /// <summary>
        /// A six-character suffix from a new Guid keeps patient names apart across runs on the same
        /// database.
        /// </summary>
        public static string Unique(string name) => name + " " + Guid.NewGuid().ToString("N").Substring(0, 6);

        // A category "Entry tests" with Lipid (Chol, TG, Total = a+b, Flag = if(isnull(b),...,if(a>150,...))),
        // Glucose, a general report, a 70-row panel, a test with an unreadable formula and one with sections; one doctor.
        public static void Catalogue()
        {
            // The catalogue is built once per run. A category left by an earlier run is reused, so
            // its rows are not inserted twice.
            if (Category != 0) return;
            var main = Ui.Main;
            var found = Ui.Query("SELECT code FROM main WHERE name_ = @p0 AND code_p = 0", "Entry tests");
            if (found.Rows.Count > 0) { Category = Convert.ToInt32(found.Rows[0][0]); return; }
            // not2 holds the user's allowed category codes, separated by commas.
            string allowed = Convert.ToString(Ui.Query("SELECT not2 FROM login WHERE ID_user = @p0", My.MySettings.Default.user_id).Rows[0][0]);
            var taken = Ui.Query("SELECT code FROM main").Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])).ToList();
            // 246 is the fixed category of the report-tool tests.
            int category = allowed.Split(',').Select(c => int.Parse(c.Trim())).First(c => c != 246 && !taken.Contains(c));
            // The category row uses the chosen code itself with parent 0. The tests below get
            // codes from AddTest's counter.
            AddTest(category, 0, "Entry tests", 0);
            int lipid = AddTest(0, category, "Lipid", 10);
            int glucose = AddTest(0, category, "Glucose", 5);
            int general = AddTest(0, category, "Free report", 3);
            int panel = AddTest(0, category, "Panel70", 1);
            int broken = AddTest(0, category, "Broken", 1);
            int sections = AddTest(0, category, "Sections", 1);
            Sub(lipid, "Chol", "mg/dl", "100 - 200", null, false);
            Sub(lipid, "TG", "mg/dl", "50 - 150", null, false);
            Sub(lipid, "Total", "mg/dl", "", "a+b", false);
            Sub(lipid, "Flag", "", "", "if(isnull(b),\"?\",if(a>150,\"High\",\"Normal\"))", false);
            Sub(glucose, "Glu", "mg/dl", "70 - 110", null, false);
            Sub(general, "Text", "", "", null, true);
            for (int i = 1; i <= 70; i++) Sub(panel, "P" + i, "", "", null, false);
            Sub(broken, "X", "", "", null, false);
            // "a+(" cannot be parsed, which the Broken test relies on.
            Sub(broken, "Y", "", "", "a+(", false);
            Sub(sections, "B2", "", "", "b*2", false, "Second");
            Sub(sections, "A", "", "", null, false, "First");
            // Adds the doctor the entry tests choose on the form.
            Ui.Query("INSERT INTO mndob (name_, not1) VALUES (@p0, @p1)", Doctor, "4711");
            Category = category;
        }

        // A main row (code 0: the next free code above those of the other tests' catalogues); gives its code.
        private static int AddTest(int code, int parent, string name, double price)
        {
            // A code of 0 takes the next code past both 30000 and the highest existing code. With
            // codes up to 31005 it gives 31006, and with an empty table it gives 30001. Parent 0
            // rows get icon 0, all others icon 1, and price2 is twice price1.
            if (code == 0) code = Math.Max(30000, Convert.ToInt32(Ui.Query("SELECT ISNULL(MAX(code), 0) FROM main").Rows[0][0])) + 1;
            Ui.Query("INSERT INTO main (code, code_p, name_, icon, price1, price2, Active) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, 1)",
                code, parent, name, parent == 0 ? 0 : 1, price, price * 2);
            return code;
        }

        /// <summary>
        /// general goes to print_, section to not3, and prnt_test is always 1.
        /// </summary>
        private static void Sub(int test, string name, string unit, string range, string formula, bool general, string section = null) =>
            Ui.Query("INSERT INTO subitem (code_p, name_, unit, rang_m, expression_m, print_, prnt_test, not3) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, 1, @p6)",
                test, name, unit, range, formula, general, section);

        // Report entry as the main ribbon opens it (closed first, so it loads the catalogue afresh).
        public static bee Open()
        {
            Catalogue();
            main_2 main = Ui.Main;
            Ui.Run(() =>
            {
                // Closing any open bee makes My.MyProject.Forms.bee build a new form, which loads
                // the catalogue again.
                foreach (var open in Application.OpenForms.OfType<bee>().ToList()) open.Close();
                Ui.Call(main, "BarButtonItem3_ItemClick", null, null);
            });
            return Ui.Run(() => My.MyProject.Forms.bee);
        }

        /// <summary>
        /// PerformClick is called through reflection with a null argument, as if the user had
        /// clicked the item.
        /// </summary>
        public static void Click(BarItem item) =>
            typeof(BarItem).GetMethod("PerformClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(item, new object[] { null });

        /// <summary>
        /// Runs the click on the UI thread.
        /// </summary>
        public static void Click(bee b, BarItem item) => Ui.Run(() => Click(item));

        // New, then the patient's name, sex and age (name null: left empty).
        public static void New(bee b, string name)
        {
            Ui.Run(() =>
            {
                Click(b.SimpleButton1);
                // A null name stops after New, leaving name, sex and age empty.
                if (name == null) return;
                b.TextEdit1.Text = name;
                b.TextEdit2.Text = "Male";
                b.TextEdit3.Text = "40";
            });
        }

        public static void Cancel(bee b) => Ui.Run(() => Click(b.SimpleButton8));

        // Chooses the category, focuses the test in the assay list and double-clicks it.
        public static void Add(bee b, string test)
        {
            Ui.Run(() =>
            {
                // The category is set on every call, so the assay list shows Entry's tests
                // whatever was chosen before.
                b.LookUpEdit1.EditValue = Category;
                // First throws if the test is not in the list.
                b.GridView6.FocusedRowHandle = Enumerable.Range(0, b.GridView6.DataRowCount).First(h => (string)b.GridView6.GetRowCellValue(h, "name_") == test);
                Ui.Call(b.GridView6, "RaiseDoubleClick");
            });
        }

        public static IEnumerable<int> Rows(bee b) => Enumerable.Range(0, b.GridView1.DataRowCount);

        /// <summary>
        /// This gives the first row whose name_test matches and throws if there is none.
        /// </summary>
        public static int Row(bee b, string test) => Rows(b).First(h => (string)b.GridView1.GetRowCellValue(h, "name_test") == test);

        // A result typed into the grid's Result cell.
        public static void Type(bee b, string test, string value) =>
            Ui.Run(() => b.GridView1.SetRowCellValue(Row(b, test), "val_", value));

        // Save; gives the report number the form shows afterwards.
        public static int Save(bee b)
        {
            var said = Ui.Messaged(() => Click(b.SimpleButton2));
            // The save must bring no message that starts with the save-failure text or mentions an
            // exception.
            Assert.DoesNotContain(said, m => m.StartsWith("فشل حفظ التقرير") || m.Contains("Exception"));
            return Ui.Run(() => Convert.ToInt32(b.ButtonEdit1.EditValue));
        }

        // One of ButtonEdit1's buttons: 0 next, 1 previous, 2 last.
        public static void Browse(bee b, int button) =>
            Ui.Run(() => Ui.Call(b.ButtonEdit1, "OnEditorButtonClick", b.ButtonEdit1.Properties.Buttons[button]));

        /// <summary>
        /// Counts every report header, not only this user's, so callers compare before and after
        /// rather than expect a fixed number.
        /// </summary>
        public static int ReportCount() => Convert.ToInt32(Ui.Query("SELECT COUNT(*) FROM [181_h]").Rows[0][0]);
    }
}

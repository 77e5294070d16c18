/*
 * Drives the catalogue forms through the application's UI thread (Ui.Run for edits, Ui.Call for
 * private handlers) and then checks the database with parameterized queries through Query. Each
 * test seeds its own rows with Unique names through AddMain and AddSubitem, so lookups by name
 * find only what that test made. A dialog the action opens is scripted beforehand with WhenShown
 * or Answer, which install a one-off Ui.OnDialog hook. Messaged then runs the action, collects the
 * message-box texts, removes the hook and rethrows any failure from the dialog's steps. The hook
 * must therefore be set before the Messaged call that opens the dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Nodes;
using QuaveRen.My;
using Xunit;

namespace QuaveRen.Tests
{
    // The test catalogue: the test tree (tree_master), copying rows from another assay (addfrom), the
    // template library (FrmTemplates), prices and activation (add_test) and the doctors (add_DR).
    public class CatalogueTests
    {
        // ---------------------------------------------------------------- the test tree

        [Fact]
        public void Tree_adds_a_category_and_a_test_with_its_rows()
        {
            // Random suffixes keep the later queries by name from matching rows that other tests
            // or runs left behind.
            string cat = Unique("Cat"), test = Unique("Assay");
            var tree = OpenTree();
            // The answer is registered before the press, because the input box is modal and only
            // the hook can fill it in.
            Answer("Input", cat);
            Messaged(() => Press(tree.BarButtonItem1));
            // A category is stored as a main row with code_p 0 and icon 0, and this lookup turns
            // its name into its code; Rows[0] throws if the category was not saved.
            int catCode = Convert.ToInt32(Query("SELECT code FROM main WHERE name_ = @p0 AND code_p = 0 AND icon = 0", cat).Rows[0][0]);

            Ui.Run(() =>
            {
                // BarButtonItem2 starts an empty test, the category, name and price are filled in,
                // and BarButtonItem3 saves; the query below shows that the row landed under
                // catCode.
                Press(tree.BarButtonItem2);
                tree.ComboBoxEdit1.EditValue = catCode;
                tree.TextEdit1.Text = test;
                tree.TextEdit2.EditValue = 2500;
                Press(tree.BarButtonItem3);
            });
            var main = Query("SELECT code, price1, icon FROM main WHERE name_ = @p0 AND code_p = @p1", test, catCode).Rows[0];
            Assert.Equal(2500.0, Convert.ToDouble(main["price1"]));
            int code = Convert.ToInt32(main["code"]);

            // The new test has no rows yet: open it, edit, add a row and save.
            var saved = Messaged(() =>
            {
                // Focusing the node loads that test into the form; the edit, add-row and save
                // steps act on it.
                tree.TreeList1.FocusedNode = Node(tree.TreeList1, code);
                Press(tree.BarButtonItem4);
                tree.SimpleButton1.PerformClick();
                tree.GridView1.SetFocusedRowCellValue("name_", "Hb");
                tree.GridView1.SetFocusedRowCellValue("unit", "g/dL");
                Press(tree.BarButtonItem3);
            });
            // The save message carries the number of rows written, here 1.
            Assert.Contains("تم حفظ 1 سجلات", saved);
            var row = Query("SELECT name_, unit, print_ FROM subitem WHERE code_p = @p0", code).Rows.Cast<DataRow>().Single();
            // print_ goes through Convert.ToBoolean because the stored bit may come back as a bool
            // or a number; a new row is saved with print_ false.
            Assert.Equal(new object[] { "Hb", "g/dL", false }, new object[] { row["name_"], row["unit"], Convert.ToBoolean(row["print_"]) });

            // Viewing another test and coming back shows the saved row.
            Ui.Run(() => tree.TreeList1.FocusedNode = Node(tree.TreeList1, catCode));
            // A category has no rows, so its grid is empty; refocusing the test below reloads its
            // row from the database.
            Assert.Equal(0, Ui.Run(() => tree.GridView1.RowCount));
            Ui.Run(() => tree.TreeList1.FocusedNode = Node(tree.TreeList1, code));
            Assert.Equal(new object[] { test, "Hb" }, Ui.Run(() => new object[] { tree.TextEdit1.Text, tree.GridView1.GetRowCellValue(0, "name_") }));
        }

        /// <summary>
        /// Renaming works and deleting is refused in the demo.
        /// </summary>
        [Fact]
        public void Tree_renames_a_category_and_refuses_to_delete_in_the_demo()
        {
            string cat = Unique("Cat"), renamed = Unique("Renamed");
            // The category is inserted straight into the database before OpenTree, so the freshly
            // opened tree lists it.
            int code = AddMain(cat, 0, 0);
            var tree = OpenTree();
            // The rename input box is answered with the new name before BarButtonItem6 opens it.
            Answer("تغيير الاسم", renamed);
            Messaged(() =>
            {
                tree.TreeList1.FocusedNode = Node(tree.TreeList1, code);
                Press(tree.BarButtonItem6);
            });
            Assert.Equal(renamed, Query("SELECT name_ FROM main WHERE code = @p0", code).Rows[0][0]);
            // The node's own name_ value changes as well, without reopening the tree.
            Assert.Equal(renamed, Ui.Run(() => Convert.ToString(Node(tree.TreeList1, code).GetValue("name_"))));

            var messages = Messaged(() =>
            {
                tree.TreeList1.FocusedNode = Node(tree.TreeList1, code);
                // BarButtonItem7 is the delete; the demo message comes back and the row stays, so
                // exactly one row with the code remains.
                Press(tree.BarButtonItem7);
            });
            Assert.Contains("لاتمتلك صلاحية الحذف لان النسخة تجريبية", messages);
            Assert.Equal(1, Query("SELECT code FROM main WHERE code = @p0", code).Rows.Count);
        }

        [Fact]
        public void Tree_save_without_a_name_or_category_is_refused()
        {
            var tree = OpenTree();
            // Counting every main row before and after shows that no row was inserted by the
            // refused save.
            int before = Query("SELECT code FROM main").Rows.Count;
            var messages = Messaged(() =>
            {
                Press(tree.BarButtonItem2);
                tree.TextEdit1.Text = Unique("NoCategory");
                // A null category with a name set is the refused case; saving and pressing
                // BarButtonItem5 both yield the message.
                tree.ComboBoxEdit1.EditValue = null;
                Press(tree.BarButtonItem3);
                Press(tree.BarButtonItem5);
            });
            Assert.Contains("Must be entered (Name) and (Category)", messages);
            Assert.Equal(before, Query("SELECT code FROM main").Rows.Count);
        }

        [Fact]
        public void Tree_exports_the_catalogue_to_csv_with_prices_cleared()
        {
            string test = Unique("Assay");
            // The inner AddMain makes the category (parent 0, icon 0); the outer one makes a test
            // under it with icon 1 and price 4000, which the export must show as 0.
            int code = AddMain(test, AddMain(Unique("Cat"), 0, 0), 1, 4000);
            AddSubitem(code, "Urea", "mg/dL");
            var tree = OpenTree();
            string path = Path.Combine(Path.GetTempPath(), Unique("export") + ".csv");
            // The save dialog is found by its title, its file-name box by the default name it
            // offers, and the temp path is typed in before Save is clicked.
            WhenShown<Form>(f => f.Text == "اختر مكان حفظ الملف", f =>
            {
                f.Controls.OfType<ComboBox>().Single(c => c.Text == "test-report.csv").Text = path;
                f.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
            });
            // The form keeps its "Export to CSV" item disabled and hidden; its handler is raised directly.
            var messages = Messaged(() => Ui.Call(tree, "BarButtonItem9_ItemClick", null, null));
            Assert.Contains("تم التصدير بنجاح: " + path, messages);
            var lines = File.ReadAllLines(path);
            // The file is deleted before the asserts, so a failing assert does not leave it
            // behind.
            File.Delete(path);
            Assert.Contains(lines, l => l.Contains("Urea"));
            // The header is the line right after the first line that mentions tabel_main; its
            // column names give the position of price1 in the test's row. Splitting on commas
            // relies on no field in these lines containing one.
            var header = lines.SkipWhile(l => !l.Contains("tabel_main")).Skip(1).First().Split(',');
            var fields = lines.Single(l => l.Contains(test)).Split(',');
            // The test was stored with price 4000, so "0" here shows that the export cleared the
            // price.
            Assert.Equal("0", fields[Array.IndexOf(header, "price1")]);
        }

        // ---------------------------------------------------------------- rows from another assay

        [Fact]
        public void Addfrom_copies_the_rows_of_another_assay_into_a_new_test()
        {
            int cat = AddMain(Unique("Cat"), 0, 0);
            // The source test gets two rows, ALT then AST, which the copy must reproduce in order.
            int source = AddMain(Unique("Source"), cat, 1);
            AddSubitem(source, "ALT", "U/L");
            AddSubitem(source, "AST", "U/L");
            string copy = Unique("Copy");
            var tree = OpenTree();
            // The addfrom picker is scripted to focus the source test and confirm with
            // SimpleButton2; it opens when SimpleButton4 is clicked below.
            WhenShown<addfrom>(a => true, a =>
            {
                a.TreeList1.FocusedNode = Node(a.TreeList1, source);
                a.SimpleButton2.PerformClick();
            });
            Messaged(() =>
            {
                tree.TreeList1.FocusedNode = Node(tree.TreeList1, source);
                // BarButtonItem2 starts a new test first, so the copied rows fill an unsaved form
                // and not the source test.
                Press(tree.BarButtonItem2);
                tree.SimpleButton4.PerformClick();
            });
            // The grid lists the copied rows in the source's order before anything is saved.
            Assert.Equal(new[] { "ALT", "AST" }, Ui.Run(() => Enumerable.Range(0, tree.GridView1.RowCount).Select(i => (string)tree.GridView1.GetRowCellValue(i, "name_")).ToArray()));

            Ui.Run(() =>
            {
                tree.ComboBoxEdit1.EditValue = cat;
                tree.TextEdit1.Text = copy;
                Press(tree.BarButtonItem3);
            });
            // Ordering by id gives the insertion order, so the result shows that the saved copy
            // kept ALT before AST.
            var rows = Query("SELECT s.name_, s.unit FROM subitem s JOIN main m ON m.code = s.code_p WHERE m.name_ = @p0 ORDER BY s.id", copy);
            Assert.Equal(new[] { "ALT|U/L", "AST|U/L" }, rows.Rows.Cast<DataRow>().Select(r => r["name_"] + "|" + r["unit"]).ToArray());
            // The source still has its own two rows, so the rows were copied and not moved.
            Assert.Equal(2, Query("SELECT id FROM subitem WHERE code_p = @p0", source).Rows.Count);
        }

        // ---------------------------------------------------------------- the template library

        [Fact]
        public void Templates_import_a_library_report_into_a_new_test()
        {
            int cat = AddMain(Unique("Cat"), 0, 0);
            int other = AddMain(Unique("Assay"), cat, 1);
            var tree = OpenTree();
            // Another test is shown first; the import then replaces the form's name and rows, as
            // the asserts on TextEdit1 and the grid show.
            Ui.Run(() => tree.TreeList1.FocusedNode = Node(tree.TreeList1, other));
            string[] shelves = null, shown = null;
            WhenShown<FrmTemplates>(t => true, t =>
            {
                // Each shelf is the top node's DisplayName followed by its children's names, for
                // example "Urine Analysis: Urinalysis  (GUE)".
                shelves = t.TreeList1.Nodes.Select(c => c.GetValue("DisplayName") + ": " + string.Join(", ", c.Nodes.Select(r => r.GetValue("DisplayName")))).ToArray();
                // The node whose NodeID is R_101 is, by the asserts below, Lipid Profile; the
                // labels are read after focusing it.
                t.TreeList1.FocusedNode = Node(t.TreeList1, "R_101", "NodeID");
                shown = new[] { t.LabelControlCategory.Text, t.LabelControlItemsCount.Text, t.SimpleLabelItem1.Text };
                Press(t.BarButtonItem1);
            });
            // BarButtonItem11 opens the library; the scripted steps run once it shows and finish
            // by importing with BarButtonItem1.
            Messaged(() => Press(tree.BarButtonItem11));
            Assert.Equal(new[] { "Clinical Chemistry: Lipid Profile  (LIP), Renal Function  (RFT)", "Urine Analysis: Urinalysis  (GUE)" }, shelves);
            Assert.Equal(new[] { "Clinical Chemistry > Lipid Profile", "4 items", "Source: NCEP ATP III - 2002" }, shown);
            Assert.Equal("Lipid Profile", Ui.Run(() => tree.TextEdit1.Text));
            Assert.Equal(4, Ui.Run(() => tree.GridView1.RowCount));

            Ui.Run(() =>
            {
                // The imported test is still unsaved; it needs a category before BarButtonItem3
                // saves it.
                tree.ComboBoxEdit1.EditValue = cat;
                Press(tree.BarButtonItem3);
            });
            // Only the name and category identify the saved test, so the rows of a Lipid Profile
            // from another category are not picked up.
            var rows = Query("SELECT s.name_, s.rang_m, s.expression_m FROM subitem s JOIN main m ON m.code = s.code_p WHERE m.name_ = @p0 AND m.code_p = @p1 ORDER BY s.id", "Lipid Profile", cat);
            // The fourth row keeps its formula text as well as its range; the other three have an
            // empty expression_m.
            Assert.Equal(new[] { "Total Cholesterol|< 200|", "Triglycerides|< 150|", "HDL Cholesterol|> 40|", "LDL Cholesterol (calculated)|< 130|a-c-b/5" },
                rows.Rows.Cast<DataRow>().Select(r => r["name_"] + "|" + r["rang_m"] + "|" + r["expression_m"]).ToArray());
        }

        [Fact]
        public void Templates_import_without_a_chosen_report_keeps_the_library_open()
        {
            var tree = OpenTree();
            List<string> messages = null;
            bool open = false;
            WhenShown<FrmTemplates>(t => true, t =>
            {
                // Focusing a shelf (a top node) leaves no report chosen.
                t.TreeList1.FocusedNode = t.TreeList1.Nodes[0];
                // The index into Ui.Messages picks out only the messages raised by this press,
                // inside the dialog.
                int from = Ui.Messages.Count;
                Press(t.BarButtonItem1);
                messages = Ui.Messages.Skip(from).ToList();
                // Visibility is read before Close; the close is needed so that the outer
                // ShowDialog returns and the test ends.
                open = t.Visible;
                t.Close();
            });
            Messaged(() => Press(tree.BarButtonItem11));
            Assert.Equal(new[] { "لا يوجد قالب محدد للتصدير." }, messages);
            Assert.True(open);
        }

        // ---------------------------------------------------------------- prices and activation

        [Fact]
        public void Prices_edited_in_the_grid_are_saved_and_shown_after_reopening()
        {
            // The test starts at price 1000, so reading 7777 after reopening shows the saved value
            // and not the seed.
            int code = AddMain(Unique("Assay"), AddMain(Unique("Cat"), 0, 0), 1, 1000);
            var prices = OpenPrices();
            var messages = Messaged(() =>
            {
                // The grid cell is edited, and the save is clicked through the main window's
                // merged ribbon, as a user would click it.
                prices.GridView1.SetRowCellValue(RowOf(prices, code), "price1", 7777);
                RibbonButton(prices.BarButtonItem3).PerformClick();
                // Closing the form lets OpenPrices build a new one, so the value below is read
                // back from the database.
                prices.Close();
            });
            // The save message reports one saved row.
            Assert.Contains("تم حقظ  1 سجلات", messages);
            prices = OpenPrices();
            Assert.Equal(7777.0, Ui.Run(() => Convert.ToDouble(prices.GridView1.GetRowCellValue(RowOf(prices, code), "price1"))));
        }

        [Fact]
        public void Prices_print_activate_and_deactivate_all_from_the_ribbon_merged_into_the_main_window()
        {
            int code = AddMain(Unique("Assay"), AddMain(Unique("Cat"), 0, 0), 1);
            var prices = OpenPrices();
            bool previewed = false;
            // The preview is found by its window title and closed at once; the flag shows that it
            // opened.
            WhenShown<Form>(f => f.Text == "Print Preview", f => { previewed = true; f.Close(); });
            Messaged(() => RibbonButton(prices.BarButtonItem2).PerformClick());
            Assert.True(previewed, "the print preview did not open");
            // Deactivation runs first, because AddMain stores the test with Active 1; activating
            // afterwards then shows a real change back.
            foreach (var active in new[] { false, true })
            {
                Messaged(() =>
                {
                    // BarButtonItem5 clears Active and BarButtonItem4 sets it; every grid row must
                    // show the new value before BarButtonItem3 saves.
                    RibbonButton(active ? prices.BarButtonItem4 : prices.BarButtonItem5).PerformClick();
                    Assert.All(Enumerable.Range(0, prices.GridView1.DataRowCount), i => Assert.Equal(active, prices.GridView1.GetRowCellValue(i, "Active")));
                    RibbonButton(prices.BarButtonItem3).PerformClick();
                });
                // The seeded test stands for all rows; its stored Active must follow the loop
                // value.
                Assert.Equal(active, Convert.ToBoolean(Query("SELECT Active FROM main WHERE code = @p0", code).Rows[0][0]));
            }
        }

        // ---------------------------------------------------------------- doctors
        // The report entry form opens the doctors as add_DR's default instance, a dialog (bee: TextEdit14's add button).
        // Opening the report entry form here would add its placeholder [181_h] row to the report count, so the
        // dialog is opened as that button does.

        [Fact]
        public void Doctors_are_added_changed_and_deleted_in_one_save()
        {
            // Three unique doctors: one is edited, one deleted and one added in a single save.
            string keep = Unique("DrKeep"), gone = Unique("DrGone"), added = Unique("DrNew");
            Query("INSERT INTO mndob (name_, mobile) VALUES (@p0, '1'); INSERT INTO mndob (name_, mobile) VALUES (@p1, '2'); SELECT 1", keep, gone);
            WhenShown<add_DR>(d => true, d =>
            {
                var view = d.GridView1;
                // Row finds a doctor's grid row by name; Single throws if the name is missing or
                // appears twice.
                int Row(string name) => Enumerable.Range(0, view.DataRowCount).Single(i => (string)view.GetRowCellValue(i, "name_") == name);
                view.SetRowCellValue(Row(keep), "mobile", "0790");
                view.FocusedRowHandle = Row(gone);
                // SimpleButton2 removes the focused row (gone), and SimpleButton3 below saves
                // every change at once.
                d.SimpleButton2.PerformClick();
                view.AddNewRow();
                view.SetRowCellValue(view.FocusedRowHandle, "name_", added);
                // A second new row is left empty; the last assert shows that no doctor with an
                // empty or null name is stored.
                view.AddNewRow();
                d.SimpleButton3.PerformClick();
            });
            // The dialog is shown modally as its default instance; the scripted steps run once it
            // is up.
            var messages = Messaged(() => MyProject.Forms.add_DR.ShowDialog());
            Assert.Empty(messages);
            var doctors = Query("SELECT name_, mobile FROM mndob WHERE name_ IN (@p0, @p1, @p2) ORDER BY name_", keep, gone, added);
            // Sorting by name puts the DrKeep entry before the DrNew one ("K" sorts before "N");
            // the deleted doctor is absent and the added one has no mobile.
            Assert.Equal(new[] { keep + "|0790", added + "|" }, doctors.Rows.Cast<DataRow>().Select(r => r["name_"] + "|" + r["mobile"]).ToArray());
            Assert.Equal(0, Query("SELECT id FROM mndob WHERE name_ IS NULL OR name_ = ''").Rows.Count);
        }

        // ---------------------------------------------------------------- helpers

        private static string Unique(string prefix) => prefix + "-" + Guid.NewGuid().ToString("N").Substring(0, 8);

        // Raises an item's click as its ribbon, toolbar or menu button does.
        private static void Press(BarItem item)
            => typeof(BarItem).GetMethod("PerformClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(item, new object[] { null });

        // The button that shows an item of the active MDI child in main_2's ribbon (the child's ribbon merged into it).
        private static Button RibbonButton(BarItem item)
        {
            // All yields the control itself and then all of its descendants, depth first.
            IEnumerable<Control> All(Control c) => new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(All));
            // The button is matched by the item's caption; SingleOrDefault throws if two buttons
            // share it.
            var button = All(Ui.Main.Ribbon).OfType<Button>().SingleOrDefault(b => b.Text == item.Caption);
            Assert.True(button != null, "main_2's ribbon shows no button for " + item.Caption);
            return button;
        }

        // Answers the next input box with this caption.
        private static void Answer(string caption, string value)
            => WhenShown<Form>(f => f.Text == caption, f =>
            {
                // The input box has exactly one TextEdit; its AcceptButton confirms the value.
                f.Controls.OfType<DevExpress.XtraEditors.TextEdit>().Single().EditValue = value;
                f.AcceptButton.PerformClick();
            });

        /// <summary>
        /// The failure is set by the hook's steps and read and cleared by Messaged, so each pair
        /// WhenShown/Messaged reports only its own dialog.
        /// </summary>
        private static Exception dialogFailure;

        // Takes the next modal dialog of this kind through the steps, once it shows (so that the message boxes the
        // steps raise are answered); on a failure the dialog is closed and Messaged throws it.
        private static void WhenShown<T>(Func<T, bool> which, Action<T> steps) where T : Form
        {
            // A failure left over from a previous dialog is dropped before the new hook is
            // installed.
            dialogFailure = null;
            Ui.OnDialog = f =>
            {
                // Returning false leaves forms of another type, or ones that do not match, to Ui's
                // handling.
                if (!(f is T t) || !which(t)) return false;
                // BeginInvoke queues the steps on the dialog's own thread and returns at once, so
                // the hook does not run them while the dialog is still being shown.
                t.BeginInvoke((Action)(() =>
                {
                    try { steps(t); }
                    catch (Exception ex) { dialogFailure = ex; t.Close(); }
                }));
                return true;
            };
        }

        // Ui.Messaged, then the failure of a dialog's steps, if any.
        private static List<string> Messaged(Action a)
        {
            // The cleanup runs in finally, so it happens even if the action throws.
            try { return Ui.Messaged(a); }
            finally
            {
                // The hook is removed so a later dialog is not handled by this test's steps.
                Ui.OnDialog = null;
                var failure = dialogFailure;
                dialogFailure = null;
                // The failure is cleared before it is rethrown; if the action had already thrown,
                // this exception replaces that one.
                if (failure != null) throw new Exception("in the dialog: " + failure.Message, failure);
            }
        }

        // The tree opened anew from the main window's ribbon (Ctrl+T), so it reads the rows the test made.
        // The tree opens the shared connection without asking (tree_): it starts from a closed one, as at start.
        private static tree_master OpenTree()
        {
            Ui.AsAtStart();
            var main = Ui.Main;
            // the tree's Template Library reads the library the SQL Server stand-in of this run ships
            MySettings.Default.templates_host = MySettings.Default.demo_host;
            Ui.Run(() =>
            {
                // A visible tree is closed first, so the ribbon handler builds a new one that
                // loads the current rows.
                if (MyProject.Forms.tree_master.Visible) MyProject.Forms.tree_master.Close();
                Ui.Call(main, "BarButtonItem1_ItemClick", null, null);
            });
            // The form is read on the UI thread, after the handler has opened it.
            return Ui.Run(() => MyProject.Forms.tree_master);
        }

        private static add_test OpenPrices()
        {
            var main = Ui.Main;
            Ui.Run(() =>
            {
                // Closing a visible prices form makes the handler open a new one, which reloads
                // the prices from the database.
                if (MyProject.Forms.add_test.Visible) MyProject.Forms.add_test.Close();
                Ui.Call(main, "BarButtonItem2_ItemClick", null, null);
            });
            return Ui.Run(() => MyProject.Forms.add_test);
        }

        /// <summary>
        /// Finds the grid row that shows a test's code; Single throws if it is missing or appears
        /// twice.
        /// </summary>
        private static int RowOf(add_test prices, int code)
            => Enumerable.Range(0, prices.GridView1.DataRowCount).Single(i => Convert.ToInt32(prices.GridView1.GetRowCellValue(i, "code")) == code);

        /// <summary>
        /// Searches the whole tree, not just the top level; keys are compared as strings, so the
        /// int code 5 matches a node value of 5 of any numeric type or "5".
        /// </summary>
        private static TreeListNode Node(DevExpress.XtraTreeList.TreeList tree, object key, string field = "code")
        {
            IEnumerable<TreeListNode> All(IEnumerable<TreeListNode> nodes) => nodes.SelectMany(n => new[] { n }.Concat(All(n.Nodes)));
            return All(tree.Nodes).Single(n => Convert.ToString(n.GetValue(field)) == Convert.ToString(key));
        }

        private static DataTable Query(string sql, params object[] values)
        {
            var main = Ui.Main;
            return Ui.Query(sql, values);
        }

        /// <summary>
        /// The new code is MAX(code)+1 in the same statement (1 on an empty table), and the second
        /// statement returns that maximum, the new row's code: with a maximum of 41 the row gets 42
        /// and 42 is returned. The row is saved with Active 1.
        /// </summary>
        private static int AddMain(string name, int parent, int icon, double price = 0)
            => Convert.ToInt32(Query("INSERT INTO main (code, code_p, name_, icon, price1, Active) SELECT ISNULL(MAX(code), 0) + 1, @p1, @p0, @p2, @p3, 1 FROM main; SELECT MAX(code) FROM main",
                name, parent, icon, price).Rows[0][0]);

        /// <summary>
        /// Adds an analyte row to a test, with print_ 0.
        /// </summary>
        private static void AddSubitem(int code, string name, string unit)
            => Query("INSERT INTO subitem (code_p, name_, unit, print_) VALUES (@p0, @p1, @p2, 0); SELECT 1", code, name, unit);
    }
}

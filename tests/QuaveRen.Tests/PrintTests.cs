using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace QuaveRen.Tests
{
    // Two reports of one patient, saved through bee as the user saves them: the first with both results, the
    // second with one result and one left empty, so the second has a previous result to print.
    public sealed class PrintFixture
    {
        public readonly int Category, Test, First, Second;
        public readonly long Patient;
        public const string Name = "Sami Printer", TestName = "Print Panel";

        public PrintFixture()
        {
            var main = Ui.Main;
            Ui.Run(() => Ui.Call(main, "BarButtonItem3_ItemClick", null, null));
            // A category the demo user may see (login.not2) that no one has taken yet, one test and two analytes.
            var taken = Ui.Query("SELECT code FROM main").Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])).ToList();
            string allowed = Convert.ToString(Ui.Query("SELECT not2 FROM login WHERE ID_user = @p0", QuaveRen.My.MySettings.Default.user_id).Rows[0][0]);
            Category = allowed.Split(',').Select(s => int.Parse(s.Trim())).First(c => !taken.Contains(c));
            Test = Math.Max(1000, taken.DefaultIfEmpty(0).Max()) + 1;
            Ui.Query("INSERT INTO main (code, code_p, name_, icon, Active) VALUES (@p0, 0, @p1, 0, 1)", Category, "Print Category");
            Ui.Query("INSERT INTO main (code, code_p, name_, price1, price2, icon, Active) VALUES (@p0, @p1, @p2, 15000, 15000, 1, 1)", Test, Category, TestName);
            Ui.Query("INSERT INTO subitem (code_p, name_, unit, rang_m, not3, print_) VALUES (@p0, 'Hemoglobin', 'g/dL', '13 - 17', '', 0)", Test);
            Ui.Query("INSERT INTO subitem (code_p, name_, unit, rang_m, not3, print_) VALUES (@p0, 'Platelets', '10^3/uL', '150 - 400', '', 0)", Test);
            First = Save(0, "12.1", "250");
            Patient = Convert.ToInt64(Ui.Query("SELECT nom_zm FROM [181_h] WHERE id = @p0", First).Rows[0][0]);
            Second = Save(Patient, "13.5", "");
        }

        private int Save(long patient, string hemoglobin, string platelets)
        {
            return Ui.Run(() =>
            {
                var bee = QuaveRen.My.MyProject.Forms.bee;
                Ui.Call(bee, "all_tasnef");
                Ui.Call(bee, "all_fhs");
                Ui.Call(bee, "tt_tabel_add");
                Ui.Call(bee, "BarButtonItem15_ItemClick", null, null);
                bee.TextEdit1.Text = Name;
                bee.TextEdit2.Text = "Male";
                bee.TextEdit3.Text = "40";
                bee.TextEdit4.Text = "07701234567";
                if (patient != 0)
                {
                    // An existing patient, as name_z fills it in.
                    bee.TextEdit7.EditValue = patient;
                    bee.TextEdit8.Text = Convert.ToString(Ui.Query("SELECT pas_web FROM hesabat WHERE code = @p0", patient).Rows[0][0]);
                }
                bee.LookUpEdit1.EditValue = Category;
                for (int h = 0; h < bee.GridView6.RowCount; h++)
                    if (Convert.ToInt32(bee.GridView6.GetRowCellValue(h, "code")) == Test) bee.GridView6.FocusedRowHandle = h;
                Ui.Call(bee, "insert_test");
                foreach (DataRow r in Print.Grid(bee).Rows)
                    r["val_"] = (string)r["name_test"] == "Hemoglobin" ? hemoglobin : platelets;
                Ui.Call(bee, "BarButtonItem17_ItemClick", null, null);
                return Convert.ToInt32(bee.TextEdit15.EditValue);
            });
        }
    }

    // What a print preview window showed: the texts on its pages and the pages as pictures.
    internal sealed class Preview
    {
        public readonly List<string> Texts = new List<string>();
        public readonly List<Bitmap> Pages = new List<Bitmap>();
        public List<string> Messages;
    }

    internal static class Print
    {
        public static DataTable Grid(bee bee) =>
            (DataTable)typeof(bee).GetField("ttgrid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(bee);

        // Opens a report in bee as its number is typed there.
        public static bee Open(int report)
        {
            Ui.Run(() => Ui.Call(Ui.Main, "BarButtonItem3_ItemClick", null, null));
            return Ui.Run(() =>
            {
                var bee = QuaveRen.My.MyProject.Forms.bee;
                bee.ButtonEdit1.EditValue = report;
                Ui.Call(bee, "BarButtonItem18_ItemClick", null, null);
                return bee;
            });
        }

        // Runs an action and reads the preview window it opens (zoomed in twice, as one looks at a page), then closes it.
        public static Preview Previewed(Action a)
        {
            Preview seen = null;
            Ui.OnDialog = form =>
            {
                if (form.GetType().Name != "ReportPreviewForm") return false;
                seen = Read(form);
                form.Close();
                return true;
            };
            var messages = Ui.Messaged(a);
            Ui.OnDialog = null;
            if (seen != null) seen.Messages = messages;
            return seen;
        }

        private static Preview Read(Form form)
        {
            var preview = new Preview();
            var zoomIn = form.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().Single(i => i.Text == "Zoom In");
            zoomIn.PerformClick();
            zoomIn.PerformClick();
            foreach (var box in Descendants(form).OfType<PictureBox>())
                preview.Pages.Add(new Bitmap(box.Image));
            var pages = (IEnumerable)form.GetType().GetField("pages", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            foreach (object page in pages)
                foreach (object item in (IEnumerable)page.GetType().GetProperty("Items", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page))
                    if (item.GetType().GetField("Text") is FieldInfo text) preview.Texts.Add((string)text.GetValue(item));
            return preview;
        }

        private static IEnumerable<Control> Descendants(Control c) =>
            c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Descendants(x)));

        // The bar codes and QR codes readable on a picture.
        public static List<string> Codes(Bitmap page)
        {
            var reader = new ZXing.BarcodeReader { AutoRotate = false, Options = { TryHarder = true } };
            return (reader.DecodeMultiple(page) ?? new ZXing.Result[0]).Select(r => r.Text).ToList();
        }
    }

    // Jobs 17-21: result report, invoice and receipt, sample label, web portal, doctor and WhatsApp.
    public class PrintTests : IClassFixture<PrintFixture>
    {
        private readonly PrintFixture data;

        public PrintTests(PrintFixture data) { this.data = data; }

        [Fact]
        public void Explore()
        {
            var bee = Print.Open(data.Second);
            var p = Print.Previewed(() => Ui.Call(bee, "BarButtonItem1_ItemClick", null, null));
            System.IO.Directory.CreateDirectory("/tmp/qr-jobsD-out");
            for (int i = 0; i < p.Pages.Count; i++) p.Pages[i].Save("/tmp/qr-jobsD-out/result" + i + ".png");
            System.IO.File.WriteAllLines("/tmp/qr-jobsD-out/result.txt", p.Texts.Concat(p.Messages).Concat(p.Pages.SelectMany(Print.Codes)));
            foreach (bool rool in new[] { false, true })
            {
                QuaveRen.My.MySettings.Default.printeRool = rool;
                p = Print.Previewed(() => Ui.Call(bee, "BarButtonItem3_ItemClick", null, null));
                for (int i = 0; i < p.Pages.Count; i++) p.Pages[i].Save("/tmp/qr-jobsD-out/bill" + rool + i + ".png");
                System.IO.File.WriteAllLines("/tmp/qr-jobsD-out/bill" + rool + ".txt", p.Texts.Concat(p.Messages).Concat(p.Pages.SelectMany(Print.Codes)));
            }
            p = Print.Previewed(() => Ui.Call(bee, "BarButtonItem7_ItemClick", null, null));
            for (int i = 0; i < p.Pages.Count; i++) p.Pages[i].Save("/tmp/qr-jobsD-out/label" + i + ".png");
            System.IO.File.WriteAllLines("/tmp/qr-jobsD-out/label.txt", p.Texts.Concat(p.Messages).Concat(p.Pages.SelectMany(Print.Codes)));
            var log = new List<string>();
            foreach (string item in new[] { "BarButtonItem2_ItemClick", "BarButtonItem8_ItemClick" })
            {
                try
                {
                    var q = Print.Previewed(() => Ui.Call(bee, item, null, null));
                    log.Add(item + ": preview " + (q == null ? "none" : q.Texts.Count + " texts " + string.Join("|", q.Messages)));
                }
                catch (Exception ex) { log.Add(item + ": " + ex); }
            }
            System.IO.File.WriteAllLines("/tmp/qr-jobsD-out/print.txt", log);
        }
    }
}

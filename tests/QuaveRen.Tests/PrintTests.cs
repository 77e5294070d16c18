/*
 * Builds one shared patient with two reports through the report entry form (bee) once per test
 * class, then checks the result report, invoice, receipt, label, web upload, doctor send and
 * WhatsApp against it. Print opens a report by number, clicks ribbon items through reflection, and
 * catches the preview window with a Ui.OnDialog hook that reads its texts, images and rendered
 * pages before closing it. Bar codes and QR codes are decoded from those pages, or from PDFs, with
 * ZXing, so tests check what is actually drawn. Tests that change settings or connect's static
 * flags restore them in finally. Tests that need an unsent report reset it with OpenUnsent,
 * because the fixture's reports are shared.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace QuaveRen.Tests
{
    // Two reports of one patient, made in bee as the user makes them: the first with both results, approved;
    // the second unapproved, with one result and one left empty, so it has a previous result to print.
    public sealed class PrintFixture
    {
        /// <summary>
        /// Category and Test are main codes; First and Second are report numbers.
        /// </summary>
        public readonly int Category, Test, First, Second;
        public readonly long Patient;
        public readonly string Password;
        public const string Name = "Sami Printer", Mobile = "07701234567";

        public PrintFixture()
        {
            var main = Ui.Main;
            // Report entry is opened first, so the bee default instance that Save uses exists.
            Ui.Run(() => Print.Click(main.BarButtonItem3));
            // A category the demo user may see (login.not2) that no one has taken yet (246 is the report-tool tests'),
            // one test and two analytes.
            var taken = Ui.Query("SELECT code FROM main").Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])).ToList();
            string allowed = Convert.ToString(Ui.Query("SELECT not2 FROM login WHERE ID_user = @p0", QuaveRen.My.MySettings.Default.user_id).Rows[0][0]);
            // The demo user's list is tried from the end. With "5, 12, 246" the order is 246, 12,
            // 5; 246 is skipped and 12 is taken if neither 12 nor 1201 is in use, making Test
            // 1201. int.Parse throws on an entry that is not a number, and First throws if no code
            // is free.
            Category = allowed.Split(',').Select(s => int.Parse(s.Trim())).Reverse().First(c => c != 246 && !taken.Contains(c) && !taken.Contains(c * 100 + 1));
            Test = Category * 100 + 1;
            Ui.Query("INSERT INTO main (code, code_p, name_, icon, Active) VALUES (@p0, 0, @p1, 0, 1)", Category, "Print Category");
            Ui.Query("INSERT INTO main (code, code_p, name_, price1, price2, icon, Active) VALUES (@p0, @p1, @p2, 15000, 15000, 1, 1)", Test, Category, "Print Panel");
            Ui.Query("INSERT INTO subitem (code_p, name_, unit, rang_m, not3, print_) VALUES (@p0, 'Hemoglobin', 'g/dL', '13 - 17', '', 0)", Test);
            Ui.Query("INSERT INTO subitem (code_p, name_, unit, rang_m, not3, print_) VALUES (@p0, 'Platelets', '10^3/uL', '150 - 400', '', 0)", Test);
            // Patient 0 makes Save enter a new patient; both analytes get a result.
            First = Save(0, "12.1", "250");
            // The report's nom_zm links it to the patient in hesabat, which holds the web password
            // the portal and QR code use.
            var patient = Ui.Query("SELECT code, pas_web FROM hesabat WHERE code = (SELECT nom_zm FROM [181_h] WHERE id = @p0)", First).Rows[0];
            Patient = Convert.ToInt64(patient["code"]);
            Password = Convert.ToString(patient["pas_web"]);
            var bee = Print.Open(First);
            Ui.Run(() => bee.SimpleButton6.PerformClick());   // approve
            // Same patient, so the first report's 12.1 is this report's previous result; Platelets
            // is left empty.
            Second = Save(Patient, "13.5", "");
        }

        private int Save(long patient, string hemoglobin, string platelets)
        {
            return Ui.Run(() =>
            {
                var bee = QuaveRen.My.MyProject.Forms.bee;
                // The list reloads before the new-report click give the form fresh categories,
                // tests and report rows.
                Ui.Call(bee, "BarButtonItem18_ItemClick", null, null);   // leave any edit
                Ui.Call(bee, "all_tasnef");
                Ui.Call(bee, "all_fhs");
                Ui.Call(bee, "tt_tabel_add");
                Print.Click(bee.SimpleButton1);   // new report
                bee.TextEdit1.Text = Name;
                bee.TextEdit2.Text = "Male";
                bee.TextEdit3.Text = "40";
                bee.TextEdit4.Text = Mobile;
                // An existing patient's code and web password are filled in, so the report joins
                // that patient instead of creating a new one.
                if (patient != 0)
                {
                    // An existing patient, as name_z fills it in.
                    bee.TextEdit7.EditValue = patient;
                    bee.TextEdit8.Text = Convert.ToString(Ui.Query("SELECT pas_web FROM hesabat WHERE code = @p0", patient).Rows[0][0]);
                }
                bee.LookUpEdit1.EditValue = Category;
                // The grid row whose code is Test is focused, so insert_test adds that panel's
                // analytes.
                for (int h = 0; h < bee.GridView6.RowCount; h++)
                    if (Convert.ToInt32(bee.GridView6.GetRowCellValue(h, "code")) == Test) bee.GridView6.FocusedRowHandle = h;
                Ui.Call(bee, "insert_test");
                // Each analyte row of the private grid gets its value by name; any row that is not
                // Hemoglobin gets the platelets value.
                foreach (DataRow r in Print.Grid(bee).Rows)
                    r["val_"] = (string)r["name_test"] == "Hemoglobin" ? hemoglobin : platelets;
                Print.Click(bee.SimpleButton2);   // save
                // After the save, TextEdit15 holds the new report's number.
                return Convert.ToInt32(bee.TextEdit15.EditValue);
            });
        }
    }

    // What a print preview window showed: the texts and pictures on its pages, and the pages as one sees them.
    internal sealed class Preview
    {
        public readonly List<string> Texts = new List<string>();
        public readonly List<Image> Images = new List<Image>();
        /// <summary>
        /// Copies of the preview's page pictures, taken after zooming in.
        /// </summary>
        public readonly List<Bitmap> Pages = new List<Bitmap>();

        // The bar codes and QR codes readable on the pages.
        public List<string> Codes => Pages.SelectMany(Print.Codes).ToList();
    }

    internal static class Print
    {
        /// <summary>
        /// Reads bee's private ttgrid table, the analyte rows being entered.
        /// </summary>
        public static DataTable Grid(bee bee) =>
            (DataTable)typeof(bee).GetField("ttgrid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(bee);

        // A click on a ribbon item, raised through the item as its button raises it.
        public static void Click(DevExpress.XtraBars.BarItem item) => Ui.Call(item, "PerformClick", new object[] { null });

        // Opens report entry from the ribbon and shows a report there, as its number is entered.
        public static bee Open(int report)
        {
            // The ribbon opens report entry before the report number is typed in.
            Ui.Run(() => Click(Ui.Main.BarButtonItem3));
            return Ui.Run(() =>
            {
                var bee = QuaveRen.My.MyProject.Forms.bee;
                // The number is entered and the BarButtonItem18 handler is called, which shows
                // that report in the form.
                bee.ButtonEdit1.EditValue = report;
                Ui.Call(bee, "BarButtonItem18_ItemClick", null, null);
                return bee;
            });
        }

        // Clicks a ribbon item and reads the preview window it opens (null when none opens), then closes it.
        public static Preview Previewed(DevExpress.XtraBars.BarItem item, out List<string> messages)
        {
            // seen stays null when no ReportPreviewForm opens, which callers use to tell that
            // nothing was printed.
            Preview seen = null;
            Ui.OnDialog = form =>
            {
                // The window is matched by type name, and its contents are read before it is
                // closed.
                if (form.GetType().Name != "ReportPreviewForm") return false;
                seen = Read(form);
                form.Close();
                return true;
            };
            messages = Ui.Messaged(() => Click(item));
            // The hook is removed so later dialogs are not taken as previews.
            Ui.OnDialog = null;
            return seen;
        }

        public static Preview Previewed(DevExpress.XtraBars.BarItem item) => Previewed(item, out _);

        private static Preview Read(Form form)
        {
            var preview = new Preview();
            // Zoomed in twice, as one looks at a page closely.
            var zoomIn = form.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().Single(i => i.Text == "Zoom In");
            // Two Zoom In clicks enlarge the page pictures so the codes on them decode reliably.
            zoomIn.PerformClick();
            zoomIn.PerformClick();
            foreach (var box in Descendants(form).OfType<PictureBox>())
                preview.Pages.Add(new Bitmap(box.Image));
            // The form's private pages field holds the page items; an item's Text and Image fields
            // are collected where the type has them, and texts are trimmed.
            var pages = (IEnumerable)form.GetType().GetField("pages", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            foreach (object page in pages)
                foreach (object item in (IEnumerable)page.GetType().GetProperty("Items", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page))
                {
                    if (item.GetType().GetField("Text") is FieldInfo text) preview.Texts.Add(((string)text.GetValue(item)).Trim());
                    if (item.GetType().GetField("Image") is FieldInfo image) preview.Images.Add((Image)image.GetValue(item));
                }
            return preview;
        }

        /// <summary>
        /// Unlike All in the catalogue tests, this excludes the control itself and yields only its
        /// descendants.
        /// </summary>
        private static IEnumerable<Control> Descendants(Control c) =>
            c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Descendants(x)));

        public static List<string> Codes(Bitmap page)
        {
            // AutoRotate is off and TryHarder is on; DecodeMultiple returns null when it finds
            // nothing, which becomes an empty list.
            var reader = new ZXing.BarcodeReader { AutoRotate = false, Options = { TryHarder = true } };
            return (reader.DecodeMultiple(page) ?? new ZXing.Result[0]).Select(r => r.Text).ToList();
        }

        // The codes readable on each page of a PDF.
        public static List<string> PdfCodes(byte[] pdf)
        {
            // Pages are counted from 1; each is rendered to a bitmap and its codes are added in
            // page order.
            using (var processor = new DevExpress.Pdf.PdfDocumentProcessor())
            {
                processor.LoadDocument(new MemoryStream(pdf));
                var codes = new List<string>();
                for (int i = 1; i <= processor.Document.Pages.Count; i++)
                    using (Bitmap page = processor.CreateBitmap(i, 2000)) codes.AddRange(Codes(page));
                return codes;
            }
        }

        public static byte[] Get(string url)
        {
            // Downloads raw bytes, such as a stored PDF.
            using (var client = new WebClient()) return client.DownloadData(url);
        }

        public static string ReadText(string url)
        {
            // UTF8 decoding keeps non-ASCII text in the portal pages readable.
            using (var client = new WebClient { Encoding = System.Text.Encoding.UTF8 }) return client.DownloadString(url);
        }
    }

    // Result report, invoice and receipt, sample label, web portal, doctor and WhatsApp.
    public class PrintTests : IClassFixture<PrintFixture>
    {
        private readonly PrintFixture data;

        public PrintTests(PrintFixture data)
        {
            this.data = data;
            // xUnit makes a new instance for each test, so this resets ver_web even after a test
            // that switched it to 2.
            connect.ver_web = 1;   // the web portal, as main_2 chooses when no web database is set
        }

        // ---- 17. result report ----

        [Fact]
        public void Printing_a_report_previews_the_patient_results_previous_result_and_barcode()
        {
            // The second report has the current and the previous result, an empty analyte and no
            // approval.
            var bee = Print.Open(data.Second);
            var preview = Print.Previewed(bee.BarButtonItem1);

            Assert.Contains(PrintFixture.Name, preview.Texts);
            Assert.Contains("Hemoglobin", preview.Texts);
            Assert.Contains("13.5", preview.Texts);
            // StartsWith, because the previous result may be printed with more text after it.
            Assert.Contains(preview.Texts, t => t.StartsWith("12.1"));   // the first report's result
            Assert.DoesNotContain("Platelets", preview.Texts);           // no result: not printed
            Assert.Contains(data.Second.ToString(), preview.Codes);
            // The QR code carries the portal address with the patient's web password.
            Assert.Contains(QuaveRen.My.MySettings.Default.web + "/?id=" + data.Password, preview.Codes);
            Assert.Contains("UNAPPROVED", preview.Texts);
        }

        [Fact]
        public void An_approved_report_prints_without_the_unapproved_watermark()
        {
            // The approved first report must carry its result without the watermark.
            var bee = Print.Open(data.First);
            var preview = Print.Previewed(bee.BarButtonItem1);
            Assert.Contains("12.1", preview.Texts);
            Assert.DoesNotContain("UNAPPROVED", preview.Texts);
        }

        [Theory]
        [InlineData(false, false)]
        [InlineData(true, true)]
        public void Without_print_rights_only_an_approved_report_prints(bool approved, bool prints)
        {
            var bee = Print.Open(approved ? data.First : data.Second);
            // Print rights are removed only after opening, and restored in finally for the other
            // tests.
            connect.CanPrint = false;
            try
            {
                var preview = Print.Previewed(bee.BarButtonItem1, out var messages);
                // Without rights only the approved report previews; the unapproved one shows the
                // refusal message instead.
                Assert.Equal(prints, preview != null);
                Assert.Equal(!prints, messages.Contains("هذا التقرير غير معتمد، ولا تسمح صلاحياتك بطباعة التقارير غير المعتمدة."));
            }
            finally { connect.CanPrint = true; }
        }

        [Fact]
        public void Attachments_marked_for_printing_follow_the_report_pages()
        {
            // A picture and a PDF that print with the report, and a picture that does not.
            byte[] Picture(string text)
            {
                // Picture writes its text as a 300×300 QR PNG, so each attachment page can be
                // recognised by the text it decodes to.
                var writer = new ZXing.BarcodeWriter { Format = ZXing.BarcodeFormat.QR_CODE, Options = { Width = 300, Height = 300 } };
                using (Bitmap bmp = writer.Write(text))
                using (var ms = new MemoryStream()) { bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png); return ms.ToArray(); }
            }
            byte[] Pdf(string text)
            {
                // Pdf draws that picture on a one-page PDF, so a PDF attachment can be recognised
                // the same way.
                var doc = new PdfSharp.Pdf.PdfDocument();
                var page = doc.AddPage();
                using (var gfx = PdfSharp.Drawing.XGraphics.FromPdfPage(page))
                using (var ms = new MemoryStream(Picture(text)))
                    gfx.DrawImage(PdfSharp.Drawing.XImage.FromStream(ms), 100, 100, 300, 300);
                using (var ms = new MemoryStream()) { doc.Save(ms, false); return ms.ToArray(); }
            }
            const string sql = "INSERT INTO ReportAttachments (ReportID, FileName, FileData, PrintWithReport) VALUES (@p0, @p1, @p2, @p3)";
            Ui.Query(sql, data.Second, "scan.png", Picture("attachment picture"), true);
            Ui.Query(sql, data.Second, "scan.pdf", Pdf("attachment pdf"), true);
            // PrintWithReport false: this attachment must not add a page.
            Ui.Query(sql, data.Second, "private.png", Picture("not printed"), false);
            try
            {
                var bee = Print.Open(data.Second);
                var preview = Print.Previewed(bee.BarButtonItem1);
                // The report page plus the two printable attachments make 3 pages, in that order.
                Assert.Equal(3, preview.Pages.Count);
                Assert.Contains(data.Second.ToString(), Print.Codes(preview.Pages[0]));
                Assert.Contains("attachment picture", Print.Codes(preview.Pages[1]));
                Assert.Contains("attachment pdf", Print.Codes(preview.Pages[2]));
            }
            finally { Ui.Query("DELETE FROM ReportAttachments WHERE ReportID = @p0", data.Second); }
        }

        [Fact]
        public void Printing_an_unapproved_report_directly_asks_and_leaves_the_preview_working()
        {
            // No printer here: the print fails (DevExpress throws InvalidPrinterException), and the next preview
            // must still be a preview, not another print.
            var bee = Print.Open(data.Second);
            // Messages from this count on belong to this print.
            int asked = Ui.Messages.Count;
            // BarButtonItem2 prints directly; only a failure whose inner exception is
            // InvalidPrinterException is swallowed.
            try { Print.Previewed(bee.BarButtonItem2); }
            catch (Exception e) when (e.InnerException is System.Drawing.Printing.InvalidPrinterException) { }
            Assert.Contains("هذا التقرير غير معتمد هل تريد الطباعة     ", Ui.Messages.Skip(asked));
            // A preview after the failed print must still open as a preview.
            Assert.NotNull(Print.Previewed(bee.BarButtonItem1));
        }

        // ---- 18. invoice / receipt ----

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void Invoice_previews_the_patient_tests_and_total(bool roll)
        {
            var bee = Print.Open(data.Second);
            // printeRool is set after opening and put back to false in finally.
            QuaveRen.My.MySettings.Default.printeRool = roll;
            try
            {
                var preview = Print.Previewed(bee.BarButtonItem3);
                Assert.Contains(preview.Texts, t => t.Contains(PrintFixture.Name));
                Assert.Contains("15000", preview.Texts);
                // The grid's rows, as the grid prints them: the test's group row.
                Assert.Contains(preview.Images, i => i.Height > 0);
                // Only the roll layout carries the report barcode.
                if (roll) Assert.Contains(data.Second.ToString(), preview.Codes);
                Assert.True(Ui.Run(() => bee.GridView1.OptionsPrint.PrintHeader));
            }
            finally { QuaveRen.My.MySettings.Default.printeRool = false; }
        }

        // A sent report's receipt, printed with no printer, shows in the preview: the report's web address as a QR
        // code when qr_show is set, and the time the sample was collected.
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void Printing_the_receipt_of_a_sent_report_shows_the_qr_code_as_set_and_the_collection_time(bool qr)
        {
            // The report is marked sent with a collection time, which the receipt prints.
            Ui.Query("UPDATE [181_h] SET send = 1, not1 = '7', CollectionTime = @p1 WHERE id = @p0", data.Second, new DateTime(2026, 5, 4, 14, 35, 0));
            var settings = QuaveRen.My.MySettings.Default;
            var bee = Print.Open(data.Second);
            settings.printeRool = true;
            settings.qr_show = qr;
            try
            {
                var preview = Print.Previewed(bee.BarButtonItem8);
                Assert.Contains(data.Second.ToString(), preview.Codes);
                Assert.Equal(qr, preview.Codes.Contains(settings.web + "/?id=" + data.Password));
                // 14:35 is printed in 12-hour form as 02:35 PM.
                Assert.Contains("02:35 PM   2026-5-4", preview.Texts);
            }
            finally
            {
                settings.printeRool = false;
                // qr_show is put back to true, not to what it was before.
                settings.qr_show = true;
            }
        }

        // ---- 19. sample label ----

        [Fact]
        public void Sample_label_prints_the_name_and_the_report_barcode()
        {
            // No label printer here: the label shows in the preview instead.
            var bee = Print.Open(data.Second);
            var preview = Print.Previewed(bee.BarButtonItem7);
            Assert.Contains(preview.Texts, t => t.StartsWith(PrintFixture.Name));
            // Exactly one code, the report number.
            Assert.Equal(new[] { data.Second.ToString() }, preview.Codes);
        }

        // ---- 20. web portal and web database ----

        private bee OpenUnsent(int report)
        {
            // Clearing send and not1 lets the upload run without the question a sent report
            // raises.
            Ui.Query("UPDATE [181_h] SET send = 0, not1 = NULL WHERE id = @p0", report);
            return Print.Open(report);
        }

        [Fact]
        public void Sending_to_the_web_portal_stores_the_report_pdf()
        {
            var bee = OpenUnsent(data.First);
            // BarButtonItem4 uploads; not1 then holds the id the PDF is stored under on the
            // portal.
            Ui.Messaged(() => Print.Click(bee.BarButtonItem4));

            var row = Ui.Query("SELECT send, not1 FROM [181_h] WHERE id = @p0", data.First).Rows[0];
            Assert.True(Convert.ToBoolean(row["send"]));
            string web = QuaveRen.My.MySettings.Default.web;
            byte[] pdf = Print.Get(web + "/report/" + row["not1"] + ".pdf");
            Assert.Contains(data.First.ToString(), Print.PdfCodes(pdf));
            // The patient finds it on the portal with the web password.
            Assert.Contains("/report/" + row["not1"] + ".pdf", Print.ReadText(web + "/?id=" + data.Password));
        }

        [Fact]
        public void Sending_to_the_web_database_inserts_the_report_pdf()
        {
            // The web database is on demo_host; the connection string is stored encrypted with
            // Simple3Des keyed by pasw, and ver_web 2 selects the database path.
            string webDb = "Data Source=" + QuaveRen.My.MySettings.Default.demo_host + ";Initial Catalog=LAB_WEB;User Id=sa;Password=sa";
            var settings = QuaveRen.My.MySettings.Default;
            settings.conection_web = new Simple3Des(settings.pasw).EncryptData(webDb);
            connect.ver_web = 2;
            try
            {
                var bee = OpenUnsent(data.First);
                Ui.Messaged(() => Print.Click(bee.BarButtonItem4));

                string id = Convert.ToString(Ui.Query("SELECT not1 FROM [181_h] WHERE id = @p0", data.First).Rows[0][0]);
                using (var con = new SqlConnection(webDb))
                using (var cmd = new SqlCommand("SELECT id_name, not1, Data FROM input_ WHERE id = @id", con))
                {
                    // not1 is read as a number here; it is the id of the inserted input_ row.
                    cmd.Parameters.AddWithValue("@id", int.Parse(id));
                    var table = new DataTable();
                    new SqlDataAdapter(cmd).Fill(table);
                    // id_name holds the patient's web password and not1 the patient's name.
                    Assert.Equal(data.Password, table.Rows[0]["id_name"]);
                    Assert.Equal(PrintFixture.Name, table.Rows[0]["not1"]);
                    Assert.Contains(data.First.ToString(), Print.PdfCodes((byte[])table.Rows[0]["Data"]));
                }
            }
            finally
            {
                // The web connection and the portal mode are put back for the other tests.
                settings.conection_web = "";
                connect.ver_web = 1;
            }
        }

        [Fact]
        public void A_failed_upload_leaves_the_report_unsent()
        {
            var settings = QuaveRen.My.MySettings.Default;
            string web = settings.web;
            // An unreachable address makes the upload fail.
            settings.web = "http://127.0.0.1:9";   // nothing listens there
            try
            {
                var bee = OpenUnsent(data.First);
                var messages = Ui.Messaged(() => Print.Click(bee.BarButtonItem4));
                Assert.Contains("حصل خطأ في التصدير   الرجاء التأكد من الاتصال ", messages);
                // The failure must leave send false.
                Assert.False(Convert.ToBoolean(Ui.Query("SELECT send FROM [181_h] WHERE id = @p0", data.First).Rows[0][0]));
            }
            finally { settings.web = web; }
        }

        [Fact]
        public void A_sent_report_is_sent_again_once_confirmed()
        {
            // Marking the report sent with a known not1 sets up the resend question; the new id
            // must differ from it.
            Ui.Query("UPDATE [181_h] SET send = 1, not1 = 'before' WHERE id = @p0", data.First);
            var bee = Print.Open(data.First);
            var messages = Ui.Messaged(() => Print.Click(bee.BarButtonItem4));
            Assert.Contains("هذا التقرير مرفوع هل تريد اعادة رفعه ؟؟؟", messages);
            string id = Convert.ToString(Ui.Query("SELECT not1 FROM [181_h] WHERE id = @p0", data.First).Rows[0][0]);
            Assert.NotEqual("before", id);
            // The new file starts with the PDF signature.
            Assert.StartsWith("%PDF", System.Text.Encoding.ASCII.GetString(Print.Get(QuaveRen.My.MySettings.Default.web + "/report/" + id + ".pdf"), 0, 4));
        }

        // ---- 21. doctor and WhatsApp ----

        [Fact]
        public void Sending_to_the_doctor_stores_the_report_under_the_doctors_code()
        {
            // A unique name and a code from the clock's ticks modulo 100000000; the doctor's code
            // is stored in mndob.not1.
            string doctor = "Dr. Print " + Guid.NewGuid().ToString("N").Substring(0, 6), code = "D" + DateTime.Now.Ticks % 100000000;
            Ui.Query("INSERT INTO mndob (name_, not1) VALUES (@p0, @p1)", doctor, code);
            var bee = OpenUnsent(data.First);
            Ui.Run(() =>
            {
                Ui.Call(bee, "Dr");   // the doctor list, read anew as the field gets focus
                bee.TextEdit14.EditValue = doctor;
            });
            // BarButtonItem5 sends to the chosen doctor; the doctor's portal page, opened with
            // that code, must list the report.
            Ui.Messaged(() => Print.Click(bee.BarButtonItem5));

            string id = Convert.ToString(Ui.Query("SELECT not1 FROM [181_h] WHERE id = @p0", data.First).Rows[0][0]);
            Assert.Contains("/report/" + id + ".pdf", Print.ReadText(QuaveRen.My.MySettings.Default.web + "/?id=" + code));
        }

        [Theory]
        [InlineData(false, "يجب اختيار الطبيب")]
        [InlineData(true, "يجب ادخال باسورد لهذا الطبيب")]
        public void Sending_to_a_doctor_needs_a_doctor_with_a_code(bool doctorChosen, string message)
        {
            // Not chosen leaves the field null; a chosen doctor is stored without a code.
            string doctor = doctorChosen ? "Dr. NoCode " + Guid.NewGuid().ToString("N").Substring(0, 6) : null;
            if (doctorChosen) Ui.Query("INSERT INTO mndob (name_) VALUES (@p0)", doctor);
            var bee = OpenUnsent(data.First);
            Ui.Run(() =>
            {
                Ui.Call(bee, "Dr");
                bee.TextEdit14.EditValue = doctor;
            });
            var messages = Ui.Messaged(() => Print.Click(bee.BarButtonItem5));
            Assert.Contains(message, messages);
            // Either refusal leaves the report unsent.
            Assert.False(Convert.ToBoolean(Ui.Query("SELECT send FROM [181_h] WHERE id = @p0", data.First).Rows[0][0]));
        }

        [Fact]
        public void WhatsApp_sends_the_portal_password_to_the_patients_mobile()
        {
            // The log is deleted first so only this test's opening is read.
            string log = Path.Combine(Ui.Opened, "xdg-open.log");
            if (File.Exists(log)) File.Delete(log);
            try
            {
                var bee = OpenUnsent(data.First);
                string shown = null;
                Ui.OnDialog = form =>
                {
                    // The whatsap dialog shows the number and message; SimpleButton1 confirms it.
                    if (!(form is whatsap w)) return false;
                    shown = w.TextEdit1.Text + "|" + w.MemoEdit1.Text;
                    w.SimpleButton1.PerformClick();
                    return true;
                };
                Ui.Messaged(() => Print.Click(bee.BarButtonItem13));
                Ui.OnDialog = null;

                Assert.StartsWith(PrintFixture.Mobile + "|", shown);
                Assert.Contains(data.Password, shown);
                Assert.True(Convert.ToBoolean(Ui.Query("SELECT send FROM [181_h] WHERE id = @p0", data.First).Rows[0][0]));
                string opened = "";
                // The opened link is polled up to 50 times at 100 ms, about 5 seconds, since the
                // log may be written after the click returns.
                for (int i = 0; i < 50 && opened.Length == 0; i++)
                {
                    System.Threading.Thread.Sleep(100);
                    if (File.Exists(log)) opened = File.ReadAllText(log).Trim();
                }
                Assert.StartsWith("https://wa.me/" + PrintFixture.Mobile + "?text=", opened);
                // The message is URL-encoded in the link, so it is unescaped before looking for
                // the password.
                Assert.Contains(data.Password, Uri.UnescapeDataString(opened));
            }
            finally
            {
                Ui.OnDialog = null;
            }
        }
    }
}

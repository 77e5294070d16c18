using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Xunit.Abstractions;

namespace QuaveRen.Tests
{
    public class ReportToolsTests
    {
        private readonly ITestOutputHelper output;
        public ReportToolsTests(ITestOutputHelper output) { this.output = output; }

        static void Log(string s) => System.IO.File.AppendAllText("/tmp/qr-jobsC/log.txt", s + "\n");

        // Job 13: a result outside its colour rules is marked "R" in not4 as it is typed, a result back in range
        // clears it, Mark/Unmark Abnormal set it by hand, and the marks are saved with the report.
        [Fact]
        public void Results_outside_the_colour_rules_are_marked_R_and_saved()
        {
            int urea = Lab.Analyte("Urea"), crea = Lab.Analyte("Creatinine"), colour = Lab.Analyte("Urine colour");
            Lab.Rules(urea, "INSERT INTO color (code, gender, ex_age, ex_val, ye_mo, val_1, val_2, not1) VALUES (@p0, '0', '0', '0', '0', 15, 45, '0000')");
            Lab.Rules(crea, "INSERT INTO color (code, gender, ex_age, ex_val, ye_mo, val_1, val_2, not1) VALUES (@p0, '1', '0', '0', '0', 0.7, 1.3, '1000')",
                            "INSERT INTO color (code, gender, ex_age, ex_val, ye_mo, val_1, val_2, not1) VALUES (@p0, '2', '0', '0', '0', 0.6, 1.1, '2000')");
            Lab.Rules(colour, "INSERT INTO color (code, val_st, not1) VALUES (@p0, N'Yellow', '0000')");
            var b = Lab.OpenBee();
            var marks = Ui.Run(() =>
            {
                Lab.NewReport(b, "Colour Test", "Female", 30);
                var seen = new System.Collections.Generic.List<object>();
                foreach (var entry in new[] { ("Urea", "60"), ("Urea", "30"), ("Creatinine", "1.2"), ("Urine colour", "Red"), ("Urine colour", "Yellow") })
                {
                    b.GridView1.SetRowCellValue(Lab.Row(b, entry.Item1), "val_", entry.Item2);
                    seen.Add(b.GridView1.GetRowCellValue(Lab.Row(b, entry.Item1), "not4"));
                }
                b.GridView1.FocusedRowHandle = Lab.Row(b, "Urine colour");
                Lab.Click(b.BarButtonItem11);
                seen.Add(b.GridView1.GetRowCellValue(Lab.Row(b, "Urine colour"), "not4"));
                b.GridView1.FocusedRowHandle = Lab.Row(b, "Creatinine");
                Lab.Click(b.BarButtonItem12);
                seen.Add(b.GridView1.GetRowCellValue(Lab.Row(b, "Creatinine"), "not4"));
                Lab.Click(b.SimpleButton2);
                return seen;
            });
            Assert.Equal(new object[] { "R", "", "R", "R", "", "R", "" }, marks);
            int report = Ui.Run(() => Convert.ToInt32(b.ButtonEdit1.EditValue));
            var saved = Ui.Query("SELECT name_test, not4 FROM test_be WHERE id_181 = @p0", report).Rows.Cast<DataRow>()
                .ToDictionary(r => (string)r["name_test"], r => r["not4"]);
            Assert.Equal("", saved["Urea"]);
            Assert.Equal("", saved["Creatinine"]);
            Assert.Equal("R", saved["Urine colour"]);
        }
    }

    // Catalog, report and screen helpers for the report-tool tests.
    internal static class Lab
    {
        public const int Category = 246, Test = 24601;

        public static void Catalog()
        {
            var main = Ui.Main;
            if (Ui.Query("SELECT code FROM main WHERE code = @p0", Test).Rows.Count > 0) return;
            Ui.Query("INSERT INTO main (code, code_p, name_, price1, price2, icon, Active) VALUES (@p0, 0, N'Chemistry', 0, 0, 0, 1)", Category);
            Ui.Query("INSERT INTO main (code, code_p, name_, price1, price2, icon, Active) VALUES (@p0, @p1, N'Kidney', 15, 10, 1, 1)", Test, Category);
            Ui.Query("INSERT INTO subitem (code_p, name_, unit, rang_m, not2) VALUES (@p0, N'Urea', N'mg/dl', @p1, N'UREA')", Test, @"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}\f0\fs20 15 - 45\par}");
            Ui.Query("INSERT INTO subitem (code_p, name_, unit, rang_m, not2) VALUES (@p0, N'Creatinine', N'mg/dl', N'Male: 0.7 - 1.3\nFemale: 0.6 - 1.1', N'CREA')", Test);
            Ui.Query("INSERT INTO subitem (code_p, name_, unit, rang_m, not2) VALUES (@p0, N'Urine colour', N'', N'Yellow', N'COL')", Test);
        }

        // subitem.id of one of the Kidney analytes.
        public static int Analyte(string name)
        {
            Catalog();
            return Convert.ToInt32(Ui.Query("SELECT id FROM subitem WHERE code_p = @p0 AND name_ = @p1", Test, name).Rows[0][0]);
        }

        // Replaces the analyte's colour rules (inserts take @p0 = code) and reloads them as main_2 does on load.
        public static void Rules(int code, params string[] inserts)
        {
            Ui.Query("DELETE FROM color WHERE code = @p0", code);
            foreach (string sql in inserts) Ui.Query(sql, code);
            Ui.Run(() => Ui.Call(Ui.Main, "main_2_Load", null, EventArgs.Empty));
        }

        public static void Click(DevExpress.XtraBars.BarItem item) => Ui.Call(item, "PerformClick", new object[] { null });

        // On the UI thread: a new report for the patient with the Kidney test added from the assay list.
        public static void NewReport(bee b, string name, string sex, int age)
        {
            Click(b.SimpleButton1);
            b.TextEdit1.Text = name;
            b.TextEdit2.Text = sex;
            b.TextEdit3.EditValue = age;
            b.LookUpEdit1.EditValue = Category;
            for (int i = 0; i < b.GridView6.RowCount; i++)
                if (Equals(b.GridView6.GetRowCellValue(i, "code"), Test)) b.GridView6.FocusedRowHandle = i;
            Ui.Call(b, "GridView6_DoubleClick", b.GridView6, EventArgs.Empty);
        }

        public static int Row(bee b, string analyte)
        {
            for (int i = 0; i < b.GridView1.RowCount; i++)
                if (Equals(b.GridView1.GetRowCellValue(i, "name_test"), analyte)) return i;
            return -1;
        }

        public static bee OpenBee()
        {
            var main = Ui.Main;
            return Ui.Run(() =>
            {
                Application.OpenForms.OfType<bee>().ToList().ForEach(f => f.Close());
                Ui.Call(main, "BarButtonItem3_ItemClick", null, null);
                return My.MyProject.Forms.bee;
            });
        }

        public static void Shot(Control c, string path)
        {
            for (int i = 0; i < 10; i++) { Ui.Run(() => Application.DoEvents()); System.Threading.Thread.Sleep(100); }
            System.Diagnostics.Process.Start("import", "-window root " + path).WaitForExit();
        }
    }
}

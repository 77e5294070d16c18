/*
 * Checks how results are judged out of range in three ways. The report grid marks a row "R" in
 * not4 as its value is typed and when the user marks or unmarks it by hand. "Check Normal Ranges"
 * reads free-text normal ranges, and NormalRangeInterpreter is called directly. connect.valu_red
 * is checked against colour-table rules written straight into the database. The grid tests work on
 * the UI thread through Ui.Run, and the rows they read come from Lab's report helpers.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace QuaveRen.Tests
{
    // Abnormal results against the colour rules and against free-text normal ranges.
    public class RangeTests
    {
        // A result outside its colour rules is marked "R" in not4 as it is typed, a result back in range
        // clears it, Mark/Unmark Abnormal set it by hand, and the marks are saved with the report.
        [Fact]
        public void Results_outside_the_colour_rules_are_marked_R_and_saved()
        {
            int urea = Lab.Analyte("Urea"), crea = Lab.Analyte("Creatinine"), colour = Lab.Analyte("Urine colour");
            // Urea has one rule for either sex, 15 to 45, so 60 is out and 30 is in.
            Lab.Rules(urea, "INSERT INTO color (code, gender, ex_age, ex_val, ye_mo, val_1, val_2, not1) VALUES (@p0, '0', '0', '0', '0', 15, 45, '0000')");
            // Creatinine has one rule per sex. The Female patient is judged on 0.6 to 1.1, so 1.2
            // is out even though it lies inside the male 0.7 to 1.3.
            Lab.Rules(crea, "INSERT INTO color (code, gender, ex_age, ex_val, ye_mo, val_1, val_2, not1) VALUES (@p0, '1', '0', '0', '0', 0.7, 1.3, '1000')",
                            "INSERT INTO color (code, gender, ex_age, ex_val, ye_mo, val_1, val_2, not1) VALUES (@p0, '2', '0', '0', '0', 0.6, 1.1, '2000')");
            // This rule compares text through val_st rather than numbers, so "Red" is marked and
            // "Yellow" is not.
            Lab.Rules(colour, "INSERT INTO color (code, val_st, not1) VALUES (@p0, N'Yellow', '0000')");
            var b = Lab.OpenBee();
            var marks = Ui.Run(() =>
            {
                Lab.NewReport(b, "Colour Test", "Female", 30);
                var seen = new System.Collections.Generic.List<object>();
                foreach (var entry in new[] { ("Urea", "60"), ("Urea", "30"), ("Creatinine", "1.2"), ("Urine colour", "Red"), ("Urine colour", "Yellow") })
                {
                    b.GridView1.SetRowCellValue(Lab.Row(b, entry.Item1), "val_", entry.Item2);
                    // not4 is read right after each value is set, so each entry in seen shows the
                    // mark that one value produced.
                    seen.Add(b.GridView1.GetRowCellValue(Lab.Row(b, entry.Item1), "not4"));
                }
                b.GridView1.FocusedRowHandle = Lab.Row(b, "Urine colour");
                // With Urine colour back at "Yellow" and so unmarked, the hand mark here brings
                // its "R" back.
                Lab.Click(b.BarButtonItem11);
                seen.Add(b.GridView1.GetRowCellValue(Lab.Row(b, "Urine colour"), "not4"));
                b.GridView1.FocusedRowHandle = Lab.Row(b, "Creatinine");
                // Creatinine was marked by its rule, and the hand unmark clears it. The saved
                // report then keeps the hand-made state rather than the rule's.
                Lab.Click(b.BarButtonItem12);
                seen.Add(b.GridView1.GetRowCellValue(Lab.Row(b, "Creatinine"), "not4"));
                Lab.Click(b.SimpleButton2);
                return seen;
            });
            // The first five marks follow the typed values in order. The last two follow the Mark
            // and Unmark clicks.
            Assert.Equal(new object[] { "R", "", "R", "R", "", "R", "" }, marks);
            int report = Ui.Run(() => Convert.ToInt32(b.ButtonEdit1.EditValue));
            var saved = Ui.Query("SELECT name_test, not4 FROM test_be WHERE id_181 = @p0", report).Rows.Cast<DataRow>()
                .ToDictionary(r => (string)r["name_test"], r => r["not4"]);
            // Urea is saved as "" because its last typed value, 30, is within 15 to 45.
            Assert.Equal("", saved["Urea"]);
            Assert.Equal("", saved["Creatinine"]);
            Assert.Equal("R", saved["Urine colour"]);
        }

        // "Check Normal Ranges" reads each row's normal range (plain or RTF) against the patient's age and sex,
        // writes True/False into the previous-result column and the reading into not4, and previews the grid.
        [Fact]
        public void Check_normal_ranges_flags_each_result_and_previews_the_grid()
        {
            var b = Lab.OpenBee();
            bool previewed = false;
            var rows = Ui.Run(() =>
            {
                Lab.NewReport(b, "Range Check", "Female", 30);
                b.GridView1.SetRowCellValue(Lab.Row(b, "Urea"), "val_", "60");
                b.GridView1.SetRowCellValue(Lab.Row(b, "Creatinine"), "val_", "1.2");
                b.GridView1.SetRowCellValue(Lab.Row(b, "Urine colour"), "val_", "Yellow");
                // The handler claims only the "Print Preview" form, records that it appeared and
                // closes it so the modal preview does not hold up the click. For any other form it
                // returns false.
                Ui.OnDialog = f => { if (f.Text != "Print Preview") return false; previewed = true; f.Close(); return true; };
                Lab.Click(b.BarButtonItem17);
                return new[] { "Urea", "Creatinine", "Urine colour" }
                    .Select(t => (b.GridView1.GetRowCellValue(Lab.Row(b, t), "val_old"), Convert.ToString(b.GridView1.GetRowCellValue(Lab.Row(b, t), "not4"))))
                    .ToList();
            });
            // The handler is cleared so that dialogs in later tests are not caught by it.
            Ui.OnDialog = null;
            Assert.True(previewed);
            // Urea 60 and Creatinine 1.2 for a 30-year-old female come out True, as the colour
            // rules of the first test also flag them. Yellow comes out False.
            Assert.Equal(new object[] { "True", "True", "False" }, rows.Select(r => r.Item1));
            Assert.Contains("45", rows[0].Item2);
        }

        /// <summary>
        /// The cases cover plain bounds, "&lt;", "or more" and "or less", signed bounds, thousands
        /// separators, trailing units and text ranges. Lines per sex or age band are covered too.
        /// With a male aged 8, "1 - 12 years: 5 - 10" applies and 15 is abnormal. At 30 the "&gt;=
        /// 13 years: 10 - 20" line applies and 15 is normal. A male aged 5 with 12 is expected
        /// normal, so the "Children: 11 - 14" line is chosen over the "Male: 13 - 17" line.
        /// </summary>
        [Theory]
        [InlineData("15", "10 - 20", "30", "Female", false)]
        [InlineData("25", "10 - 20", "30", "Female", true)]
        [InlineData("9.5", "< 10", "30", "Female", false)]
        [InlineData("16", "Male: 13 - 17\nFemale: 12 - 15", "30", "Female", true)]
        [InlineData("1", "-2 - +2", "30", "Male", false)]
        [InlineData("-3", "-2 - 2", "30", "Male", true)]
        [InlineData("Positive", "Negative", "30", "Male", true)]
        [InlineData("15", "Male 1 - 12 years: 5 - 10\r\n>= 13 years: 10 - 20", "8", "Male", true)]
        [InlineData("15", "Male 1 - 12 years: 5 - 10\r\n>= 13 years: 10 - 20", "30", "Male", false)]
        [InlineData("Reactive", "Non-reactive", "30", "Male", true)]
        [InlineData("12", "Male: 13 - 17\nFemale: 12 - 15\nChildren: 11 - 14", "5", "Male", false)]
        [InlineData("300", "275 - 295 mOsm/kg", "30", "Male", true)]
        [InlineData("200000", "150,000 - 450,000", "30", "Male", false)]
        [InlineData("12", "9.6 or more", "30", "Male", false)]
        [InlineData("3", "5 or less", "30", "Male", false)]
        public void NormalRangeInterpreter_marks_results_outside_the_range(string result, string range, string age, string sex, bool abnormal)
        {
            Assert.Equal(abnormal, NormalRangeInterpreter.IsAbnormal(result, range, age, "Year(s)", sex));
        }

        [Fact]
        public void NormalRangeInterpreter_leaves_an_empty_range_unjudged()
        {
            // An empty range does not count as abnormal. It is reported through its own status
            // rather than as a normal result.
            var answer = NormalRangeInterpreter.Evaluate("15", "", "30", "Year(s)", "Male");
            Assert.False(answer.IsAbnormal);
            Assert.Equal(NormalRangeInterpreter.EvaluationStatus.MissingNormalRange, answer.Status);
        }

        // The colour rules (connect.valu_red on the colour table): not1 = sex, age kind (1 between, 2 "Upto" = from,
        // 3 "Less" = up to), value kind (0 between, 1 "Upto" = at least, 2 "Less" = at most), age unit.
        // A rule here: "not1[@ageFrom[-ageTo]]:low[-high]", several joined by "|".
        [Theory]
        [InlineData("0000:15-45", "1", 30, "0", 50.0, true)]
        [InlineData("0000:15-45", "1", 30, "0", 45.0, false)]
        [InlineData("0010:10", "2", 30, "0", 5.0, true)]
        [InlineData("0020:10", "2", 30, "0", 5.0, false)]
        [InlineData("1000:0.7-1.3|2000:0.6-1.1", "2", 30, "0", 1.2, true)]
        [InlineData("1000:0.7-1.3|2000:0.6-1.1", "1", 30, "0", 1.2, false)]
        [InlineData("1100@1-12:5-10|1200@13:10-20", "1", 8, "0", 15.0, true)]
        [InlineData("1100@1-12:5-10|1200@13:10-20", "1", 30, "0", 15.0, false)]
        [InlineData("0100@1-12:5-10|0200@13:10-20", "2", 8, "0", 15.0, true)]
        [InlineData("0100@1-12:5-10|0200@13:10-20", "2", 8, "1", 15.0, false)]
        [InlineData("", "1", 30, "0", 999.0, false)]
        public void Colour_rules_judge_numeric_results(string rules, string sex, int age, string ageUnit, double value, bool red)
        {
            // Every case's rules are stored under this one code. The delete clears the rows left
            // by the previous case before this case's rows go in.
            const int code = 990001;
            var main = Ui.Main;
            Ui.Query("DELETE FROM color WHERE code = @p0", code);
            foreach (string rule in rules.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // The four flag characters of not1 go to gender, ex_age, ex_val and ye_mo in that
                // order, and the whole string is also stored in not1.
                string not1 = rule.Substring(0, 4);
                string[] parts = rule.Substring(4).Split(':');
                // A rule with no "@" part gives ages = [""], which is stored as a null age_val1.
                // "@13" gives one bound, so age_val2 is null, and the same holds for a single
                // value bound in val_2.
                string[] ages = parts[0].TrimStart('@').Split('-');
                string[] values = parts[1].Split('-');
                // Values are parsed with the invariant culture, so "0.7" reads the same whatever
                // the machine's decimal separator is.
                Ui.Query("INSERT INTO color (code, gender, ex_age, ex_val, ye_mo, age_val1, age_val2, val_1, val_2, not1) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)",
                    code, not1.Substring(0, 1), not1.Substring(1, 1), not1.Substring(2, 1), not1.Substring(3, 1),
                    ages[0] == "" ? null : (object)float.Parse(ages[0], System.Globalization.CultureInfo.InvariantCulture), ages.Length > 1 ? (object)float.Parse(ages[1], System.Globalization.CultureInfo.InvariantCulture) : null,
                    float.Parse(values[0], System.Globalization.CultureInfo.InvariantCulture), values.Length > 1 ? (object)float.Parse(values[1], System.Globalization.CultureInfo.InvariantCulture) : null, not1);
            }
            // The main form's load handler runs again after the inserts, so valu_red is only asked
            // once that load has gone over the new rows.
            Ui.Run(() => Ui.Call(main, "main_2_Load", null, EventArgs.Empty));
            Assert.Equal(red, connect.valu_red(sex, age, ageUnit, code, value));
        }
    }
}

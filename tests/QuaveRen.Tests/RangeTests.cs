using System;
using System.Linq;
using Xunit;

namespace QuaveRen.Tests
{
    // Jobs 13 and 15: abnormal results against the colour rules and against free-text normal ranges.
    public class RangeTests
    {
        // Job 15: "Check Normal Ranges" reads each row's normal range (plain or RTF) against the patient's age and sex,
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
                Ui.OnDialog = f => { if (f.Text != "Print Preview") return false; previewed = true; f.Close(); return true; };
                Lab.Click(b.BarButtonItem17);
                return new[] { "Urea", "Creatinine", "Urine colour" }
                    .Select(t => (b.GridView1.GetRowCellValue(Lab.Row(b, t), "val_old"), Convert.ToString(b.GridView1.GetRowCellValue(Lab.Row(b, t), "not4"))))
                    .ToList();
            });
            Assert.True(previewed);
            Assert.Equal(new object[] { "True", "True", "False" }, rows.Select(r => r.Item1));
            Assert.Contains("45", rows[0].Item2);
        }

        [Theory]
        [InlineData("15", "10 - 20", false)]
        [InlineData("25", "10 - 20", true)]
        [InlineData("9.5", "< 10", false)]
        [InlineData("16", "Male: 13 - 17\nFemale: 12 - 15", true)]
        public void NormalRangeInterpreter_marks_results_outside_the_range(string result, string range, bool abnormal)
        {
            Assert.Equal(abnormal, NormalRangeInterpreter.IsAbnormal(result, range, "30", "Year(s)", "Female"));
        }

        [Fact]
        public void NormalRangeInterpreter_leaves_an_empty_range_unjudged()
        {
            var answer = NormalRangeInterpreter.Evaluate("15", "", "30", "Year(s)", "Male");
            Assert.False(answer.IsAbnormal);
            Assert.Equal(NormalRangeInterpreter.EvaluationStatus.MissingNormalRange, answer.Status);
        }
    }
}

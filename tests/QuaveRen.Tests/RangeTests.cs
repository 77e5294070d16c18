using System.Data;
using Xunit;

namespace QuaveRen.Tests
{
    // Jobs 13 and 15: abnormal results against the colour rules and against free-text normal ranges.
    public class RangeTests
    {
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

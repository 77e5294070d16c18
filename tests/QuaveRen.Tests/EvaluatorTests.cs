/*
 * Checks formula results and error messages for calculated tests. Eval builds a fresh Evaluator
 * whose GetVariable event takes values from a fixed table of four results. It sends a formula to
 * FormulaEngine when IsAdvancedFormula says it is an advanced formula, and to the Evaluator
 * directly otherwise. One theory checks values and the other checks the exception message for
 * formulas that cannot be read.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace QuaveRen.Tests
{
    // The formula rules of a calculated test (Evaluator, FormulaEngine -> AdvancedEvaluator).
    public class EvaluatorTests
    {
        // Results as bee hands them to a formula: numbers as double, an empty result as 0, text as text.
        private static readonly Dictionary<string, object> results = new Dictionary<string, object>
        {
            ["Z1"] = 10.0, ["Z2"] = 20.0, ["Z3"] = "neg", ["Z4"] = 0.0
        };

        /// <summary>
        /// A name not in the table leaves value as it was, which, as the Q9 case shows, yields the
        /// unknown variable error.
        /// </summary>
        private static object Eval(string formula)
        {
            var evaluator = new Evaluator();
            evaluator.GetVariable += (string name, ref object value) => { if (results.ContainsKey(name)) value = results[name]; };
            // FormulaEngine gets the same evaluator, so both paths read the same variables.
            return FormulaEngine.IsAdvancedFormula(formula) ? FormulaEngine.EvalFormula(formula, evaluator) : evaluator.Eval(formula);
        }

        /// <summary>
        /// Worked cases: "(Z1+Z2)/4" is 30/4 = 7.5; "-2^2" gives -4, so the power is taken before
        /// the minus; "Z2^-1" is 20^-1 = 0.05; "Z1-Z2-5" is (10-20)-5 = -15, left to right;
        /// isnull(Z4) is true because Z4 holds 0.0, the value an empty result takes.
        /// </summary>
        [Theory]
        [InlineData("1+2*3", 7.0)]
        [InlineData("(Z1+Z2)/4", 7.5)]
        [InlineData("-2^2", -4.0)]
        [InlineData("Z2^-1", 0.05)]
        [InlineData("Z1-Z2-5", -15.0)]
        [InlineData("Z1>5 and Z2<>20", false)]
        [InlineData("not Z1>50 or Z3=\"pos\"", true)]
        [InlineData("Z3 = \"neg\"", true)]
        [InlineData("\"a\" + 'b'", "ab")]
        [InlineData("if(Z1>5,\"High\",\"Low\")", "High")]
        [InlineData(" IF(Z1>50, 1, if(Z2>15, 2, 3))", 2.0)]
        [InlineData("if(Z3=\"neg\",\"a,b\",\"c\")", "a,b")]
        [InlineData("if(isnull(Z4),\"none\",Z1)", "none")]
        [InlineData("if(isnull(Z1),\"none\",Z1*2)", 20.0)]
        public void A_formula_reads_the_results_and_gives_its_value(string formula, object expected)
        {
            Assert.Equal(expected, Eval(formula));
        }

        [Theory]
        [InlineData("", "المعادلة فارغة")]
        [InlineData("Z1+", "المعادلة ناقصة")]
        [InlineData("(Z1+Z2", "قوس ( بلا إغلاق في المعادلة")]
        [InlineData("Z1 Z2", "رمز غير متوقع في المعادلة: Z2")]
        [InlineData("sqrt(Z1)", "دالة غير معروفة في المعادلة: sqrt")]
        [InlineData("Q9*2", "متغير غير معروف في المعادلة: Q9")]
        [InlineData("if(Z1>5,1)", "صيغة IF يجب أن تكون: if(condition, trueValue, falseValue)")]
        [InlineData("if(Z1+1,1,2)", "شرط IF يجب أن يرجع True أو False")]
        public void A_formula_that_cannot_be_read_says_why(string formula, string message)
        {
            // Every malformed formula must throw, and the message must match exactly.
            Assert.Equal(message, Assert.ThrowsAny<Exception>(() => Eval(formula)).Message);
        }
    }
}

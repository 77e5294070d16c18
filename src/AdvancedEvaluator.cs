/*
 * Evaluates formulas of the form if(condition, trueValue, falseValue), using an Evaluator supplied
 * by the caller. EvalIfFormula checks the outer wrapper and SplitIfParts cuts the inside into
 * three parts. EvalValue then handles each part as an isnull(name) call, a double-quoted literal,
 * or anything else passed to Evaluator.Eval. A branch that is itself an if(...) goes to
 * Evaluator.Eval, not back into EvalIfFormula.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.Security.Cryptography;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace QuaveRen
{
    public class AdvancedEvaluator
    {
        public static object EvalIfFormula(string formula, Evaluator oldEvaluator)
        {
            string expr = formula.Trim();
            if (!expr.ToLower().StartsWith("if(") || !expr.EndsWith(")"))
                throw new Exception("صيغة IF غير صحيحة");

            // Drops the three-character "if(" and the final ")": "if(a,b,c)", of length 9, gives
            // Substring(3,5) = "a,b,c".
            string inner = expr.Substring(3, expr.Length - 4);
            var parts = SplitIfParts(inner);
            if (parts.Count != 3)
                throw new Exception("صيغة IF يجب أن تكون: if(condition, trueValue, falseValue)");

            string cond = parts[0].Trim();
            string trueVal = parts[1].Trim();
            string falseVal = parts[2].Trim();

            // قيِّم الشرط باستخدام المحقق الأصلي
            object condRes = EvalValue(cond, oldEvaluator);
            if (!(condRes is bool))
                throw new Exception("شرط IF يجب أن يرجع True أو False");

            // Only the chosen branch is evaluated, so the other branch can never raise an error.
            return (bool)condRes ? EvalValue(trueVal, oldEvaluator) : EvalValue(falseVal, oldEvaluator);
        }

        private static object EvalValue(string text, Evaluator oldEvaluator)
        {
            text = text.Trim();
            if (text.ToLower().StartsWith("isnull(") && text.EndsWith(")"))
            {
                // Strips the seven-character "isnull(" and the closing parenthesis: "isnull(x)",
                // of length 9, gives Substring(7,1) = "x".
                string varName = text.Substring(7, text.Length - 8).Trim();
                object v = oldEvaluator.Eval(varName);
                return IsNullFunction(v);
            }
            if (text.StartsWith("\"") && text.EndsWith("\""))
                return text.Substring(1, text.Length - 2);

            return oldEvaluator.Eval(text);
        }

        /// <summary>
        /// Only a boxed double is tested for zero, so an int 0 counts as not null.
        /// </summary>
        private static bool IsNullFunction(object value)
        {
            if (value == null) return true;
            if (Information.IsDBNull(value)) return true;
            if (value is string && string.IsNullOrWhiteSpace((string)value)) return true;
            if (value is double && (double)value == 0) return true;
            return false;
        }

        /// <summary>
        /// Splits only at commas at parenthesis depth 0 that are outside quotes: 'a&gt;1, f(b,c),
        /// "x,y"' gives three parts. Quotes toggle with no escape handling, and an extra ")" drives
        /// depth below zero, so no later comma splits.
        /// </summary>
        private static List<string> SplitIfParts(string inner)
        {
            var list = new List<string>();
            var sb = new StringBuilder();
            int depth = 0;
            bool inQuote = false;

            foreach (char ch in inner)
            {
                if (ch == '"')
                {
                    inQuote = !inQuote;
                    sb.Append(ch);
                    continue;
                }
                if (!inQuote)
                {
                    if (ch == '(') depth++;
                    else if (ch == ')') depth--;
                    else if (ch == ',' && depth == 0)
                    {
                        list.Add(sb.ToString());
                        sb.Clear();
                        continue;
                    }
                }
                sb.Append(ch);
            }
            // The last segment is added after the loop, so n commas give n+1 parts and empty input
            // gives one empty part.
            list.Add(sb.ToString());
            return list;
        }
    }
}

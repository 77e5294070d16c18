/*
 * A recursive-descent parser that evaluates one formula string in a single pass. Eval resets the
 * shared text and pos, then calls ParseOr. Each level (or, and, not, comparison, additive,
 * multiplicative, unary, power) gets its operands from the next tighter level and loops over its
 * own operators, so operators of the same level group to the left. Every token is read through
 * Take or TakeWord, which skip whitespace and move pos only on a match. Values are combined by the
 * Visual Basic runtime Operators helpers, so numbers from literals, strings and whatever
 * GetVariable supplies mix by Visual Basic conversion rules.
 */
using System;
using System.Globalization;
using Microsoft.VisualBasic.CompilerServices;

namespace QuaveRen
{
    /// <summary>
    /// Evaluates a test's formula (the "expression" column of bee/Cbee), for example "Z11+Z12*2" or
    /// "Z3>5 and Z4<>\"neg\"". Numbers, "text" or 'text', variables (asked for through GetVariable),
    /// + - * / ^, unary - and +, parentheses, comparisons &lt; &gt; &lt;= &gt;= = &lt;&gt; giving a bool,
    /// and, or, not. Operators follow Visual Basic: ^ binds tighter than unary minus, + joins two
    /// strings, a comparison of two strings compares text. A whole if(...) is handed to
    /// AdvancedEvaluator, so an if() inside one of its branches works too.
    /// </summary>
    public class Evaluator
    {
        /// <summary>
        /// A handler gets the identifier exactly as written and must set value to something
        /// non-null. If value stays null, or no handler is attached, ParsePrimary throws for that
        /// name.
        /// </summary>
        public delegate void GetVariableEventHandler(string name, ref object value);
        public event GetVariableEventHandler GetVariable;

        /// <summary>
        /// The formula and read position are shared by every parse method and reset by each Eval,
        /// so an instance holds one formula in progress at a time.
        /// </summary>
        private string text;
        private int pos;

        public object Eval(string expression)
        {
            // This check runs before the fields are touched, so a formula starting with if(
            // (leading spaces and letter case ignored) never reaches this parser.
            if (FormulaEngine.IsAdvancedFormula(expression))
                return AdvancedEvaluator.EvalIfFormula(expression, this);

            text = expression ?? "";
            pos = 0;
            SkipSpaces();
            // Null becomes an empty string, so null, empty and all-blank input each end here with
            // an exception rather than a result.
            if (pos >= text.Length)
                throw new Exception("المعادلة فارغة");
            object result = ParseOr();
            SkipSpaces();
            // Leftover text is an error. For "3x", ParsePrimary reads 3 and stops at x, and the
            // tail throws here instead of being ignored.
            if (pos < text.Length)
                throw new Exception("رمز غير متوقع في المعادلة: " + text.Substring(pos));
            return result;
        }

        private object ParseOr()
        {
            object left = ParseAnd();
            // Both sides are always evaluated, because OrObject receives values. An unknown
            // variable on the right therefore throws even when the left side is already true.
            while (TakeWord("or"))
                left = Operators.OrObject(left, ParseAnd());
            return left;
        }

        private object ParseAnd()
        {
            object left = ParseNot();
            while (TakeWord("and"))
                left = Operators.AndObject(left, ParseNot());
            return left;
        }

        private object ParseNot()
        {
            // This recurses, so "not not x" works. Because not binds looser than comparisons, "not
            // Z1 > 5" negates the whole comparison.
            if (TakeWord("not"))
                return Operators.NotObject(ParseNot());
            return ParseComparison();
        }

        private object ParseComparison()
        {
            object left = ParseAdditive();
            while (true)
            {
                // Two-character operators are tried before their one-character prefixes; "<="
                // tried as "<" first would leave "=" to be read as an operand and throw. The false
                // argument selects binary, case-sensitive string comparison.
                if (Take("<="))
                    left = Operators.CompareObjectLessEqual(left, ParseAdditive(), false);
                else if (Take(">="))
                    left = Operators.CompareObjectGreaterEqual(left, ParseAdditive(), false);
                else if (Take("<>"))
                    left = Operators.CompareObjectNotEqual(left, ParseAdditive(), false);
                else if (Take("<"))
                    left = Operators.CompareObjectLess(left, ParseAdditive(), false);
                else if (Take(">"))
                    left = Operators.CompareObjectGreater(left, ParseAdditive(), false);
                else if (Take("="))
                    left = Operators.CompareObjectEqual(left, ParseAdditive(), false);
                else
                    return left;
            }
        }

        private object ParseAdditive()
        {
            object left = ParseTerm();
            while (true)
            {
                // For "5--3", the second minus is read by ParseUnary as a sign, giving 5 - (-3) =
                // 8.
                if (Take("+"))
                    left = Operators.AddObject(left, ParseTerm());
                else if (Take("-"))
                    left = Operators.SubtractObject(left, ParseTerm());
                else
                    return left;
            }
        }

        private object ParseTerm()
        {
            object left = ParseUnary();
            while (true)
            {
                if (Take("*"))
                    left = Operators.MultiplyObject(left, ParseUnary());
                else if (Take("/"))
                    left = Operators.DivideObject(left, ParseUnary());
                else
                    return left;
            }
        }

        private object ParseUnary()
        {
            // A sign sits above ParsePower, so "-2^2" negates 2^2 and yields -4.
            if (Take("-"))
                return Operators.NegateObject(ParseUnary());
            if (Take("+"))
                return Operators.PlusObject(ParseUnary());
            return ParsePower();
        }

        private object ParsePower()
        {
            object left = ParsePrimary();
            // Repeated ^ groups left: "2^3^2" is (2^3)^2 = 64, because ParseExponent reads only
            // one signed primary.
            while (Take("^"))
                left = Operators.ExponentObject(left, ParseExponent());
            return left;
        }

        // The right side of ^ may carry its own sign: Z1^-0.5.
        private object ParseExponent()
        {
            if (Take("-"))
                return Operators.NegateObject(ParseExponent());
            // A plus sign in an exponent is dropped; a minus recurses, so "2^--1" is 2^1.
            if (Take("+"))
                return ParseExponent();
            return ParsePrimary();
        }

        private object ParsePrimary()
        {
            SkipSpaces();
            if (pos >= text.Length)
                throw new Exception("المعادلة ناقصة");
            char ch = text[pos];

            // Parentheses restart at the lowest level, so and/or and comparisons may sit inside
            // them.
            if (Take("("))
            {
                object inner = ParseOr();
                if (!Take(")"))
                    throw new Exception("قوس ( بلا إغلاق في المعادلة");
                return inner;
            }

            // There is no escape sequence. A literal ends at the next quote of the same kind, so
            // it can hold the other quote kind but never its own.
            if (ch == '"' || ch == '\'')
            {
                int end = text.IndexOf(ch, pos + 1);
                if (end < 0)
                    throw new Exception("نص بلا علامة إغلاق في المعادلة");
                string literal = text.Substring(pos + 1, end - pos - 1);
                pos = end + 1;
                return literal;
            }

            // Digits and dots are gathered greedily, then parsed with the invariant culture, so
            // "." is the decimal separator on any locale. "1.2.3" or a lone "." throws, and no
            // exponent or thousands separator is accepted.
            if (char.IsDigit(ch) || ch == '.')
            {
                int start = pos;
                while (pos < text.Length && (char.IsDigit(text[pos]) || text[pos] == '.'))
                    pos++;
                double number;
                if (!double.TryParse(text.Substring(start, pos - start), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out number))
                    throw new Exception("رقم غير صحيح في المعادلة: " + text.Substring(start, pos - start));
                return number;
            }

            if (char.IsLetter(ch) || ch == '_')
            {
                int start = pos;
                while (pos < text.Length && (char.IsLetterOrDigit(text[pos]) || text[pos] == '_'))
                    pos++;
                string name = text.Substring(start, pos - start);
                SkipSpaces();
                // A name followed by "(" is refused as a call. Only a formula that begins with if(
                // is routed elsewhere, so "1+if(...)" fails here.
                if (pos < text.Length && text[pos] == '(')
                    throw new Exception("دالة غير معروفة في المعادلة: " + name);
                object value = null;
                GetVariable?.Invoke(name, ref value);
                if (value == null)
                    throw new Exception("متغير غير معروف في المعادلة: " + name);
                return value;
            }

            throw new Exception("رمز غير متوقع في المعادلة: " + text.Substring(pos));
        }

        private void SkipSpaces()
        {
            while (pos < text.Length && char.IsWhiteSpace(text[pos]))
                pos++;
        }

        private bool Take(string symbol)
        {
            SkipSpaces();
            // This compares the next symbol.Length characters ordinally; near the end the slice is
            // shorter and so unequal. A failed Take has only skipped spaces.
            if (string.CompareOrdinal(text, pos, symbol, 0, symbol.Length) != 0)
                return false;
            pos += symbol.Length;
            return true;
        }

        // and/or/not only as whole words, so a variable such as "order" is not read as "or".
        private bool TakeWord(string word)
        {
            SkipSpaces();
            // The match is case-insensitive, so AND or Or are accepted. The length check guards
            // against comparing a shorter tail of the text.
            if (pos + word.Length > text.Length || string.Compare(text, pos, word, 0, word.Length, StringComparison.OrdinalIgnoreCase) != 0)
                return false;
            int after = pos + word.Length;
            if (after < text.Length && (char.IsLetterOrDigit(text[after]) || text[after] == '_'))
                return false;
            pos = after;
            return true;
        }
    }
}

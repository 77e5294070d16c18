// Stand-in for the DevExpress report expression language (the part binding expressions use: [Field], 'text',
// numbers, = <> < > <= >=, +, Iif(condition, a, b)) and for reading the plain text out of RTF.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Text;

namespace DevExpress.XtraReports.Native
{
    internal static class ReportExpression
    {
        // The value of a field of the current row (DataRowView, DataRow or any object with that property).
        public static object Field(object row, string name)
        {
            object v = null;
            switch (row)
            {
                case null: break;
                case DataRowView drv: if (drv.Row.Table.Columns.Contains(name)) v = drv[name]; break;
                case DataRow dr: if (dr.Table.Columns.Contains(name)) v = dr[name]; break;
                default: v = TypeDescriptor.GetProperties(row).Find(name, true)?.GetValue(row); break;
            }
            return v is DBNull ? null : v;
        }

        /// <summary>
        /// Only [Field], quoted strings, numbers, True/False, parentheses, the comparisons, + and
        /// Iif are read here. Text after the first complete expression is silently ignored, so "-
        /// 2", "* 3" or "And [B] = 1" change nothing. An unknown word such as Len throws
        /// FormatException. The DevExpress criteria language evaluates all of these instead.
        /// </summary>
        public static object Evaluate(string expression, object row)
        {
            var p = new Parser(expression, row);
            object v = p.Expression();
            return v;
        }

        // Sets a control property (Text, Rtf, ForeColor, ...) from an evaluated value.
        public static void Assign(object control, string property, object value)
        {
            PropertyInfo pi = control.GetType().GetProperty(property, BindingFlags.Public | BindingFlags.Instance);
            if (pi == null || !pi.CanWrite) return;
            object v;
            if (pi.PropertyType == typeof(string)) v = Convert.ToString(value, CultureInfo.CurrentCulture) ?? "";
            else if (pi.PropertyType == typeof(Color)) v = value is Color c ? c : Color.FromName(Convert.ToString(value));
            else if (value == null) return;
            else v = Convert.ChangeType(value, pi.PropertyType, CultureInfo.InvariantCulture);
            pi.SetValue(control, v);
        }

        private sealed class Parser
        {
            private readonly string s;
            private readonly object row;
            private int i;

            public Parser(string s, object row) { this.s = s ?? ""; this.row = row; }

            public object Expression() => Comparison();

            private object Comparison()
            {
                object a = Additive();
                Skip();
                foreach (string op in new[] { "<>", "!=", "<=", ">=", "==", "=", "<", ">" })
                {
                    if (string.CompareOrdinal(s, i, op, 0, op.Length) != 0) continue;
                    i += op.Length;
                    object b = Additive();
                    int cmp = Compare(a, b);
                    switch (op)
                    {
                        case "<>": case "!=": return cmp != 0;
                        case "<=": return cmp <= 0;
                        case ">=": return cmp >= 0;
                        case "<": return cmp < 0;
                        case ">": return cmp > 0;
                        default: return cmp == 0;
                    }
                }
                return a;
            }

            private object Additive()
            {
                object a = Primary();
                for (Skip(); i < s.Length && s[i] == '+'; Skip())
                {
                    i++;
                    object b = Primary();
                    a = IsNumber(a) && IsNumber(b) ? (object)(Convert.ToDecimal(a) + Convert.ToDecimal(b)) : Convert.ToString(a) + Convert.ToString(b);
                }
                return a;
            }

            private object Primary()
            {
                Skip();
                if (i >= s.Length) return null;
                char c = s[i];
                if (c == '[')
                {
                    int end = s.IndexOf(']', i);
                    string name = s.Substring(i + 1, end - i - 1);
                    i = end + 1;
                    return Field(row, name);
                }
                if (c == '\'')
                {
                    var sb = new StringBuilder();
                    for (i++; i < s.Length; i++)
                    {
                        if (s[i] == '\'' && i + 1 < s.Length && s[i + 1] == '\'') { sb.Append('\''); i++; }
                        else if (s[i] == '\'') { i++; break; }
                        else sb.Append(s[i]);
                    }
                    return sb.ToString();
                }
                if (c == '(')
                {
                    i++;
                    object v = Expression();
                    Expect(')');
                    return v;
                }
                if (char.IsDigit(c) || c == '-')
                {
                    int start = i++;
                    while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    return decimal.Parse(s.Substring(start, i - start), CultureInfo.InvariantCulture);
                }
                int st = i;
                while (i < s.Length && char.IsLetter(s[i])) i++;
                string word = s.Substring(st, i - st);
                if (word.Equals("True", StringComparison.OrdinalIgnoreCase)) return true;
                if (word.Equals("False", StringComparison.OrdinalIgnoreCase)) return false;
                if (word.Equals("Iif", StringComparison.OrdinalIgnoreCase))
                {
                    Expect('(');
                    var args = new List<object> { Expression() };
                    for (Skip(); i < s.Length && s[i] == ','; Skip()) { i++; args.Add(Expression()); }
                    Expect(')');
                    // Iif(c1, v1, c2, v2, ..., else)
                    for (int k = 0; k + 1 < args.Count; k += 2)
                        if (args[k] is bool b && b) return args[k + 1];
                    return args.Count % 2 == 1 ? args[args.Count - 1] : null;
                }
                throw new FormatException("Unknown expression: " + s);
            }

            private void Skip() { while (i < s.Length && char.IsWhiteSpace(s[i])) i++; }

            private void Expect(char c)
            {
                Skip();
                if (i >= s.Length || s[i] != c) throw new FormatException("'" + c + "' expected in: " + s);
                i++;
            }

            private static bool IsNumber(object v) => v is decimal || v is int || v is long || v is double || v is float || v is short || v is byte;

            private static int Compare(object a, object b)
            {
                if (a == null || b == null) return a == null && b == null ? 0 : a == null ? -1 : 1;
                if (IsNumber(a) && IsNumber(b)) return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
                return string.Compare(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture), StringComparison.Ordinal);
            }
        }
    }

    // The text of an RTF document: groups of fonts, colours, styles, pictures and other destinations are left out,
    // \par and \line end lines, \'hh bytes use the document's code page and \uN gives a Unicode character.
    internal static class RtfText
    {
        private static readonly HashSet<string> Skipped = new HashSet<string>
        {
            "fonttbl", "colortbl", "stylesheet", "info", "pict", "header", "footer", "headerl", "headerr", "headerf",
            "footerl", "footerr", "footerf", "listtable", "listoverridetable", "rsidtbl", "generator", "xmlnstbl",
            "themedata", "colorschememapping", "latentstyles", "datastore", "object", "fldinst", "filetbl", "revtbl",
        };

        public static string ToPlain(string rtf)
        {
            if (string.IsNullOrEmpty(rtf)) return "";
            if (!rtf.TrimStart().StartsWith("{\\rtf", StringComparison.OrdinalIgnoreCase)) return rtf;
            var sb = new StringBuilder();
            var bytes = new List<byte>();
            Encoding enc = Encoding.GetEncoding(1252);
            var stack = new Stack<(bool skip, int uc)>();
            bool skip = false;
            int uc = 1, pendingSkip = 0;
            int i = 0;
            void Flush()
            {
                if (bytes.Count == 0) return;
                sb.Append(enc.GetString(bytes.ToArray()));
                bytes.Clear();
            }
            while (i < rtf.Length)
            {
                char c = rtf[i];
                if (c == '{') { stack.Push((skip, uc)); i++; continue; }
                if (c == '}') { Flush(); if (stack.Count > 0) (skip, uc) = stack.Pop(); i++; continue; }
                if (c == '\r' || c == '\n') { i++; continue; }
                if (c != '\\')
                {
                    if (pendingSkip > 0) pendingSkip--;
                    else if (!skip) { Flush(); sb.Append(c); }
                    i++;
                    continue;
                }
                // control word or symbol
                i++;
                if (i >= rtf.Length) break;
                char n = rtf[i];
                if (n == '\'')
                {
                    string hex = rtf.Substring(i + 1, Math.Min(2, rtf.Length - i - 1));
                    i += 3;
                    if (pendingSkip > 0) { pendingSkip--; continue; }
                    if (!skip) bytes.Add(byte.Parse(hex, NumberStyles.HexNumber));
                    continue;
                }
                if (!char.IsLetter(n))
                {
                    i++;
                    if (n == '*') { skip = true; continue; }
                    if (skip) continue;
                    if (n == '\\' || n == '{' || n == '}') { Flush(); sb.Append(n); }
                    else if (n == '~') { Flush(); sb.Append('\u00A0'); }
                    continue;
                }
                int ws = i;
                while (i < rtf.Length && char.IsLetter(rtf[i])) i++;
                string word = rtf.Substring(ws, i - ws);
                int ps = i;
                if (i < rtf.Length && rtf[i] == '-') i++;
                while (i < rtf.Length && char.IsDigit(rtf[i])) i++;
                int? param = i > ps ? int.Parse(rtf.Substring(ps, i - ps), CultureInfo.InvariantCulture) : (int?)null;
                if (i < rtf.Length && rtf[i] == ' ') i++;
                if (Skipped.Contains(word)) { skip = true; continue; }
                if (word == "ansicpg" && param.HasValue)
                {
                    try { enc = Encoding.GetEncoding(param.Value); } catch (Exception) { }
                    continue;
                }
                if (skip) continue;
                switch (word)
                {
                    case "par": case "line": case "row": Flush(); sb.Append('\n'); break;
                    case "tab": case "cell": Flush(); sb.Append('\t'); break;
                    case "uc": uc = param ?? 1; break;
                    case "u":
                        Flush();
                        int v = param ?? 0;
                        sb.Append((char)(v < 0 ? v + 65536 : v));
                        pendingSkip = uc;
                        break;
                }
            }
            Flush();
            return sb.ToString().TrimEnd('\n', '\r', ' ');
        }
    }
}

// Stand-in for DevExpress.Data (sort/summary enums, DevExpress.Data.Filtering criteria, DevExpress.Data.Mask managers).
using System;
using System.Globalization;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
}

namespace DevExpress.Data.Filtering
{
    // A filter criterion; ToString() gives the criteria text, e.g. "[date_] > #2024-05-01#",
    // which is also valid DataView.RowFilter syntax.
    public class CriteriaOperator
    {
        private readonly string text;
        protected CriteriaOperator(string text) { this.text = text; }
        public override string ToString() => text;

        internal static string Literal(object v)
        {
            switch (v)
            {
                case null: return "null";
                case DateTime d: return "#" + d.ToString(d.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "#";
                case string s: return "'" + s.Replace("'", "''") + "'";
                case bool b: return b ? "True" : "False";
                case IFormattable f: return f.ToString(null, CultureInfo.InvariantCulture);
                case CriteriaOperator c: return c.ToString();
                default: return "'" + v.ToString().Replace("'", "''") + "'";
            }
        }
    }

    public class OperandProperty : CriteriaOperator
    {
        public OperandProperty(string propertyName) : base("[" + propertyName + "]") { }

        /// <summary>
        /// The criterion is kept only as text, so its parts cannot be read back. DevExpress's
        /// BinaryOperator holds LeftOperand, RightOperand and OperatorType as objects.
        /// </summary>
        private static CriteriaOperator Binary(OperandProperty p, string op, object v) => new BinaryOperator(p + " " + op + " " + Literal(v));
        public static CriteriaOperator operator >(OperandProperty p, object v) => Binary(p, ">", v);
        public static CriteriaOperator operator <(OperandProperty p, object v) => Binary(p, "<", v);
        public static CriteriaOperator operator >=(OperandProperty p, object v) => Binary(p, ">=", v);
        public static CriteriaOperator operator <=(OperandProperty p, object v) => Binary(p, "<=", v);
    }

    public class BinaryOperator : CriteriaOperator
    {
        internal BinaryOperator(string text) : base(text) { }
    }
}

namespace DevExpress.Data.Mask
{
    // Named by MaskSettings.Set("MaskManagerType", typeof(NumericMaskManager)): the editor accepts numbers only.
    public class NumericMaskManager
    {
    }
}

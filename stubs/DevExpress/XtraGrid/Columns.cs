// Stand-in for DevExpress.XtraGrid.Columns (GridColumn, its collection, options and sort info) and the column
// summaries of DevExpress.XtraGrid: a column names a field of the bound list and says how the view shows it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
        public bool FixedWidth { get; set; }
        public DefaultBoolean Printable { get; set; } = DefaultBoolean.Default;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool ShowInExpressionEditor { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
    }

    public class GridColumn : Component
    {
        private string fieldName = "";
        private string caption = "";
        private int width = 75;
        private int groupIndex = -1;
        private string fieldNameSortGroup = "";
        private RepositoryItem columnEdit;
        internal ColumnView view;
        internal int requestedVisibleIndex = -1;   // VisibleIndex asked for while the view initializes / before the column joins a view
        internal int requestOrder;                 // order of those requests (ties keep the order they came in)
        internal int placedIndex = -1;             // index asked for when the column was placed
        internal PropertyDescriptor descriptor;    // cached field accessor (reset when the data source changes)
        internal ColumnSortOrder sortOrder = ColumnSortOrder.None;
        internal string error;

        public GridColumn()
        {
            Summary = new GridColumnSummaryItemCollection(this);
        }

        public string Name { get; set; } = "";

        public string FieldName
        {
            get => fieldName;
            set { fieldName = value ?? ""; descriptor = null; view?.OnColumnLayoutChanged(true); }
        }

        public string Caption
        {
            get => caption;
            set { caption = value ?? ""; view?.Invalidate(); }
        }

        // Header text: the caption, or the field name when the caption is empty.
        internal string HeaderText => caption.Length > 0 ? caption : fieldName;

        public bool Visible
        {
            get => VisibleIndex >= 0;
            set
            {
                if (value == Visible) return;
                VisibleIndex = value ? int.MaxValue : -1;
            }
        }

        public int VisibleIndex
        {
            get
            {
                if (view == null || view.Initializing) return requestedVisibleIndex;
                return view.VisibleColumnsInternal.IndexOf(this);
            }
            set
            {
                if (view == null || view.Initializing)
                {
                    requestedVisibleIndex = value < 0 ? -1 : value;
                    requestOrder = ++ColumnView.requestCounter;
                    return;
                }
                view.SetVisibleIndex(this, value);
                view.ResetPlacedIndexes();
            }
        }

        public int Width
        {
            get => width;
            set { width = Math.Max(value, MinWidth); view?.Invalidate(); }
        }

        public int MinWidth { get; set; } = 20;

        public RepositoryItem ColumnEdit
        {
            get => columnEdit;
            set { columnEdit = value; view?.Invalidate(); }
        }

        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public int GroupIndex
        {
            get => groupIndex;
            set
            {
                if (groupIndex == value) return;
                groupIndex = value;
                view?.OnColumnLayoutChanged(true);
            }
        }

        public void UnGroup() => GroupIndex = -1;

        // Groups of this column are ordered by this field's value instead of the column's own value.
        public string FieldNameSortGroup
        {
            get => fieldNameSortGroup;
            set { fieldNameSortGroup = value ?? ""; view?.OnColumnLayoutChanged(true); }
        }

        // Set for a column whose values do not come from the list (CustomUnboundColumnData supplies them).
        public Type UnboundDataType { get; set; }

        internal bool IsUnbound => UnboundDataType != null && UnboundDataType != typeof(void);

        public GridColumnSummaryItemCollection Summary { get; }

        // The column's first summary item (created on first use, as a footer summary of type None).
        public GridColumnSummaryItem SummaryItem
        {
            get
            {
                if (Summary.Count == 0) Summary.Add(new GridColumnSummaryItem());
                return Summary[0];
            }
        }

        public override string ToString() => HeaderText;
    }

    /// <summary>
    /// Only Add, AddRange and Clear tell the view about changes in this stub. Remove, RemoveAt and
    /// Insert come straight from List and neither notify the view nor clear the column's view link.
    /// In DevExpress, removing a column from Columns also takes it out of the view.
    /// </summary>
    public class GridColumnCollection : List<GridColumn>
    {
        private readonly ColumnView view;

        internal GridColumnCollection(ColumnView view) { this.view = view; }

        // Column by field name (or, failing that, by name); null when there is none.
        public GridColumn this[string fieldName]
            => ColumnByFieldName(fieldName) ?? Find(c => string.Equals(c.Name, fieldName, StringComparison.OrdinalIgnoreCase));

        public GridColumn ColumnByFieldName(string fieldName)
            => Find(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));

        public new void Add(GridColumn column)
        {
            if (column == null || Contains(column)) return;
            base.Add(column);
            view.OnColumnAdded(column);
        }

        public GridColumn Add()
        {
            var c = new GridColumn();
            Add(c);
            return c;
        }

        public new void AddRange(IEnumerable<GridColumn> columns)
        {
            foreach (var c in columns) Add(c);
        }

        public new void Clear()
        {
            foreach (var c in ToArray()) { c.view = null; }
            base.Clear();
            view.OnColumnsCleared();
        }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    /// <summary>
    /// Only AddRange copies each item's sort order onto its column and relayouts the view in this
    /// stub. Items added through the inherited Add or Insert, or removed through Remove or Clear,
    /// change neither the columns nor the view. In DevExpress, any change to SortInfo re-sorts the
    /// view.
    /// </summary>
    public class GridColumnSortInfoCollection : List<GridColumnSortInfo>
    {
        private readonly ColumnView view;

        internal GridColumnSortInfoCollection(ColumnView view) { this.view = view; }

        public new void AddRange(IEnumerable<GridColumnSortInfo> items)
        {
            foreach (var i in items)
            {
                Add(i);
                if (i.Column != null) i.Column.sortOrder = i.SortOrder;
            }
            view.OnColumnLayoutChanged(true);
        }
    }

    public class GridColumnSummaryItemCollection : List<GridColumnSummaryItem>
    {
        private readonly GridColumn column;

        internal GridColumnSummaryItemCollection(GridColumn column) { this.column = column; }

        public new void Add(GridColumnSummaryItem item)
        {
            item.column = column;
            base.Add(item);
        }

        public void AddRange(GridSummaryItem[] items)
        {
            foreach (var i in items)
                if (i is GridColumnSummaryItem c) Add(c);
        }
    }
}

namespace DevExpress.XtraGrid
{
    using DevExpress.XtraGrid.Columns;

    // A summary computed over the view's data rows (those its filter lets through).
    public class GridSummaryItem
    {
        public GridSummaryItem() { }

        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }

        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string FieldName { get; set; } = "";
        public string DisplayFormat { get; set; } = "";

        internal virtual ColumnView View => null;

        internal virtual string SummaryField => FieldName;

        public object SummaryValue => View?.ComputeSummary(SummaryType, SummaryField);

        // Text the footer shows: DisplayFormat applied to the value ("{0:n0}"), or the value itself.
        internal string GetDisplayText()
        {
            if (SummaryType == SummaryItemType.None) return "";
            object v = SummaryValue;
            string fmt = string.IsNullOrEmpty(DisplayFormat) ? "{0}" : DisplayFormat;
            try { return string.Format(fmt, v); }
            catch (FormatException) { return Convert.ToString(v); }
        }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        internal GridColumn column;

        public GridColumnSummaryItem() { }

        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
            : base(summaryType, fieldName, displayFormat) { }

        internal override ColumnView View => column?.view;

        internal override string SummaryField => string.IsNullOrEmpty(FieldName) ? column?.FieldName : FieldName;
    }
}

// Stand-in for DevExpress.XtraGrid.Views.Base (BaseView, ColumnView, their options and event args): a view reads the
// grid control's data source (DataTable, DataView, BindingSource, any IList) through its columns, keeps the rows in
// the order it shows them (filtered, sorted, grouped), and writes edits back to the bound rows.
// Row handles: 0..DataRowCount-1 are data rows in view order; group rows have negative handles.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;
        private string viewCaption = "";
        internal bool initializing;
        internal int updateLock;

        public GridControl GridControl
        {
            get => gridControl;
            set
            {
                if (gridControl == value) return;
                gridControl = value;
                if (value != null && value.MainView == null) value.MainView = this;
            }
        }

        public string Name { get; set; } = "";

        public string ViewCaption
        {
            get => viewCaption;
            set { viewCaption = value ?? ""; Invalidate(); }
        }

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event EventHandler GotFocus;
        public event KeyEventHandler KeyDown;

        internal bool Initializing => initializing;

        public void BeginInit() => initializing = true;

        public void EndInit()
        {
            initializing = false;
            OnEndInit();
        }

        internal virtual void OnEndInit() { }

        public virtual void BeginUpdate() => updateLock++;

        public virtual void EndUpdate()
        {
            if (updateLock > 0) updateLock--;
            if (updateLock == 0) OnEndUpdate();
        }

        internal virtual void OnEndUpdate() => Invalidate();

        public virtual int RowCount => 0;

        internal bool IsMainView => gridControl != null && gridControl.MainView == this;

        internal void Invalidate()
        {
            if (updateLock == 0 && IsMainView) gridControl.OnViewChanged();
        }

        // Called by the grid control when its data source or main view changes.
        internal virtual void OnDataSourceChanged() { }

        // --- hooks the grid control calls (painting, input) ---
        internal virtual void Draw(Graphics g, Rectangle bounds) { }
        internal virtual void OnMouseDown(MouseEventArgs e) { }
        internal virtual void OnMouseUp(MouseEventArgs e) { }
        internal virtual void OnMouseDoubleClick(MouseEventArgs e) { }
        internal virtual void OnMouseWheel(MouseEventArgs e) { }
        internal virtual bool OnKeyDown(KeyEventArgs e) => false;
        internal virtual void OnKeyPress(KeyPressEventArgs e) { }
        internal virtual void OnScroll() { }
        internal virtual void OnFindTextChanged(string text) { }
        internal virtual bool ShowFindPanel => false;
        internal virtual int PrintRows(Graphics g, RectangleF area, int firstRow) => -1;
        internal virtual void ResetPrint() { }

        internal void RaiseClick() => Click?.Invoke(this, EventArgs.Empty);
        internal void RaiseDoubleClick() => DoubleClick?.Invoke(this, EventArgs.Empty);
        internal void RaiseGotFocus() => GotFocus?.Invoke(this, EventArgs.Empty);

        internal bool RaiseKeyDown(KeyEventArgs e)
        {
            KeyDown?.Invoke(this, e);
            return e.Handled;
        }

        // Prints the view through a print preview window (pages drawn from the view's rows).
        public void ShowRibbonPrintPreview() => gridControl?.ShowPrintPreview();

        // Saves/restores the column arrangement (visible index, width, visibility) under HKCU\Software\<path>.
        public void SaveLayoutToRegistry(string path) => SaveLayoutToRegistry(path, null);

        /// <summary>
        /// This base body writes nothing to the registry, whereas DevExpress saves the view's
        /// layout to the given registry path.
        /// </summary>
        public virtual void SaveLayoutToRegistry(string path, OptionsLayoutGrid options) { }

        public void RestoreLayoutFromRegistry(string path) => RestoreLayoutFromRegistry(path, null);

        /// <summary>
        /// This base body reads nothing back, whereas DevExpress restores the view's layout from
        /// the given registry path.
        /// </summary>
        public virtual void RestoreLayoutFromRegistry(string path, OptionsLayoutGrid options) { }
    }

    public class ColumnViewOptionsBehavior
    {
        internal Action changed;
        private bool editable = true;
        private bool readOnly;

        public bool Editable { get => editable; set { editable = value; changed?.Invoke(); } }
        public bool ReadOnly { get => readOnly; set { readOnly = value; changed?.Invoke(); } }
        public DefaultBoolean AllowAddRows { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowDeleteRows { get; set; } = DefaultBoolean.Default;
        public bool KeepGroupExpandedOnSorting { get; set; } = true;
        public bool FieldAutoHeight { get; set; }
    }

    public class ColumnViewOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public FilterEditorViewMode DefaultFilterEditorView { get; set; } = FilterEditorViewMode.Visual;
    }

    public class ColumnViewOptionsFind
    {
        internal Action changed;
        private bool alwaysVisible;

        public bool AlwaysVisible { get => alwaysVisible; set { alwaysVisible = value; changed?.Invoke(); } }
        public bool ShowFindButton { get; set; } = true;
        public int FindDelay { get; set; } = 1000;
    }

    public class ColumnViewOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class ColumnView : BaseView
    {
        internal const int InvalidRowHandle = GridControl.InvalidRowHandle;
        internal static int requestCounter;

        internal readonly List<GridColumn> VisibleColumnsInternal = new List<GridColumn>();
        private string activeFilterString = "";
        private bool activeFilterEnabled = true;
        internal string findText = "";

        // data
        internal IList list;
        internal PropertyDescriptorCollection props;
        private IBindingList boundList;
        internal List<int> dataRows = new List<int>();          // handle -> list index
        internal Dictionary<int, int> handleOfListIndex = new Dictionary<int, int>();
        internal int focusedRowHandle = InvalidRowHandle;
        internal GridColumn focusedColumn;
        internal readonly HashSet<int> selectedRows = new HashSet<int>();
        internal bool rowModified;                              // the focused row has changes not yet ended
        private int writing;                                    // >0 while the view writes to the list itself
        private bool refreshPending;
        private readonly Dictionary<object, object> unboundValues = new Dictionary<object, object>();

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
            OptionsBehavior.changed = Invalidate;
            OptionsFind.changed = () => GridControl?.OnViewChanged();
        }

        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        public ColumnViewOptionsFilter OptionsFilter { get; } = new ColumnViewOptionsFilter();
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();
        public ColumnViewOptionsSelection OptionsSelection { get; } = new ColumnViewOptionsSelection();

        internal override bool ShowFindPanel => OptionsFind.AlwaysVisible;

        public event CellValueChangedEventHandler CellValueChanged;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event ValidateRowEventHandler ValidateRow;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;

        // The data source the view shows (its grid control's).
        public object DataSource => GridControl?.DataSource;

        // The editor open in a cell (null when none is open or the cell uses the plain text box).
        public BaseEdit ActiveEditor => activeEditor as BaseEdit;

        // ---------------- columns ----------------

        internal void OnColumnAdded(GridColumn c)
        {
            c.view = this;
            c.descriptor = null;
            if (c.requestedVisibleIndex >= 0 && !Initializing)
            {
                // Placed after the visible columns that asked for a lower or equal index.
                int idx = c.requestedVisibleIndex;
                c.requestedVisibleIndex = -1;
                int pos = VisibleColumnsInternal.Count(v => v.placedIndex <= idx);
                SetVisibleIndex(c, pos);
                c.placedIndex = idx;
            }
            OnColumnLayoutChanged(c.GroupIndex >= 0 || c.sortOrder != ColumnSortOrder.None);
        }

        internal void OnColumnsCleared()
        {
            VisibleColumnsInternal.Clear();
            focusedColumn = null;
            OnColumnLayoutChanged(true);
        }

        internal void SetVisibleIndex(GridColumn c, int index)
        {
            VisibleColumnsInternal.Remove(c);
            if (index >= 0) VisibleColumnsInternal.Insert(Math.Min(index, VisibleColumnsInternal.Count), c);
            if (focusedColumn == c && index < 0) focusedColumn = null;
            Invalidate();
        }

        // After a column is moved by its VisibleIndex, later placements count from the current positions.
        internal void ResetPlacedIndexes()
        {
            for (int i = 0; i < VisibleColumnsInternal.Count; i++) VisibleColumnsInternal[i].placedIndex = i;
        }

        internal override void OnEndInit()
        {
            // Visible indexes asked for during initialization: place the columns in that order.
            foreach (var c in Columns.Where(c => c.requestedVisibleIndex >= 0)
                                     .OrderBy(c => c.requestedVisibleIndex).ThenBy(c => c.requestOrder).ToList())
            {
                int idx = c.requestedVisibleIndex;
                c.requestedVisibleIndex = -1;
                SetVisibleIndex(c, idx);
            }
            ResetPlacedIndexes();
            RefreshData();
        }

        internal void OnColumnLayoutChanged(bool dataOrderChanged)
        {
            if (dataOrderChanged && !Initializing) RefreshData();
            else Invalidate();
        }

        // Columns shown as cells (grouped columns are shown in their group rows instead).
        internal List<GridColumn> DisplayColumns => VisibleColumnsInternal.Where(c => c.GroupIndex < 0).ToList();

        // Creates a visible column for each field of the data source.
        public void PopulateColumns()
        {
            Columns.Clear();
            if (props == null) return;
            foreach (PropertyDescriptor pd in props)
            {
                if (typeof(IList).IsAssignableFrom(pd.PropertyType) && pd.PropertyType != typeof(byte[])) continue;
                var c = new GridColumn { FieldName = pd.Name, Name = "col" + pd.Name };
                Columns.Add(c);
                c.Visible = true;
            }
        }

        // ---------------- data binding ----------------

        internal override void OnDataSourceChanged()
        {
            if (Initializing) return;
            CloseEditorCore(false);
            if (boundList != null) boundList.ListChanged -= OnListChanged;
            boundList = null;
            list = null;
            props = null;
            unboundValues.Clear();
            foreach (var c in Columns) c.descriptor = null;
            object ds = GridControl?.DataSource;
            if (ds != null)
            {
                list = ListBindingHelper.GetList(ds, GridControl.DataMember) as IList;
                if (list != null) props = ListBindingHelper.GetListItemProperties(list);
                boundList = list as IBindingList;
                if (boundList != null) boundList.ListChanged += OnListChanged;
            }
            if (Columns.Count == 0 && props != null) PopulateColumns();
            int prev = focusedRowHandle;
            focusedRowHandle = InvalidRowHandle;
            rowModified = false;
            OnDataReset();
            RefreshDataCore(null);
            int now = DataRowCountInternal > 0 || RowCount > 0 ? FirstFocusableHandle() : InvalidRowHandle;
            focusedRowHandle = now;
            selectedRows.Clear();
            Invalidate();
            if (prev != now || now != InvalidRowHandle) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, now));
        }

        internal virtual int FirstFocusableHandle() => dataRows.Count > 0 ? 0 : InvalidRowHandle;

        internal virtual void OnDataReset() { }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
            {
                Invalidate();
                return;
            }
            if (writing > 0 || updateLock > 0) { refreshPending = true; return; }
            RefreshData();
        }

        internal override void OnEndUpdate()
        {
            if (refreshPending) RefreshData();
            else Invalidate();
        }

        internal int DataRowCountInternal => dataRows.Count;

        internal static object RowKey(object item) => item is DataRowView d ? (object)d.Row : item;

        internal object GetListItem(int listIndex)
            => list != null && listIndex >= 0 && listIndex < list.Count ? list[listIndex] : null;

        internal int ListIndexOf(int rowHandle)
            => rowHandle >= 0 && rowHandle < dataRows.Count ? dataRows[rowHandle] : -1;

        // Re-reads the list: filter, sort, group; keeps the focused row where it can.
        public void RefreshData()
        {
            if (Initializing) return;
            if (updateLock > 0 || writing > 0) { refreshPending = true; return; }
            object focusedKey = RowKey(GetListItem(ListIndexOf(focusedRowHandle)));
            int prev = focusedRowHandle;
            CloseEditorCore(true);
            RefreshDataCore(focusedKey);
            int now = InvalidRowHandle;
            if (focusedKey != null)
                for (int h = 0; h < dataRows.Count; h++)
                    if (Equals(RowKey(GetListItem(dataRows[h])), focusedKey)) { now = h; break; }
            if (now == InvalidRowHandle && prev < 0 && IsValidRowHandle(prev)) now = prev;
            if (now == InvalidRowHandle && RowCount > 0)
                now = prev >= 0 ? Math.Min(prev, dataRows.Count - 1) : FirstFocusableHandle();
            if (now == InvalidRowHandle) rowModified = false;
            focusedRowHandle = now;
            selectedRows.RemoveWhere(h => !IsValidRowHandle(h));
            Invalidate();
            // Raised when the focused data row changes, also when another row comes to the same handle.
            if (prev != now || !Equals(focusedKey, RowKey(GetListItem(ListIndexOf(now))))) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, now));
        }

        private void RefreshDataCore(object focusedKey)
        {
            refreshPending = false;
            dataRows = new List<int>();
            handleOfListIndex = new Dictionary<int, int>();
            if (list == null) { BuildGroups(); return; }

            HashSet<DataRow> allowed = FilterRows();
            var rows = new List<int>();
            for (int i = 0; i < list.Count; i++)
            {
                object item = list[i];
                if (allowed != null && !(item is DataRowView drv && allowed.Contains(drv.Row))) continue;
                rows.Add(i);
            }
            if (findText.Length > 0)
                rows = rows.Where(i => MatchesFind(i)).ToList();

            // Sort: group columns first (by FieldNameSortGroup when set), then sorted columns; stable.
            var keys = new List<Func<int, object>>();
            var desc = new List<bool>();
            foreach (var g in GroupedColumnsInternal)
            {
                var sortField = g.FieldNameSortGroup.Length > 0 ? g.FieldNameSortGroup : null;
                if (sortField != null) { string f = sortField; keys.Add(i => GetListValue(i, f)); desc.Add(false); }
                var gc = g;
                keys.Add(i => GetListValue(i, gc));
                desc.Add(g.sortOrder == ColumnSortOrder.Descending);
            }
            foreach (var c in Columns.Where(c => c.GroupIndex < 0 && c.sortOrder != ColumnSortOrder.None))
            {
                var cc = c;
                keys.Add(i => GetListValue(i, cc));
                desc.Add(c.sortOrder == ColumnSortOrder.Descending);
            }
            if (keys.Count > 0)
            {
                IOrderedEnumerable<int> ordered = null;
                for (int k = 0; k < keys.Count; k++)
                {
                    var key = keys[k];
                    if (ordered == null)
                        ordered = desc[k] ? rows.OrderByDescending(key, ValueComparer.Instance) : rows.OrderBy(key, ValueComparer.Instance);
                    else
                        ordered = desc[k] ? ordered.ThenByDescending(key, ValueComparer.Instance) : ordered.ThenBy(key, ValueComparer.Instance);
                }
                rows = ordered.ToList();
            }
            dataRows = rows;
            for (int h = 0; h < dataRows.Count; h++) handleOfListIndex[dataRows[h]] = h;
            BuildGroups();
        }

        internal virtual void BuildGroups() { }

        internal List<GridColumn> GroupedColumnsInternal
            => Columns.Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex).ToList();

        // Rows the active filter lets through (null: no filter). The filter text is DataView.RowFilter syntax.
        private HashSet<DataRow> FilterRows()
        {
            if (!activeFilterEnabled || string.IsNullOrWhiteSpace(activeFilterString)) return null;
            DataTable table = (list as DataView)?.Table ?? (list as ITypedList as DataView)?.Table;
            if (table == null && list != null && list.Count > 0 && list[0] is DataRowView first) table = first.Row.Table;
            // When the rows do not come from a DataTable, no filter is applied and every row stays
            // visible. DevExpress filters any list source.
            if (table == null) return null;
            try
            {
                var dv = new DataView(table, activeFilterString, "", DataViewRowState.CurrentRows);
                var set = new HashSet<DataRow>();
                foreach (DataRowView r in dv) set.Add(r.Row);
                return set;
            }
            catch (Exception) { return null; }
        }

        private bool MatchesFind(int listIndex)
        {
            foreach (var c in VisibleColumnsInternal)
            {
                string t = GetDisplayTextCore(InvalidRowHandle, listIndex, c, GetListValue(listIndex, c));
                if (t.IndexOf(findText, StringComparison.CurrentCultureIgnoreCase) >= 0) return true;
            }
            return false;
        }

        internal override void OnFindTextChanged(string text)
        {
            findText = text ?? "";
            RefreshData();
        }

        public string ActiveFilterString
        {
            get => activeFilterString;
            set { activeFilterString = value ?? ""; RefreshData(); }
        }

        public bool ActiveFilterEnabled
        {
            get => activeFilterEnabled;
            set { activeFilterEnabled = value; RefreshData(); }
        }

        public void ClearColumnsFilter() => ActiveFilterString = "";

        // ---------------- values ----------------

        private PropertyDescriptor Descriptor(GridColumn c)
        {
            if (c.descriptor == null && props != null) c.descriptor = props.Find(c.FieldName, true);
            return c.descriptor;
        }

        private PropertyDescriptor Descriptor(string field) => props?.Find(field ?? "", true);

        internal object GetListValue(int listIndex, GridColumn c)
        {
            if (c.IsUnbound && Descriptor(c) == null)
            {
                var e = new CustomColumnDataEventArgs(c, listIndex, null, true);
                if (CustomUnboundColumnData != null)
                {
                    CustomUnboundColumnData(this, e);
                    return e.Value;
                }
                unboundValues.TryGetValue(Tuple.Create(c, RowKey(GetListItem(listIndex))), out var v);
                return v;
            }
            var pd = Descriptor(c);
            object item = GetListItem(listIndex);
            return pd == null || item == null ? null : SafeGet(pd, item);
        }

        internal object GetListValue(int listIndex, string field)
        {
            var col = Columns.ColumnByFieldName(field);
            if (col != null) return GetListValue(listIndex, col);
            var pd = Descriptor(field);
            object item = GetListItem(listIndex);
            return pd == null || item == null ? null : SafeGet(pd, item);
        }

        private static object SafeGet(PropertyDescriptor pd, object item)
        {
            try { return pd.GetValue(item); }
            catch (Exception) { return null; }   // deleted/detached row
        }

        internal GroupInfoBase GroupOf(int rowHandle) => rowHandle < 0 ? FindGroup(rowHandle) : null;

        internal virtual GroupInfoBase FindGroup(int rowHandle) => null;

        internal bool IsValidRowHandle(int rowHandle)
            => rowHandle >= 0 ? rowHandle < dataRows.Count : rowHandle != InvalidRowHandle && FindGroup(rowHandle) != null;

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            if (rowHandle >= 0) return ListIndexOf(rowHandle) < 0 ? null : GetListValue(dataRows[rowHandle], fieldName);
            var g = GroupOf(rowHandle);
            if (g == null) return null;
            if (string.Equals(g.Column.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return g.Value;
            return g.Count > 0 ? GetListValue(dataRows[g.Start], fieldName) : null;
        }

        internal object GetRowCellValue(int rowHandle, GridColumn column)
            => column == null ? null : rowHandle >= 0
                ? (ListIndexOf(rowHandle) < 0 ? null : GetListValue(dataRows[rowHandle], column))
                : GetRowCellValue(rowHandle, column.FieldName);

        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(focusedRowHandle, fieldName);

        public object GetListSourceRowCellValue(int listSourceRowIndex, string fieldName)
            => GetListItem(listSourceRowIndex) == null ? null : GetListValue(listSourceRowIndex, fieldName);

        public DataRow GetDataRow(int rowHandle) => (GetListItem(ListIndexOf(rowHandle)) as DataRowView)?.Row;

        public int GetDataSourceRowIndex(int rowHandle) => ListIndexOf(rowHandle);

        public int GetRowHandle(int listSourceRowIndex)
            => handleOfListIndex.TryGetValue(listSourceRowIndex, out int h) ? h : InvalidRowHandle;

        public int DataRowCount => dataRows.Count;

        public override int RowCount => dataRows.Count;

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var col = Columns.ColumnByFieldName(fieldName);
            if (col != null) SetRowCellValue(rowHandle, col, value);
            else SetValueCore(rowHandle, null, Descriptor(fieldName), value);
        }

        internal void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null) return;
            if (SetValueCore(rowHandle, column, column.IsUnbound ? null : Descriptor(column), value))
                CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(focusedRowHandle, fieldName, value);

        private bool SetValueCore(int rowHandle, GridColumn column, PropertyDescriptor pd, object value)
        {
            int li = ListIndexOf(rowHandle);
            object item = GetListItem(li);
            if (item == null) return false;
            if (pd == null)
            {
                if (column == null || !column.IsUnbound) return false;
                unboundValues[Tuple.Create(column, RowKey(item))] = value;
                if (CustomUnboundColumnData != null)
                    CustomUnboundColumnData(this, new CustomColumnDataEventArgs(column, li, value, false));
            }
            else
            {
                writing++;
                try
                {
                    pd.SetValue(item, ConvertTo(value, pd.PropertyType));
                    // A row other than the focused one takes the value at once, as in DevExpress (Mono's
                    // CurrencyManager keeps its current DataRowView in edit, which would hold it as proposed).
                    if (rowHandle != focusedRowHandle) (item as IEditableObject)?.EndEdit();
                }
                finally { writing--; }
            }
            if (rowHandle == focusedRowHandle) rowModified = true;
            if (refreshPending && updateLock == 0) RefreshData();
            else Invalidate();
            return true;
        }

        // The value as the field's type: "" and null become DBNull for data rows; text is parsed.
        internal static object ConvertTo(object value, Type type)
        {
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value is DBNull) return DBNull.Value;
            if (t == typeof(object) || t.IsInstanceOfType(value)) return value;
            if (value is string s && s.Trim().Length == 0) return DBNull.Value;
            if (t == typeof(Guid) && value is string gs) return new Guid(gs);
            if (t == typeof(byte[])) return value;
            return Convert.ChangeType(value, t, CultureInfo.CurrentCulture);
        }

        // ---------------- display text ----------------

        // The repository item a cell uses: CustomRowCellEdit's choice, or the column's ColumnEdit.
        internal virtual RepositoryItem GetRowCellRepositoryItem(int rowHandle, GridColumn column) => column.ColumnEdit;

        internal string GetDisplayText(int rowHandle, GridColumn column, object value)
            => GetDisplayTextCore(rowHandle, ListIndexOf(rowHandle), column, value);

        private string GetDisplayTextCore(int rowHandle, int listIndex, GridColumn column, object value)
        {
            var ri = rowHandle == InvalidRowHandle ? column.ColumnEdit : GetRowCellRepositoryItem(rowHandle, column);
            string text;
            if (ri != null) text = ri.GetDisplayText(value);
            else if (column.DisplayFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(column.DisplayFormat.FormatString))
                text = column.DisplayFormat.GetDisplayText(value);
            else text = DefaultText(value);
            if (CustomColumnDisplayText != null)
            {
                var e = new CustomColumnDisplayTextEventArgs(column, value, text, listIndex);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText ?? "";
            }
            return text;
        }

        internal static string DefaultText(object value)
        {
            switch (value)
            {
                case null: return "";
                case DBNull _: return "";
                case bool _: return "";
                case byte[] _: return "";
                case Image _: return "";
                case DateTime d: return d.TimeOfDay == TimeSpan.Zero ? d.ToShortDateString() : d.ToString("g");
                default: return Convert.ToString(value);
            }
        }

        // ---------------- summaries ----------------

        internal object ComputeSummary(SummaryItemType type, string fieldName)
        {
            if (type == SummaryItemType.None || type == SummaryItemType.Custom) return null;
            if (type == SummaryItemType.Count) return dataRows.Count;
            var values = new List<object>();
            foreach (int li in dataRows)
            {
                object v = GetListValue(li, fieldName);
                if (v != null && !(v is DBNull)) values.Add(v);
            }
            switch (type)
            {
                case SummaryItemType.Sum:
                    return values.Sum(v => ToDecimal(v));
                case SummaryItemType.Average:
                    return values.Count == 0 ? (object)null : values.Average(v => ToDecimal(v));
                case SummaryItemType.Min:
                    return values.Count == 0 ? null : values.OrderBy(v => v, ValueComparer.Instance).First();
                case SummaryItemType.Max:
                    return values.Count == 0 ? null : values.OrderBy(v => v, ValueComparer.Instance).Last();
            }
            return null;
        }

        private static decimal ToDecimal(object v)
        {
            try { return Convert.ToDecimal(v, CultureInfo.CurrentCulture); }
            catch (Exception) { return 0m; }
        }

        // ---------------- focus, selection, rows ----------------

        public int FocusedRowHandle
        {
            get => focusedRowHandle;
            set => SetFocusedRow(value, false);
        }

        // Moves the focus; a modified row is validated and ended first. False when validation kept the focus.
        internal bool SetFocusedRow(int rowHandle, bool fromUser)
        {
            if (rowHandle != InvalidRowHandle && !IsValidRowHandle(rowHandle)) return false;
            if (rowHandle == focusedRowHandle) return true;
            CloseEditorCore(true);
            if (!EndRow(fromUser)) return false;
            int prev = focusedRowHandle;
            focusedRowHandle = rowHandle;
            selectedRows.Clear();
            MakeRowVisible(rowHandle);
            Invalidate();
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, rowHandle));
            return true;
        }

        internal virtual void MakeRowVisible(int rowHandle) { }

        // Validates (ValidateRow) and ends the edit of the focused row when it has changes.
        internal bool EndRow(bool fromUser)
        {
            if (!rowModified) return true;
            object item = GetListItem(ListIndexOf(focusedRowHandle));
            if (item == null) { rowModified = false; return true; }
            var e = new ValidateRowEventArgs(focusedRowHandle, item);
            ValidateRow?.Invoke(this, e);
            if (!e.Valid)
            {
                if (fromUser)
                {
                    string msg = Columns.Where(c => !string.IsNullOrEmpty(c.error)).Select(c => c.error).FirstOrDefault() ?? e.ErrorText;
                    MessageBox.Show(msg, GridControl?.FindForm()?.Text ?? "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                Invalidate();
                return false;
            }
            foreach (var c in Columns) c.error = null;
            rowModified = false;
            writing++;
            try { (item as IEditableObject)?.EndEdit(); }
            finally { writing--; }
            if (refreshPending) RefreshData();
            return true;
        }

        public void SetColumnError(GridColumn column, string errorText)
        {
            if (column != null) column.error = errorText;
            Invalidate();
        }

        public int[] GetSelectedRows()
        {
            var set = new HashSet<int>(selectedRows);
            if (focusedRowHandle != InvalidRowHandle && (set.Count == 0 || !OptionsSelection.MultiSelect)) set.Add(focusedRowHandle);
            return set.Where(IsValidRowHandle).OrderBy(h => h).ToArray();
        }

        public void DeleteSelectedRows()
        {
            if (list == null) return;
            CloseEditorCore(false);
            var listIndexes = GetSelectedRows().Where(h => h >= 0).Select(h => dataRows[h]).OrderByDescending(i => i).ToList();
            if (listIndexes.Count == 0) return;
            rowModified = false;
            writing++;
            try
            {
                foreach (int li in listIndexes) list.RemoveAt(li);
            }
            finally { writing--; }
            selectedRows.Clear();
            RefreshData();
        }

        public void DeleteRow(int rowHandle)
        {
            int li = ListIndexOf(rowHandle);
            if (li < 0) return;
            CloseEditorCore(false);
            if (rowHandle == focusedRowHandle) rowModified = false;
            writing++;
            try { list.RemoveAt(li); }
            finally { writing--; }
            RefreshData();
        }

        public void AddNewRow()
        {
            if (!(list is IBindingList bl) || !bl.AllowNew) return;
            CloseEditorCore(true);
            if (!EndRow(false)) return;
            object item;
            writing++;
            try { item = bl.AddNew(); }
            finally { writing--; }
            RefreshData();
            // The new item gets an ordinary data-row handle and is focused as a data row.
            // DevExpress focuses it under GridControl.NewItemRowHandle until the row is ended.
            object key = RowKey(item);
            for (int h = 0; h < dataRows.Count; h++)
                if (Equals(RowKey(GetListItem(dataRows[h])), key))
                {
                    SetFocusedRow(h, false);
                    break;
                }
            rowModified = true;
        }

        // Posts the editor's value (if any) and ends the focused row's edit so the bound row holds the changes.
        public bool UpdateCurrentRow()
        {
            PostEditor();
            return EndRow(false);
        }

        // ---------------- in-place editor ----------------

        internal Control activeEditor;
        internal int editorRowHandle = InvalidRowHandle;
        internal GridColumn editorColumn;
        private bool editorModified;
        private bool closingEditor;

        public bool PostEditor()
        {
            if (activeEditor == null || !editorModified) return true;
            object value = activeEditor is BaseEdit be ? be.EditValue : ((TextBox)activeEditor).Text;
            try
            {
                SetRowCellValue(editorRowHandle, editorColumn, value);
                editorModified = false;
                return true;
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is ArgumentException || ex is OverflowException)
            {
                MessageBox.Show(ex.Message, GridControl?.FindForm()?.Text ?? "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        public void CloseEditor() => CloseEditorCore(true);

        internal void CloseEditorCore(bool post)
        {
            if (activeEditor == null || closingEditor) return;
            // The focus leaves the editor first: its Leave takes the typed text (a date or look-up editor takes it only then).
            var editor = activeEditor;
            if (post && editor.ContainsFocus) GridControl?.Focus();
            if (post && !PostEditor()) { editor.Focus(); return; }
            closingEditor = true;
            try
            {
                var ed = activeEditor;
                activeEditor = null;
                editorColumn = null;
                editorRowHandle = InvalidRowHandle;
                bool hadFocus = ed.ContainsFocus;
                ed.Parent?.Controls.Remove(ed);
                ed.Dispose();
                if (hadFocus) GridControl?.Focus();
            }
            finally { closingEditor = false; }
            Invalidate();
        }

        internal bool CanEdit(int rowHandle, GridColumn column)
        {
            if (column == null || rowHandle < 0 || !OptionsBehavior.Editable || OptionsBehavior.ReadOnly) return false;
            if (!column.OptionsColumn.AllowEdit || !column.OptionsColumn.AllowFocus) return false;
            var pd = column.IsUnbound ? null : Descriptor(column);
            if (pd == null && !column.IsUnbound) return false;
            return pd == null || !pd.IsReadOnly;
        }

        internal bool IsCheckCell(int rowHandle, GridColumn column, object value)
        {
            var ri = GetRowCellRepositoryItem(rowHandle, column);
            if (ri != null) return ri is RepositoryItemCheckEdit;
            var pd = column.IsUnbound ? null : Descriptor(column);
            return value is bool || pd?.PropertyType == typeof(bool);
        }

        // A check cell holds its check editor's ValueChecked / ValueUnchecked; a bool cell without one true / false.
        private static readonly RepositoryItemCheckEdit boolCheck = new RepositoryItemCheckEdit();
        internal RepositoryItemCheckEdit CheckItem(int rowHandle, GridColumn column) => GetRowCellRepositoryItem(rowHandle, column) as RepositoryItemCheckEdit ?? boolCheck;

        // Opens an editor over the cell (on a copy of the cell's repository item, or a text box) with the cell's value.
        internal void ShowEditorAt(int rowHandle, GridColumn column, Rectangle bounds, Font font, char? firstChar)
        {
            CloseEditorCore(true);
            if (!CanEdit(rowHandle, column) || GridControl == null) return;
            var ce = new CancelEventArgs();
            ShowingEditor?.Invoke(this, ce);
            if (ce.Cancel) return;
            object value = GetRowCellValue(rowHandle, column);
            if (IsCheckCell(rowHandle, column, value))
            {
                var ci = CheckItem(rowHandle, column);
                SetRowCellValue(rowHandle, column, ci.IsChecked(value) ? ci.ValueUnchecked : ci.ValueChecked);
                return;
            }
            var ri = GetRowCellRepositoryItem(rowHandle, column);
            Control ed;
            if (ri != null)
            {
                var be = ri.Copy().CreateEditor();
                be.EditValue = value is DBNull ? null : value;
                be.EditValueChanged += (s, a) => editorModified = true;
                ed = be;
            }
            else
            {
                var tb = new TextBox { BorderStyle = BorderStyle.FixedSingle, Text = value == null || value is DBNull ? "" : Convert.ToString(value) };
                tb.TextChanged += (s, a) => editorModified = true;
                ed = tb;
            }
            ed.Font = font;
            ed.Bounds = bounds;
            ed.RightToLeft = GridControl.RightToLeft;
            HookEditorKeys(ed);
            // Focus moving elsewhere in the form ends the edit; focus going to another window (an editor's popup) does not.
            ed.Leave += (s, a) => Defer(() =>
            {
                if (activeEditor == ed && !ed.ContainsFocus && GridControl?.FindForm()?.ContainsFocus == true) CloseEditorCore(true);
            });
            editorModified = false;
            editorRowHandle = rowHandle;
            editorColumn = column;
            activeEditor = ed;
            GridControl.Controls.Add(ed);
            ed.BringToFront();
            ed.Focus();
            if (firstChar.HasValue)
            {
                if (ed is TextBox t) { t.Text = firstChar.Value.ToString(); t.SelectionStart = t.Text.Length; }
                else
                {
                    var inner = FirstTextBox(ed);
                    if (inner != null) { inner.Text = firstChar.Value.ToString(); inner.SelectionStart = inner.Text.Length; }
                }
            }
            else if (ed is TextBox t2) t2.SelectAll();
            ShownEditor?.Invoke(this, EventArgs.Empty);
        }

        private static TextBoxBase FirstTextBox(Control c)
        {
            foreach (Control ch in c.Controls)
            {
                if (ch is TextBoxBase t) return t;
                var r = FirstTextBox(ch);
                if (r != null) return r;
            }
            return null;
        }

        private void HookEditorKeys(Control c)
        {
            // Tab reaches KeyDown (Mono's text box would take it as a dialog key and move the focus).
            c.PreviewKeyDown += (s, e) => { if (e.KeyCode == Keys.Tab) e.IsInputKey = true; };
            c.KeyDown += OnEditorKeyDown;
            foreach (Control ch in c.Controls) HookEditorKeys(ch);
            c.ControlAdded += (s, a) => HookEditorKeys(a.Control);
        }

        // Runs an action after the current event (the editor is not disposed inside its own key handler).
        private void Defer(Action a)
        {
            if (GridControl != null && GridControl.IsHandleCreated) GridControl.BeginInvoke(a);
            else a();
        }

        private void OnEditorKeyDown(object sender, KeyEventArgs e)
        {
            if (activeEditor == null) return;
            var ed = activeEditor;
            var col = editorColumn;
            bool multiline = sender is TextBoxBase tb && tb.Multiline;
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    Defer(() => { if (activeEditor != ed) return; editorModified = false; CloseEditorCore(false); });
                    break;
                case Keys.Enter when !(multiline && (e.Shift || e.Control)):
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    Defer(() => { if (activeEditor != ed) return; CloseEditorCore(true); if (activeEditor == null) OnEditorEnter(col); });
                    break;
                case Keys.Tab:
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    bool back = e.Shift;
                    Defer(() => { if (activeEditor != ed) return; CloseEditorCore(true); if (activeEditor == null) MoveFocusedColumn(col, back ? -1 : 1); });
                    break;
                case Keys.Up:
                case Keys.Down:
                    if (multiline) break;
                    e.Handled = true;
                    var keys = e.KeyData;
                    Defer(() => { if (activeEditor != ed) return; CloseEditorCore(true); if (activeEditor == null) OnKeyDown(new KeyEventArgs(keys)); });
                    break;
            }
        }

        internal virtual void OnEditorEnter(GridColumn column) { }

        internal virtual void MoveFocusedColumn(GridColumn from, int delta) { }

        protected override void Dispose(bool disposing)
        {
            if (disposing && boundList != null) boundList.ListChanged -= OnListChanged;
            base.Dispose(disposing);
        }
    }

    // Orders values for sorting: nulls first, then by the values' own comparison, else as text.
    internal sealed class ValueComparer : IComparer<object>
    {
        public static readonly ValueComparer Instance = new ValueComparer();

        public int Compare(object x, object y)
        {
            bool xn = x == null || x is DBNull, yn = y == null || y is DBNull;
            if (xn || yn) return xn == yn ? 0 : xn ? -1 : 1;
            if (x.GetType() == y.GetType() && x is IComparable cx) return cx.CompareTo(y);
            if (IsNumber(x) && IsNumber(y)) return Convert.ToDecimal(x).CompareTo(Convert.ToDecimal(y));
            return string.Compare(Convert.ToString(x), Convert.ToString(y), StringComparison.CurrentCulture);
        }

        private static bool IsNumber(object o) => o is int || o is long || o is short || o is byte || o is decimal || o is double || o is float;
    }

    // A group row: rows Start..Start+Count-1 (data row handles) share Value in Column.
    internal class GroupInfoBase
    {
        public int Handle;
        public int Level;
        public GridColumn Column;
        public object Value;
        public int Start;
        public int Count;
        public bool Expanded;
        public GroupInfoBase Parent;
        public readonly List<GroupInfoBase> Children = new List<GroupInfoBase>();
        public string Key;
    }

    // ---------------- event args and handlers ----------------

    public class RowEventArgs : EventArgs
    {
        public RowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }

    public delegate void RowEventHandler(object sender, RowEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        /// <summary>
        /// This property is internal here, while DevExpress exposes PrevFocusedRowHandle publicly
        /// to FocusedRowChanged handlers.
        /// </summary>
        internal int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class ValidateRowEventArgs : RowEventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) : base(rowHandle) { Row = row; }
        /// <summary>
        /// This property is internal here, while DevExpress handlers read the validated row through
        /// a public Row property.
        /// </summary>
        internal object Row { get; }
        public bool Valid { get; set; } = true;
        /// <summary>
        /// This property is internal here, so handlers cannot set the message. In DevExpress,
        /// ErrorText is public and ValidateRow handlers set it.
        /// </summary>
        internal string ErrorText { get; set; } = "Invalid row";
    }

    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText, int listSourceRowIndex)
        {
            Column = column;
            Value = value;
            DisplayText = displayText;
            ListSourceRowIndex = listSourceRowIndex;
        }

        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
        public int ListSourceRowIndex { get; }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object value, bool isGetData)
        {
            Column = column;
            ListSourceRowIndex = listSourceRowIndex;
            Value = value;
            IsGetData = isGetData;
        }

        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Value { get; set; }
        public bool IsGetData { get; }
    }

    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    // Custom drawing of a cell: change DisplayText/Appearance, or paint it yourself and set Handled.
    public class RowCellCustomDrawEventArgs : EventArgs
    {
        private readonly Action<RowCellCustomDrawEventArgs> defaultDraw;

        internal RowCellCustomDrawEventArgs(Utils.Drawing.GraphicsCache cache, Rectangle bounds, AppearanceObject appearance,
            int rowHandle, GridColumn column, object cellValue, string displayText, Action<RowCellCustomDrawEventArgs> defaultDraw)
        {
            Cache = cache;
            Bounds = bounds;
            Appearance = appearance;
            RowHandle = rowHandle;
            Column = column;
            CellValue = cellValue;
            DisplayText = displayText;
            this.defaultDraw = defaultDraw;
        }

        public Utils.Drawing.GraphicsCache Cache { get; }
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        /// <summary>
        /// This property is internal here, while DevExpress exposes CellValue publicly to
        /// CustomDrawCell handlers.
        /// </summary>
        internal object CellValue { get; }
        public string DisplayText { get; set; }
        public bool Handled { get; set; }

        public void DefaultDraw()
        {
            defaultDraw(this);
            Handled = true;
        }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    // Custom drawing of a row-level object (group row): Info describes it (GridGroupRowInfo for group rows).
    public class RowObjectCustomDrawEventArgs : EventArgs
    {
        private readonly Action defaultDraw;

        internal RowObjectCustomDrawEventArgs(Utils.Drawing.GraphicsCache cache, Rectangle bounds, AppearanceObject appearance,
            int rowHandle, object info, Action defaultDraw)
        {
            Cache = cache;
            Bounds = bounds;
            Appearance = appearance;
            RowHandle = rowHandle;
            Info = info;
            this.defaultDraw = defaultDraw;
        }

        public Utils.Drawing.GraphicsCache Cache { get; }
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
        internal int RowHandle { get; }
        public object Info { get; }
        public bool Handled { get; set; }

        public void DefaultDraw()
        {
            if (Handled) return;
            defaultDraw();
            Handled = true;
        }
    }

    public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);
}

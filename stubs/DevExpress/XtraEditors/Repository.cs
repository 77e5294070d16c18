// Stand-in for DevExpress.XtraEditors.Repository: the settings objects of the editors (RepositoryItem*).
// An editor keeps its settings in one; grids and bars host editors through RepositoryItem.CreateEditor().
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using CheckState = System.Windows.Forms.CheckState;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItem : ISupportInitialize
    {
        private bool readOnly;

        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        public string NullText { get; set; } = "";
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnPropertiesChanged(); } }

        public void BeginInit() { }
        public void EndInit() => OnPropertiesChanged();

        // Raised when a setting an editor shows has changed.
        internal event EventHandler PropertiesChanged;
        protected void OnPropertiesChanged() => PropertiesChanged?.Invoke(this, EventArgs.Empty);

        protected BaseEdit Attach(BaseEdit editor) { editor.UseRepositoryItem(this); return editor; }

        // A copy of the settings as they are now, with the item's event handlers; a grid's in-place editor works on one.
        internal RepositoryItem Copy()
        {
            var copy = (RepositoryItem)MemberwiseClone();
            copy.PropertiesChanged = null;
            return copy;
        }

        internal static bool SameValue(object a, object b)
        {
            if (Equals(a, b)) return true;
            if (a == null || b == null || a is DBNull || b is DBNull) return false;
            return string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture));
        }
    }

    public class AdvancedModeOptions
    {
        public string Label { get; set; } = "";
        public AppearanceObject LabelAppearance { get; } = new AppearanceObject();
    }

    public class ImageUri { public string Uri { get; set; } = ""; }

    public class ContextImageOptions
    {
        public Image Image { get; set; }
        public ImageUri ImageUri { get; } = new ImageUri();
    }

    public class MaskSettings
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        internal event EventHandler Changed;
        public void Set(string name, object value) { values[name] = value; Changed?.Invoke(this, EventArgs.Empty); }
        internal object Get(string name) => values.TryGetValue(name, out var v) ? v : null;
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private bool useSystemPasswordChar;

        public RepositoryItemTextEdit()
        {
            Mask.Changed += (s, e) => OnPropertiesChanged();
            MaskSettings.Changed += (s, e) => OnPropertiesChanged();
        }

        public MaskProperties Mask { get; } = new MaskProperties();
        public MaskSettings MaskSettings { get; } = new MaskSettings();
        public bool UseSystemPasswordChar { get => useSystemPasswordChar; set { useSystemPasswordChar = value; OnPropertiesChanged(); } }
        public DefaultBoolean UseAdvancedMode { get; set; }
        public AdvancedModeOptions AdvancedModeOptions { get; } = new AdvancedModeOptions();
        public ContextImageOptions ContextImageOptions { get; } = new ContextImageOptions();

        public override BaseEdit CreateEditor() => Attach(new TextEdit());

        // A numeric mask: set through Mask.MaskType or MaskSettings' NumericMaskManager; its format ("n0", "d") from either.
        internal bool IsNumericMask => Mask.MaskType == MaskType.Numeric || MaskSettings.Get("MaskManagerType") as Type == typeof(DevExpress.Data.Mask.NumericMaskManager);
        internal string MaskFormat => MaskSettings.Get("mask") as string ?? Mask.EditMask;

        public override string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull) return NullText ?? "";
            if (DisplayFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(DisplayFormat.FormatString)) return DisplayFormat.GetDisplayText(editValue);
            string mask = MaskFormat;
            if (Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(mask))
            {
                if (IsNumericMask && decimal.TryParse(Convert.ToString(editValue), out var d)) return mask.StartsWith("d", StringComparison.OrdinalIgnoreCase) ? decimal.ToInt64(decimal.Truncate(d)).ToString(mask) : d.ToString(mask);
                if (editValue is DateTime dt) return dt.ToString(mask);
            }
            return base.GetDisplayText(editValue);
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public override BaseEdit CreateEditor() => Attach(new MemoEdit());
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit() { Buttons.Changed += (s, e) => OnPropertiesChanged(); }

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; OnPropertiesChanged(); } }
        public BorderStyles ButtonsStyle { get; set; }

        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) => ButtonClick?.Invoke(sender, e);

        public override BaseEdit CreateEditor() => Attach(new ButtonEdit());
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        /// <summary>
        /// Creates a plain ButtonEdit with no link behaviour in this stub, where DevExpress creates
        /// a HyperLinkEdit.
        /// </summary>
        public override BaseEdit CreateEditor() => Attach(new ButtonEdit());
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        /// <summary>
        /// Fixed at 1 and internal in this stub, so each spin steps by exactly 1; DevExpress makes
        /// Increment a settable property whose default is 1.
        /// </summary>
        internal decimal Increment => 1;
        public override BaseEdit CreateEditor() => Attach(new SpinEdit());
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public bool PopupSizeable { get; set; } = true;
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items.Changed += (s, e) => OnPropertiesChanged(); }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public override BaseEdit CreateEditor() => Attach(new ComboBoxEdit());
    }

    public class RepositoryItemFontEdit : RepositoryItemComboBox
    {
        public override BaseEdit CreateEditor() => Attach(new FontEdit());
    }

    public class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        /// <summary>
        /// Creates a plain ButtonEdit with no calculator popup in this stub, where DevExpress
        /// creates a CalcEdit.
        /// </summary>
        public override BaseEdit CreateEditor() => Attach(new ButtonEdit());
    }

    public class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        public Color AutomaticColor { get; set; } = Color.Black;
    }

    public class RepositoryItemColorPickEdit : RepositoryItemColorEdit
    {
        public override BaseEdit CreateEditor() => Attach(new ColorPickEdit());
        public override string GetDisplayText(object editValue) => editValue is Color c ? (c.IsNamedColor ? c.Name : ColorTranslator.ToHtml(c)) : base.GetDisplayText(editValue);
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemButtonEdit CalendarTimeProperties { get; } = new RepositoryItemButtonEdit();
        public override BaseEdit CreateEditor() => Attach(new DateEdit());

        public override string GetDisplayText(object editValue)
        {
            if (editValue is DateTime d && (DisplayFormat.FormatType == FormatType.None || string.IsNullOrEmpty(DisplayFormat.FormatString)))
            {
                string mask = MaskFormat;
                return d.ToString(string.IsNullOrEmpty(mask) ? "d" : mask);
            }
            return base.GetDisplayText(editValue);
        }
    }

    public class RepositoryItemDateTimeOffsetEdit : RepositoryItemDateEdit
    {
        public override string GetDisplayText(object editValue) => editValue is DateTimeOffset o ? base.GetDisplayText(o.DateTime) : base.GetDisplayText(editValue);
    }

    // Lists a data source (DataTable, DataView, list); EditValue is the ValueMember value of the chosen row, the DisplayMember text shows.
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        private object dataSource;
        private string displayMember = "", valueMember = "";

        public object DataSource { get => dataSource; set { dataSource = value; OnPropertiesChanged(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; OnPropertiesChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; OnPropertiesChanged(); } }

        internal IList List
        {
            get
            {
                object ds = dataSource is IListSource src ? src.GetList() : dataSource;
                return ds as IList;
            }
        }

        internal static object Field(object row, string member)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(member)) return row;
            var p = TypeDescriptor.GetProperties(row).Find(member, true);
            return p?.GetValue(row);
        }

        internal object RowValue(object row) => Field(row, ValueMember);
        internal string RowText(object row) { var v = Field(row, DisplayMember); return v == null || v is DBNull ? "" : Convert.ToString(v); }

        public int GetIndexByKeyValue(object keyValue)
        {
            var list = List;
            if (list == null || keyValue == null || keyValue is DBNull) return -1;
            for (int i = 0; i < list.Count; i++)
                if (SameValue(RowValue(list[i]), keyValue)) return i;
            return -1;
        }

        public override string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull) return NullText ?? "";
            int i = GetIndexByKeyValue(editValue);
            return i < 0 ? Convert.ToString(editValue) : RowText(List[i]);
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public override BaseEdit CreateEditor() => Attach(new LookUpEdit());
    }

    public class RepositoryItemSearchLookUpEdit : RepositoryItemLookUpEditBase
    {
        // The view whose visible columns the popup shows (a grid view of DevExpress.XtraGrid).
        public DevExpress.XtraGrid.Views.Grid.GridView PopupView { get; set; }
        public override BaseEdit CreateEditor() => Attach(new SearchLookUpEdit());
    }

    // EditValue is the checked values joined by ", "; the text shows their display texts.
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemLookUpEditBase
    {
        /// <summary>
        /// Fixed to a comma in this stub, so values and display text are always split and joined on
        /// ','; DevExpress makes SeparatorChar a settable property with a comma as its default.
        /// </summary>
        internal char SeparatorChar => ',';
        public override BaseEdit CreateEditor() => Attach(new CheckedComboBoxEdit());

        internal static string[] SplitValues(object editValue, char sep)
        {
            var s = editValue == null || editValue is DBNull ? "" : Convert.ToString(editValue);
            var parts = s.Split(sep);
            var r = new List<string>();
            foreach (var p in parts) if (p.Trim().Length > 0) r.Add(p.Trim());
            return r.ToArray();
        }

        public override string GetDisplayText(object editValue)
        {
            var texts = new List<string>();
            foreach (var v in SplitValues(editValue, SeparatorChar))
            {
                int i = GetIndexByKeyValue(v);
                texts.Add(i < 0 ? v : RowText(List[i]));
            }
            return string.Join(SeparatorChar + " ", texts);
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = "Check";

        public string Caption { get => caption; set { caption = value; OnPropertiesChanged(); } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public StyleIndeterminate NullStyle { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }

        public override BaseEdit CreateEditor() => Attach(new CheckEdit());

        internal bool IsChecked(object editValue) => SameValue(editValue, ValueChecked) || (editValue is bool b && b && ValueChecked is bool);

        // The state a value shows: ValueChecked ticked; no value grayed when NullStyle says so; anything else unticked.
        internal CheckState StateOf(object editValue)
        {
            if (IsChecked(editValue)) return CheckState.Checked;
            if ((editValue == null || editValue is DBNull) && NullStyle == StyleIndeterminate.Grayed) return CheckState.Indeterminate;
            return CheckState.Unchecked;
        }

        // Grids draw a check edit's cell as a check box; its text is the state.
        public override string GetDisplayText(object editValue) => IsChecked(editValue) ? "Checked" : "Unchecked";
    }

    public class RepositoryItemToggleSwitch : RepositoryItemCheckEdit
    {
        /// <summary>
        /// Fixed texts in this stub; DevExpress makes OnText and OffText settable properties whose
        /// defaults are "On" and "Off".
        /// </summary>
        internal string OnText => "On";
        internal string OffText => "Off";
        public override BaseEdit CreateEditor() => Attach(new ToggleSwitch());
        public override string GetDisplayText(object editValue) => IsChecked(editValue) ? OnText : OffText;
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode { get; set; }
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public PictureStoreMode PictureStoreMode { get; set; }
        public bool ShowScrollBars { get; set; }
        public DefaultBoolean ShowZoomSubMenu { get; set; }
        public DefaultBoolean AllowZoom { get; set; }
        public SvgImageColorizationMode SvgImageColorizationMode { get; set; }
        public Size SvgImageSize { get; set; }

        public override BaseEdit CreateEditor() => Attach(new PictureEdit());
        public override string GetDisplayText(object editValue) => "";
    }

    public class RepositoryItemRichTextEdit : RepositoryItem
    {
        private static System.Windows.Forms.RichTextBox converter;

        public bool ShowCaretInReadOnly { get; set; } = true;

        public override BaseEdit CreateEditor() => Attach(new RichTextEdit());

        // A cell shows the plain text of RTF content.
        public override string GetDisplayText(object editValue)
        {
            var s = editValue as string;
            if (s == null || !s.TrimStart().StartsWith(@"{\rtf")) return base.GetDisplayText(editValue);
            if (converter == null) converter = new System.Windows.Forms.RichTextBox();
            try { converter.Rtf = s; return converter.Text; }
            catch (ArgumentException) { return s; }
        }
    }
}

// Stand-in for DevExpress.XtraEditors.Controls: editor buttons, lookup columns, combo items, event args and option enums.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    // Combo is 0: buttons whose kind comes from designer resources that are not present become drop-down buttons.
    public enum ButtonPredefines { Combo, Glyph, Close, Right, Left, Up, Down, Ellipsis, Delete, OK, Plus, Minus, Redo, Undo, SpinUp, SpinDown, SpinLeft, SpinRight, DropDown, Search, Clear, Separator }
    public enum TextEditStyles { Standard, HideTextEditor, DisableTextEditor }
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum StyleIndeterminate { Grayed, Unchecked, Inactive, Checked }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum PictureStoreMode { Default, Image, ByteArray }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum CameraMenuItemVisibility { Auto, Always, Never }

    public class EditorButtonImageOptions
    {
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
    }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        /// <summary>
        /// The four appearance arguments, superTip and toolTipAnchor are ignored in this stub; the
        /// library's EditorButton keeps them in properties of the same names.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, AppearanceObject appearance, AppearanceObject appearanceHovered,
            AppearanceObject appearancePressed, AppearanceObject appearanceDisabled, string toolTip, object tag, object superTip, ToolTipAnchor toolTipAnchor)
        {
            Kind = kind; Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft;
            ImageOptions = imageOptions ?? new EditorButtonImageOptions(); Shortcut = shortcut; ToolTip = toolTip; Tag = tag;
        }

        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public int Width { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool IsLeft { get; set; }
        public EditorButtonImageOptions ImageOptions { get; set; } = new EditorButtonImageOptions();
        public KeyShortcut Shortcut { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }

        internal EditorButtonCollection Collection;
        public int Index => Collection == null ? -1 : Collection.IndexOf(this);
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        internal event EventHandler Changed;

        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }

        protected override void InsertItem(int index, EditorButton item) { item.Collection = this; base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { this[index].Collection = null; base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void SetItem(int index, EditorButton item) { item.Collection = this; base.SetItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { foreach (var b in this) b.Collection = null; base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        /// <summary>
        /// The alignment, sortOrder and allowSort arguments are ignored in this stub; the library's
        /// LookUpColumnInfo keeps them as its Alignment, SortOrder and AllowSort properties.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible,
            HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder, DefaultBoolean allowSort) : this(fieldName, caption)
        {
            Width = width; Visible = visible; FormatType = formatType; FormatString = formatString;
        }

        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = 20;
        public bool Visible { get; set; } = true;
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columns) { foreach (var c in columns) Add(c); }
    }

    public class ComboBoxItemCollection : Collection<object>
    {
        internal event EventHandler Changed;

        public void AddRange(object[] items) { foreach (var i in items) Add(i); }

        protected override void InsertItem(int index, object item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void SetItem(int index, object item) { base.SetItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }
}

// Stand-in for DevExpress.XtraEditors.BaseEdit and DevExpress.XtraEditors.Repository.RepositoryItem:
// an editor control carrying EditValue (bindable: raises EditValueChanged) and its settings object.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseEdit : Control
    {
        private RepositoryItem properties;
        private object editValue;
        private bool forwardingFocus;

        public BaseEdit()
        {
            SetStyle(ControlStyles.Selectable, true);
        }

        protected override Size DefaultSize => new Size(100, 20);

        // The settings object; editors made by RepositoryItem.CreateEditor share the item they came from (a grid's in-place editor a copy of it).
        public RepositoryItem Properties
        {
            get { if (properties == null) Hook(CreateRepositoryItem()); return properties; }
        }

        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();

        private void Hook(RepositoryItem item)
        {
            if (properties != null)
            {
                properties.PropertiesChanged -= ItemChanged;
                properties.Appearance.Changed -= ItemChanged;
            }
            properties = item;
            item.PropertiesChanged += ItemChanged;
            item.Appearance.Changed += ItemChanged;
        }

        private void ItemChanged(object sender, EventArgs e) => RefreshFromProperties();

        // Shows the settings and the value anew.
        protected void RefreshFromProperties() { OnPropertiesChanged(); ApplyAppearance(); UpdateDisplay(); }

        internal void UseRepositoryItem(RepositoryItem item) { Hook(item); RefreshFromProperties(); }

        // Called when a setting in Properties changes.
        protected virtual void OnPropertiesChanged() { }

        // The inner WinForms control that shows the value (text box, check box, picture box).
        protected virtual Control InnerControl => null;

        protected virtual void ApplyAppearance()
        {
            var inner = InnerControl;
            if (inner == null) return;
            var a = Properties.Appearance;
            if (a.Options.UseFont) inner.Font = a.Font;
            if (a.Options.UseForeColor) inner.ForeColor = a.ForeColor;
            if (a.Options.UseBackColor) inner.BackColor = a.BackColor;
        }

        // Shows the current value in the inner control.
        protected virtual void UpdateDisplay() { }

        // Brings a value to the editor's own type (DateEdit: DateTime, SpinEdit: decimal ...).
        protected virtual object NormalizeValue(object value) => value;

        public object StyleController { get; set; }
        public object MenuManager { get; set; }
        public bool EnterMoveNextControl { get; set; }
        public bool IsModified { get; set; }
        public bool ReadOnly { get => Properties.ReadOnly; set => Properties.ReadOnly = value; }

        [Bindable(true)]
        public virtual object EditValue
        {
            get => editValue;
            set { SetEditValue(value, false); }
        }

        // byUser: the change comes from typing or picking in the editor (marks it modified).
        protected void SetEditValue(object value, bool byUser)
        {
            value = NormalizeValue(value);
            if (Equals(editValue, value) && (value == null || editValue?.GetType() == value.GetType())) { UpdateDisplay(); return; }
            var changing = new ChangingEventArgs(editValue, value);
            OnEditValueChanging(changing);
            if (changing.Cancel) { UpdateDisplay(); return; }
            editValue = changing.NewValue;
            IsModified = byUser;
            UpdateDisplay();
            OnEditValueChanged();
        }

        public event ChangingEventHandler EditValueChanging;

        protected virtual void OnEditValueChanging(ChangingEventArgs e)
        {
            EditValueChanging?.Invoke(this, e);
        }

        public event EventHandler EditValueChanged;

        // A binding with formatting enabled keeps the data source's value when the editor's value does not convert to
        // its type, and goes on; Mono's drops the formattingEnabled it is made with and throws from Binding.PullData.
        protected virtual void OnEditValueChanged()
        {
            if (EditValueChanged == null) return;
            foreach (EventHandler h in EditValueChanged.GetInvocationList())
            {
                try { h(this, EventArgs.Empty); }
                catch (ArgumentException) when (h.Target is Binding b
                    && b.BindingManagerBase?.GetItemProperties().Find(b.BindingMemberInfo.BindingField, true)?.Converter.IsValid(EditValue) == false) { }
            }
        }

        // Text shown for the current value.
        protected string DisplayText => Properties.GetDisplayText(EditValue);

        // The inner control's input and focus events are the editor's own.
        protected void Forward(Control inner)
        {
            inner.KeyDown += (s, e) =>
            {
                OnKeyDown(e);
                if (!e.Handled && EnterMoveNextControl && e.KeyCode == Keys.Enter && !e.Shift && !e.Control && !e.Alt)
                {
                    e.Handled = e.SuppressKeyPress = true;
                    (FindForm() ?? Parent ?? this).SelectNextControl(inner, true, true, true, true);
                }
            };
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.MouseDown += (s, e) => OnMouseDown(Translate(inner, e));
            inner.MouseUp += (s, e) => OnMouseUp(Translate(inner, e));
            inner.GotFocus += (s, e) => { forwardingFocus = true; try { OnGotFocus(e); } finally { forwardingFocus = false; } };
            inner.LostFocus += (s, e) => OnLostFocus(e);
        }

        private MouseEventArgs Translate(Control inner, MouseEventArgs e)
            => new MouseEventArgs(e.Button, e.Clicks, e.X + inner.Left, e.Y + inner.Top, e.Delta);

        protected override void OnGotFocus(EventArgs e)
        {
            var inner = InnerControl;
            if (!forwardingFocus && inner != null && inner.CanFocus)
            {
                handingOff = true;
                try { inner.Focus(); } finally { handingOff = false; }
                return;
            }
            base.OnGotFocus(e);
        }

        // Focus passing from the editor to its inner control is no focus change to the outside:
        // Mono reports it as a second Enter and an extra LostFocus, and validates nested controls twice.
        private bool handingOff, entered, validationPending, validatedPending;

        protected override void OnLostFocus(EventArgs e) { if (!handingOff) base.OnLostFocus(e); }

        protected override void OnEnter(EventArgs e) { if (entered) return; entered = true; base.OnEnter(e); }

        protected override void OnLeave(EventArgs e) { if (!entered) return; entered = false; validationPending = true; base.OnLeave(e); }

        protected override void OnValidating(CancelEventArgs e)
        {
            if (!validationPending) return;
            base.OnValidating(e);
            if (!e.Cancel) { validationPending = false; validatedPending = true; }
        }

        // After validation the value counts as unmodified.
        protected override void OnValidated(EventArgs e)
        {
            if (!validatedPending) return;
            validatedPending = false;
            base.OnValidated(e);
            IsModified = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && properties != null)
            {
                properties.PropertiesChanged -= ItemChanged;
                properties.Appearance.Changed -= ItemChanged;
            }
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItem : Component
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        // A new working editor for this item (the editor uses this item's settings and raises its events).
        public virtual BaseEdit CreateEditor() => Attach(new BaseEdit());

        // Text a grid cell or bar item shows for a value.
        public virtual string GetDisplayText(object editValue)
            => editValue == null || editValue is DBNull ? "" : DisplayFormat.GetDisplayText(editValue);
    }
}

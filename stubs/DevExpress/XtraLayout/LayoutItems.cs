// Stand-in for DevExpress.XtraLayout layout items (BaseLayoutItem, LayoutControlItem, LayoutControlGroup,
// TabbedControlGroup, EmptySpaceItem, SimpleLabelItem, SplitterItem, SimpleSeparator): each item keeps its
// designed Location/Size inside its group; the LayoutControl places their controls and captions from them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize, AutoSizeInGroups }

    public class BaseLayoutItem : Component, ISupportInitialize
    {
        private string text = "";
        private Point location;
        private Size size;
        private bool textVisible = true;
        private Size textSize;
        private Locations textLocation = Locations.Default;
        private LayoutVisibility visibility = LayoutVisibility.Always;

        public BaseLayoutItem() { AppearanceItemCaption.Changed += (s, e) => Changed(); }

        internal LayoutControlGroup ParentGroup;
        internal TabbedControlGroup ParentTabbed;

        public string Name { get; set; }
        public string CustomizationFormText { get; set; }
        public bool AllowHotTrack { get; set; }
        /// <summary>
        /// MinSize, MaxSize and SizeConstraintsType are stored but never read by this stub's
        /// layout, which stretches every item in proportion to its group's designed size. The real
        /// layout honours these constraints when it sizes items.
        /// </summary>
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public bool StartNewLine { get; set; }
        public LayoutAppearanceObject AppearanceItemCaption { get; } = new LayoutAppearanceObject();

        public virtual string Text { get => text; set { text = value ?? ""; Changed(); } }
        public Point Location { get => location; set { location = value; Changed(); } }
        public Size Size { get => size; set { size = value; Changed(); } }
        public bool TextVisible { get => textVisible; set { textVisible = value; Changed(); } }
        public Size TextSize { get => textSize; set { textSize = value; Changed(); } }
        public Locations TextLocation { get => textLocation; set { textLocation = value; Changed(); } }
        public LayoutVisibility Visibility { get => visibility; set { visibility = value; Changed(); } }

        internal bool IsHidden => visibility == LayoutVisibility.Never || visibility == LayoutVisibility.OnlyInCustomization;

        // The LayoutControl this item belongs to (through its groups up to the Root).
        internal LayoutControl Owner
        {
            get
            {
                BaseLayoutItem i = this;
                while (true)
                {
                    if (i is LayoutControlGroup g && g.RootOf != null) return g.RootOf;
                    if (i.ParentGroup != null) i = i.ParentGroup;
                    else if (i.ParentTabbed != null) i = i.ParentTabbed;
                    else return null;
                }
            }
        }

        protected void Changed() => Owner?.RequestLayout();

        public virtual void BeginInit() { }
        public virtual void EndInit() { Changed(); }
    }

    // Appearance that tells its layout control when it changes (captions and tab headers repaint).
    public class LayoutAppearanceObject : AppearanceObject
    {
        internal event EventHandler Changed;
        public new Font Font { get => base.Font; set { base.Font = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public new Color ForeColor { get => base.ForeColor; set { base.ForeColor = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public new Color BackColor { get => base.BackColor; set { base.BackColor = value; Changed?.Invoke(this, EventArgs.Empty); } }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        private System.Windows.Forms.Control control;
        private bool enabled = true;
        private int textToControlDistance = 5;

        public System.Windows.Forms.Control Control { get => control; set { control = value; Changed(); } }
        public bool Enabled { get => enabled; set { enabled = value; Changed(); } }
        /// <summary>
        /// Stored but never read in this stub. The real item uses it to align a control that is
        /// smaller than its cell. Here the control fills its cell, and only one-line editors are
        /// centred, and only vertically.
        /// </summary>
        public ContentAlignment ControlAlignment { get; set; }
        public int TextToControlDistance { get => textToControlDistance; set { textToControlDistance = value; Changed(); } }

        // What the layout last applied to the control, so settings the code makes on the control itself stay.
        internal bool? AppliedHidden;
        internal bool? AppliedEnabled;
    }

    public class OptionsItemText
    {
        public int TextToControlDistance { get; set; } = 5;
    }

    public class TabPageAppearance
    {
        public LayoutAppearanceObject Header { get; } = new LayoutAppearanceObject();
        public LayoutAppearanceObject HeaderActive { get; } = new LayoutAppearanceObject();
        public LayoutAppearanceObject HeaderDisabled { get; } = new LayoutAppearanceObject();
        public LayoutAppearanceObject HeaderHotTracked { get; } = new LayoutAppearanceObject();
        public LayoutAppearanceObject PageClient { get; } = new LayoutAppearanceObject();
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        private bool groupBordersVisible = true;

        public LayoutControlGroup()
        {
            Items = new LayoutItemCollection(this);
            AppearanceTabPage.HeaderActive.Changed += (s, e) => Changed();
        }

        // Set when this group is the Root of a LayoutControl.
        internal LayoutControl RootOf;

        public LayoutItemCollection Items { get; }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public GroupStyle GroupStyle { get; set; }
        public LayoutAppearanceObject AppearanceGroup { get; } = new LayoutAppearanceObject();
        public TabPageAppearance AppearanceTabPage { get; } = new TabPageAppearance();
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
        /// <summary>
        /// Stored but never read by this stub's layout, which derives indents from the group's
        /// designed size. The real group applies its Padding as the spacing around its items.
        /// </summary>
        public Padding Padding { get; set; } = new Padding(-1);
        public bool GroupBordersVisible { get => groupBordersVisible; set { groupBordersVisible = value; Changed(); } }
    }

    public class LayoutItemCollection : System.Collections.ObjectModel.Collection<BaseLayoutItem>
    {
        private readonly LayoutControlGroup group;
        internal LayoutItemCollection(LayoutControlGroup group) { this.group = group; }

        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }

        protected override void InsertItem(int index, BaseLayoutItem item)
        {
            item.ParentGroup = group;
            base.InsertItem(index, item);
            group.Owner?.RequestLayout();
        }

        protected override void RemoveItem(int index)
        {
            this[index].ParentGroup = null;
            base.RemoveItem(index);
            group.Owner?.RequestLayout();
        }
    }

    public delegate void LayoutTabPageChangedEventHandler(object sender, LayoutTabPageChangedEventArgs e);
    public delegate void LayoutTabPageChangingEventHandler(object sender, LayoutTabPageChangingEventArgs e);

    public class LayoutTabPageChangedEventArgs : EventArgs
    {
        public LayoutTabPageChangedEventArgs(LayoutControlGroup page) { Page = page; }
        public LayoutControlGroup Page { get; }
    }

    public class LayoutTabPageChangingEventArgs : CancelEventArgs
    {
        public LayoutTabPageChangingEventArgs(LayoutControlGroup page) { Page = page; }
        public LayoutControlGroup Page { get; }
    }

    // Shown as a TabControl with one tab per page group.
    public class TabbedControlGroup : BaseLayoutItem
    {
        private LayoutControlGroup selected;

        public TabbedControlGroup() { TabPages = new TabbedGroupPages(this); }

        public TabbedGroupPages TabPages { get; }

        public event LayoutTabPageChangedEventHandler SelectedPageChanged;
        public event LayoutTabPageChangingEventHandler SelectedPageChanging;

        public LayoutControlGroup SelectedTabPage
        {
            get => selected ?? (TabPages.Count > 0 ? TabPages[0] : null);
            set => Select(value, false);
        }

        public int SelectedTabPageIndex
        {
            get => SelectedTabPage == null ? -1 : TabPages.IndexOf(SelectedTabPage);
            set { if (value >= 0 && value < TabPages.Count) Select(TabPages[value], false); }
        }

        // Changes the page (raising SelectedPageChanging, which may cancel, then SelectedPageChanged); false when cancelled.
        // fromTabs: the user picked the tab, so the TabControl already shows it.
        internal bool Select(LayoutControlGroup page, bool fromTabs)
        {
            if (page == SelectedTabPage) { selected = page; return true; }
            // While the form is being built the page is only recorded.
            var owner = Owner;
            if (owner == null || owner.Initializing) { selected = page; return true; }
            var changing = new LayoutTabPageChangingEventArgs(page);
            SelectedPageChanging?.Invoke(this, changing);
            if (changing.Cancel) return false;
            selected = page;
            if (!fromTabs) Changed();
            SelectedPageChanged?.Invoke(this, new LayoutTabPageChangedEventArgs(page));
            return true;
        }
    }

    public class TabbedGroupPages : System.Collections.ObjectModel.Collection<LayoutControlGroup>
    {
        private readonly TabbedControlGroup owner;
        internal TabbedGroupPages(TabbedControlGroup owner) { this.owner = owner; }

        public void AddRange(BaseLayoutItem[] pages) { foreach (var p in pages) Add((LayoutControlGroup)p); }

        protected override void InsertItem(int index, LayoutControlGroup item)
        {
            item.ParentTabbed = owner;
            base.InsertItem(index, item);
            owner.Owner?.RequestLayout();
        }
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
    }

    public class OptionsPrintItem
    {
        public AppearanceObject AppearanceItem { get; } = new AppearanceObject();
    }

    // A caption alone (its Text is shown as a label).
    public class SimpleLabelItem : BaseLayoutItem
    {
        public OptionsPrintItem OptionsPrint { get; } = new OptionsPrintItem();
    }

    public class SplitterItem : BaseLayoutItem
    {
    }

    public class SimpleSeparator : BaseLayoutItem
    {
    }
}

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }

    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}

namespace DevExpress.XtraLayout.Customization
{
    internal static class __NamespaceMarker_DevExpress_XtraLayout_Customization { }
}

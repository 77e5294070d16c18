// Stand-in for DevExpress.XtraBars.Docking (DockManager, DockPanel, ControlContainer): a dock panel is a Panel docked
// to its side with its caption drawn on top; the manager saves and restores the panels' side and size in the registry.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using Microsoft.Win32;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
    public enum TabsPosition { Bottom, Top, Left, Right }

    public class DockingOptions
    {
        public bool ShowCaptionImage { get; set; }
        public bool ShowCloseButton { get; set; } = true;
    }

    public class DockPanelOptions
    {
        public bool ShowCloseButton { get; set; } = true;
    }

    public class DockPanelImageOptions
    {
        public Image Image { get; set; }
        public ImageUri ImageUri { get; } = new ImageUri();
    }

    public class DockPanelCollection : List<DockPanel>
    {
        public new void AddRange(IEnumerable<DockPanel> panels) { foreach (var p in panels) if (!Contains(p)) Add(p); }
    }

    public class DockManager : Component, ISupportInitialize
    {
        public DockManager() { }
        public DockManager(IContainer container) : this() { container?.Add(this); }

        public Form Form { get; set; }
        public DockPanelCollection RootPanels { get; } = new DockPanelCollection();
        public List<string> TopZIndexControls { get; } = new List<string>();
        public DockingOptions DockingOptions { get; } = new DockingOptions();

        public void BeginInit() { }

        // Docking order on the form: the controls named in TopZIndexControls (ribbon, bars) take their sides first,
        // then the side panels, then the rest; a panel docked Fill comes last.
        public void EndInit()
        {
            if (Form == null) return;
            var all = Form.Controls.Cast<Control>().ToList();
            var sides = all.OfType<DockPanel>().Where(p => RootPanels.Contains(p) && p.Dock != DockingStyle.Fill).ToList();
            var tops = all.Where(c => TopZIndexControls.Contains(c.GetType().FullName) || c is Ribbon.RibbonControl || c is BarDockControl).ToList();
            foreach (var c in sides.Concat(tops)) Form.Controls.SetChildIndex(c, all.Count - 1);
            foreach (var p in RootPanels.Where(p => p.Parent == Form && p.Dock == DockingStyle.Fill)) Form.Controls.SetChildIndex(p, 0);
        }

        // Writes each root panel's side, size and visibility under HKEY_CURRENT_USER\<path>.
        public void SaveLayoutToRegistry(string path)
        {
            using (var key = Registry.CurrentUser.CreateSubKey(path))
            {
                foreach (var p in RootPanels)
                    key.SetValue(p.ID.ToString(), string.Join("|", (int)p.Dock, p.Width, p.Height, p.Visible ? 1 : 0));
            }
        }

        public void RestoreLayoutFromRegistry(string path)
        {
            using (var key = Registry.CurrentUser.OpenSubKey(path))
            {
                if (key == null) return;
                foreach (var p in RootPanels)
                {
                    var parts = (key.GetValue(p.ID.ToString()) as string)?.Split('|');
                    if (parts == null || parts.Length != 4) continue;
                    p.Dock = (DockingStyle)int.Parse(parts[0]);
                    p.Width = int.Parse(parts[1]);
                    p.Height = int.Parse(parts[2]);
                    p.Visible = parts[3] == "1";
                }
            }
        }
    }

    public class DockPanel : Panel
    {
        private const int HeaderHeight = 22;
        private DockingStyle dock = DockingStyle.Float;

        public DockPanel()
        {
            Padding = new Padding(0, HeaderHeight, 0, 0);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public Guid ID { get; set; }
        public Size FloatSize { get; set; }
        public Size OriginalSize { get; set; }
        public TabsPosition TabsPosition { get; set; }
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DockPanelImageOptions ImageOptions { get; } = new DockPanelImageOptions();

        public new DockingStyle Dock
        {
            get => dock;
            set
            {
                dock = value;
                // DockingStyle.Float only undocks the panel where it is, as DockStyle.None. It
                // opens no floating window as DevExpress does, and FloatSize is never used.
                base.Dock = value == DockingStyle.Top ? DockStyle.Top : value == DockingStyle.Bottom ? DockStyle.Bottom
                    : value == DockingStyle.Left ? DockStyle.Left : value == DockingStyle.Right ? DockStyle.Right
                    : value == DockingStyle.Fill ? DockStyle.Fill : DockStyle.None;
            }
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        // The caption bar.
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var head = new Rectangle(0, 0, Width, HeaderHeight);
            using (var back = new SolidBrush(SystemColors.ControlLight)) e.Graphics.FillRectangle(back, head);
            int x = 4;
            if (ImageOptions.Image != null)
            {
                e.Graphics.DrawImage(ImageOptions.Image, new Rectangle(x, 3, 16, 16));
                x += 20;
            }
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis;
            if (RightToLeft == RightToLeft.Yes) flags |= TextFormatFlags.Right | TextFormatFlags.RightToLeft;
            // The caption shows only the image and the text, with no close button even when
            // Options.ShowCloseButton is true. In DevExpress, the panel caption then shows one.
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(x, 0, Width - x - 4, HeaderHeight), ForeColor, flags);
            using (var pen = new Pen(SystemColors.ControlDark)) e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
        }
    }

    public class ControlContainer : Panel
    {
        public ControlContainer() { base.Dock = DockStyle.Fill; }
    }
}

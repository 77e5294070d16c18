// Stand-in for DevExpress.XtraBars.Docking2010 (DocumentManager, Views.BaseView, Views.Tabbed.TabbedView): forms opened
// in the manager's MdiParent are maximized MDI children, listed as tabs in a strip under the ribbon; the strip
// activates a document and closes it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Views;

namespace DevExpress.XtraBars.Docking2010
{
    public class ViewCollection : List<BaseView>
    {
        private readonly DocumentManager manager;
        internal ViewCollection(DocumentManager manager) { this.manager = manager; }

        public new void AddRange(IEnumerable<BaseView> views) { foreach (var v in views) { v.Manager = manager; if (!Contains(v)) Add(v); } }
    }

    public class DocumentManager : Component, ISupportInitialize
    {
        private Form mdiParent;
        private BaseView view;
        private ToolStrip strip;
        private readonly Dictionary<Form, ToolStripButton> tabs = new Dictionary<Form, ToolStripButton>();
        private ToolStripButton closeButton;

        public DocumentManager() { ViewCollection = new ViewCollection(this); }
        public DocumentManager(IContainer container) : this() { container?.Add(this); }

        public object MenuManager { get; set; }
        public ViewCollection ViewCollection { get; }

        public BaseView View
        {
            get => view;
            set { view = value; if (view != null) view.Manager = this; }
        }

        // The MDI container whose children are shown as tabbed documents.
        public Form MdiParent
        {
            get => mdiParent;
            set
            {
                if (mdiParent != null) mdiParent.MdiChildActivate -= OnChildActivate;
                mdiParent = value;
                if (mdiParent != null) mdiParent.MdiChildActivate += OnChildActivate;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        private void EnsureStrip()
        {
            if (strip != null || mdiParent == null) return;
            strip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, RenderMode = ToolStripRenderMode.System };
            closeButton = new ToolStripButton("✕") { Alignment = ToolStripItemAlignment.Right, ToolTipText = "Close" };
            closeButton.Click += (s, e) =>
            {
                var f = mdiParent.ActiveMdiChild;
                if (f != null && AllowClose(f)) f.Close();
            };
            strip.Items.Add(closeButton);
            mdiParent.Controls.Add(strip);
            // Docked under the other top controls (ribbon), above the MDI area.
            var client = mdiParent.Controls.OfType<MdiClient>().FirstOrDefault();
            if (client != null)
            {
                mdiParent.Controls.SetChildIndex(client, 0);
                mdiParent.Controls.SetChildIndex(strip, 1);
            }
        }

        private bool AllowClose(Form f)
            => !(view is BaseView v && v.Documents.FirstOrDefault(d => d.Form == f)?.Properties.AllowClose == DefaultBoolean.False);

        private void OnChildActivate(object sender, EventArgs e)
        {
            var active = mdiParent.ActiveMdiChild;
            if (active == null) { Refresh(null); return; }
            EnsureStrip();
            if (active.WindowState != FormWindowState.Maximized) active.WindowState = FormWindowState.Maximized;
            if (!tabs.ContainsKey(active))
            {
                var tab = new ToolStripButton { Tag = active };
                tab.Click += (s, a) => { if (!active.IsDisposed) active.Activate(); };
                tabs[active] = tab;
                strip.Items.Add(tab);
                active.TextChanged += (s, a) => tab.Text = active.Text;
                active.FormClosed += (s, a) =>
                {
                    tabs.Remove(active);
                    strip.Items.Remove(tab);
                    tab.Dispose();
                    var doc = view?.Documents.FirstOrDefault(d => d.Form == active);
                    if (doc != null) view.Documents.Remove(doc);
                };
            }
            Refresh(active);
        }

        private void Refresh(Form active)
        {
            foreach (var kv in tabs)
            {
                kv.Value.Text = kv.Key.Text.Length > 0 ? kv.Key.Text : kv.Key.Name;
                kv.Value.Checked = kv.Key == active;
            }
            if (closeButton != null) closeButton.Enabled = active != null && AllowClose(active);
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    public class DocumentProperties
    {
        public DefaultBoolean AllowClose { get; set; }
        /// <summary>
        /// Only AllowClose is read here, by the strip's close button. AllowFloat, AllowActivate and
        /// AllowGlyphSkinning are stored but have no effect, unlike in DevExpress, which applies
        /// them to the document.
        /// </summary>
        public DefaultBoolean AllowFloat { get; set; }
        public DefaultBoolean AllowActivate { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
    }

    public class BaseDocument
    {
        internal BaseDocument(Form form, Control control) { Form = form; Control = control; }
        public Form Form { get; }
        public Control Control { get; }
        public string Caption { get => Form.Text; set => Form.Text = value; }
        public DocumentProperties Properties { get; } = new DocumentProperties();
    }

    public class BaseView : Component, ISupportInitialize
    {
        public BaseView() { }
        public BaseView(IContainer container) : this() { container?.Add(this); }

        public DocumentManager Manager { get; internal set; }
        internal List<BaseDocument> Documents { get; } = new List<BaseDocument>();

        public void BeginInit() { }
        public void EndInit() { }

        // Opens a control (a form, or any control put on a new borderless form) as a document of the manager's MdiParent.
        public BaseDocument AddDocument(Control control)
        {
            var form = control as Form;
            if (form == null)
            {
                form = new Form { Text = control.Text, FormBorderStyle = FormBorderStyle.None, ShowIcon = false };
                control.Dock = DockStyle.Fill;
                form.Controls.Add(control);
            }
            var doc = new BaseDocument(form, control);
            Documents.Add(doc);
            form.MdiParent = Manager?.MdiParent;
            if (form.MdiParent != null) form.WindowState = FormWindowState.Maximized;
            form.Show();
            return doc;
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public class TabbedView : BaseView
    {
        public TabbedView() { }
        public TabbedView(IContainer container) : base(container) { }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
    internal static class __NamespaceMarker_DevExpress_XtraBars_Docking2010_Views_WindowsUI { }
}

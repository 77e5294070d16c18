using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;

namespace QuaveRen
{

    public partial class FrmTemplates : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        //Required by the Windows Form Designer

        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTemplates));
            this.RibbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.BarButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.RibbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.RibbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.DataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.GridControl1 = new DevExpress.XtraGrid.GridControl();
            this.GridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabelControlCategory = new DevExpress.XtraLayout.SimpleLabelItem();
            this.LabelControlItemsCount = new DevExpress.XtraLayout.SimpleLabelItem();
            this.SimpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.SimpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.SplitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.TreeList1 = new DevExpress.XtraTreeList.TreeList();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataLayoutControl1)).BeginInit();
            this.DataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelControlCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelControlItemsCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SimpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SimpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainerControl1.Panel1)).BeginInit();
            this.SplitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainerControl1.Panel2)).BeginInit();
            this.SplitContainerControl1.Panel2.SuspendLayout();
            this.SplitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TreeList1)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonControl1
            // 
            this.RibbonControl1.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(39, 36, 39, 36);
            // 
            // 
            // 
            this.RibbonControl1.ExpandCollapseItem.Id = 0;
            this.RibbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.RibbonControl1.ExpandCollapseItem,
            this.RibbonControl1.SearchEditItem,
            this.BarButtonItem1});
            this.RibbonControl1.Location = new System.Drawing.Point(0, 0);
            this.RibbonControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.RibbonControl1.MaxItemId = 2;
            this.RibbonControl1.Name = "RibbonControl1";
            this.RibbonControl1.OptionsMenuMinWidth = 424;
            this.RibbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.RibbonPage1});
            this.RibbonControl1.Size = new System.Drawing.Size(1515, 231);
            // 
            // BarButtonItem1
            // 
            this.BarButtonItem1.Caption = "Import Template";
            this.BarButtonItem1.Id = 1;
            this.BarButtonItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarButtonItem1.ImageOptions.Image")));
            this.BarButtonItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BarButtonItem1.ImageOptions.LargeImage")));
            this.BarButtonItem1.Name = "BarButtonItem1";
            // 
            // RibbonPage1
            // 
            this.RibbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.RibbonPageGroup1});
            this.RibbonPage1.Name = "RibbonPage1";
            this.RibbonPage1.Text = "Teplates";
            // 
            // RibbonPageGroup1
            // 
            this.RibbonPageGroup1.ItemLinks.Add(this.BarButtonItem1);
            this.RibbonPageGroup1.Name = "RibbonPageGroup1";
            // 
            // DataLayoutControl1
            // 
            this.DataLayoutControl1.Controls.Add(this.GridControl1);
            this.DataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.DataLayoutControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.DataLayoutControl1.Name = "DataLayoutControl1";
            this.DataLayoutControl1.Root = this.Root;
            this.DataLayoutControl1.Size = new System.Drawing.Size(1199, 685);
            this.DataLayoutControl1.TabIndex = 1;
            this.DataLayoutControl1.Text = "DataLayoutControl1";
            // 
            // GridControl1
            // 
            // 
            // 
            // 
            this.GridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.GridControl1.Location = new System.Drawing.Point(13, 93);
            this.GridControl1.MainView = this.GridView1;
            this.GridControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.GridControl1.MenuManager = this.RibbonControl1;
            this.GridControl1.Name = "GridControl1";
            this.GridControl1.Size = new System.Drawing.Size(1174, 540);
            this.GridControl1.TabIndex = 5;
            this.GridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView1});
            // 
            // GridView1
            // 
            this.GridView1.DetailHeight = 416;
            this.GridView1.GridControl = this.GridControl1;
            this.GridView1.Name = "GridView1";
            this.GridView1.OptionsView.ShowGroupPanel = false;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabelControlCategory,
            this.SimpleSeparator1,
            this.SimpleLabelItem1,
            this.LabelControlItemsCount,
            this.LayoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1199, 685);
            this.Root.TextVisible = false;
            // 
            // LayoutControlItem2
            // 
            this.LayoutControlItem2.Control = this.GridControl1;
            this.LayoutControlItem2.Location = new System.Drawing.Point(1, 81);
            this.LayoutControlItem2.MinSize = new System.Drawing.Size(104, 24);
            this.LayoutControlItem2.Name = "LayoutControlItem2";
            this.LayoutControlItem2.Size = new System.Drawing.Size(1178, 544);
            this.LayoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LayoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItem2.TextVisible = false;
            // 
            // LabelControlCategory
            // 
            this.LabelControlCategory.AllowHotTrack = false;
            this.LabelControlCategory.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelControlCategory.AppearanceItemCaption.Options.UseFont = true;
            this.LabelControlCategory.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LabelControlCategory.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.LabelControlCategory.Location = new System.Drawing.Point(1, 0);
            this.LabelControlCategory.MinSize = new System.Drawing.Size(328, 33);
            this.LabelControlCategory.Name = "LabelControlCategory";
            this.LabelControlCategory.Size = new System.Drawing.Size(1178, 43);
            this.LabelControlCategory.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LabelControlCategory.Text = ".";
            this.LabelControlCategory.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.LabelControlCategory.TextSize = new System.Drawing.Size(8, 29);
            // 
            // LabelControlItemsCount
            // 
            this.LabelControlItemsCount.AllowHotTrack = false;
            this.LabelControlItemsCount.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 11F);
            this.LabelControlItemsCount.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.LabelControlItemsCount.AppearanceItemCaption.Options.UseFont = true;
            this.LabelControlItemsCount.AppearanceItemCaption.Options.UseForeColor = true;
            this.LabelControlItemsCount.Location = new System.Drawing.Point(1, 625);
            this.LabelControlItemsCount.MinSize = new System.Drawing.Size(101, 31);
            this.LabelControlItemsCount.Name = "LabelControlItemsCount";
            this.LabelControlItemsCount.Size = new System.Drawing.Size(1178, 40);
            this.LabelControlItemsCount.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LabelControlItemsCount.Text = ".";
            this.LabelControlItemsCount.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.LabelControlItemsCount.TextSize = new System.Drawing.Size(7, 27);
            // 
            // SimpleLabelItem1
            // 
            this.SimpleLabelItem1.AllowHotTrack = false;
            this.SimpleLabelItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 11F);
            this.SimpleLabelItem1.AppearanceItemCaption.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Question;
            this.SimpleLabelItem1.AppearanceItemCaption.Options.UseFont = true;
            this.SimpleLabelItem1.AppearanceItemCaption.Options.UseForeColor = true;
            this.SimpleLabelItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.SimpleLabelItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.SimpleLabelItem1.Location = new System.Drawing.Point(1, 43);
            this.SimpleLabelItem1.MinSize = new System.Drawing.Size(299, 31);
            this.SimpleLabelItem1.Name = "SimpleLabelItem1";
            this.SimpleLabelItem1.Size = new System.Drawing.Size(1178, 38);
            this.SimpleLabelItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.SimpleLabelItem1.Text = ".";
            this.SimpleLabelItem1.TextSize = new System.Drawing.Size(7, 27);
            // 
            // SimpleSeparator1
            // 
            this.SimpleSeparator1.AllowHotTrack = false;
            this.SimpleSeparator1.Location = new System.Drawing.Point(0, 0);
            this.SimpleSeparator1.Name = "SimpleSeparator1";
            this.SimpleSeparator1.Size = new System.Drawing.Size(1, 665);
            // 
            // SplitContainerControl1
            // 
            this.SplitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainerControl1.Location = new System.Drawing.Point(0, 231);
            this.SplitContainerControl1.Name = "SplitContainerControl1";
            // 
            // SplitContainerControl1.Panel1
            // 
            this.SplitContainerControl1.Panel1.Controls.Add(this.TreeList1);
            this.SplitContainerControl1.Panel1.Text = "Panel1";
            // 
            // SplitContainerControl1.Panel2
            // 
            this.SplitContainerControl1.Panel2.Controls.Add(this.DataLayoutControl1);
            this.SplitContainerControl1.Panel2.Text = "Panel2";
            this.SplitContainerControl1.Size = new System.Drawing.Size(1515, 685);
            this.SplitContainerControl1.SplitterPosition = 301;
            this.SplitContainerControl1.TabIndex = 3;
            // 
            // TreeList1
            // 
            this.TreeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreeList1.FixedLineWidth = 3;
            this.TreeList1.HorzScrollStep = 4;
            this.TreeList1.Location = new System.Drawing.Point(0, 0);
            this.TreeList1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.TreeList1.MenuManager = this.RibbonControl1;
            this.TreeList1.MinWidth = 26;
            this.TreeList1.Name = "TreeList1";
            this.TreeList1.Size = new System.Drawing.Size(301, 685);
            this.TreeList1.TabIndex = 5;
            this.TreeList1.TreeLevelWidth = 23;
            // 
            // FrmTemplates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1515, 916);
            this.Controls.Add(this.SplitContainerControl1);
            this.Controls.Add(this.RibbonControl1);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "FrmTemplates";
            this.Ribbon = this.RibbonControl1;
            this.Text = "Templates";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataLayoutControl1)).EndInit();
            this.DataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelControlCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelControlItemsCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SimpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SimpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainerControl1.Panel1)).EndInit();
            this.SplitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainerControl1.Panel2)).EndInit();
            this.SplitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainerControl1)).EndInit();
            this.SplitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TreeList1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        internal DevExpress.XtraBars.Ribbon.RibbonControl RibbonControl1;

        internal DevExpress.XtraBars.Ribbon.RibbonPage RibbonPage1;

        internal DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup1;

        internal DevExpress.XtraDataLayout.DataLayoutControl DataLayoutControl1;

        internal DevExpress.XtraLayout.LayoutControlGroup Root;

        internal DevExpress.XtraGrid.GridControl GridControl1;

        internal DevExpress.XtraGrid.Views.Grid.GridView GridView1;

        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem2;

        internal DevExpress.XtraLayout.SimpleLabelItem LabelControlItemsCount;

        internal DevExpress.XtraLayout.SimpleLabelItem LabelControlCategory;
        private DevExpress.XtraBars.BarButtonItem _BarButtonItem1;

        internal DevExpress.XtraBars.BarButtonItem BarButtonItem1
        {
            get
            {
                return _BarButtonItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                DevExpress.XtraBars.ItemClickEventHandler value_ItemClick = new DevExpress.XtraBars.ItemClickEventHandler(BarButtonItem1_ItemClick);
                if (_BarButtonItem1 != null)
                    _BarButtonItem1.ItemClick -= value_ItemClick;
                _BarButtonItem1 = value;
                if (_BarButtonItem1 != null)
                    _BarButtonItem1.ItemClick += value_ItemClick;
            }
        }
        
        internal DevExpress.XtraLayout.SimpleLabelItem SimpleLabelItem1;
        internal DevExpress.XtraLayout.SimpleSeparator SimpleSeparator1;

        internal DevExpress.XtraEditors.SplitContainerControl SplitContainerControl1;
        private DevExpress.XtraTreeList.TreeList _TreeList1;

        internal DevExpress.XtraTreeList.TreeList TreeList1
        {
            get
            {
                return _TreeList1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                FocusedNodeChangedEventHandler value_FocusedNodeChanged = new FocusedNodeChangedEventHandler(this.TreeList1_FocusedNodeChanged_1);
                if (_TreeList1 != null)
                    _TreeList1.FocusedNodeChanged -= value_FocusedNodeChanged;
                _TreeList1 = value;
                if (_TreeList1 != null)
                    _TreeList1.FocusedNodeChanged += value_FocusedNodeChanged;
            }
        }
    }
}

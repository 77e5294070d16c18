namespace QuaveRen
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class add_test : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        // Form overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components is object)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new global::System.ComponentModel.ComponentResourceManager(typeof(add_test));
            this.RibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.BarButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BarButtonItem2_ItemClick);
            this.BarButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BarButtonItem3_ItemClick);
            this.BarButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BarButtonItem4_ItemClick);
            this.BarButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BarButtonItem5_ItemClick);
            this.RibbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.RibbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.RibbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.RibbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.GridControl1 = new DevExpress.XtraGrid.GridControl();
            this.GridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RepositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.GridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RepositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((global::System.ComponentModel.ISupportInitialize)this.RibbonControl).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.GridControl1).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.GridView1).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.RepositoryItemLookUpEdit1).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.RepositoryItemCheckEdit1).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonControl
            // 
            resources.ApplyResources(this.RibbonControl, "RibbonControl");
            this.RibbonControl.AllowHtmlText = true;
            this.RibbonControl.ExpandCollapseItem.Id = 0;
            this.RibbonControl.ExpandCollapseItem.ImageOptions.ImageIndex = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(resources.GetObject("RibbonControl.ExpandCollapseItem.ImageOptions.ImageIndex"));
            this.RibbonControl.ExpandCollapseItem.ImageOptions.LargeImageIndex = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(resources.GetObject("RibbonControl.ExpandCollapseItem.ImageOptions.LargeImageIndex"));
            this.RibbonControl.ExpandCollapseItem.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("RibbonControl.ExpandCollapseItem.ImageOptions.SvgImage");
            this.RibbonControl.ExpandCollapseItem.SearchTags = resources.GetString("RibbonControl.ExpandCollapseItem.SearchTags");
            this.RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.RibbonControl.ExpandCollapseItem, this.RibbonControl.SearchEditItem, this.BarButtonItem1, this.BarButtonItem2, this.BarButtonItem3, this.BarButtonItem4, this.BarButtonItem5 });
            this.RibbonControl.MaxItemId = 6;
            this.RibbonControl.Name = "RibbonControl";
            this.RibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { this.RibbonPage1 });
            this.RibbonControl.StatusBar = this.RibbonStatusBar;
            // 
            // BarButtonItem1
            // 
            resources.ApplyResources(this.BarButtonItem1, "BarButtonItem1");
            this.BarButtonItem1.Id = 1;
            this.BarButtonItem1.ImageOptions.Image = (global::System.Drawing.Image)resources.GetObject("BarButtonItem1.ImageOptions.Image");
            this.BarButtonItem1.ImageOptions.ImageIndex = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(resources.GetObject("BarButtonItem1.ImageOptions.ImageIndex"));
            this.BarButtonItem1.ImageOptions.LargeImage = (global::System.Drawing.Image)resources.GetObject("BarButtonItem1.ImageOptions.LargeImage");
            this.BarButtonItem1.ImageOptions.LargeImageIndex = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(resources.GetObject("BarButtonItem1.ImageOptions.LargeImageIndex"));
            this.BarButtonItem1.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BarButtonItem1.ImageOptions.SvgImage");
            this.BarButtonItem1.Name = "BarButtonItem1";
            // 
            // BarButtonItem2
            // 
            resources.ApplyResources(this.BarButtonItem2, "BarButtonItem2");
            this.BarButtonItem2.Id = 2;
            this.BarButtonItem2.ImageOptions.Image = (global::System.Drawing.Image)resources.GetObject("BarButtonItem2.ImageOptions.Image");
            this.BarButtonItem2.ImageOptions.ImageIndex = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(resources.GetObject("BarButtonItem2.ImageOptions.ImageIndex"));
            this.BarButtonItem2.ImageOptions.LargeImage = (global::System.Drawing.Image)resources.GetObject("BarButtonItem2.ImageOptions.LargeImage");
            this.BarButtonItem2.ImageOptions.LargeImageIndex = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(resources.GetObject("BarButtonItem2.ImageOptions.LargeImageIndex"));
            this.BarButtonItem2.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BarButtonItem2.ImageOptions.SvgImage");
            this.BarButtonItem2.Name = "BarButtonItem2";
            this.BarButtonItem2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // BarButtonItem3
            // 
            resources.ApplyResources(this.BarButtonItem3, "BarButtonItem3");
            this.BarButtonItem3.Id = 3;
            this.BarButtonItem3.ImageOptions.Image = (global::System.Drawing.Image)resources.GetObject("BarButtonItem3.ImageOptions.Image");
            this.BarButtonItem3.ImageOptions.ImageIndex = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(resources.GetObject("BarButtonItem3.ImageOptions.ImageIndex"));
            this.BarButtonItem3.ImageOptions.LargeImage = (global::System.Drawing.Image)resources.GetObject("BarButtonItem3.ImageOptions.LargeImage");
            this.BarButtonItem3.ImageOptions.LargeImageIndex = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(resources.GetObject("BarButtonItem3.ImageOptions.LargeImageIndex"));
            this.BarButtonItem3.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BarButtonItem3.ImageOptions.SvgImage");
            this.BarButtonItem3.Name = "BarButtonItem3";
            this.BarButtonItem3.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // BarButtonItem4
            // 
            resources.ApplyResources(this.BarButtonItem4, "BarButtonItem4");
            this.BarButtonItem4.Id = 4;
            this.BarButtonItem4.ImageOptions.Image = (global::System.Drawing.Image)resources.GetObject("BarButtonItem4.ImageOptions.Image");
            this.BarButtonItem4.ImageOptions.ImageIndex = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(resources.GetObject("BarButtonItem4.ImageOptions.ImageIndex"));
            this.BarButtonItem4.ImageOptions.LargeImage = (global::System.Drawing.Image)resources.GetObject("BarButtonItem4.ImageOptions.LargeImage");
            this.BarButtonItem4.ImageOptions.LargeImageIndex = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(resources.GetObject("BarButtonItem4.ImageOptions.LargeImageIndex"));
            this.BarButtonItem4.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BarButtonItem4.ImageOptions.SvgImage");
            this.BarButtonItem4.Name = "BarButtonItem4";
            // 
            // BarButtonItem5
            // 
            resources.ApplyResources(this.BarButtonItem5, "BarButtonItem5");
            this.BarButtonItem5.Id = 5;
            this.BarButtonItem5.ImageOptions.Image = (global::System.Drawing.Image)resources.GetObject("BarButtonItem5.ImageOptions.Image");
            this.BarButtonItem5.ImageOptions.ImageIndex = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(resources.GetObject("BarButtonItem5.ImageOptions.ImageIndex"));
            this.BarButtonItem5.ImageOptions.LargeImage = (global::System.Drawing.Image)resources.GetObject("BarButtonItem5.ImageOptions.LargeImage");
            this.BarButtonItem5.ImageOptions.LargeImageIndex = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(resources.GetObject("BarButtonItem5.ImageOptions.LargeImageIndex"));
            this.BarButtonItem5.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BarButtonItem5.ImageOptions.SvgImage");
            this.BarButtonItem5.Name = "BarButtonItem5";
            // 
            // RibbonPage1
            // 
            resources.ApplyResources(this.RibbonPage1, "RibbonPage1");
            this.RibbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { this.RibbonPageGroup1, this.RibbonPageGroup2 });
            this.RibbonPage1.Name = "RibbonPage1";
            // 
            // RibbonPageGroup1
            // 
            resources.ApplyResources(this.RibbonPageGroup1, "RibbonPageGroup1");
            this.RibbonPageGroup1.ItemLinks.Add(this.BarButtonItem3);
            this.RibbonPageGroup1.ItemLinks.Add(this.BarButtonItem2);
            this.RibbonPageGroup1.Name = "RibbonPageGroup1";
            // 
            // RibbonPageGroup2
            // 
            resources.ApplyResources(this.RibbonPageGroup2, "RibbonPageGroup2");
            this.RibbonPageGroup2.ItemLinks.Add(this.BarButtonItem4);
            this.RibbonPageGroup2.ItemLinks.Add(this.BarButtonItem5);
            this.RibbonPageGroup2.Name = "RibbonPageGroup2";
            // 
            // RibbonStatusBar
            // 
            resources.ApplyResources(this.RibbonStatusBar, "RibbonStatusBar");
            this.RibbonStatusBar.Name = "RibbonStatusBar";
            this.RibbonStatusBar.Ribbon = this.RibbonControl;
            // 
            // GridControl1
            // 
            resources.ApplyResources(this.GridControl1, "GridControl1");
            this.GridControl1.EmbeddedNavigator.AccessibleDescription = resources.GetString("GridControl1.EmbeddedNavigator.AccessibleDescription");
            this.GridControl1.EmbeddedNavigator.AccessibleName = resources.GetString("GridControl1.EmbeddedNavigator.AccessibleName");
            this.GridControl1.EmbeddedNavigator.AllowHtmlTextInToolTip = (DevExpress.Utils.DefaultBoolean)global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(resources.GetObject("GridControl1.EmbeddedNavigator.AllowHtmlTextInToolTip"));
            this.GridControl1.EmbeddedNavigator.Anchor = (global::System.Windows.Forms.AnchorStyles)global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(resources.GetObject("GridControl1.EmbeddedNavigator.Anchor"));
            this.GridControl1.EmbeddedNavigator.BackgroundImage = (global::System.Drawing.Image)resources.GetObject("GridControl1.EmbeddedNavigator.BackgroundImage");
            this.GridControl1.EmbeddedNavigator.BackgroundImageLayout = (global::System.Windows.Forms.ImageLayout)global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(resources.GetObject("GridControl1.EmbeddedNavigator.BackgroundImageLayout"));
            this.GridControl1.EmbeddedNavigator.ImeMode = (global::System.Windows.Forms.ImeMode)global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(resources.GetObject("GridControl1.EmbeddedNavigator.ImeMode"));
            global::DevExpress.XtraEditors.ControlNavigator navigator = this.GridControl1.EmbeddedNavigator;
            navigator.Margin = (global::System.Windows.Forms.Padding)(resources.GetObject("GridControl1.EmbeddedNavigator.Margin") ?? new global::System.Windows.Forms.Padding());
            navigator.MaximumSize = (global::System.Drawing.Size)(resources.GetObject("GridControl1.EmbeddedNavigator.MaximumSize") ?? new global::System.Drawing.Size());
            navigator.TextLocation = (DevExpress.XtraEditors.NavigatorButtonsTextLocation)global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(resources.GetObject("GridControl1.EmbeddedNavigator.TextLocation"));
            navigator.ToolTip = resources.GetString("GridControl1.EmbeddedNavigator.ToolTip");
            navigator.ToolTipIconType = (DevExpress.Utils.ToolTipIconType)global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(resources.GetObject("GridControl1.EmbeddedNavigator.ToolTipIconType"));
            navigator.ToolTipTitle = resources.GetString("GridControl1.EmbeddedNavigator.ToolTipTitle");
            this.GridControl1.MainView = this.GridView1;
            this.GridControl1.MenuManager = this.RibbonControl;
            this.GridControl1.Name = "GridControl1";
            this.GridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.RepositoryItemCheckEdit1, this.RepositoryItemLookUpEdit1 });
            this.GridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.GridView1 });
            // 
            // GridView1
            // 
            resources.ApplyResources(this.GridView1, "GridView1");
            this.GridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.GridColumn1, this.GridColumn3, this.GridColumn4, this.GridColumn5, this.GridColumn6, this.GridColumn7 });
            this.GridView1.DetailHeight = 416;
            this.GridView1.GridControl = this.GridControl1;
            this.GridView1.Name = "GridView1";
            this.GridView1.OptionsFind.AlwaysVisible = true;
            this.GridView1.OptionsView.EnableAppearanceOddRow = true;
            this.GridView1.OptionsView.ShowGroupPanel = false;
            // 
            // GridColumn1
            // 
            resources.ApplyResources(this.GridColumn1, "GridColumn1");
            this.GridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn1.FieldName = "code";
            this.GridColumn1.MinWidth = 32;
            this.GridColumn1.Name = "GridColumn1";
            this.GridColumn1.OptionsColumn.AllowEdit = false;
            this.GridColumn1.OptionsColumn.AllowFocus = false;
            // 
            // GridColumn3
            // 
            resources.ApplyResources(this.GridColumn3, "GridColumn3");
            this.GridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn3.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn3.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn3.FieldName = "name_";
            this.GridColumn3.MinWidth = 32;
            this.GridColumn3.Name = "GridColumn3";
            this.GridColumn3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem() });
            // 
            // GridColumn4
            // 
            resources.ApplyResources(this.GridColumn4, "GridColumn4");
            this.GridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn4.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn4.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn4.ColumnEdit = this.RepositoryItemLookUpEdit1;
            this.GridColumn4.FieldName = "code_p";
            this.GridColumn4.MinWidth = 32;
            this.GridColumn4.Name = "GridColumn4";
            this.GridColumn4.OptionsColumn.AllowEdit = false;
            this.GridColumn4.OptionsColumn.AllowFocus = false;
            this.GridColumn4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem() });
            // 
            // RepositoryItemLookUpEdit1
            // 
            resources.ApplyResources(this.RepositoryItemLookUpEdit1, "RepositoryItemLookUpEdit1");
            this.RepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(resources.GetObject("RepositoryItemLookUpEdit1.Buttons"))) });
            this.RepositoryItemLookUpEdit1.Name = "RepositoryItemLookUpEdit1";
            // 
            // GridColumn5
            // 
            resources.ApplyResources(this.GridColumn5, "GridColumn5");
            this.GridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn5.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn5.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn5.DisplayFormat.FormatString = "####,#";
            this.GridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.GridColumn5.FieldName = "price1";
            this.GridColumn5.MinWidth = 32;
            this.GridColumn5.Name = "GridColumn5";
            this.GridColumn5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem() });
            // 
            // GridColumn6
            // 
            resources.ApplyResources(this.GridColumn6, "GridColumn6");
            this.GridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn6.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn6.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn6.DisplayFormat.FormatString = "####,#";
            this.GridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.GridColumn6.FieldName = "price2";
            this.GridColumn6.MinWidth = 32;
            this.GridColumn6.Name = "GridColumn6";
            this.GridColumn6.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem() });
            // 
            // GridColumn7
            // 
            resources.ApplyResources(this.GridColumn7, "GridColumn7");
            this.GridColumn7.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn7.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn7.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn7.ColumnEdit = this.RepositoryItemCheckEdit1;
            this.GridColumn7.FieldName = "Active";
            this.GridColumn7.MinWidth = 32;
            this.GridColumn7.Name = "GridColumn7";
            this.GridColumn7.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem() });
            // 
            // RepositoryItemCheckEdit1
            // 
            resources.ApplyResources(this.RepositoryItemCheckEdit1, "RepositoryItemCheckEdit1");
            this.RepositoryItemCheckEdit1.Name = "RepositoryItemCheckEdit1";
            // 
            // add_test
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridControl1);
            this.Controls.Add(this.RibbonStatusBar);
            this.Controls.Add(this.RibbonControl);
            this.IconOptions.LargeImage = global::QuaveRen.My.Resources.Resources.customization_32x32;
            this.Name = "add_test";
            this.Ribbon = this.RibbonControl;
            this.StatusBar = this.RibbonStatusBar;
            ((global::System.ComponentModel.ISupportInitialize)this.RibbonControl).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.GridControl1).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.GridView1).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.RepositoryItemLookUpEdit1).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.RepositoryItemCheckEdit1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal virtual DevExpress.XtraBars.Ribbon.RibbonControl RibbonControl { get; set; }
        internal virtual DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup1 { get; set; }
        internal virtual DevExpress.XtraBars.Ribbon.RibbonStatusBar RibbonStatusBar { get; set; }
        internal virtual DevExpress.XtraBars.BarButtonItem BarButtonItem1 { get; set; }
        internal virtual DevExpress.XtraBars.BarButtonItem BarButtonItem2 { get; set; }
        internal virtual DevExpress.XtraBars.BarButtonItem BarButtonItem3 { get; set; }
        internal virtual DevExpress.XtraBars.Ribbon.RibbonPage RibbonPage1 { get; set; }
        internal virtual DevExpress.XtraGrid.GridControl GridControl1 { get; set; }
        internal virtual DevExpress.XtraGrid.Views.Grid.GridView GridView1 { get; set; }
        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn1 { get; set; }
        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn3 { get; set; }
        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn4 { get; set; }
        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn5 { get; set; }
        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn6 { get; set; }
        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn7 { get; set; }
        internal virtual DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RepositoryItemLookUpEdit1 { get; set; }
        internal virtual DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit RepositoryItemCheckEdit1 { get; set; }
        internal virtual DevExpress.XtraBars.BarButtonItem BarButtonItem4 { get; set; }
        internal virtual DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup2 { get; set; }
        internal virtual DevExpress.XtraBars.BarButtonItem BarButtonItem5 { get; set; }
    }
}

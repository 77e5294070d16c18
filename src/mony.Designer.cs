namespace QuaveRen {
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;

    [DesignerGenerated()]
    public partial class mony : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private BarButtonItem _BarButtonItem1;
        private BarEditItem _BarEditItem1;
        private BarEditItem _BarEditItem2;
        private DevExpress.XtraGrid.Views.Grid.GridView _GridView1;
        private BarButtonItem _BarButtonItem2;
        private BarButtonItem _BarButtonItem3;
        private BarButtonItem _BarButtonItem4;
        private BarButtonItem _BarButtonItem5;
        private BarButtonItem _BarButtonItem6;

        //Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(mony));
            this.RibbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.BarButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.BarEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.RepositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.BarEditItem2 = new DevExpress.XtraBars.BarEditItem();
            this.RepositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.BarButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.RibbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.RibbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.RibbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.RibbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.RibbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.GridControl1 = new DevExpress.XtraGrid.GridControl();
            this.GridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RepositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.GridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.TextEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.TextEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.TextEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.TextEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LayoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.GridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)this.RibbonControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.RepositoryItemDateEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.RepositoryItemDateEdit1.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.RepositoryItemDateEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.RepositoryItemDateEdit2.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.GridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.GridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.RepositoryItemLookUpEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.DataLayoutControl1).BeginInit();
            this.DataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.TextEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.TextEdit2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.TextEdit3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.TextEdit4.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.LayoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.LayoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.LayoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.EmptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.LayoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.LayoutControlItem3).BeginInit();
            SuspendLayout();
            // 
            // RibbonControl1
            // 
            this.RibbonControl1.ExpandCollapseItem.Id = 0;
            this.RibbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.RibbonControl1.ExpandCollapseItem, this.RibbonControl1.SearchEditItem, this.BarButtonItem1, this.BarEditItem1, this.BarEditItem2, this.BarButtonItem2, this.BarButtonItem3, this.BarButtonItem4, this.BarButtonItem5, this.BarButtonItem6 });
            this.RibbonControl1.Location = new System.Drawing.Point(0, 0);
            this.RibbonControl1.MaxItemId = 9;
            this.RibbonControl1.Name = "RibbonControl1";
            this.RibbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { this.RibbonPage1 });
            this.RibbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.RepositoryItemDateEdit1, this.RepositoryItemDateEdit2 });
            this.RibbonControl1.Size = new System.Drawing.Size(1218, 219);
            // 
            // BarButtonItem1
            // 
            this.BarButtonItem1.Caption = "Daily ";
            this.BarButtonItem1.Id = 1;
            this.BarButtonItem1.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BarButtonItem1.ImageOptions.Image");
            this.BarButtonItem1.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("BarButtonItem1.ImageOptions.LargeImage");
            this.BarButtonItem1.Name = "BarButtonItem1";
            this.BarButtonItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // BarEditItem1
            // 
            this.BarEditItem1.Caption = "From";
            this.BarEditItem1.Edit = this.RepositoryItemDateEdit1;
            this.BarEditItem1.EditWidth = 150;
            this.BarEditItem1.Id = 2;
            this.BarEditItem1.Name = "BarEditItem1";
            // 
            // RepositoryItemDateEdit1
            // 
            this.RepositoryItemDateEdit1.AutoHeight = false;
            this.RepositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.RepositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.RepositoryItemDateEdit1.Name = "RepositoryItemDateEdit1";
            // 
            // BarEditItem2
            // 
            this.BarEditItem2.Caption = "To    ";
            this.BarEditItem2.Edit = this.RepositoryItemDateEdit2;
            this.BarEditItem2.EditWidth = 150;
            this.BarEditItem2.Id = 3;
            this.BarEditItem2.Name = "BarEditItem2";
            // 
            // RepositoryItemDateEdit2
            // 
            this.RepositoryItemDateEdit2.AutoHeight = false;
            this.RepositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.RepositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.RepositoryItemDateEdit2.Name = "RepositoryItemDateEdit2";
            // 
            // BarButtonItem2
            // 
            this.BarButtonItem2.Caption = "Print";
            this.BarButtonItem2.Id = 4;
            this.BarButtonItem2.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BarButtonItem2.ImageOptions.Image");
            this.BarButtonItem2.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("BarButtonItem2.ImageOptions.LargeImage");
            this.BarButtonItem2.Name = "BarButtonItem2";
            // 
            // BarButtonItem3
            // 
            this.BarButtonItem3.Caption = "Week";
            this.BarButtonItem3.Id = 5;
            this.BarButtonItem3.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BarButtonItem3.ImageOptions.Image");
            this.BarButtonItem3.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("BarButtonItem3.ImageOptions.LargeImage");
            this.BarButtonItem3.Name = "BarButtonItem3";
            // 
            // BarButtonItem4
            // 
            this.BarButtonItem4.Caption = "Month";
            this.BarButtonItem4.Id = 6;
            this.BarButtonItem4.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BarButtonItem4.ImageOptions.Image");
            this.BarButtonItem4.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("BarButtonItem4.ImageOptions.LargeImage");
            this.BarButtonItem4.Name = "BarButtonItem4";
            // 
            // BarButtonItem5
            // 
            this.BarButtonItem5.Caption = "Year";
            this.BarButtonItem5.Id = 7;
            this.BarButtonItem5.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BarButtonItem5.ImageOptions.Image");
            this.BarButtonItem5.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("BarButtonItem5.ImageOptions.LargeImage");
            this.BarButtonItem5.Name = "BarButtonItem5";
            // 
            // BarButtonItem6
            // 
            this.BarButtonItem6.Caption = "Close";
            this.BarButtonItem6.Id = 8;
            this.BarButtonItem6.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BarButtonItem6.ImageOptions.Image");
            this.BarButtonItem6.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("BarButtonItem6.ImageOptions.LargeImage");
            this.BarButtonItem6.Name = "BarButtonItem6";
            // 
            // RibbonPage1
            // 
            this.RibbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { this.RibbonPageGroup1, this.RibbonPageGroup2, this.RibbonPageGroup3, this.RibbonPageGroup4 });
            this.RibbonPage1.Name = "RibbonPage1";
            this.RibbonPage1.Text = "Report";
            // 
            // RibbonPageGroup1
            // 
            this.RibbonPageGroup1.ItemLinks.Add(this.BarButtonItem1);
            this.RibbonPageGroup1.ItemLinks.Add(this.BarButtonItem3);
            this.RibbonPageGroup1.ItemLinks.Add(this.BarButtonItem4);
            this.RibbonPageGroup1.ItemLinks.Add(this.BarButtonItem5);
            this.RibbonPageGroup1.Name = "RibbonPageGroup1";
            this.RibbonPageGroup1.Text = " ";
            // 
            // RibbonPageGroup2
            // 
            this.RibbonPageGroup2.ItemLinks.Add(this.BarEditItem1);
            this.RibbonPageGroup2.ItemLinks.Add(this.BarEditItem2);
            this.RibbonPageGroup2.Name = "RibbonPageGroup2";
            this.RibbonPageGroup2.Text = " ";
            // 
            // RibbonPageGroup3
            // 
            this.RibbonPageGroup3.ItemLinks.Add(this.BarButtonItem2);
            this.RibbonPageGroup3.Name = "RibbonPageGroup3";
            this.RibbonPageGroup3.Text = " ";
            // 
            // RibbonPageGroup4
            // 
            this.RibbonPageGroup4.ItemLinks.Add(this.BarButtonItem6);
            this.RibbonPageGroup4.Name = "RibbonPageGroup4";
            this.RibbonPageGroup4.Text = " ";
            // 
            // GridControl1
            // 
            this.GridControl1.Location = new System.Drawing.Point(12, 12);
            this.GridControl1.MainView = this.GridView1;
            this.GridControl1.MenuManager = this.RibbonControl1;
            this.GridControl1.Name = "GridControl1";
            this.GridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.RepositoryItemLookUpEdit1 });
            this.GridControl1.Size = new System.Drawing.Size(1194, 367);
            this.GridControl1.TabIndex = 1;
            this.GridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.GridView1 });
            // 
            // GridView1
            // 
            this.GridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.GridColumn5, this.GridColumn1, this.GridColumn2, this.GridColumn3, this.GridColumn4, this.GridColumn6, this.GridColumn7, this.GridColumn8 });
            this.GridView1.GridControl = this.GridControl1;
            this.GridView1.Name = "GridView1";
            this.GridView1.OptionsFilter.AllowFilterEditor = false;
            this.GridView1.OptionsFilter.DefaultFilterEditorView = DevExpress.XtraEditors.FilterEditorViewMode.VisualAndText;
            this.GridView1.OptionsFind.AlwaysVisible = true;
            this.GridView1.OptionsFind.ShowFindButton = false;
            this.GridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.GridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.GridView1.OptionsView.ShowFooter = true;
            this.GridView1.OptionsView.ShowGroupPanel = false;
            this.GridView1.OptionsView.ShowViewCaption = true;
            // 
            // GridColumn5
            // 
            this.GridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn5.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn5.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn5.Caption = "ID";
            this.GridColumn5.FieldName = "id";
            this.GridColumn5.MinWidth = 30;
            this.GridColumn5.Name = "GridColumn5";
            this.GridColumn5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "id", "{0}") });
            this.GridColumn5.Visible = true;
            this.GridColumn5.VisibleIndex = 0;
            this.GridColumn5.Width = 88;
            // 
            // GridColumn1
            // 
            this.GridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn1.Caption = "Date";
            this.GridColumn1.DisplayFormat.FormatString = "d";
            this.GridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.GridColumn1.FieldName = "date_";
            this.GridColumn1.MinWidth = 30;
            this.GridColumn1.Name = "GridColumn1";
            this.GridColumn1.OptionsColumn.AllowEdit = false;
            this.GridColumn1.OptionsColumn.AllowFocus = false;
            this.GridColumn1.Visible = true;
            this.GridColumn1.VisibleIndex = 1;
            this.GridColumn1.Width = 127;
            // 
            // GridColumn2
            // 
            this.GridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn2.Caption = "Name";
            this.GridColumn2.ColumnEdit = this.RepositoryItemLookUpEdit1;
            this.GridColumn2.FieldName = "nom_zm";
            this.GridColumn2.MinWidth = 30;
            this.GridColumn2.Name = "GridColumn2";
            this.GridColumn2.OptionsColumn.AllowEdit = false;
            this.GridColumn2.OptionsColumn.AllowFocus = false;
            this.GridColumn2.Visible = true;
            this.GridColumn2.VisibleIndex = 2;
            this.GridColumn2.Width = 165;
            // 
            // RepositoryItemLookUpEdit1
            // 
            this.RepositoryItemLookUpEdit1.AutoHeight = false;
            this.RepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.RepositoryItemLookUpEdit1.Name = "RepositoryItemLookUpEdit1";
            // 
            // GridColumn3
            // 
            this.GridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn3.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn3.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn3.Caption = "DR.";
            this.GridColumn3.FieldName = "mndob";
            this.GridColumn3.MinWidth = 30;
            this.GridColumn3.Name = "GridColumn3";
            this.GridColumn3.OptionsColumn.AllowEdit = false;
            this.GridColumn3.OptionsColumn.AllowFocus = false;
            this.GridColumn3.Visible = true;
            this.GridColumn3.VisibleIndex = 3;
            this.GridColumn3.Width = 165;
            // 
            // GridColumn4
            // 
            this.GridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn4.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn4.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn4.Caption = "Assay";
            this.GridColumn4.FieldName = "nom_test";
            this.GridColumn4.MinWidth = 30;
            this.GridColumn4.Name = "GridColumn4";
            this.GridColumn4.OptionsColumn.AllowEdit = false;
            this.GridColumn4.OptionsColumn.AllowFocus = false;
            this.GridColumn4.Visible = true;
            this.GridColumn4.VisibleIndex = 4;
            this.GridColumn4.Width = 165;
            // 
            // GridColumn6
            // 
            this.GridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn6.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn6.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn6.Caption = "Total";
            this.GridColumn6.DisplayFormat.FormatString = "{0:n0}";
            this.GridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.GridColumn6.FieldName = "in_";
            this.GridColumn6.MinWidth = 30;
            this.GridColumn6.Name = "GridColumn6";
            this.GridColumn6.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "in_", "{0:n0}") });
            this.GridColumn6.Visible = true;
            this.GridColumn6.VisibleIndex = 5;
            this.GridColumn6.Width = 165;
            // 
            // GridColumn7
            // 
            this.GridColumn7.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn7.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn7.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn7.Caption = "Paied";
            this.GridColumn7.DisplayFormat.FormatString = "{0:n0}";
            this.GridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.GridColumn7.FieldName = "out_";
            this.GridColumn7.MinWidth = 30;
            this.GridColumn7.Name = "GridColumn7";
            this.GridColumn7.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "out_", "{0:n0}") });
            this.GridColumn7.Visible = true;
            this.GridColumn7.VisibleIndex = 6;
            this.GridColumn7.Width = 170;
            // 
            // DataLayoutControl1
            // 
            this.DataLayoutControl1.Controls.Add(this.GridControl1);
            this.DataLayoutControl1.Controls.Add(this.TextEdit1);
            this.DataLayoutControl1.Controls.Add(this.TextEdit2);
            this.DataLayoutControl1.Controls.Add(this.TextEdit3);
            this.DataLayoutControl1.Controls.Add(this.TextEdit4);
            this.DataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataLayoutControl1.Location = new System.Drawing.Point(0, 219);
            this.DataLayoutControl1.Name = "DataLayoutControl1";
            this.DataLayoutControl1.Root = this.Root;
            this.DataLayoutControl1.Size = new System.Drawing.Size(1218, 471);
            this.DataLayoutControl1.TabIndex = 3;
            this.DataLayoutControl1.Text = "DataLayoutControl1";
            // 
            // TextEdit1
            // 
            this.TextEdit1.Location = new System.Drawing.Point(887, 383);
            this.TextEdit1.MenuManager = this.RibbonControl1;
            this.TextEdit1.Name = "TextEdit1";
            this.TextEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12.0f, FontStyle.Bold);
            this.TextEdit1.Properties.Appearance.ForeColor = Color.FromArgb((int)Conversions.ToByte("192"), (int)Conversions.ToByte("0"), (int)Conversions.ToByte("0"));
            this.TextEdit1.Properties.Appearance.Options.UseFont = true;
            this.TextEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.TextEdit1.Properties.Appearance.Options.UseTextOptions = true;
            this.TextEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TextEdit1.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TextEdit1.Properties.DisplayFormat.FormatString = "###,###.##";
            this.TextEdit1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.TextEdit1.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.TextEdit1.Size = new System.Drawing.Size(250, 36);
            this.TextEdit1.StyleController = this.DataLayoutControl1;
            this.TextEdit1.TabIndex = 4;
            // 
            // TextEdit2
            // 
            this.TextEdit2.Location = new System.Drawing.Point(587, 383);
            this.TextEdit2.MenuManager = this.RibbonControl1;
            this.TextEdit2.Name = "TextEdit2";
            this.TextEdit2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12.0f, FontStyle.Bold);
            this.TextEdit2.Properties.Appearance.Options.UseFont = true;
            this.TextEdit2.Properties.Appearance.Options.UseTextOptions = true;
            this.TextEdit2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TextEdit2.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TextEdit2.Properties.DisplayFormat.FormatString = "###,###.##";
            this.TextEdit2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.TextEdit2.Size = new System.Drawing.Size(227, 36);
            this.TextEdit2.StyleController = this.DataLayoutControl1;
            this.TextEdit2.TabIndex = 5;
            // 
            // TextEdit3
            // 
            this.TextEdit3.Location = new System.Drawing.Point(587, 423);
            this.TextEdit3.MenuManager = this.RibbonControl1;
            this.TextEdit3.Name = "TextEdit3";
            this.TextEdit3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12.0f, FontStyle.Bold);
            this.TextEdit3.Properties.Appearance.Options.UseFont = true;
            this.TextEdit3.Properties.Appearance.Options.UseTextOptions = true;
            this.TextEdit3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TextEdit3.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TextEdit3.Properties.DisplayFormat.FormatString = "###,###.##";
            this.TextEdit3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.TextEdit3.Size = new System.Drawing.Size(227, 36);
            this.TextEdit3.StyleController = this.DataLayoutControl1;
            this.TextEdit3.TabIndex = 6;
            // 
            // TextEdit4
            // 
            this.TextEdit4.Location = new System.Drawing.Point(887, 423);
            this.TextEdit4.MenuManager = this.RibbonControl1;
            this.TextEdit4.Name = "TextEdit4";
            this.TextEdit4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12.0f, FontStyle.Bold);
            this.TextEdit4.Properties.Appearance.ForeColor = Color.FromArgb((int)Conversions.ToByte("0"), (int)Conversions.ToByte("0"), (int)Conversions.ToByte("192"));
            this.TextEdit4.Properties.Appearance.Options.UseFont = true;
            this.TextEdit4.Properties.Appearance.Options.UseForeColor = true;
            this.TextEdit4.Properties.Appearance.Options.UseTextOptions = true;
            this.TextEdit4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TextEdit4.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TextEdit4.Properties.DisplayFormat.FormatString = "###,###.##";
            this.TextEdit4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.TextEdit4.Size = new System.Drawing.Size(250, 36);
            this.TextEdit4.StyleController = this.DataLayoutControl1;
            this.TextEdit4.TabIndex = 7;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.LayoutControlItem1, this.LayoutControlItem2, this.LayoutControlItem4, this.EmptySpaceItem1, this.LayoutControlItem5, this.LayoutControlItem3 });
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1218, 471);
            this.Root.TextVisible = false;
            // 
            // LayoutControlItem1
            // 
            this.LayoutControlItem1.Control = this.GridControl1;
            this.LayoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlItem1.Name = "LayoutControlItem1";
            this.LayoutControlItem1.Size = new System.Drawing.Size(1198, 371);
            this.LayoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItem1.TextVisible = false;
            // 
            // LayoutControlItem2
            // 
            this.LayoutControlItem2.Control = this.TextEdit1;
            this.LayoutControlItem2.Location = new System.Drawing.Point(875, 371);
            this.LayoutControlItem2.Name = "LayoutControlItem2";
            this.LayoutControlItem2.Size = new System.Drawing.Size(323, 40);
            this.LayoutControlItem2.Text = "المجموع";
            this.LayoutControlItem2.TextLocation = DevExpress.Utils.Locations.Right;
            this.LayoutControlItem2.TextSize = new System.Drawing.Size(57, 19);
            // 
            // LayoutControlItem4
            // 
            this.LayoutControlItem4.Control = this.TextEdit3;
            this.LayoutControlItem4.Location = new System.Drawing.Point(575, 411);
            this.LayoutControlItem4.Name = "LayoutControlItem4";
            this.LayoutControlItem4.Size = new System.Drawing.Size(300, 40);
            this.LayoutControlItem4.Text = "الباقي";
            this.LayoutControlItem4.TextLocation = DevExpress.Utils.Locations.Right;
            this.LayoutControlItem4.TextSize = new System.Drawing.Size(57, 19);
            // 
            // EmptySpaceItem1
            // 
            this.EmptySpaceItem1.AllowHotTrack = false;
            this.EmptySpaceItem1.Location = new System.Drawing.Point(0, 371);
            this.EmptySpaceItem1.Name = "EmptySpaceItem1";
            this.EmptySpaceItem1.Size = new System.Drawing.Size(575, 80);
            this.EmptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LayoutControlItem5
            // 
            this.LayoutControlItem5.Control = this.TextEdit4;
            this.LayoutControlItem5.CustomizationFormText = "العدد";
            this.LayoutControlItem5.Location = new System.Drawing.Point(875, 411);
            this.LayoutControlItem5.Name = "LayoutControlItem5";
            this.LayoutControlItem5.Size = new System.Drawing.Size(323, 40);
            this.LayoutControlItem5.Text = "العدد";
            this.LayoutControlItem5.TextLocation = DevExpress.Utils.Locations.Right;
            this.LayoutControlItem5.TextSize = new System.Drawing.Size(57, 19);
            // 
            // LayoutControlItem3
            // 
            this.LayoutControlItem3.Control = this.TextEdit2;
            this.LayoutControlItem3.Location = new System.Drawing.Point(575, 371);
            this.LayoutControlItem3.Name = "LayoutControlItem3";
            this.LayoutControlItem3.Size = new System.Drawing.Size(300, 40);
            this.LayoutControlItem3.Text = "المدفوع";
            this.LayoutControlItem3.TextLocation = DevExpress.Utils.Locations.Right;
            this.LayoutControlItem3.TextSize = new System.Drawing.Size(57, 19);
            // 
            // GridColumn8
            // 
            this.GridColumn8.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn8.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn8.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn8.Caption = "Sender";
            this.GridColumn8.FieldName = "mndob";
            this.GridColumn8.MinWidth = 30;
            this.GridColumn8.Name = "GridColumn8";
            this.GridColumn8.OptionsColumn.AllowEdit = false;
            this.GridColumn8.OptionsColumn.AllowFocus = false;
            this.GridColumn8.Visible = true;
            this.GridColumn8.VisibleIndex = 7;
            this.GridColumn8.Width = 112;
            // 
            // mony
            // 
            AutoScaleDimensions = new SizeF(9.0f, 19.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1218, 690);
            Controls.Add(this.DataLayoutControl1);
            Controls.Add(this.RibbonControl1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "mony";
            Text = "Report";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)this.RibbonControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.RepositoryItemDateEdit1.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.RepositoryItemDateEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.RepositoryItemDateEdit2.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.RepositoryItemDateEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.GridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.GridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.RepositoryItemLookUpEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.DataLayoutControl1).EndInit();
            this.DataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.TextEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.TextEdit2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.TextEdit3.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.TextEdit4.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.LayoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.LayoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.LayoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.EmptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.LayoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.LayoutControlItem3).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual RibbonControl RibbonControl1 { get; set; }
        internal virtual RibbonPage RibbonPage1 { get; set; }
        internal virtual RibbonPageGroup RibbonPageGroup1 { get; set; }

        internal virtual BarButtonItem BarButtonItem1
        {
            get
            {
                return _BarButtonItem1;
            }

            set
            {
                ItemClickEventHandler value_ItemClick = new ItemClickEventHandler(BarButtonItem1_ItemClick);
                if (_BarButtonItem1 != null)
                {
                    _BarButtonItem1.ItemClick -= value_ItemClick;
                }

                _BarButtonItem1 = value;
                if (_BarButtonItem1 != null)
                {
                    _BarButtonItem1.ItemClick += value_ItemClick;
                }
            }
        }

        internal virtual BarEditItem BarEditItem1
        {
            get
            {
                return _BarEditItem1;
            }

            set
            {
                EventHandler value_EditValueChanged = new EventHandler(BarEditItem1_EditValueChanged);
                if (_BarEditItem1 != null)
                {
                    _BarEditItem1.EditValueChanged -= value_EditValueChanged;
                }

                _BarEditItem1 = value;
                if (_BarEditItem1 != null)
                {
                    _BarEditItem1.EditValueChanged += value_EditValueChanged;
                }
            }
        }

        internal virtual RepositoryItemDateEdit RepositoryItemDateEdit1 { get; set; }

        internal virtual BarEditItem BarEditItem2
        {
            get
            {
                return _BarEditItem2;
            }

            set
            {
                EventHandler value_EditValueChanged = new EventHandler(BarEditItem2_EditValueChanged);
                if (_BarEditItem2 != null)
                {
                    _BarEditItem2.EditValueChanged -= value_EditValueChanged;
                }

                _BarEditItem2 = value;
                if (_BarEditItem2 != null)
                {
                    _BarEditItem2.EditValueChanged += value_EditValueChanged;
                }
            }
        }

        internal virtual RepositoryItemDateEdit RepositoryItemDateEdit2 { get; set; }
        internal virtual DevExpress.XtraGrid.GridControl GridControl1 { get; set; }

        internal virtual DevExpress.XtraGrid.Views.Grid.GridView GridView1
        {
            get
            {
                return _GridView1;
            }

            set
            {
                DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler value_CustomDrawFooterCell = new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(GridView1_CustomDrawFooterCell);
                if (_GridView1 != null)
                {
                    _GridView1.CustomDrawFooterCell -= value_CustomDrawFooterCell;
                }

                _GridView1 = value;
                if (_GridView1 != null)
                {
                    _GridView1.CustomDrawFooterCell += value_CustomDrawFooterCell;
                }
            }
        }

        internal virtual BarButtonItem BarButtonItem2
        {
            get
            {
                return _BarButtonItem2;
            }

            set
            {
                ItemClickEventHandler value_ItemClick = new ItemClickEventHandler(BarButtonItem2_ItemClick);
                if (_BarButtonItem2 != null)
                {
                    _BarButtonItem2.ItemClick -= value_ItemClick;
                }

                _BarButtonItem2 = value;
                if (_BarButtonItem2 != null)
                {
                    _BarButtonItem2.ItemClick += value_ItemClick;
                }
            }
        }

        internal virtual GridColumn GridColumn5 { get; set; }
        internal virtual GridColumn GridColumn1 { get; set; }
        internal virtual GridColumn GridColumn2 { get; set; }
        internal virtual GridColumn GridColumn3 { get; set; }
        internal virtual GridColumn GridColumn4 { get; set; }
        internal virtual GridColumn GridColumn6 { get; set; }
        internal virtual GridColumn GridColumn7 { get; set; }

        internal virtual RepositoryItemLookUpEdit RepositoryItemLookUpEdit1 { get; set; }

        internal virtual DevExpress.XtraDataLayout.DataLayoutControl DataLayoutControl1 { get; set; }
        internal virtual DevExpress.XtraEditors.TextEdit TextEdit1 { get; set; }
        internal virtual DevExpress.XtraEditors.TextEdit TextEdit2 { get; set; }
        internal virtual DevExpress.XtraEditors.TextEdit TextEdit3 { get; set; }
        internal virtual DevExpress.XtraEditors.TextEdit TextEdit4 { get; set; }
        internal virtual LayoutControlGroup Root { get; set; }
        internal virtual LayoutControlItem LayoutControlItem1 { get; set; }
        internal virtual LayoutControlItem LayoutControlItem2 { get; set; }
        internal virtual LayoutControlItem LayoutControlItem3 { get; set; }
        internal virtual LayoutControlItem LayoutControlItem4 { get; set; }
        internal virtual LayoutControlItem LayoutControlItem5 { get; set; }
        internal virtual EmptySpaceItem EmptySpaceItem1 { get; set; }

        internal virtual BarButtonItem BarButtonItem3
        {
            get
            {
                return _BarButtonItem3;
            }

            set
            {
                ItemClickEventHandler value_ItemClick = new ItemClickEventHandler(BarButtonItem3_ItemClick);
                if (_BarButtonItem3 != null)
                {
                    _BarButtonItem3.ItemClick -= value_ItemClick;
                }

                _BarButtonItem3 = value;
                if (_BarButtonItem3 != null)
                {
                    _BarButtonItem3.ItemClick += value_ItemClick;
                }
            }
        }

        internal virtual BarButtonItem BarButtonItem4
        {
            get
            {
                return _BarButtonItem4;
            }

            set
            {
                ItemClickEventHandler value_ItemClick = new ItemClickEventHandler(BarButtonItem4_ItemClick);
                if (_BarButtonItem4 != null)
                {
                    _BarButtonItem4.ItemClick -= value_ItemClick;
                }

                _BarButtonItem4 = value;
                if (_BarButtonItem4 != null)
                {
                    _BarButtonItem4.ItemClick += value_ItemClick;
                }
            }
        }

        internal virtual RibbonPageGroup RibbonPageGroup2 { get; set; }
        internal virtual RibbonPageGroup RibbonPageGroup3 { get; set; }

        internal virtual BarButtonItem BarButtonItem5
        {
            get
            {
                return _BarButtonItem5;
            }

            set
            {
                ItemClickEventHandler value_ItemClick = new ItemClickEventHandler(BarButtonItem5_ItemClick);
                if (_BarButtonItem5 != null)
                {
                    _BarButtonItem5.ItemClick -= value_ItemClick;
                }

                _BarButtonItem5 = value;
                if (_BarButtonItem5 != null)
                {
                    _BarButtonItem5.ItemClick += value_ItemClick;
                }
            }
        }

        internal virtual BarButtonItem BarButtonItem6
        {
            get
            {
                return _BarButtonItem6;
            }

            set
            {
                ItemClickEventHandler value_ItemClick = new ItemClickEventHandler(BarButtonItem6_ItemClick);
                if (_BarButtonItem6 != null)
                {
                    _BarButtonItem6.ItemClick -= value_ItemClick;
                }

                _BarButtonItem6 = value;
                if (_BarButtonItem6 != null)
                {
                    _BarButtonItem6.ItemClick += value_ItemClick;
                }
            }
        }

        internal virtual RibbonPageGroup RibbonPageGroup4 { get; set; }
        internal virtual GridColumn GridColumn8 { get; set; }
    }
}

using System;
using System.Collections.Generic;
using System.Diagnostics;
using DevExpress.LookAndFeel;
using DevExpress.Pdf;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using Newtonsoft.Json;

namespace QuaveRen
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class FrmAuditTrail : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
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
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAuditTrail));
            RibbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            BarButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            BarButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            RibbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            RibbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            DataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            GridControl3 = new DevExpress.XtraGrid.GridControl();
            GridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            GridControl2 = new DevExpress.XtraGrid.GridControl();
            GridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            GridControl1 = new DevExpress.XtraGrid.GridControl();
            GridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            GridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            SplitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            RibbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)RibbonControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DataLayoutControl1).BeginInit();
            DataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)GridControl3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GridView3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GridControl2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SplitterItem1).BeginInit();
            SuspendLayout();
            // 
            // RibbonControl1
            // 
            RibbonControl1.ExpandCollapseItem.Id = 0;
            RibbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { RibbonControl1.ExpandCollapseItem, RibbonControl1.SearchEditItem, BarButtonItem1, BarButtonItem3 });
            RibbonControl1.Location = new System.Drawing.Point(0, 0);
            RibbonControl1.MaxItemId = 4;
            RibbonControl1.Name = "RibbonControl1";
            RibbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { RibbonPage1 });
            RibbonControl1.Size = new System.Drawing.Size(1204, 231);
            // 
            // BarButtonItem1
            // 
            BarButtonItem1.Caption = "PRINT";
            BarButtonItem1.Id = 1;
            BarButtonItem1.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BarButtonItem1.ImageOptions.Image");
            BarButtonItem1.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("BarButtonItem1.ImageOptions.LargeImage");
            BarButtonItem1.Name = "BarButtonItem1";
            // 
            // BarButtonItem3
            // 
            BarButtonItem3.Caption = "Update Data";
            BarButtonItem3.Id = 3;
            BarButtonItem3.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BarButtonItem3.ImageOptions.Image");
            BarButtonItem3.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("BarButtonItem3.ImageOptions.LargeImage");
            BarButtonItem3.Name = "BarButtonItem3";
            // 
            // RibbonPage1
            // 
            RibbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { RibbonPageGroup1, RibbonPageGroup2 });
            RibbonPage1.Name = "RibbonPage1";
            RibbonPage1.Text = "Audit Trail";
            // 
            // RibbonPageGroup1
            // 
            RibbonPageGroup1.ItemLinks.Add(BarButtonItem1);
            RibbonPageGroup1.Name = "RibbonPageGroup1";
            // 
            // DataLayoutControl1
            // 
            DataLayoutControl1.Controls.Add(GridControl3);
            DataLayoutControl1.Controls.Add(GridControl2);
            DataLayoutControl1.Controls.Add(GridControl1);
            DataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            DataLayoutControl1.Location = new System.Drawing.Point(0, 231);
            DataLayoutControl1.Name = "DataLayoutControl1";
            DataLayoutControl1.Root = Root;
            DataLayoutControl1.Size = new System.Drawing.Size(1204, 573);
            DataLayoutControl1.TabIndex = 1;
            DataLayoutControl1.Text = "DataLayoutControl1";
            // 
            // GridControl3
            // 
            GridControl3.Location = new System.Drawing.Point(457, 254);
            GridControl3.MainView = GridView3;
            GridControl3.MenuManager = RibbonControl1;
            GridControl3.Name = "GridControl3";
            GridControl3.Size = new System.Drawing.Size(735, 307);
            GridControl3.TabIndex = 6;
            GridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { GridView3 });
            // 
            // GridView3
            // 
            GridView3.GridControl = GridControl3;
            GridView3.Name = "GridView3";
            GridView3.OptionsBehavior.Editable = false;
            GridView3.OptionsView.ShowGroupPanel = false;
            GridView3.OptionsView.ShowViewCaption = true;
            GridView3.OptionsView.ViewCaption = "SAMPLE DISPOSAL";
            // 
            // GridControl2
            // 
            GridControl2.Location = new System.Drawing.Point(457, 12);
            GridControl2.MainView = GridView2;
            GridControl2.MenuManager = RibbonControl1;
            GridControl2.Name = "GridControl2";
            GridControl2.Size = new System.Drawing.Size(735, 238);
            GridControl2.TabIndex = 5;
            GridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { GridView2 });
            // 
            // GridView2
            // 
            GridView2.GridControl = GridControl2;
            GridView2.Name = "GridView2";
            GridView2.OptionsBehavior.Editable = false;
            GridView2.OptionsView.ShowGroupPanel = false;
            GridView2.OptionsView.ShowViewCaption = true;
            GridView2.OptionsView.ViewCaption = "REPORT";
            // 
            // GridControl1
            // 
            GridControl1.Location = new System.Drawing.Point(12, 12);
            GridControl1.MainView = GridView1;
            GridControl1.MenuManager = RibbonControl1;
            GridControl1.Name = "GridControl1";
            GridControl1.Size = new System.Drawing.Size(426, 549);
            GridControl1.TabIndex = 4;
            GridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { GridView1 });
            // 
            // GridView1
            // 
            GridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { GridColumn1, GridColumn2, GridColumn3, GridColumn4, GridColumn5 });
            GridView1.GridControl = GridControl1;
            GridView1.Name = "GridView1";
            GridView1.OptionsFind.AlwaysVisible = true;
            GridView1.OptionsView.EnableAppearanceOddRow = true;
            GridView1.OptionsView.ShowGroupPanel = false;
            GridView1.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            GridView1.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            GridView1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            // 
            // GridColumn1
            // 
            GridColumn1.Caption = "Record ID";
            GridColumn1.FieldName = "RecordID";
            GridColumn1.MinWidth = 30;
            GridColumn1.Name = "GridColumn1";
            GridColumn1.OptionsColumn.AllowEdit = false;
            GridColumn1.OptionsColumn.AllowFocus = false;
            GridColumn1.Visible = true;
            GridColumn1.VisibleIndex = 0;
            GridColumn1.Width = 112;
            // 
            // GridColumn2
            // 
            GridColumn2.Caption = "Name";
            GridColumn2.FieldName = "reason";
            GridColumn2.MinWidth = 30;
            GridColumn2.Name = "GridColumn2";
            GridColumn2.OptionsColumn.AllowEdit = false;
            GridColumn2.OptionsColumn.AllowFocus = false;
            GridColumn2.Visible = true;
            GridColumn2.VisibleIndex = 1;
            GridColumn2.Width = 112;
            // 
            // GridColumn3
            // 
            GridColumn3.Caption = "Report Name";
            GridColumn3.FieldName = "FieldName";
            GridColumn3.MinWidth = 30;
            GridColumn3.Name = "GridColumn3";
            GridColumn3.OptionsColumn.AllowEdit = false;
            GridColumn3.OptionsColumn.AllowFocus = false;
            GridColumn3.Visible = true;
            GridColumn3.VisibleIndex = 2;
            GridColumn3.Width = 112;
            // 
            // GridColumn4
            // 
            GridColumn4.Caption = "User";
            GridColumn4.FieldName = "UserName";
            GridColumn4.MinWidth = 30;
            GridColumn4.Name = "GridColumn4";
            GridColumn4.OptionsColumn.AllowEdit = false;
            GridColumn4.OptionsColumn.AllowFocus = false;
            GridColumn4.Visible = true;
            GridColumn4.VisibleIndex = 3;
            GridColumn4.Width = 112;
            // 
            // GridColumn5
            // 
            GridColumn5.Caption = "Action Date";
            GridColumn5.FieldName = "ActionDate";
            GridColumn5.MinWidth = 30;
            GridColumn5.Name = "GridColumn5";
            GridColumn5.OptionsColumn.AllowEdit = false;
            GridColumn5.OptionsColumn.AllowFocus = false;
            GridColumn5.Visible = true;
            GridColumn5.VisibleIndex = 4;
            GridColumn5.Width = 112;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlItem2, LayoutControlItem3, LayoutControlItem1, SplitterItem1 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(1204, 573);
            Root.TextVisible = false;
            // 
            // LayoutControlItem2
            // 
            LayoutControlItem2.Control = GridControl2;
            LayoutControlItem2.Location = new System.Drawing.Point(445, 0);
            LayoutControlItem2.Name = "LayoutControlItem2";
            LayoutControlItem2.Size = new System.Drawing.Size(739, 242);
            LayoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem2.TextVisible = false;
            // 
            // LayoutControlItem3
            // 
            LayoutControlItem3.Control = GridControl3;
            LayoutControlItem3.Location = new System.Drawing.Point(445, 242);
            LayoutControlItem3.Name = "LayoutControlItem3";
            LayoutControlItem3.Size = new System.Drawing.Size(739, 311);
            LayoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem3.TextVisible = false;
            // 
            // LayoutControlItem1
            // 
            LayoutControlItem1.Control = GridControl1;
            LayoutControlItem1.Location = new System.Drawing.Point(0, 0);
            LayoutControlItem1.Name = "LayoutControlItem1";
            LayoutControlItem1.Size = new System.Drawing.Size(430, 553);
            LayoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem1.TextVisible = false;
            // 
            // SplitterItem1
            // 
            SplitterItem1.AllowHotTrack = true;
            SplitterItem1.Location = new System.Drawing.Point(430, 0);
            SplitterItem1.Name = "SplitterItem1";
            SplitterItem1.Size = new System.Drawing.Size(15, 553);
            // 
            // RibbonPageGroup2
            // 
            RibbonPageGroup2.ItemLinks.Add(BarButtonItem3);
            RibbonPageGroup2.Name = "RibbonPageGroup2";
            // 
            // FrmAuditTrail
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9.0f, 19.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1204, 804);
            Controls.Add(DataLayoutControl1);
            Controls.Add(RibbonControl1);
            IconOptions.LargeImage = (System.Drawing.Image)resources.GetObject("FrmAuditTrail.IconOptions.LargeImage");
            Name = "FrmAuditTrail";
            Ribbon = RibbonControl1;
            Text = "Audit Trail";
            ((System.ComponentModel.ISupportInitialize)RibbonControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)DataLayoutControl1).EndInit();
            DataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)GridControl3).EndInit();
            ((System.ComponentModel.ISupportInitialize)GridView3).EndInit();
            ((System.ComponentModel.ISupportInitialize)GridControl2).EndInit();
            ((System.ComponentModel.ISupportInitialize)GridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)GridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)GridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)SplitterItem1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual DevExpress.XtraBars.Ribbon.RibbonControl RibbonControl1 { get; set; }
        internal virtual DevExpress.XtraBars.Ribbon.RibbonPage RibbonPage1 { get; set; }
        internal virtual DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup1 { get; set; }
        internal virtual DevExpress.XtraDataLayout.DataLayoutControl DataLayoutControl1 { get; set; }
        internal virtual DevExpress.XtraLayout.LayoutControlGroup Root { get; set; }
        internal virtual DevExpress.XtraGrid.GridControl GridControl3 { get; set; }
        internal virtual DevExpress.XtraGrid.Views.Grid.GridView GridView3 { get; set; }
        internal virtual DevExpress.XtraGrid.GridControl GridControl2 { get; set; }
        internal virtual DevExpress.XtraGrid.Views.Grid.GridView GridView2 { get; set; }
        internal virtual DevExpress.XtraGrid.GridControl GridControl1 { get; set; }

        private DevExpress.XtraGrid.Views.Grid.GridView _GridView1;

        internal virtual DevExpress.XtraGrid.Views.Grid.GridView GridView1
        {
            get
            {
                return _GridView1;
            }

            set
            {
                if (_GridView1 != null)
                {
                    _GridView1.FocusedRowChanged -= GridView1_FocusedRowChanged;
                }

                _GridView1 = value;
                if (_GridView1 != null)
                {
                    _GridView1.FocusedRowChanged += GridView1_FocusedRowChanged;
                }
            }
        }

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem1 { get; set; }
        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem2 { get; set; }
        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem3 { get; set; }
        internal virtual DevExpress.XtraLayout.SplitterItem SplitterItem1 { get; set; }

        private DevExpress.XtraBars.BarButtonItem _BarButtonItem1;

        internal virtual DevExpress.XtraBars.BarButtonItem BarButtonItem1
        {
            get
            {
                return _BarButtonItem1;
            }

            set
            {
                if (_BarButtonItem1 != null)
                {
                    _BarButtonItem1.ItemClick -= BarButtonItem1_ItemClick;
                }

                _BarButtonItem1 = value;
                if (_BarButtonItem1 != null)
                {
                    _BarButtonItem1.ItemClick += BarButtonItem1_ItemClick;
                }
            }
        }

        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn1 { get; set; }
        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn2 { get; set; }
        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn3 { get; set; }
        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn4 { get; set; }
        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn5 { get; set; }

        private DevExpress.XtraBars.BarButtonItem _BarButtonItem3;

        internal virtual DevExpress.XtraBars.BarButtonItem BarButtonItem3
        {
            get
            {
                return _BarButtonItem3;
            }

            set
            {
                if (_BarButtonItem3 != null)
                {
                    _BarButtonItem3.ItemClick -= BarButtonItem3_ItemClick;
                }

                _BarButtonItem3 = value;
                if (_BarButtonItem3 != null)
                {
                    _BarButtonItem3.ItemClick += BarButtonItem3_ItemClick;
                }
            }
        }

        internal virtual DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup2 { get; set; }
    }
}

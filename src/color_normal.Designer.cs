using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;

namespace QuaveRen
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    partial class color_normal
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(color_normal));
            DataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            GridControl1 = new DevExpress.XtraGrid.GridControl();
            GridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            GridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            RepositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            GridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            RepositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            GridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            RepositoryItemLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            GridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            RepositoryItemLookUpEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            GridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            RepositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            GridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            MemoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            MemoEdit2 = new DevExpress.XtraEditors.MemoEdit();
            ComboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            ComboBoxEdit2 = new DevExpress.XtraEditors.ComboBoxEdit();
            TextEdit1 = new DevExpress.XtraEditors.TextEdit();
            TextEdit2 = new DevExpress.XtraEditors.TextEdit();
            TextEdit3 = new DevExpress.XtraEditors.TextEdit();
            SimpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            BarButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            BarButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            BarButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            RibbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            BarButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            RibbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            RibbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)DataLayoutControl1).BeginInit();
            DataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)GridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemLookUpEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemLookUpEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemLookUpEdit3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemLookUpEdit4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemComboBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)MemoEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)MemoEdit2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ComboBoxEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ComboBoxEdit2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RibbonControl1).BeginInit();
            SuspendLayout();
            // 
            // DataLayoutControl1
            // 
            DataLayoutControl1.Controls.Add(GridControl1);
            DataLayoutControl1.Controls.Add(MemoEdit1);
            DataLayoutControl1.Controls.Add(MemoEdit2);
            DataLayoutControl1.Controls.Add(ComboBoxEdit1);
            DataLayoutControl1.Controls.Add(ComboBoxEdit2);
            DataLayoutControl1.Controls.Add(TextEdit1);
            DataLayoutControl1.Controls.Add(TextEdit2);
            DataLayoutControl1.Controls.Add(TextEdit3);
            DataLayoutControl1.Controls.Add(SimpleButton2);
            DataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            DataLayoutControl1.Location = new System.Drawing.Point(0, 292);
            DataLayoutControl1.Name = "DataLayoutControl1";
            DataLayoutControl1.Root = Root;
            DataLayoutControl1.Size = new System.Drawing.Size(1771, 724);
            DataLayoutControl1.TabIndex = 0;
            DataLayoutControl1.Text = "DataLayoutControl1";
            // 
            // GridControl1
            // 
            GridControl1.Location = new System.Drawing.Point(12, 12);
            GridControl1.MainView = GridView1;
            GridControl1.Name = "GridControl1";
            GridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { RepositoryItemLookUpEdit1, RepositoryItemLookUpEdit2, RepositoryItemLookUpEdit3, RepositoryItemLookUpEdit4, RepositoryItemComboBox1 });
            GridControl1.Size = new System.Drawing.Size(1747, 419);
            GridControl1.TabIndex = 4;
            GridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { GridView1 });
            // 
            // GridView1
            // 
            GridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { GridColumn1, GridColumn2, GridColumn3, GridColumn4, GridColumn5, GridColumn6, GridColumn7, GridColumn8, GridColumn9, GridColumn10, GridColumn11, GridColumn12 });
            GridView1.GridControl = GridControl1;
            GridView1.Name = "GridView1";
            GridView1.OptionsView.ShowGroupPanel = false;
            GridView1.OptionsView.ShowViewCaption = true;
            GridView1.CustomUnboundColumnData += GridView1_CustomUnboundColumnData;
            // 
            // GridColumn1
            // 
            GridColumn1.AppearanceCell.Options.UseTextOptions = true;
            GridColumn1.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn1.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            GridColumn1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn1.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn1.Caption = "code";
            GridColumn1.FieldName = "code";
            GridColumn1.MinWidth = 40;
            GridColumn1.Name = "GridColumn1";
            GridColumn1.Width = 150;
            // 
            // GridColumn2
            // 
            GridColumn2.AppearanceCell.Options.UseTextOptions = true;
            GridColumn2.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn2.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            GridColumn2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn2.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn2.Caption = "Gender";
            GridColumn2.ColumnEdit = RepositoryItemLookUpEdit1;
            GridColumn2.FieldName = "gender";
            GridColumn2.MinWidth = 40;
            GridColumn2.Name = "GridColumn2";
            GridColumn2.Visible = true;
            GridColumn2.VisibleIndex = 0;
            GridColumn2.Width = 151;
            // 
            // RepositoryItemLookUpEdit1
            // 
            RepositoryItemLookUpEdit1.AutoHeight = false;
            RepositoryItemLookUpEdit1.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            RepositoryItemLookUpEdit1.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("name", "") });
            RepositoryItemLookUpEdit1.Name = "RepositoryItemLookUpEdit1";
            RepositoryItemLookUpEdit1.NullText = "";
            // 
            // GridColumn3
            // 
            GridColumn3.AppearanceCell.Options.UseTextOptions = true;
            GridColumn3.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn3.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            GridColumn3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn3.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn3.Caption = "reference range by age";
            GridColumn3.ColumnEdit = RepositoryItemLookUpEdit2;
            GridColumn3.FieldName = "ex_age";
            GridColumn3.MinWidth = 40;
            GridColumn3.Name = "GridColumn3";
            GridColumn3.Visible = true;
            GridColumn3.VisibleIndex = 1;
            GridColumn3.Width = 258;
            // 
            // RepositoryItemLookUpEdit2
            // 
            RepositoryItemLookUpEdit2.AutoHeight = false;
            RepositoryItemLookUpEdit2.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            RepositoryItemLookUpEdit2.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("name", "") });
            RepositoryItemLookUpEdit2.Name = "RepositoryItemLookUpEdit2";
            RepositoryItemLookUpEdit2.NullText = "";
            // 
            // GridColumn4
            // 
            GridColumn4.AppearanceCell.Options.UseTextOptions = true;
            GridColumn4.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn4.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            GridColumn4.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn4.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn4.Caption = "Lower Limit";
            GridColumn4.FieldName = "age_val1";
            GridColumn4.MinWidth = 40;
            GridColumn4.Name = "GridColumn4";
            GridColumn4.Visible = true;
            GridColumn4.VisibleIndex = 2;
            GridColumn4.Width = 154;
            // 
            // GridColumn5
            // 
            GridColumn5.AppearanceCell.Options.UseTextOptions = true;
            GridColumn5.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn5.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            GridColumn5.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn5.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn5.Caption = "Upper Limit";
            GridColumn5.FieldName = "age_val2";
            GridColumn5.MinWidth = 40;
            GridColumn5.Name = "GridColumn5";
            GridColumn5.Visible = true;
            GridColumn5.VisibleIndex = 3;
            GridColumn5.Width = 154;
            // 
            // GridColumn6
            // 
            GridColumn6.AppearanceCell.Options.UseTextOptions = true;
            GridColumn6.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn6.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            GridColumn6.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn6.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn6.Caption = "Year/M/D";
            GridColumn6.ColumnEdit = RepositoryItemLookUpEdit3;
            GridColumn6.FieldName = "ye_mo";
            GridColumn6.MinWidth = 40;
            GridColumn6.Name = "GridColumn6";
            GridColumn6.Visible = true;
            GridColumn6.VisibleIndex = 4;
            GridColumn6.Width = 129;
            // 
            // RepositoryItemLookUpEdit3
            // 
            RepositoryItemLookUpEdit3.AutoHeight = false;
            RepositoryItemLookUpEdit3.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            RepositoryItemLookUpEdit3.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("name", "") });
            RepositoryItemLookUpEdit3.Name = "RepositoryItemLookUpEdit3";
            RepositoryItemLookUpEdit3.NullText = "";
            // 
            // GridColumn7
            // 
            GridColumn7.AppearanceCell.Options.UseTextOptions = true;
            GridColumn7.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn7.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            GridColumn7.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn7.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn7.Caption = "reference range ";
            GridColumn7.ColumnEdit = RepositoryItemLookUpEdit4;
            GridColumn7.FieldName = "ex_val";
            GridColumn7.MinWidth = 40;
            GridColumn7.Name = "GridColumn7";
            GridColumn7.Visible = true;
            GridColumn7.VisibleIndex = 5;
            GridColumn7.Width = 189;
            // 
            // RepositoryItemLookUpEdit4
            // 
            RepositoryItemLookUpEdit4.AutoHeight = false;
            RepositoryItemLookUpEdit4.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            RepositoryItemLookUpEdit4.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("name", "") });
            RepositoryItemLookUpEdit4.Name = "RepositoryItemLookUpEdit4";
            RepositoryItemLookUpEdit4.NullText = "";
            // 
            // GridColumn8
            // 
            GridColumn8.AppearanceCell.Options.UseTextOptions = true;
            GridColumn8.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn8.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            GridColumn8.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn8.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn8.Caption = "Lower Limit";
            GridColumn8.FieldName = "val_1";
            GridColumn8.MinWidth = 40;
            GridColumn8.Name = "GridColumn8";
            GridColumn8.Visible = true;
            GridColumn8.VisibleIndex = 6;
            GridColumn8.Width = 154;
            // 
            // GridColumn9
            // 
            GridColumn9.AppearanceCell.Options.UseTextOptions = true;
            GridColumn9.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn9.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn9.AppearanceHeader.Options.UseTextOptions = true;
            GridColumn9.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn9.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn9.Caption = "Upper Limit";
            GridColumn9.FieldName = "val_2";
            GridColumn9.MinWidth = 40;
            GridColumn9.Name = "GridColumn9";
            GridColumn9.Visible = true;
            GridColumn9.VisibleIndex = 7;
            GridColumn9.Width = 154;
            // 
            // GridColumn10
            // 
            GridColumn10.AppearanceCell.Options.UseTextOptions = true;
            GridColumn10.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn10.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn10.AppearanceHeader.Options.UseTextOptions = true;
            GridColumn10.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn10.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn10.Caption = "String";
            GridColumn10.ColumnEdit = RepositoryItemComboBox1;
            GridColumn10.FieldName = "val_st";
            GridColumn10.MinWidth = 40;
            GridColumn10.Name = "GridColumn10";
            GridColumn10.Visible = true;
            GridColumn10.VisibleIndex = 8;
            GridColumn10.Width = 157;
            // 
            // RepositoryItemComboBox1
            // 
            RepositoryItemComboBox1.AutoHeight = false;
            RepositoryItemComboBox1.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            RepositoryItemComboBox1.Name = "RepositoryItemComboBox1";
            RepositoryItemComboBox1.TextEditStyle = TextEditStyles.DisableTextEditor;
            // 
            // GridColumn11
            // 
            GridColumn11.AppearanceCell.Options.UseTextOptions = true;
            GridColumn11.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn11.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn11.AppearanceHeader.Options.UseTextOptions = true;
            GridColumn11.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn11.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn11.Caption = "not1";
            GridColumn11.FieldName = "not1";
            GridColumn11.MinWidth = 40;
            GridColumn11.Name = "GridColumn11";
            GridColumn11.Width = 150;
            // 
            // GridColumn12
            // 
            GridColumn12.AppearanceCell.Options.UseTextOptions = true;
            GridColumn12.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn12.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn12.AppearanceHeader.Options.UseTextOptions = true;
            GridColumn12.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn12.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn12.Caption = "nn";
            GridColumn12.FieldName = "nn";
            GridColumn12.MinWidth = 40;
            GridColumn12.Name = "GridColumn12";
            GridColumn12.UnboundDataType = typeof(string);
            GridColumn12.Width = 150;
            // 
            // MemoEdit1
            // 
            MemoEdit1.Enabled = false;
            MemoEdit1.Location = new System.Drawing.Point(12, 435);
            MemoEdit1.Name = "MemoEdit1";
            MemoEdit1.Properties.AdvancedModeOptions.Label = "Normal Range";
            MemoEdit1.Properties.UseAdvancedMode = DefaultBoolean.True;
            MemoEdit1.Size = new System.Drawing.Size(755, 114);
            MemoEdit1.StyleController = DataLayoutControl1;
            MemoEdit1.TabIndex = 5;
            // 
            // MemoEdit2
            // 
            MemoEdit2.Location = new System.Drawing.Point(983, 435);
            MemoEdit2.Name = "MemoEdit2";
            MemoEdit2.Properties.AdvancedModeOptions.Label = "Normal Range by App";
            MemoEdit2.Properties.UseAdvancedMode = DefaultBoolean.True;
            MemoEdit2.Size = new System.Drawing.Size(776, 114);
            MemoEdit2.StyleController = DataLayoutControl1;
            MemoEdit2.TabIndex = 6;
            // 
            // ComboBoxEdit1
            // 
            ComboBoxEdit1.Location = new System.Drawing.Point(98, 608);
            ComboBoxEdit1.Name = "ComboBoxEdit1";
            ComboBoxEdit1.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            ComboBoxEdit1.Properties.Items.AddRange(new object[] { "Male", "Female", "Child", "Pregnant Female", "Newborn" });
            ComboBoxEdit1.Size = new System.Drawing.Size(354, 40);
            ComboBoxEdit1.StyleController = DataLayoutControl1;
            ComboBoxEdit1.TabIndex = 7;
            // 
            // ComboBoxEdit2
            // 
            ComboBoxEdit2.Location = new System.Drawing.Point(888, 608);
            ComboBoxEdit2.Name = "ComboBoxEdit2";
            ComboBoxEdit2.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            ComboBoxEdit2.Properties.Items.AddRange(new object[] { "Year(s)", "Month(s)", "Days", " " });
            ComboBoxEdit2.Size = new System.Drawing.Size(426, 40);
            ComboBoxEdit2.StyleController = DataLayoutControl1;
            ComboBoxEdit2.TabIndex = 8;
            // 
            // TextEdit1
            // 
            TextEdit1.Location = new System.Drawing.Point(497, 608);
            TextEdit1.Name = "TextEdit1";
            TextEdit1.Size = new System.Drawing.Size(387, 40);
            TextEdit1.StyleController = DataLayoutControl1;
            TextEdit1.TabIndex = 9;
            // 
            // TextEdit2
            // 
            TextEdit2.Location = new System.Drawing.Point(1380, 608);
            TextEdit2.Name = "TextEdit2";
            TextEdit2.Size = new System.Drawing.Size(366, 40);
            TextEdit2.StyleController = DataLayoutControl1;
            TextEdit2.TabIndex = 10;
            TextEdit2.EditValueChanged += TextEdit2_EditValueChanged;
            // 
            // TextEdit3
            // 
            TextEdit3.Location = new System.Drawing.Point(25, 652);
            TextEdit3.Name = "TextEdit3";
            TextEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            TextEdit3.Properties.Appearance.Options.UseBackColor = true;
            TextEdit3.Size = new System.Drawing.Size(1721, 40);
            TextEdit3.StyleController = DataLayoutControl1;
            TextEdit3.TabIndex = 11;
            TextEdit3.EditValueChanged += TextEdit3_EditValueChanged;
            // 
            // SimpleButton2
            // 
            SimpleButton2.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("SimpleButton2.ImageOptions.Image");
            SimpleButton2.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            SimpleButton2.Location = new System.Drawing.Point(771, 435);
            SimpleButton2.Name = "SimpleButton2";
            SimpleButton2.Size = new System.Drawing.Size(208, 114);
            SimpleButton2.StyleController = DataLayoutControl1;
            SimpleButton2.TabIndex = 13;
            SimpleButton2.Text = "Copy";
            SimpleButton2.Click += SimpleButton2_Click;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] { LayoutControlItem1, LayoutControlItem2, LayoutControlItem3, LayoutControlGroup1, LayoutControlItem10 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(1771, 724);
            Root.TextVisible = false;
            // 
            // LayoutControlItem1
            // 
            LayoutControlItem1.Control = GridControl1;
            LayoutControlItem1.Location = new System.Drawing.Point(0, 0);
            LayoutControlItem1.Name = "LayoutControlItem1";
            LayoutControlItem1.Size = new System.Drawing.Size(1751, 423);
            LayoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem1.TextVisible = false;
            // 
            // LayoutControlItem2
            // 
            LayoutControlItem2.Control = MemoEdit1;
            LayoutControlItem2.Location = new System.Drawing.Point(0, 423);
            LayoutControlItem2.MinSize = new System.Drawing.Size(242, 40);
            LayoutControlItem2.Name = "LayoutControlItem2";
            LayoutControlItem2.Size = new System.Drawing.Size(759, 118);
            LayoutControlItem2.SizeConstraintsType = SizeConstraintsType.Custom;
            LayoutControlItem2.Text = "Normal Range";
            LayoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem2.TextVisible = false;
            // 
            // LayoutControlItem3
            // 
            LayoutControlItem3.Control = MemoEdit2;
            LayoutControlItem3.Location = new System.Drawing.Point(971, 423);
            LayoutControlItem3.MinSize = new System.Drawing.Size(242, 40);
            LayoutControlItem3.Name = "LayoutControlItem3";
            LayoutControlItem3.Size = new System.Drawing.Size(780, 118);
            LayoutControlItem3.SizeConstraintsType = SizeConstraintsType.Custom;
            LayoutControlItem3.Text = "Normal Range by App";
            LayoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem3.TextVisible = false;
            // 
            // LayoutControlGroup1
            // 
            LayoutControlGroup1.AppearanceTabPage.HeaderDisabled.BackColor = System.Drawing.Color.CornflowerBlue;
            LayoutControlGroup1.AppearanceTabPage.HeaderDisabled.Options.UseBackColor = true;
            LayoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { LayoutControlItem4, LayoutControlItem6, LayoutControlItem8, LayoutControlItem5, LayoutControlItem7 });
            LayoutControlGroup1.Location = new System.Drawing.Point(0, 541);
            LayoutControlGroup1.Name = "LayoutControlGroup1";
            LayoutControlGroup1.Size = new System.Drawing.Size(1751, 163);
            LayoutControlGroup1.Text = "Try";
            // 
            // LayoutControlItem4
            // 
            LayoutControlItem4.Control = ComboBoxEdit1;
            LayoutControlItem4.Location = new System.Drawing.Point(0, 0);
            LayoutControlItem4.MinSize = new System.Drawing.Size(177, 44);
            LayoutControlItem4.Name = "LayoutControlItem4";
            LayoutControlItem4.Size = new System.Drawing.Size(431, 44);
            LayoutControlItem4.SizeConstraintsType = SizeConstraintsType.Custom;
            LayoutControlItem4.Text = "Gender";
            LayoutControlItem4.TextAlignMode = TextAlignModeItem.AutoSize;
            LayoutControlItem4.TextSize = new System.Drawing.Size(68, 25);
            LayoutControlItem4.TextToControlDistance = 5;
            // 
            // LayoutControlItem6
            // 
            LayoutControlItem6.Control = TextEdit1;
            LayoutControlItem6.Location = new System.Drawing.Point(431, 0);
            LayoutControlItem6.MinSize = new System.Drawing.Size(145, 44);
            LayoutControlItem6.Name = "LayoutControlItem6";
            LayoutControlItem6.Size = new System.Drawing.Size(432, 44);
            LayoutControlItem6.SizeConstraintsType = SizeConstraintsType.Custom;
            LayoutControlItem6.Text = "Age";
            LayoutControlItem6.TextAlignMode = TextAlignModeItem.AutoSize;
            LayoutControlItem6.TextSize = new System.Drawing.Size(36, 25);
            LayoutControlItem6.TextToControlDistance = 5;
            // 
            // LayoutControlItem8
            // 
            LayoutControlItem8.Control = TextEdit3;
            LayoutControlItem8.Location = new System.Drawing.Point(0, 44);
            LayoutControlItem8.MinSize = new System.Drawing.Size(104, 44);
            LayoutControlItem8.Name = "LayoutControlItem8";
            LayoutControlItem8.Size = new System.Drawing.Size(1725, 51);
            LayoutControlItem8.SizeConstraintsType = SizeConstraintsType.Custom;
            LayoutControlItem8.Text = "false/true";
            LayoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem8.TextVisible = false;
            // 
            // LayoutControlItem5
            // 
            LayoutControlItem5.Control = ComboBoxEdit2;
            LayoutControlItem5.Location = new System.Drawing.Point(863, 0);
            LayoutControlItem5.Name = "LayoutControlItem5";
            LayoutControlItem5.Size = new System.Drawing.Size(430, 44);
            LayoutControlItem5.Text = " ";
            LayoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem5.TextVisible = false;
            // 
            // LayoutControlItem7
            // 
            LayoutControlItem7.Control = TextEdit2;
            LayoutControlItem7.Location = new System.Drawing.Point(1293, 0);
            LayoutControlItem7.MinSize = new System.Drawing.Size(166, 44);
            LayoutControlItem7.Name = "LayoutControlItem7";
            LayoutControlItem7.Size = new System.Drawing.Size(432, 44);
            LayoutControlItem7.SizeConstraintsType = SizeConstraintsType.Custom;
            LayoutControlItem7.Text = "Result";
            LayoutControlItem7.TextAlignMode = TextAlignModeItem.AutoSize;
            LayoutControlItem7.TextSize = new System.Drawing.Size(57, 25);
            LayoutControlItem7.TextToControlDistance = 5;
            // 
            // LayoutControlItem10
            // 
            LayoutControlItem10.Control = SimpleButton2;
            LayoutControlItem10.Location = new System.Drawing.Point(759, 423);
            LayoutControlItem10.MinSize = new System.Drawing.Size(153, 48);
            LayoutControlItem10.Name = "LayoutControlItem10";
            LayoutControlItem10.Size = new System.Drawing.Size(212, 118);
            LayoutControlItem10.SizeConstraintsType = SizeConstraintsType.Custom;
            LayoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem10.TextVisible = false;
            // 
            // BarButtonItem1
            // 
            BarButtonItem1.Caption = "Save";
            BarButtonItem1.Id = 0;
            BarButtonItem1.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BarButtonItem1.ImageOptions.Image");
            BarButtonItem1.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("BarButtonItem1.ImageOptions.LargeImage");
            BarButtonItem1.Name = "BarButtonItem1";
            BarButtonItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            BarButtonItem1.ItemClick += BarButtonItem1_ItemClick;
            // 
            // BarButtonItem3
            // 
            BarButtonItem3.Caption = "Add";
            BarButtonItem3.Id = 2;
            BarButtonItem3.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BarButtonItem3.ImageOptions.Image");
            BarButtonItem3.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("BarButtonItem3.ImageOptions.LargeImage");
            BarButtonItem3.Name = "BarButtonItem3";
            BarButtonItem3.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            BarButtonItem3.ItemClick += BarButtonItem3_ItemClick;
            // 
            // BarButtonItem4
            // 
            BarButtonItem4.Caption = "Delete";
            BarButtonItem4.Id = 3;
            BarButtonItem4.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BarButtonItem4.ImageOptions.Image");
            BarButtonItem4.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("BarButtonItem4.ImageOptions.LargeImage");
            BarButtonItem4.Name = "BarButtonItem4";
            BarButtonItem4.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            BarButtonItem4.ItemClick += BarButtonItem4_ItemClick;
            // 
            // RibbonControl1
            // 
            RibbonControl1.ExpandCollapseItem.Id = 0;
            RibbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { RibbonControl1.ExpandCollapseItem, RibbonControl1.SearchEditItem, BarButtonItem1, BarButtonItem3, BarButtonItem4, BarButtonItem2 });
            RibbonControl1.Location = new System.Drawing.Point(0, 0);
            RibbonControl1.MaxItemId = 2;
            RibbonControl1.Name = "RibbonControl1";
            RibbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { RibbonPage1 });
            RibbonControl1.Size = new System.Drawing.Size(1771, 292);
            // 
            // BarButtonItem2
            // 
            BarButtonItem2.Caption = "EXIT";
            BarButtonItem2.Id = 1;
            BarButtonItem2.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BarButtonItem2.ImageOptions.Image");
            BarButtonItem2.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("BarButtonItem2.ImageOptions.LargeImage");
            BarButtonItem2.Name = "BarButtonItem2";
            BarButtonItem2.ItemClick += BarButtonItem2_ItemClick;
            // 
            // RibbonPage1
            // 
            RibbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { RibbonPageGroup1 });
            RibbonPage1.Name = "RibbonPage1";
            RibbonPage1.Text = "MainMenu";
            // 
            // RibbonPageGroup1
            // 
            RibbonPageGroup1.ItemLinks.Add(BarButtonItem3);
            RibbonPageGroup1.ItemLinks.Add(BarButtonItem4);
            RibbonPageGroup1.ItemLinks.Add(BarButtonItem1);
            RibbonPageGroup1.ItemLinks.Add(BarButtonItem2);
            RibbonPageGroup1.Name = "RibbonPageGroup1";
            // 
            // color_normal
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(12f, 25f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1771, 1016);
            Controls.Add(DataLayoutControl1);
            Controls.Add(RibbonControl1);
            IconOptions.LargeImage = (System.Drawing.Image)resources.GetObject("color_normal.IconOptions.LargeImage");
            Name = "color_normal";
            Text = "Test Ranges";
            ((System.ComponentModel.ISupportInitialize)DataLayoutControl1).EndInit();
            DataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)GridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)GridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemLookUpEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemLookUpEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemLookUpEdit3).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemLookUpEdit4).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemComboBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)MemoEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)MemoEdit2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ComboBoxEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ComboBoxEdit2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit3.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)RibbonControl1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        internal DevExpress.XtraDataLayout.DataLayoutControl DataLayoutControl1;
        internal DevExpress.XtraLayout.LayoutControlGroup Root;
        internal DevExpress.XtraBars.BarButtonItem BarButtonItem1;
        internal DevExpress.XtraBars.BarButtonItem BarButtonItem3;
        internal DevExpress.XtraBars.BarButtonItem BarButtonItem4;
        internal DevExpress.XtraGrid.GridControl GridControl1;
        internal DevExpress.XtraGrid.Views.Grid.GridView GridView1;
        internal DevExpress.XtraEditors.MemoEdit MemoEdit1;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem1;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem2;
        internal DevExpress.XtraGrid.Columns.GridColumn GridColumn1;
        internal DevExpress.XtraGrid.Columns.GridColumn GridColumn2;
        internal DevExpress.XtraGrid.Columns.GridColumn GridColumn3;
        internal DevExpress.XtraGrid.Columns.GridColumn GridColumn4;
        internal DevExpress.XtraGrid.Columns.GridColumn GridColumn5;
        internal DevExpress.XtraGrid.Columns.GridColumn GridColumn6;
        internal DevExpress.XtraGrid.Columns.GridColumn GridColumn7;
        internal DevExpress.XtraGrid.Columns.GridColumn GridColumn8;
        internal DevExpress.XtraGrid.Columns.GridColumn GridColumn9;
        internal DevExpress.XtraGrid.Columns.GridColumn GridColumn10;
        internal DevExpress.XtraEditors.MemoEdit MemoEdit2;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem3;
        internal DevExpress.XtraGrid.Columns.GridColumn GridColumn11;
        internal DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RepositoryItemLookUpEdit1;
        internal DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RepositoryItemLookUpEdit2;
        internal DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RepositoryItemLookUpEdit3;
        internal DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RepositoryItemLookUpEdit4;
        internal DevExpress.XtraGrid.Columns.GridColumn GridColumn12;
        internal DevExpress.XtraEditors.ComboBoxEdit ComboBoxEdit1;
        internal DevExpress.XtraEditors.ComboBoxEdit ComboBoxEdit2;
        internal DevExpress.XtraEditors.TextEdit TextEdit1;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem4;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem6;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem5;
        internal DevExpress.XtraEditors.TextEdit TextEdit2;
        internal DevExpress.XtraEditors.TextEdit TextEdit3;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem7;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem8;
        internal DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup1;
        internal DevExpress.XtraEditors.Repository.RepositoryItemComboBox RepositoryItemComboBox1;
        internal DevExpress.XtraEditors.SimpleButton SimpleButton2;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem10;
        internal DevExpress.XtraBars.Ribbon.RibbonControl RibbonControl1;
        internal DevExpress.XtraBars.Ribbon.RibbonPage RibbonPage1;
        internal DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup1;
        internal DevExpress.XtraBars.BarButtonItem BarButtonItem2;
    }
}

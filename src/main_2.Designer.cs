namespace QuaveRen
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    public partial class main_2 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private System.ComponentModel.IContainer components;

        internal DevExpress.XtraBars.Ribbon.RibbonControl RibbonControl;
        internal DevExpress.XtraBars.Ribbon.RibbonPage RibbonPage1;
        internal DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup1;
        internal DevExpress.XtraBars.BarButtonItem BarButtonItem1;
        internal DevExpress.XtraBars.BarButtonItem BarButtonItem2;
        internal DevExpress.XtraBars.Docking2010.DocumentManager DocumentManager1;
        internal DevExpress.XtraBars.BarButtonItem BarButtonItem3;
        internal DevExpress.XtraBars.SkinDropDownButtonItem SkinDropDownButtonItem1;
        internal DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup2;
        internal DevExpress.XtraBars.BarEditItem BarEditItem1;
        internal DevExpress.XtraEditors.Repository.RepositoryItemFontEdit RepositoryItemFontEdit1;
        internal DevExpress.XtraBars.BarEditItem BarEditItem2;
        internal DevExpress.XtraEditors.Repository.RepositoryItemComboBox RepositoryItemComboBox1;
        internal DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit RepositoryItemCalcEdit1;
        internal DevExpress.XtraBars.BarButtonItem BarButtonItem4;
        internal DevExpress.XtraBars.BarButtonItem BarButtonItem6;
        internal DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit RepositoryItemHyperLinkEdit1;
        internal DevExpress.XtraBars.BarButtonItem BarButtonItem5;
        internal DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup3;
        internal DevExpress.XtraBars.BarButtonItem BarButtonItem7;
        internal DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup4;
        internal DevExpress.XtraBars.BarButtonItem BarButtonItem8;
        internal DevExpress.XtraBars.BarButtonItem BarButtonItem9;
        internal DevExpress.XtraBars.BarButtonItem BarButtonItem10;
        internal DevExpress.XtraBars.BarButtonItem BarButtonItem11;
        internal DevExpress.XtraBars.BarButtonItem BarButtonItem12;
        internal DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup5;
        internal DevExpress.XtraBars.BarButtonItem BarButtonItem13;
        internal DevExpress.XtraBars.BarButtonItem BarButtonItem14;
        internal DevExpress.XtraBars.BarButtonItem BarButtonItem15;
        internal DevExpress.XtraBars.BarButtonItem BarButtonItem16;
        internal DevExpress.XtraBars.BarButtonItem BarButtonItem17;
        internal DevExpress.XtraBars.BarButtonItem BarButtonItem18;
        internal DevExpress.XtraBars.BarButtonItem BarButtonItem19;
        internal DevExpress.XtraBars.BarButtonItem BarButtonItem20;
        internal DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup6;
        internal DevExpress.Utils.ImageCollection ImageCollection2;
        internal DevExpress.XtraBars.Alerter.AlertControl AlertControl11;
        internal DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView TabbedView1;
        internal DevExpress.XtraBars.BarEditItem BarEditItem3;
        internal DevExpress.XtraEditors.Repository.RepositoryItemFontEdit RepositoryItemFontEdit2;
        internal DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup7;
        internal DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup8;

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(main_2));
            RibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            BarButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            BarButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            BarButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            SkinDropDownButtonItem1 = new DevExpress.XtraBars.SkinDropDownButtonItem();
            BarEditItem1 = new DevExpress.XtraBars.BarEditItem();
            RepositoryItemFontEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemFontEdit();
            BarEditItem2 = new DevExpress.XtraBars.BarEditItem();
            RepositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            BarButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            BarButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            BarButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            BarButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            BarButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            BarButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            BarButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            BarButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            BarButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
            BarButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
            BarButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
            BarButtonItem16 = new DevExpress.XtraBars.BarButtonItem();
            BarButtonItem17 = new DevExpress.XtraBars.BarButtonItem();
            BarButtonItem18 = new DevExpress.XtraBars.BarButtonItem();
            BarButtonItem19 = new DevExpress.XtraBars.BarButtonItem();
            BarButtonItem20 = new DevExpress.XtraBars.BarButtonItem();
            BarEditItem3 = new DevExpress.XtraBars.BarEditItem();
            RepositoryItemFontEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemFontEdit();
            RibbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            RibbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RibbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RibbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RibbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RibbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RibbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RibbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RepositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            RepositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            DocumentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager(components);
            TabbedView1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(components);
            BarButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            ImageCollection2 = new DevExpress.Utils.ImageCollection(components);
            AlertControl11 = new DevExpress.XtraBars.Alerter.AlertControl(components);
            RibbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)RibbonControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemFontEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemComboBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemFontEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemCalcEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemHyperLinkEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DocumentManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TabbedView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ImageCollection2).BeginInit();
            SuspendLayout();
            //
            // RibbonControl
            //
            RibbonControl.AllowHtmlText = true;
            RibbonControl.ExpandCollapseItem.Id = 0;
            RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                RibbonControl.ExpandCollapseItem,
                RibbonControl.SearchEditItem,
                BarButtonItem1,
                BarButtonItem2,
                BarButtonItem3,
                SkinDropDownButtonItem1,
                BarEditItem1,
                BarEditItem2,
                BarButtonItem4,
                BarButtonItem6,
                BarButtonItem7,
                BarButtonItem8,
                BarButtonItem9,
                BarButtonItem10,
                BarButtonItem11,
                BarButtonItem12,
                BarButtonItem13,
                BarButtonItem14,
                BarButtonItem15,
                BarButtonItem16,
                BarButtonItem17,
                BarButtonItem18,
                BarButtonItem19,
                BarButtonItem20,
                BarEditItem3});
            resources.ApplyResources(RibbonControl, "RibbonControl");
            RibbonControl.MaxItemId = 38;
            RibbonControl.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.OnlyWhenMaximized;
            RibbonControl.Name = "RibbonControl";
            RibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { RibbonPage1 });
            RibbonControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                RepositoryItemFontEdit1,
                RepositoryItemComboBox1,
                RepositoryItemCalcEdit1,
                RepositoryItemHyperLinkEdit1,
                RepositoryItemFontEdit2});
            RibbonControl.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            RibbonControl.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            RibbonControl.Merge += RibbonControl_Merge;
            //
            // BarButtonItem1
            //
            resources.ApplyResources(BarButtonItem1, "BarButtonItem1");
            BarButtonItem1.Id = 1;
            BarButtonItem1.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BarButtonItem1.ImageOptions.Image");
            BarButtonItem1.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("BarButtonItem1.ImageOptions.LargeImage");
            BarButtonItem1.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T);
            BarButtonItem1.Name = "BarButtonItem1";
            BarButtonItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            BarButtonItem1.Tag = "1";
            BarButtonItem1.ItemClick += BarButtonItem1_ItemClick;
            //
            // BarButtonItem2
            //
            resources.ApplyResources(BarButtonItem2, "BarButtonItem2");
            BarButtonItem2.Id = 2;
            BarButtonItem2.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BarButtonItem2.ImageOptions.Image");
            BarButtonItem2.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("BarButtonItem2.ImageOptions.LargeImage");
            BarButtonItem2.Name = "BarButtonItem2";
            BarButtonItem2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            BarButtonItem2.Tag = "2";
            BarButtonItem2.ItemClick += BarButtonItem2_ItemClick;
            //
            // BarButtonItem3
            //
            resources.ApplyResources(BarButtonItem3, "BarButtonItem3");
            BarButtonItem3.Id = 3;
            BarButtonItem3.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BarButtonItem3.ImageOptions.Image");
            BarButtonItem3.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("BarButtonItem3.ImageOptions.LargeImage");
            BarButtonItem3.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A);
            BarButtonItem3.Name = "BarButtonItem3";
            BarButtonItem3.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            BarButtonItem3.Tag = "3";
            BarButtonItem3.ItemClick += BarButtonItem3_ItemClick;
            //
            // SkinDropDownButtonItem1
            //
            SkinDropDownButtonItem1.Id = 4;
            SkinDropDownButtonItem1.Name = "SkinDropDownButtonItem1";
            SkinDropDownButtonItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            //
            // BarEditItem1
            //
            BarEditItem1.Edit = RepositoryItemFontEdit1;
            resources.ApplyResources(BarEditItem1, "BarEditItem1");
            BarEditItem1.Id = 9;
            BarEditItem1.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BarEditItem1.ImageOptions.Image");
            BarEditItem1.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("BarEditItem1.ImageOptions.LargeImage");
            BarEditItem1.Name = "BarEditItem1";
            BarEditItem1.EditValueChanged += BarEditItem1_EditValueChanged;
            //
            // RepositoryItemFontEdit1
            //
            resources.ApplyResources(RepositoryItemFontEdit1, "RepositoryItemFontEdit1");
            RepositoryItemFontEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("RepositoryItemFontEdit1.Buttons"))});
            RepositoryItemFontEdit1.Name = "RepositoryItemFontEdit1";
            //
            // BarEditItem2
            //
            BarEditItem2.Edit = RepositoryItemComboBox1;
            resources.ApplyResources(BarEditItem2, "BarEditItem2");
            BarEditItem2.Id = 10;
            BarEditItem2.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BarEditItem2.ImageOptions.Image");
            BarEditItem2.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("BarEditItem2.ImageOptions.LargeImage");
            BarEditItem2.Name = "BarEditItem2";
            BarEditItem2.EditValueChanged += BarEditItem2_EditValueChanged;
            BarEditItem2.ItemClick += BarEditItem2_ItemClick;
            //
            // RepositoryItemComboBox1
            //
            resources.ApplyResources(RepositoryItemComboBox1, "RepositoryItemComboBox1");
            RepositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("RepositoryItemComboBox1.Buttons"))});
            RepositoryItemComboBox1.Items.AddRange(new object[] {
                resources.GetString("RepositoryItemComboBox1.Items"),
                resources.GetString("RepositoryItemComboBox1.Items1"),
                resources.GetString("RepositoryItemComboBox1.Items2"),
                resources.GetString("RepositoryItemComboBox1.Items3"),
                resources.GetString("RepositoryItemComboBox1.Items4"),
                resources.GetString("RepositoryItemComboBox1.Items5"),
                resources.GetString("RepositoryItemComboBox1.Items6"),
                resources.GetString("RepositoryItemComboBox1.Items7"),
                resources.GetString("RepositoryItemComboBox1.Items8"),
                resources.GetString("RepositoryItemComboBox1.Items9"),
                resources.GetString("RepositoryItemComboBox1.Items10"),
                resources.GetString("RepositoryItemComboBox1.Items11"),
                resources.GetString("RepositoryItemComboBox1.Items12"),
                resources.GetString("RepositoryItemComboBox1.Items13"),
                resources.GetString("RepositoryItemComboBox1.Items14"),
                resources.GetString("RepositoryItemComboBox1.Items15"),
                resources.GetString("RepositoryItemComboBox1.Items16"),
                resources.GetString("RepositoryItemComboBox1.Items17"),
                resources.GetString("RepositoryItemComboBox1.Items18"),
                resources.GetString("RepositoryItemComboBox1.Items19")});
            RepositoryItemComboBox1.Name = "RepositoryItemComboBox1";
            //
            // BarButtonItem4
            //
            resources.ApplyResources(BarButtonItem4, "BarButtonItem4");
            BarButtonItem4.Id = 15;
            BarButtonItem4.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BarButtonItem4.ImageOptions.Image");
            BarButtonItem4.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("BarButtonItem4.ImageOptions.LargeImage");
            BarButtonItem4.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O);
            BarButtonItem4.Name = "BarButtonItem4";
            BarButtonItem4.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            BarButtonItem4.Tag = "11";
            BarButtonItem4.ItemClick += BarButtonItem4_ItemClick;
            //
            // BarButtonItem6
            //
            resources.ApplyResources(BarButtonItem6, "BarButtonItem6");
            BarButtonItem6.Id = 18;
            BarButtonItem6.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BarButtonItem6.ImageOptions.Image");
            BarButtonItem6.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("BarButtonItem6.ImageOptions.LargeImage");
            BarButtonItem6.Name = "BarButtonItem6";
            BarButtonItem6.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            BarButtonItem6.Tag = "9";
            BarButtonItem6.ItemClick += BarButtonItem6_ItemClick;
            //
            // BarButtonItem7
            //
            resources.ApplyResources(BarButtonItem7, "BarButtonItem7");
            BarButtonItem7.Id = 22;
            BarButtonItem7.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BarButtonItem7.ImageOptions.SvgImage");
            BarButtonItem7.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y);
            BarButtonItem7.Name = "BarButtonItem7";
            BarButtonItem7.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            BarButtonItem7.Tag = "6";
            BarButtonItem7.ItemClick += BarButtonItem7_ItemClick_1;
            //
            // BarButtonItem8
            //
            resources.ApplyResources(BarButtonItem8, "BarButtonItem8");
            BarButtonItem8.Id = 23;
            BarButtonItem8.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BarButtonItem8.ImageOptions.SvgImage");
            BarButtonItem8.Name = "BarButtonItem8";
            BarButtonItem8.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            BarButtonItem8.Tag = "7";
            BarButtonItem8.ItemClick += BarButtonItem8_ItemClick;
            //
            // BarButtonItem9
            //
            resources.ApplyResources(BarButtonItem9, "BarButtonItem9");
            BarButtonItem9.Id = 24;
            BarButtonItem9.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BarButtonItem9.ImageOptions.SvgImage");
            BarButtonItem9.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S);
            BarButtonItem9.Name = "BarButtonItem9";
            BarButtonItem9.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            BarButtonItem9.Tag = "5";
            BarButtonItem9.ItemClick += BarButtonItem9_ItemClick;
            //
            // BarButtonItem10
            //
            resources.ApplyResources(BarButtonItem10, "BarButtonItem10");
            BarButtonItem10.Id = 25;
            BarButtonItem10.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BarButtonItem10.ImageOptions.SvgImage");
            BarButtonItem10.Name = "BarButtonItem10";
            BarButtonItem10.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            BarButtonItem10.Tag = "8";
            BarButtonItem10.ItemClick += BarButtonItem10_ItemClick;
            //
            // BarButtonItem11
            //
            resources.ApplyResources(BarButtonItem11, "BarButtonItem11");
            BarButtonItem11.Id = 27;
            BarButtonItem11.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BarButtonItem11.ImageOptions.Image");
            BarButtonItem11.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("BarButtonItem11.ImageOptions.LargeImage");
            BarButtonItem11.Name = "BarButtonItem11";
            BarButtonItem11.ItemClick += BarButtonItem11_ItemClick;
            //
            // BarButtonItem12
            //
            resources.ApplyResources(BarButtonItem12, "BarButtonItem12");
            BarButtonItem12.Id = 28;
            BarButtonItem12.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BarButtonItem12.ImageOptions.Image");
            BarButtonItem12.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("BarButtonItem12.ImageOptions.LargeImage");
            BarButtonItem12.Name = "BarButtonItem12";
            BarButtonItem12.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            BarButtonItem12.Tag = "10";
            BarButtonItem12.ItemClick += BarButtonItem12_ItemClick;
            //
            // BarButtonItem13
            //
            resources.ApplyResources(BarButtonItem13, "BarButtonItem13");
            BarButtonItem13.Id = 29;
            BarButtonItem13.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BarButtonItem13.ImageOptions.Image");
            BarButtonItem13.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("BarButtonItem13.ImageOptions.LargeImage");
            BarButtonItem13.Name = "BarButtonItem13";
            BarButtonItem13.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            BarButtonItem13.ItemClick += BarButtonItem13_ItemClick;
            //
            // BarButtonItem14
            //
            resources.ApplyResources(BarButtonItem14, "BarButtonItem14");
            BarButtonItem14.Id = 30;
            BarButtonItem14.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BarButtonItem14.ImageOptions.Image");
            BarButtonItem14.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("BarButtonItem14.ImageOptions.LargeImage");
            BarButtonItem14.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U);
            BarButtonItem14.Name = "BarButtonItem14";
            BarButtonItem14.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            BarButtonItem14.ItemClick += BarButtonItem14_ItemClick;
            //
            // BarButtonItem15
            //
            resources.ApplyResources(BarButtonItem15, "BarButtonItem15");
            BarButtonItem15.Id = 31;
            BarButtonItem15.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BarButtonItem15.ImageOptions.Image");
            BarButtonItem15.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("BarButtonItem15.ImageOptions.LargeImage");
            BarButtonItem15.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M);
            BarButtonItem15.Name = "BarButtonItem15";
            BarButtonItem15.Tag = "4";
            BarButtonItem15.ItemClick += BarButtonItem15_ItemClick;
            //
            // BarButtonItem16
            //
            resources.ApplyResources(BarButtonItem16, "BarButtonItem16");
            BarButtonItem16.Enabled = false;
            BarButtonItem16.Id = 32;
            BarButtonItem16.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BarButtonItem16.ImageOptions.Image");
            BarButtonItem16.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("BarButtonItem16.ImageOptions.LargeImage");
            BarButtonItem16.Name = "BarButtonItem16";
            BarButtonItem16.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            BarButtonItem16.Tag = "10";
            BarButtonItem16.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            BarButtonItem16.ItemClick += BarButtonItem16_ItemClick;
            //
            // BarButtonItem17
            //
            resources.ApplyResources(BarButtonItem17, "BarButtonItem17");
            BarButtonItem17.Id = 33;
            BarButtonItem17.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BarButtonItem17.ImageOptions.Image");
            BarButtonItem17.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("BarButtonItem17.ImageOptions.LargeImage");
            BarButtonItem17.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L);
            BarButtonItem17.Name = "BarButtonItem17";
            BarButtonItem17.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            BarButtonItem17.Tag = "12";
            BarButtonItem17.ItemClick += BarButtonItem17_ItemClick;
            //
            // BarButtonItem18
            //
            resources.ApplyResources(BarButtonItem18, "BarButtonItem18");
            BarButtonItem18.Id = 34;
            BarButtonItem18.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BarButtonItem18.ImageOptions.Image");
            BarButtonItem18.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("BarButtonItem18.ImageOptions.LargeImage");
            BarButtonItem18.Name = "BarButtonItem18";
            BarButtonItem18.Tag = "13";
            BarButtonItem18.ItemClick += BarButtonItem18_ItemClick;
            //
            // BarButtonItem19
            //
            resources.ApplyResources(BarButtonItem19, "BarButtonItem19");
            BarButtonItem19.Id = 35;
            BarButtonItem19.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BarButtonItem19.ImageOptions.SvgImage");
            BarButtonItem19.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D);
            BarButtonItem19.Name = "BarButtonItem19";
            BarButtonItem19.ItemClick += BarButtonItem19_ItemClick;
            //
            // BarButtonItem20
            //
            resources.ApplyResources(BarButtonItem20, "BarButtonItem20");
            BarButtonItem20.Id = 36;
            BarButtonItem20.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BarButtonItem20.ImageOptions.Image");
            BarButtonItem20.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("BarButtonItem20.ImageOptions.LargeImage");
            BarButtonItem20.Name = "BarButtonItem20";
            BarButtonItem20.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            BarButtonItem20.Caption = "إرسال SMS";
            BarButtonItem20.Tag = "12";
            BarButtonItem20.ItemClick += BarButtonItem20_ItemClick;
            //
            // BarEditItem3
            //
            resources.ApplyResources(BarEditItem3, "BarEditItem3");
            BarEditItem3.Edit = RepositoryItemFontEdit2;
            BarEditItem3.Id = 37;
            BarEditItem3.Name = "BarEditItem3";
            //
            // RepositoryItemFontEdit2
            //
            resources.ApplyResources(RepositoryItemFontEdit2, "RepositoryItemFontEdit2");
            RepositoryItemFontEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("RepositoryItemFontEdit2.Buttons"))});
            RepositoryItemFontEdit2.Name = "RepositoryItemFontEdit2";
            //
            // RibbonPage1
            //
            RibbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
                RibbonPageGroup1,
                RibbonPageGroup5,
                RibbonPageGroup7,
                RibbonPageGroup2,
                RibbonPageGroup3,
                RibbonPageGroup6,
                RibbonPageGroup4,
                RibbonPageGroup8});
            RibbonPage1.Name = "RibbonPage1";
            resources.ApplyResources(RibbonPage1, "RibbonPage1");
            //
            // RibbonPageGroup1
            //
            RibbonPageGroup1.AllowTextClipping = false;
            RibbonPageGroup1.ItemLinks.Add(BarButtonItem1);
            RibbonPageGroup1.ItemLinks.Add(BarButtonItem3);
            RibbonPageGroup1.Name = "RibbonPageGroup1";
            //
            // RibbonPageGroup5
            //
            RibbonPageGroup5.ItemLinks.Add(BarButtonItem18);
            RibbonPageGroup5.ItemLinks.Add(BarButtonItem17);
            RibbonPageGroup5.ItemLinks.Add(BarButtonItem2);
            RibbonPageGroup5.Name = "RibbonPageGroup5";
            resources.ApplyResources(RibbonPageGroup5, "RibbonPageGroup5");
            //
            // RibbonPageGroup7
            //
            RibbonPageGroup7.ItemLinks.Add(BarButtonItem15);
            RibbonPageGroup7.ItemLinks.Add(BarButtonItem19);
            RibbonPageGroup7.Name = "RibbonPageGroup7";
            //
            // RibbonPageGroup2
            //
            RibbonPageGroup2.ItemLinks.Add(BarButtonItem11, true);
            RibbonPageGroup2.ItemLinks.Add(BarButtonItem4);
            RibbonPageGroup2.Name = "RibbonPageGroup2";
            //
            // RibbonPageGroup3
            //
            RibbonPageGroup3.ItemLinks.Add(BarButtonItem13);
            RibbonPageGroup3.ItemLinks.Add(BarButtonItem14);
            RibbonPageGroup3.ItemLinks.Add(BarButtonItem6);
            RibbonPageGroup3.ItemLinks.Add(BarButtonItem20);
            RibbonPageGroup3.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.ThreeRows;
            RibbonPageGroup3.Name = "RibbonPageGroup3";
            //
            // RibbonPageGroup6
            //
            RibbonPageGroup6.ItemLinks.Add(BarEditItem1);
            RibbonPageGroup6.ItemLinks.Add(BarEditItem2);
            RibbonPageGroup6.ItemLinks.Add(SkinDropDownButtonItem1);
            RibbonPageGroup6.Name = "RibbonPageGroup6";
            //
            // RibbonPageGroup4
            //
            RibbonPageGroup4.ItemLinks.Add(BarButtonItem9);
            RibbonPageGroup4.ItemLinks.Add(BarButtonItem7);
            RibbonPageGroup4.ItemLinks.Add(BarButtonItem8);
            RibbonPageGroup4.ItemLinks.Add(BarButtonItem10);
            RibbonPageGroup4.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.TwoRows;
            RibbonPageGroup4.Name = "RibbonPageGroup4";
            resources.ApplyResources(RibbonPageGroup4, "RibbonPageGroup4");
            //
            // RepositoryItemCalcEdit1
            //
            resources.ApplyResources(RepositoryItemCalcEdit1, "RepositoryItemCalcEdit1");
            RepositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("RepositoryItemCalcEdit1.Buttons"))});
            RepositoryItemCalcEdit1.Name = "RepositoryItemCalcEdit1";
            //
            // RepositoryItemHyperLinkEdit1
            //
            resources.ApplyResources(RepositoryItemHyperLinkEdit1, "RepositoryItemHyperLinkEdit1");
            RepositoryItemHyperLinkEdit1.Name = "RepositoryItemHyperLinkEdit1";
            //
            // DocumentManager1
            //
            DocumentManager1.MdiParent = this;
            DocumentManager1.MenuManager = RibbonControl;
            DocumentManager1.View = TabbedView1;
            DocumentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] { TabbedView1 });
            //
            // BarButtonItem5
            //
            resources.ApplyResources(BarButtonItem5, "BarButtonItem5");
            BarButtonItem5.Id = 17;
            BarButtonItem5.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BarButtonItem5.ImageOptions.Image");
            BarButtonItem5.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("BarButtonItem5.ImageOptions.LargeImage");
            BarButtonItem5.Name = "BarButtonItem5";
            //
            // ImageCollection2
            //
            resources.ApplyResources(ImageCollection2, "ImageCollection2");
            ImageCollection2.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("ImageCollection2.ImageStream");
            ImageCollection2.Images.SetKeyName(0, "apply_32x32.png");
            ImageCollection2.Images.SetKeyName(1, "cancel_32x32.png");
            //
            // AlertControl11
            //
            AlertControl11.AppearanceCaption.Font = (System.Drawing.Font)resources.GetObject("AlertControl11.AppearanceCaption.Font");
            AlertControl11.AppearanceCaption.Options.UseFont = true;
            AlertControl11.AppearanceCaption.Options.UseTextOptions = true;
            AlertControl11.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            AlertControl11.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            AlertControl11.AppearanceHotTrackedText.Options.UseTextOptions = true;
            AlertControl11.AppearanceHotTrackedText.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            AlertControl11.AppearanceHotTrackedText.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            AlertControl11.AppearanceText.Font = (System.Drawing.Font)resources.GetObject("AlertControl11.AppearanceText.Font");
            AlertControl11.AppearanceText.Options.UseFont = true;
            AlertControl11.AppearanceText.Options.UseTextOptions = true;
            AlertControl11.AppearanceText.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            AlertControl11.AppearanceText.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            AlertControl11.AutoFormDelay = 5000;
            AlertControl11.LookAndFeel.SkinName = "Coffee";
            AlertControl11.LookAndFeel.UseDefaultLookAndFeel = false;
            //
            // RibbonPageGroup8
            //
            RibbonPageGroup8.ItemLinks.Add(BarButtonItem12);
            RibbonPageGroup8.ItemLinks.Add(BarButtonItem16);
            RibbonPageGroup8.Name = "RibbonPageGroup8";
            RibbonPageGroup8.Visible = false;
            //
            // main_2
            //
            AllowDraggingByPageCategory = DevExpress.Utils.DefaultBoolean.False;
            AllowFormGlass = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(RibbonControl);
            IconOptions.Image = (System.Drawing.Image)resources.GetObject("main_2.IconOptions.Image");
            IsMdiContainer = true;
            Name = "main_2";
            Ribbon = RibbonControl;
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)RibbonControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemFontEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemComboBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemFontEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemCalcEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemHyperLinkEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)DocumentManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)TabbedView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)ImageCollection2).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

using DevExpress.Data;
using DevExpress.Utils.Svg;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using QuaveRen.My;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace QuaveRen
{
    public partial class Cbee : DevExpress.XtraEditors.XtraForm
    {

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Cbee));
            var editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            var serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            var editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            var serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            var editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            var serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            RepositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            DockManager1 = new DevExpress.XtraBars.Docking.DockManager(components);
            DockPanel5 = new DevExpress.XtraBars.Docking.DockPanel();
            DockPanel5_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            DataLayoutControl2 = new DevExpress.XtraDataLayout.DataLayoutControl();
            LookUpEdit1 = new DevExpress.XtraEditors.LookUpEdit();
            RibbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            BarButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            BarButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            BarButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            BarButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            BarButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            BarButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            BarButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            BarButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            BarButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            RibbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            RibbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RibbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RibbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            GridControl2 = new DevExpress.XtraGrid.GridControl();
            GridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            GridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            TextEdit10 = new DevExpress.XtraEditors.SearchLookUpEdit();
            GridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            GridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            TextEdit11 = new DevExpress.XtraEditors.SearchLookUpEdit();
            GridView21 = new DevExpress.XtraGrid.Views.Grid.GridView();
            GridColumn61 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            TextEdit12 = new DevExpress.XtraEditors.SearchLookUpEdit();
            GridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            GridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            TextEdit19 = new DevExpress.XtraEditors.TextEdit();
            LayoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            DockPanel4 = new DevExpress.XtraBars.Docking.DockPanel();
            DockPanel4_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            DataLayoutControl3 = new DevExpress.XtraDataLayout.DataLayoutControl();
            SimpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            SimpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            SimpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            TextEdit16 = new DevExpress.XtraEditors.SpinEdit();
            TextEdit17 = new DevExpress.XtraEditors.SpinEdit();
            SimpleButton7 = new DevExpress.XtraEditors.SimpleButton();
            SimpleButton8 = new DevExpress.XtraEditors.SimpleButton();
            SimpleButton9 = new DevExpress.XtraEditors.SimpleButton();
            ButtonEdit1 = new DevExpress.XtraEditors.ButtonEdit();
            TextEdit18 = new DevExpress.XtraEditors.SpinEdit();
            MemoEdit11 = new DevExpress.XtraEditors.MemoEdit();
            ComboBoxEdit2 = new DevExpress.XtraEditors.ComboBoxEdit();
            LayoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            DockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            DockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            DataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            TextEdit15 = new DevExpress.XtraEditors.TextEdit();
            TextEdit13 = new DevExpress.XtraEditors.DateEdit();
            TextEdit4 = new DevExpress.XtraEditors.TextEdit();
            TextEdit5 = new DevExpress.XtraEditors.TextEdit();
            TextEdit14 = new DevExpress.XtraEditors.SearchLookUpEdit();
            GridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            GridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            TextEdit6 = new DevExpress.XtraEditors.TextEdit();
            TextEdit7 = new DevExpress.XtraEditors.TextEdit();
            TextEdit2 = new DevExpress.XtraEditors.ComboBoxEdit();
            TextEdit8 = new DevExpress.XtraEditors.ButtonEdit();
            TextEdit3 = new DevExpress.XtraEditors.TextEdit();
            ComboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            TextEdit20 = new DevExpress.XtraEditors.TextEdit();
            TextEdit1 = new DevExpress.XtraEditors.ButtonEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            GridControl3 = new DevExpress.XtraGrid.GridControl();
            CardView1 = new DevExpress.XtraGrid.Views.Card.CardView();
            TileViewColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridControl1 = new DevExpress.XtraGrid.GridControl();
            GridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            GridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            RepositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            GridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            RepositoryItemMemoEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            GridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            RepositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            GridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            RepositoryItemMemoEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            GridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            RepositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            GridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            RepositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            Timer1 = new System.Windows.Forms.Timer(components);
            DataLayoutControl4 = new DevExpress.XtraDataLayout.DataLayoutControl();
            SimpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            SimpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            PictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            LayoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            TabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            LayoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            ((ISupportInitialize)RepositoryItemPictureEdit1).BeginInit();
            ((ISupportInitialize)DockManager1).BeginInit();
            ((Control)DockPanel5).SuspendLayout();
            ((Control)DockPanel5_Container).SuspendLayout();
            ((ISupportInitialize)DataLayoutControl2).BeginInit();
            ((Control)DataLayoutControl2).SuspendLayout();
            ((ISupportInitialize)LookUpEdit1.Properties).BeginInit();
            ((ISupportInitialize)RibbonControl1).BeginInit();
            ((ISupportInitialize)GridControl2).BeginInit();
            ((ISupportInitialize)GridView6).BeginInit();
            ((ISupportInitialize)TextEdit10.Properties).BeginInit();
            ((ISupportInitialize)GridView5).BeginInit();
            ((ISupportInitialize)TextEdit11.Properties).BeginInit();
            ((ISupportInitialize)GridView21).BeginInit();
            ((ISupportInitialize)TextEdit12.Properties).BeginInit();
            ((ISupportInitialize)GridView3).BeginInit();
            ((ISupportInitialize)TextEdit19.Properties).BeginInit();
            ((ISupportInitialize)LayoutControlGroup3).BeginInit();
            ((ISupportInitialize)LayoutControlItem18).BeginInit();
            ((ISupportInitialize)LayoutControlItem20).BeginInit();
            ((ISupportInitialize)LayoutControlGroup11).BeginInit();
            ((ISupportInitialize)LayoutControlItem10).BeginInit();
            ((ISupportInitialize)LayoutControlItem11).BeginInit();
            ((ISupportInitialize)LayoutControlItem12).BeginInit();
            ((ISupportInitialize)LayoutControlItem17).BeginInit();
            ((Control)DockPanel4).SuspendLayout();
            ((Control)DockPanel4_Container).SuspendLayout();
            ((ISupportInitialize)DataLayoutControl3).BeginInit();
            ((Control)DataLayoutControl3).SuspendLayout();
            ((ISupportInitialize)TextEdit16.Properties).BeginInit();
            ((ISupportInitialize)TextEdit17.Properties).BeginInit();
            ((ISupportInitialize)ButtonEdit1.Properties).BeginInit();
            ((ISupportInitialize)TextEdit18.Properties).BeginInit();
            ((ISupportInitialize)MemoEdit11.Properties).BeginInit();
            ((ISupportInitialize)ComboBoxEdit2.Properties).BeginInit();
            ((ISupportInitialize)LayoutControlGroup2).BeginInit();
            ((ISupportInitialize)LayoutControlGroup9).BeginInit();
            ((ISupportInitialize)LayoutControlItem26).BeginInit();
            ((ISupportInitialize)LayoutControlItem16).BeginInit();
            ((ISupportInitialize)LayoutControlItem25).BeginInit();
            ((ISupportInitialize)LayoutControlItem19).BeginInit();
            ((ISupportInitialize)LayoutControlItem15).BeginInit();
            ((ISupportInitialize)LayoutControlItem24).BeginInit();
            ((ISupportInitialize)LayoutControlItem36).BeginInit();
            ((ISupportInitialize)LayoutControlGroup8).BeginInit();
            ((ISupportInitialize)LayoutControlItem22).BeginInit();
            ((ISupportInitialize)LayoutControlItem23).BeginInit();
            ((ISupportInitialize)LayoutControlItem31).BeginInit();
            ((ISupportInitialize)LayoutControlItem28).BeginInit();
            ((ISupportInitialize)LayoutControlItem35).BeginInit();
            ((Control)DockPanel1).SuspendLayout();
            ((Control)DockPanel1_Container).SuspendLayout();
            ((ISupportInitialize)DataLayoutControl1).BeginInit();
            ((Control)DataLayoutControl1).SuspendLayout();
            ((ISupportInitialize)TextEdit15.Properties).BeginInit();
            ((ISupportInitialize)TextEdit13.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)TextEdit13.Properties).BeginInit();
            ((ISupportInitialize)TextEdit4.Properties).BeginInit();
            ((ISupportInitialize)TextEdit5.Properties).BeginInit();
            ((ISupportInitialize)TextEdit14.Properties).BeginInit();
            ((ISupportInitialize)GridView4).BeginInit();
            ((ISupportInitialize)TextEdit6.Properties).BeginInit();
            ((ISupportInitialize)TextEdit7.Properties).BeginInit();
            ((ISupportInitialize)TextEdit2.Properties).BeginInit();
            ((ISupportInitialize)TextEdit8.Properties).BeginInit();
            ((ISupportInitialize)TextEdit3.Properties).BeginInit();
            ((ISupportInitialize)ComboBoxEdit1.Properties).BeginInit();
            ((ISupportInitialize)TextEdit20.Properties).BeginInit();
            ((ISupportInitialize)TextEdit1.Properties).BeginInit();
            ((ISupportInitialize)Root).BeginInit();
            ((ISupportInitialize)LayoutControlGroup4).BeginInit();
            ((ISupportInitialize)LayoutControlItem7).BeginInit();
            ((ISupportInitialize)LayoutControlItem6).BeginInit();
            ((ISupportInitialize)LayoutControlItem5).BeginInit();
            ((ISupportInitialize)LayoutControlItem4).BeginInit();
            ((ISupportInitialize)LayoutControlItem3).BeginInit();
            ((ISupportInitialize)LayoutControlItem2).BeginInit();
            ((ISupportInitialize)LayoutControlItem1).BeginInit();
            ((ISupportInitialize)LayoutControlItem27).BeginInit();
            ((ISupportInitialize)LayoutControlItem14).BeginInit();
            ((ISupportInitialize)LayoutControlItem21).BeginInit();
            ((ISupportInitialize)LayoutControlItem13).BeginInit();
            ((ISupportInitialize)LayoutControlItem8).BeginInit();
            ((ISupportInitialize)LayoutControlItem9).BeginInit();
            ((ISupportInitialize)GridControl3).BeginInit();
            ((ISupportInitialize)CardView1).BeginInit();
            ((ISupportInitialize)GridControl1).BeginInit();
            ((ISupportInitialize)GridView1).BeginInit();
            ((ISupportInitialize)RepositoryItemMemoEdit1).BeginInit();
            ((ISupportInitialize)RepositoryItemMemoEdit4).BeginInit();
            ((ISupportInitialize)RepositoryItemMemoEdit2).BeginInit();
            ((ISupportInitialize)RepositoryItemMemoEdit3).BeginInit();
            ((ISupportInitialize)RepositoryItemCheckEdit1).BeginInit();
            ((ISupportInitialize)RepositoryItemLookUpEdit1).BeginInit();
            ((ISupportInitialize)DataLayoutControl4).BeginInit();
            ((Control)DataLayoutControl4).SuspendLayout();
            ((ISupportInitialize)PictureEdit1.Properties).BeginInit();
            ((ISupportInitialize)LayoutControlGroup5).BeginInit();
            ((ISupportInitialize)TabbedControlGroup1).BeginInit();
            ((ISupportInitialize)LayoutControlGroup6).BeginInit();
            ((ISupportInitialize)LayoutControlItem29).BeginInit();
            ((ISupportInitialize)LayoutControlGroup7).BeginInit();
            ((ISupportInitialize)LayoutControlItem34).BeginInit();
            ((ISupportInitialize)LayoutControlItem30).BeginInit();
            ((ISupportInitialize)LayoutControlItem33).BeginInit();
            ((ISupportInitialize)LayoutControlItem32).BeginInit();
            SuspendLayout();
            // 
            // RepositoryItemPictureEdit1
            // 
            RepositoryItemPictureEdit1.Name = "RepositoryItemPictureEdit1";
            RepositoryItemPictureEdit1.ShowCameraMenuItem = CameraMenuItemVisibility.Always;
            RepositoryItemPictureEdit1.ShowScrollBars = true;
            RepositoryItemPictureEdit1.ShowZoomSubMenu = DefaultBoolean.True;
            RepositoryItemPictureEdit1.SizeMode = PictureSizeMode.Squeeze;
            RepositoryItemPictureEdit1.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            RepositoryItemPictureEdit1.SvgImageSize = new System.Drawing.Size(300, 300);
            // 
            // DockManager1
            // 
            DockManager1.DockingOptions.ShowCaptionImage = true;
            DockManager1.DockingOptions.ShowCloseButton = false;
            DockManager1.Form = this;
            DockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] { DockPanel5, DockPanel4, DockPanel1 });
            DockManager1.TopZIndexControls.AddRange(new string[] { "DevExpress.XtraBars.BarDockControl", "DevExpress.XtraBars.StandaloneBarDockControl", "System.Windows.Forms.MenuStrip", "System.Windows.Forms.StatusStrip", "System.Windows.Forms.StatusBar", "DevExpress.XtraBars.Ribbon.RibbonStatusBar", "DevExpress.XtraBars.Ribbon.RibbonControl", "DevExpress.XtraBars.Navigation.OfficeNavigationBar", "DevExpress.XtraBars.Navigation.TileNavPane", "DevExpress.XtraBars.TabFormControl", "DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl", "DevExpress.XtraBars.ToolbarForm.ToolbarFormControl" });
            // 
            // DockPanel5
            // 
            DockPanel5.Controls.Add(DockPanel5_Container);
            DockPanel5.Dock = DockingStyle.Right;
            DockPanel5.ID = new System.Guid("420a0660-9e3c-4e71-8adf-d32cd91abfa8");
            DockPanel5.ImageOptions.ImageUri.Uri = "ListBullets";
            DockPanel5.Location = new System.Drawing.Point(1171, 219);
            DockPanel5.Name = "DockPanel5";
            DockPanel5.OriginalSize = new System.Drawing.Size(293, 200);
            DockPanel5.Size = new System.Drawing.Size(293, 696);
            DockPanel5.TabsPosition = DevExpress.XtraBars.Docking.TabsPosition.Right;
            DockPanel5.Text = "Assay List";
            // 
            // DockPanel5_Container
            // 
            DockPanel5_Container.Controls.Add(DataLayoutControl2);
            DockPanel5_Container.Location = new System.Drawing.Point(7, 59);
            DockPanel5_Container.Name = "DockPanel5_Container";
            DockPanel5_Container.Size = new System.Drawing.Size(282, 633);
            DockPanel5_Container.TabIndex = 0;
            // 
            // DataLayoutControl2
            // 
            DataLayoutControl2.Controls.Add(LookUpEdit1);
            DataLayoutControl2.Controls.Add(GridControl2);
            DataLayoutControl2.Controls.Add(TextEdit10);
            DataLayoutControl2.Controls.Add(TextEdit11);
            DataLayoutControl2.Controls.Add(TextEdit12);
            DataLayoutControl2.Controls.Add(TextEdit19);
            DataLayoutControl2.Dock = DockStyle.Fill;
            DataLayoutControl2.Location = new System.Drawing.Point(0, 0);
            DataLayoutControl2.Name = "DataLayoutControl2";
            DataLayoutControl2.Root = LayoutControlGroup3;
            DataLayoutControl2.Size = new System.Drawing.Size(282, 633);
            DataLayoutControl2.TabIndex = 1;
            DataLayoutControl2.Text = "DataLayoutControl2";
            // 
            // LookUpEdit1
            // 
            LookUpEdit1.Location = new System.Drawing.Point(12, 12);
            LookUpEdit1.MenuManager = RibbonControl1;
            LookUpEdit1.Name = "LookUpEdit1";
            LookUpEdit1.Properties.AdvancedModeOptions.Label = "Category";
            LookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            LookUpEdit1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name_", "Name") });
            LookUpEdit1.Properties.NullText = "";
            LookUpEdit1.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            LookUpEdit1.Size = new System.Drawing.Size(258, 46);
            LookUpEdit1.StyleController = DataLayoutControl2;
            LookUpEdit1.TabIndex = 3;
            // 
            // RibbonControl1
            // 
            RibbonControl1.AllowHtmlText = true;
            RibbonControl1.ExpandCollapseItem.Id = 0;
            RibbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { RibbonControl1.ExpandCollapseItem, RibbonControl1.SearchEditItem, BarButtonItem1, BarButtonItem2, BarButtonItem3, BarButtonItem4, BarButtonItem5, BarButtonItem6, BarButtonItem7, BarButtonItem8, BarButtonItem10 });
            RibbonControl1.Location = new System.Drawing.Point(0, 0);
            RibbonControl1.MaxItemId = 12;
            RibbonControl1.Name = "RibbonControl1";
            RibbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { RibbonPage1 });
            RibbonControl1.Size = new System.Drawing.Size(1464, 219);
            // 
            // BarButtonItem1
            // 
            BarButtonItem1.Caption = "Print Report ";
            BarButtonItem1.Id = 1;
            BarButtonItem1.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BarButtonItem1.ImageOptions.Image");
            BarButtonItem1.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("BarButtonItem1.ImageOptions.LargeImage");
            BarButtonItem1.Name = "BarButtonItem1";
            BarButtonItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // BarButtonItem2
            // 
            BarButtonItem2.Caption = "Quick Print Report ";
            BarButtonItem2.Id = 2;
            BarButtonItem2.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BarButtonItem2.ImageOptions.Image");
            BarButtonItem2.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("BarButtonItem2.ImageOptions.LargeImage");
            BarButtonItem2.Name = "BarButtonItem2";
            BarButtonItem2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // BarButtonItem3
            // 
            BarButtonItem3.Caption = "Print Invoices ";
            BarButtonItem3.Id = 3;
            BarButtonItem3.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BarButtonItem3.ImageOptions.Image");
            BarButtonItem3.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("BarButtonItem3.ImageOptions.LargeImage");
            BarButtonItem3.Name = "BarButtonItem3";
            BarButtonItem3.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // BarButtonItem4
            // 
            BarButtonItem4.Caption = "Send To Website";
            BarButtonItem4.Id = 4;
            BarButtonItem4.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BarButtonItem4.ImageOptions.Image");
            BarButtonItem4.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("BarButtonItem4.ImageOptions.LargeImage");
            BarButtonItem4.Name = "BarButtonItem4";
            BarButtonItem4.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // BarButtonItem5
            // 
            BarButtonItem5.Caption = "Semd To DR.";
            BarButtonItem5.Id = 5;
            BarButtonItem5.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BarButtonItem5.ImageOptions.Image");
            BarButtonItem5.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("BarButtonItem5.ImageOptions.LargeImage");
            BarButtonItem5.Name = "BarButtonItem5";
            BarButtonItem5.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // BarButtonItem6
            // 
            BarButtonItem6.Caption = "Find Report";
            BarButtonItem6.Id = 6;
            BarButtonItem6.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BarButtonItem6.ImageOptions.Image");
            BarButtonItem6.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("BarButtonItem6.ImageOptions.LargeImage");
            BarButtonItem6.Name = "BarButtonItem6";
            BarButtonItem6.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // BarButtonItem7
            // 
            BarButtonItem7.Caption = "Print Label";
            BarButtonItem7.Id = 8;
            BarButtonItem7.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BarButtonItem7.ImageOptions.Image");
            BarButtonItem7.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("BarButtonItem7.ImageOptions.LargeImage");
            BarButtonItem7.Name = "BarButtonItem7";
            BarButtonItem7.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // BarButtonItem8
            // 
            BarButtonItem8.Caption = "Quick Print Invoices ";
            BarButtonItem8.Id = 9;
            BarButtonItem8.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BarButtonItem8.ImageOptions.Image");
            BarButtonItem8.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("BarButtonItem8.ImageOptions.LargeImage");
            BarButtonItem8.Name = "BarButtonItem8";
            BarButtonItem8.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // BarButtonItem10
            // 
            BarButtonItem10.Caption = "Incomplete Results";
            BarButtonItem10.Id = 11;
            BarButtonItem10.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BarButtonItem10.ImageOptions.Image");
            BarButtonItem10.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("BarButtonItem10.ImageOptions.LargeImage");
            BarButtonItem10.Name = "BarButtonItem10";
            BarButtonItem10.Tag = "11";
            // 
            // RibbonPage1
            // 
            RibbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { RibbonPageGroup1, RibbonPageGroup2, RibbonPageGroup3 });
            RibbonPage1.Name = "RibbonPage1";
            RibbonPage1.Text = "Cashier";
            // 
            // RibbonPageGroup1
            // 
            RibbonPageGroup1.ItemLinks.Add(BarButtonItem3);
            RibbonPageGroup1.ItemLinks.Add(BarButtonItem8);
            RibbonPageGroup1.ItemLinks.Add(BarButtonItem7);
            RibbonPageGroup1.ItemLinks.Add(BarButtonItem1);
            RibbonPageGroup1.ItemLinks.Add(BarButtonItem2);
            RibbonPageGroup1.Name = "RibbonPageGroup1";
            RibbonPageGroup1.Text = " ";
            // 
            // RibbonPageGroup2
            // 
            RibbonPageGroup2.ItemLinks.Add(BarButtonItem4);
            RibbonPageGroup2.ItemLinks.Add(BarButtonItem5);
            RibbonPageGroup2.Name = "RibbonPageGroup2";
            RibbonPageGroup2.Text = "                            ";
            // 
            // RibbonPageGroup3
            // 
            RibbonPageGroup3.ItemLinks.Add(BarButtonItem6);
            RibbonPageGroup3.ItemLinks.Add(BarButtonItem10);
            RibbonPageGroup3.Name = "RibbonPageGroup3";
            RibbonPageGroup3.Text = "                  ";
            // 
            // GridControl2
            // 
            GridControl2.Location = new System.Drawing.Point(12, 62);
            GridControl2.MainView = GridView6;
            GridControl2.Name = "GridControl2";
            GridControl2.Size = new System.Drawing.Size(258, 383);
            GridControl2.TabIndex = 0;
            GridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { GridView6 });
            // 
            // GridView6
            // 
            GridView6.AppearancePrint.HeaderPanel.BackColor = System.Drawing.Color.Red;
            GridView6.AppearancePrint.HeaderPanel.Options.UseBackColor = true;
            GridView6.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { GridColumn10, GridColumn23 });
            GridView6.GridControl = GridControl2;
            GridView6.Name = "GridView6";
            GridView6.OptionsFind.ShowFindButton = false;
            GridView6.OptionsSelection.EnableAppearanceFocusedCell = false;
            GridView6.OptionsView.EnableAppearanceEvenRow = true;
            GridView6.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            GridView6.OptionsView.ShowGroupExpandCollapseButtons = false;
            GridView6.OptionsView.ShowGroupPanel = false;
            // 
            // GridColumn10
            // 
            GridColumn10.AppearanceCell.Options.UseTextOptions = true;
            GridColumn10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            GridColumn10.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            GridColumn10.AppearanceHeader.Options.UseTextOptions = true;
            GridColumn10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            GridColumn10.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            GridColumn10.Caption = "Assay";
            GridColumn10.FieldName = "name_";
            GridColumn10.MinWidth = 30;
            GridColumn10.Name = "GridColumn10";
            GridColumn10.OptionsColumn.AllowEdit = false;
            GridColumn10.Visible = true;
            GridColumn10.VisibleIndex = 0;
            GridColumn10.Width = 112;
            // 
            // GridColumn23
            // 
            GridColumn23.Caption = "GridColumn23";
            GridColumn23.FieldName = "code";
            GridColumn23.MinWidth = 30;
            GridColumn23.Name = "GridColumn23";
            GridColumn23.OptionsColumn.AllowEdit = false;
            GridColumn23.Width = 112;
            // 
            // TextEdit10
            // 
            TextEdit10.EnterMoveNextControl = true;
            TextEdit10.Location = new System.Drawing.Point(129, 493);
            TextEdit10.Name = "TextEdit10";
            TextEdit10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            TextEdit10.Properties.NullText = "";
            TextEdit10.Properties.PopupView = GridView5;
            TextEdit10.Size = new System.Drawing.Size(129, 26);
            TextEdit10.StyleController = DataLayoutControl2;
            TextEdit10.TabIndex = 12;
            // 
            // GridView5
            // 
            GridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { GridColumn17, GridColumn18 });
            GridView5.DetailHeight = 349;
            GridView5.FixedLineWidth = 1;
            GridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            GridView5.Name = "GridView5";
            GridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            GridView5.OptionsView.ShowGroupPanel = false;
            // 
            // GridColumn17
            // 
            GridColumn17.AppearanceCell.Options.UseTextOptions = true;
            GridColumn17.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            GridColumn17.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            GridColumn17.AppearanceHeader.Options.UseTextOptions = true;
            GridColumn17.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            GridColumn17.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            GridColumn17.Caption = "ID";
            GridColumn17.FieldName = "code";
            GridColumn17.MinWidth = 19;
            GridColumn17.Name = "GridColumn17";
            GridColumn17.Visible = true;
            GridColumn17.VisibleIndex = 0;
            GridColumn17.Width = 206;
            // 
            // GridColumn18
            // 
            GridColumn18.AppearanceCell.Options.UseTextOptions = true;
            GridColumn18.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            GridColumn18.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            GridColumn18.AppearanceHeader.Options.UseTextOptions = true;
            GridColumn18.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            GridColumn18.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            GridColumn18.Caption = "Name";
            GridColumn18.FieldName = "name_";
            GridColumn18.MinWidth = 19;
            GridColumn18.Name = "GridColumn18";
            GridColumn18.Visible = true;
            GridColumn18.VisibleIndex = 1;
            GridColumn18.Width = 1274;
            // 
            // TextEdit11
            // 
            TextEdit11.EnterMoveNextControl = true;
            TextEdit11.Location = new System.Drawing.Point(129, 523);
            TextEdit11.Name = "TextEdit11";
            TextEdit11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            TextEdit11.Properties.NullText = "";
            TextEdit11.Properties.PopupView = GridView21;
            TextEdit11.Size = new System.Drawing.Size(129, 26);
            TextEdit11.StyleController = DataLayoutControl2;
            TextEdit11.TabIndex = 13;
            // 
            // GridView21
            // 
            GridView21.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { GridColumn61, GridColumn7, GridColumn28 });
            GridView21.DetailHeight = 349;
            GridView21.FixedLineWidth = 1;
            GridView21.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            GridView21.Name = "GridView21";
            GridView21.OptionsSelection.EnableAppearanceFocusedCell = false;
            GridView21.OptionsView.ShowGroupPanel = false;
            // 
            // GridColumn61
            // 
            GridColumn61.AppearanceCell.Options.UseTextOptions = true;
            GridColumn61.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            GridColumn61.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            GridColumn61.AppearanceHeader.Options.UseTextOptions = true;
            GridColumn61.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            GridColumn61.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            GridColumn61.Caption = "ID";
            GridColumn61.FieldName = "code";
            GridColumn61.MinWidth = 19;
            GridColumn61.Name = "GridColumn61";
            GridColumn61.Visible = true;
            GridColumn61.VisibleIndex = 0;
            // 
            // GridColumn7
            // 
            GridColumn7.AppearanceCell.Options.UseTextOptions = true;
            GridColumn7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            GridColumn7.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            GridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            GridColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            GridColumn7.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            GridColumn7.Caption = "Name";
            GridColumn7.FieldName = "name_";
            GridColumn7.MinWidth = 19;
            GridColumn7.Name = "GridColumn7";
            GridColumn7.Visible = true;
            GridColumn7.VisibleIndex = 1;
            // 
            // GridColumn28
            // 
            GridColumn28.Caption = "print_";
            GridColumn28.FieldName = "print_";
            GridColumn28.Name = "GridColumn28";
            GridColumn28.OptionsColumn.ShowInCustomizationForm = false;
            GridColumn28.Visible = true;
            GridColumn28.VisibleIndex = 2;
            // 
            // TextEdit12
            // 
            TextEdit12.EnterMoveNextControl = true;
            TextEdit12.Location = new System.Drawing.Point(129, 553);
            TextEdit12.Name = "TextEdit12";
            TextEdit12.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            TextEdit12.Properties.NullText = "";
            TextEdit12.Properties.PopupView = GridView3;
            TextEdit12.Size = new System.Drawing.Size(129, 26);
            TextEdit12.StyleController = DataLayoutControl2;
            TextEdit12.TabIndex = 14;
            // 
            // GridView3
            // 
            GridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { GridColumn8, GridColumn9 });
            GridView3.DetailHeight = 349;
            GridView3.FixedLineWidth = 1;
            GridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            GridView3.Name = "GridView3";
            GridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            GridView3.OptionsView.ShowGroupPanel = false;
            // 
            // GridColumn8
            // 
            GridColumn8.AppearanceCell.Options.UseTextOptions = true;
            GridColumn8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            GridColumn8.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            GridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            GridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            GridColumn8.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            GridColumn8.Caption = "ID";
            GridColumn8.FieldName = "id";
            GridColumn8.MinWidth = 19;
            GridColumn8.Name = "GridColumn8";
            GridColumn8.Visible = true;
            GridColumn8.VisibleIndex = 0;
            // 
            // GridColumn9
            // 
            GridColumn9.AppearanceCell.Options.UseTextOptions = true;
            GridColumn9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            GridColumn9.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            GridColumn9.AppearanceHeader.Options.UseTextOptions = true;
            GridColumn9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            GridColumn9.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            GridColumn9.Caption = "Name";
            GridColumn9.FieldName = "name_";
            GridColumn9.MinWidth = 19;
            GridColumn9.Name = "GridColumn9";
            GridColumn9.Visible = true;
            GridColumn9.VisibleIndex = 1;
            // 
            // TextEdit19
            // 
            TextEdit19.Location = new System.Drawing.Point(129, 583);
            TextEdit19.Name = "TextEdit19";
            TextEdit19.Properties.AdvancedModeOptions.Label = "DR.Password";
            TextEdit19.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.False;
            TextEdit19.Size = new System.Drawing.Size(129, 26);
            TextEdit19.StyleController = DataLayoutControl2;
            TextEdit19.TabIndex = 10;
            // 
            // LayoutControlGroup3
            // 
            LayoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            LayoutControlGroup3.GroupBordersVisible = false;
            LayoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlItem18, LayoutControlItem20, LayoutControlGroup11 });
            LayoutControlGroup3.Name = "LayoutControlGroup3";
            LayoutControlGroup3.Size = new System.Drawing.Size(282, 633);
            LayoutControlGroup3.TextVisible = false;
            // 
            // LayoutControlItem18
            // 
            LayoutControlItem18.Control = GridControl2;
            LayoutControlItem18.Location = new System.Drawing.Point(0, 50);
            LayoutControlItem18.Name = "LayoutControlItem18";
            LayoutControlItem18.Size = new System.Drawing.Size(262, 387);
            LayoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem18.TextVisible = false;
            // 
            // LayoutControlItem20
            // 
            LayoutControlItem20.Control = LookUpEdit1;
            LayoutControlItem20.Location = new System.Drawing.Point(0, 0);
            LayoutControlItem20.Name = "LayoutControlItem20";
            LayoutControlItem20.Size = new System.Drawing.Size(262, 50);
            LayoutControlItem20.Text = "Category";
            LayoutControlItem20.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            LayoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem20.TextToControlDistance = 0;
            LayoutControlItem20.TextVisible = false;
            // 
            // LayoutControlGroup11
            // 
            LayoutControlGroup11.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            LayoutControlGroup11.AppearanceGroup.Options.UseForeColor = true;
            LayoutControlGroup11.CustomizationFormText = " ";
            LayoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlItem10, LayoutControlItem11, LayoutControlItem12, LayoutControlItem17 });
            LayoutControlGroup11.Location = new System.Drawing.Point(0, 437);
            LayoutControlGroup11.Name = "LayoutControlGroup11";
            LayoutControlGroup11.OptionsItemText.TextToControlDistance = 3;
            LayoutControlGroup11.Size = new System.Drawing.Size(262, 176);
            LayoutControlGroup11.Text = " ";
            // 
            // LayoutControlItem10
            // 
            LayoutControlItem10.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            LayoutControlItem10.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem10.Control = TextEdit10;
            LayoutControlItem10.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            LayoutControlItem10.CustomizationFormText = "Category";
            LayoutControlItem10.Location = new System.Drawing.Point(0, 0);
            LayoutControlItem10.Name = "LayoutControlItem10";
            LayoutControlItem10.Size = new System.Drawing.Size(238, 30);
            LayoutControlItem10.Text = "Category";
            LayoutControlItem10.TextSize = new System.Drawing.Size(93, 19);
            LayoutControlItem10.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // LayoutControlItem11
            // 
            LayoutControlItem11.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            LayoutControlItem11.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem11.Control = TextEdit11;
            LayoutControlItem11.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            LayoutControlItem11.CustomizationFormText = "Assay";
            LayoutControlItem11.Location = new System.Drawing.Point(0, 30);
            LayoutControlItem11.Name = "LayoutControlItem11";
            LayoutControlItem11.Size = new System.Drawing.Size(238, 30);
            LayoutControlItem11.Text = "Assay";
            LayoutControlItem11.TextSize = new System.Drawing.Size(93, 19);
            LayoutControlItem11.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // LayoutControlItem12
            // 
            LayoutControlItem12.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            LayoutControlItem12.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem12.Control = TextEdit12;
            LayoutControlItem12.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            LayoutControlItem12.CustomizationFormText = "Report";
            LayoutControlItem12.Location = new System.Drawing.Point(0, 60);
            LayoutControlItem12.Name = "LayoutControlItem12";
            LayoutControlItem12.Size = new System.Drawing.Size(238, 30);
            LayoutControlItem12.Text = "Report";
            LayoutControlItem12.TextSize = new System.Drawing.Size(93, 19);
            LayoutControlItem12.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // LayoutControlItem17
            // 
            LayoutControlItem17.Control = TextEdit19;
            LayoutControlItem17.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            LayoutControlItem17.CustomizationFormText = "DR.Password";
            LayoutControlItem17.Location = new System.Drawing.Point(0, 90);
            LayoutControlItem17.Name = "LayoutControlItem17";
            LayoutControlItem17.Size = new System.Drawing.Size(238, 30);
            LayoutControlItem17.Text = "DR.Password";
            LayoutControlItem17.TextSize = new System.Drawing.Size(93, 19);
            LayoutControlItem17.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // DockPanel4
            // 
            DockPanel4.Appearance.Options.UseForeColor = true;
            DockPanel4.Controls.Add(DockPanel4_Container);
            DockPanel4.Dock = DockingStyle.Left;
            DockPanel4.FloatSize = new System.Drawing.Size(200, 878);
            DockPanel4.ForeColor = System.Drawing.Color.SaddleBrown;
            DockPanel4.ID = new System.Guid("a97bb690-7f49-4033-a456-b64521d8193a");
            DockPanel4.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("DockPanel4.ImageOptions.Image");
            DockPanel4.Location = new System.Drawing.Point(0, 219);
            DockPanel4.Name = "DockPanel4";
            DockPanel4.Options.ShowCloseButton = false;
            DockPanel4.OriginalSize = new System.Drawing.Size(325, 200);
            DockPanel4.Size = new System.Drawing.Size(325, 696);
            DockPanel4.Text = "Button";
            // 
            // DockPanel4_Container
            // 
            DockPanel4_Container.Controls.Add(DataLayoutControl3);
            DockPanel4_Container.Location = new System.Drawing.Point(4, 43);
            DockPanel4_Container.Name = "DockPanel4_Container";
            DockPanel4_Container.Size = new System.Drawing.Size(314, 649);
            DockPanel4_Container.TabIndex = 0;
            // 
            // DataLayoutControl3
            // 
            DataLayoutControl3.Controls.Add(SimpleButton1);
            DataLayoutControl3.Controls.Add(SimpleButton2);
            DataLayoutControl3.Controls.Add(SimpleButton5);
            DataLayoutControl3.Controls.Add(TextEdit16);
            DataLayoutControl3.Controls.Add(TextEdit17);
            DataLayoutControl3.Controls.Add(SimpleButton7);
            DataLayoutControl3.Controls.Add(SimpleButton8);
            DataLayoutControl3.Controls.Add(SimpleButton9);
            DataLayoutControl3.Controls.Add(ButtonEdit1);
            DataLayoutControl3.Controls.Add(TextEdit18);
            DataLayoutControl3.Controls.Add(MemoEdit11);
            DataLayoutControl3.Controls.Add(ComboBoxEdit2);
            DataLayoutControl3.Dock = DockStyle.Fill;
            DataLayoutControl3.Location = new System.Drawing.Point(0, 0);
            DataLayoutControl3.Name = "DataLayoutControl3";
            DataLayoutControl3.Root = LayoutControlGroup2;
            DataLayoutControl3.Size = new System.Drawing.Size(314, 649);
            DataLayoutControl3.TabIndex = 0;
            DataLayoutControl3.Text = "DataLayoutControl3";
            // 
            // SimpleButton1
            // 
            SimpleButton1.AllowFocus = false;
            SimpleButton1.AutoWidthInLayoutControl = true;
            SimpleButton1.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("SimpleButton1.ImageOptions.Image");
            SimpleButton1.Location = new System.Drawing.Point(14, 14);
            SimpleButton1.Name = "SimpleButton1";
            SimpleButton1.Size = new System.Drawing.Size(286, 50);
            SimpleButton1.StyleController = DataLayoutControl3;
            SimpleButton1.TabIndex = 4;
            SimpleButton1.Text = "New";
            SimpleButton1.ToolTip = "F8";
            // 
            // SimpleButton2
            // 
            SimpleButton2.AllowFocus = false;
            SimpleButton2.AutoWidthInLayoutControl = true;
            SimpleButton2.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("SimpleButton2.ImageOptions.Image");
            SimpleButton2.Location = new System.Drawing.Point(147, 122);
            SimpleButton2.Name = "SimpleButton2";
            SimpleButton2.Size = new System.Drawing.Size(153, 50);
            SimpleButton2.StyleController = DataLayoutControl3;
            SimpleButton2.TabIndex = 5;
            SimpleButton2.Text = "  Save    ";
            SimpleButton2.ToolTip = "F4";
            // 
            // SimpleButton5
            // 
            SimpleButton5.AllowFocus = false;
            SimpleButton5.AutoWidthInLayoutControl = true;
            SimpleButton5.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("SimpleButton5.ImageOptions.Image");
            SimpleButton5.Location = new System.Drawing.Point(14, 231);
            SimpleButton5.Name = "SimpleButton5";
            SimpleButton5.Size = new System.Drawing.Size(286, 50);
            SimpleButton5.StyleController = DataLayoutControl3;
            SimpleButton5.TabIndex = 8;
            SimpleButton5.Text = "Delet";
            // 
            // TextEdit16
            // 
            TextEdit16.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            TextEdit16.EnterMoveNextControl = true;
            TextEdit16.Location = new System.Drawing.Point(14, 363);
            TextEdit16.MinimumSize = new System.Drawing.Size(0, 40);
            TextEdit16.Name = "TextEdit16";
            TextEdit16.Properties.AdvancedModeOptions.Label = "Total";
            TextEdit16.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            TextEdit16.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            TextEdit16.Properties.Mask.UseMaskAsDisplayFormat = true;
            TextEdit16.Properties.MaskSettings.Set("mask", "n0");
            TextEdit16.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            TextEdit16.Size = new System.Drawing.Size(286, 46);
            TextEdit16.StyleController = DataLayoutControl3;
            TextEdit16.TabIndex = 10;
            // 
            // TextEdit17
            // 
            TextEdit17.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            TextEdit17.EnterMoveNextControl = true;
            TextEdit17.Location = new System.Drawing.Point(14, 413);
            TextEdit17.MinimumSize = new System.Drawing.Size(0, 40);
            TextEdit17.Name = "TextEdit17";
            TextEdit17.Properties.AdvancedModeOptions.Label = "Paid";
            TextEdit17.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            TextEdit17.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            TextEdit17.Properties.Mask.UseMaskAsDisplayFormat = true;
            TextEdit17.Properties.MaskSettings.Set("mask", "n0");
            TextEdit17.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            TextEdit17.Size = new System.Drawing.Size(286, 46);
            TextEdit17.StyleController = DataLayoutControl3;
            TextEdit17.TabIndex = 11;
            // 
            // SimpleButton7
            // 
            SimpleButton7.AllowFocus = false;
            SimpleButton7.AutoWidthInLayoutControl = true;
            SimpleButton7.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("SimpleButton7.ImageOptions.Image");
            SimpleButton7.Location = new System.Drawing.Point(14, 122);
            SimpleButton7.Name = "SimpleButton7";
            SimpleButton7.Size = new System.Drawing.Size(129, 50);
            SimpleButton7.StyleController = DataLayoutControl3;
            SimpleButton7.TabIndex = 12;
            SimpleButton7.Text = "Save & New";
            SimpleButton7.ToolTip = "F9";
            // 
            // SimpleButton8
            // 
            SimpleButton8.AllowFocus = false;
            SimpleButton8.AutoWidthInLayoutControl = true;
            SimpleButton8.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("SimpleButton8.ImageOptions.Image");
            SimpleButton8.Location = new System.Drawing.Point(14, 176);
            SimpleButton8.Name = "SimpleButton8";
            SimpleButton8.Size = new System.Drawing.Size(286, 51);
            SimpleButton8.StyleController = DataLayoutControl3;
            SimpleButton8.TabIndex = 13;
            SimpleButton8.Text = "Cancel";
            // 
            // SimpleButton9
            // 
            SimpleButton9.AllowFocus = false;
            SimpleButton9.AutoWidthInLayoutControl = true;
            SimpleButton9.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("SimpleButton9.ImageOptions.Image");
            SimpleButton9.Location = new System.Drawing.Point(14, 68);
            SimpleButton9.Name = "SimpleButton9";
            SimpleButton9.Size = new System.Drawing.Size(286, 50);
            SimpleButton9.StyleController = DataLayoutControl3;
            SimpleButton9.TabIndex = 14;
            SimpleButton9.Text = "Edit";
            // 
            // ButtonEdit1
            // 
            ButtonEdit1.Location = new System.Drawing.Point(2, 297);
            ButtonEdit1.MinimumSize = new System.Drawing.Size(0, 50);
            ButtonEdit1.Name = "ButtonEdit1";
            ButtonEdit1.Properties.AllowFocused = false;
            ButtonEdit1.Properties.Appearance.Options.UseTextOptions = true;
            ButtonEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ButtonEdit1.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ButtonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", 60, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown, "", 60, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left, "", 30, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            ButtonEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
            ButtonEdit1.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            ButtonEdit1.Properties.MaskSettings.Set("mask", "n0");
            ButtonEdit1.Properties.ReadOnly = true;
            ButtonEdit1.Size = new System.Drawing.Size(310, 50);
            ButtonEdit1.StyleController = DataLayoutControl3;
            ButtonEdit1.TabIndex = 18;
            // 
            // TextEdit18
            // 
            TextEdit18.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            TextEdit18.Location = new System.Drawing.Point(14, 463);
            TextEdit18.MinimumSize = new System.Drawing.Size(0, 40);
            TextEdit18.Name = "TextEdit18";
            TextEdit18.Properties.AdvancedModeOptions.Label = "Balance";
            TextEdit18.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            TextEdit18.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            TextEdit18.Properties.Mask.UseMaskAsDisplayFormat = true;
            TextEdit18.Properties.MaskSettings.Set("mask", "n0");
            TextEdit18.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            TextEdit18.Size = new System.Drawing.Size(286, 46);
            TextEdit18.StyleController = DataLayoutControl3;
            TextEdit18.TabIndex = 19;
            // 
            // MemoEdit11
            // 
            MemoEdit11.Location = new System.Drawing.Point(2, 555);
            MemoEdit11.Name = "MemoEdit11";
            MemoEdit11.Properties.AdvancedModeOptions.Label = "Biopsy";
            MemoEdit11.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            MemoEdit11.Size = new System.Drawing.Size(310, 92);
            MemoEdit11.StyleController = DataLayoutControl3;
            MemoEdit11.TabIndex = 18;
            // 
            // ComboBoxEdit2
            // 
            ComboBoxEdit2.Location = new System.Drawing.Point(47, 525);
            ComboBoxEdit2.MenuManager = RibbonControl1;
            ComboBoxEdit2.Name = "ComboBoxEdit2";
            ComboBoxEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ComboBoxEdit2.Properties.Items.AddRange(new object[] { "", "Benign", "Malignant" });
            ComboBoxEdit2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ComboBoxEdit2.Size = new System.Drawing.Size(265, 26);
            ComboBoxEdit2.StyleController = DataLayoutControl3;
            ComboBoxEdit2.TabIndex = 20;
            // 
            // LayoutControlGroup2
            // 
            LayoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            LayoutControlGroup2.GroupBordersVisible = false;
            LayoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlGroup9, LayoutControlItem36, LayoutControlGroup8, LayoutControlItem28, LayoutControlItem35 });
            LayoutControlGroup2.Name = "LayoutControlGroup2";
            LayoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            LayoutControlGroup2.Size = new System.Drawing.Size(314, 649);
            LayoutControlGroup2.TextVisible = false;
            // 
            // LayoutControlGroup9
            // 
            LayoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlItem26, LayoutControlItem16, LayoutControlItem25, LayoutControlItem19, LayoutControlItem15, LayoutControlItem24 });
            LayoutControlGroup9.Location = new System.Drawing.Point(0, 0);
            LayoutControlGroup9.Name = "LayoutControlGroup9";
            LayoutControlGroup9.Size = new System.Drawing.Size(314, 295);
            LayoutControlGroup9.Text = " ";
            LayoutControlGroup9.TextVisible = false;
            // 
            // LayoutControlItem26
            // 
            LayoutControlItem26.Control = SimpleButton9;
            LayoutControlItem26.Location = new System.Drawing.Point(0, 54);
            LayoutControlItem26.MinSize = new System.Drawing.Size(75, 40);
            LayoutControlItem26.Name = "LayoutControlItem26";
            LayoutControlItem26.Size = new System.Drawing.Size(290, 54);
            LayoutControlItem26.SizeConstraintsType = SizeConstraintsType.Custom;
            LayoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem26.TextVisible = false;
            // 
            // LayoutControlItem16
            // 
            LayoutControlItem16.Control = SimpleButton2;
            LayoutControlItem16.Location = new System.Drawing.Point(133, 108);
            LayoutControlItem16.MinSize = new System.Drawing.Size(81, 40);
            LayoutControlItem16.Name = "LayoutControlItem16";
            LayoutControlItem16.Size = new System.Drawing.Size(157, 54);
            LayoutControlItem16.SizeConstraintsType = SizeConstraintsType.Custom;
            LayoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem16.TextVisible = false;
            // 
            // LayoutControlItem25
            // 
            LayoutControlItem25.Control = SimpleButton8;
            LayoutControlItem25.Location = new System.Drawing.Point(0, 162);
            LayoutControlItem25.MinSize = new System.Drawing.Size(94, 40);
            LayoutControlItem25.Name = "LayoutControlItem25";
            LayoutControlItem25.Size = new System.Drawing.Size(290, 55);
            LayoutControlItem25.SizeConstraintsType = SizeConstraintsType.Custom;
            LayoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem25.TextVisible = false;
            // 
            // LayoutControlItem19
            // 
            LayoutControlItem19.Control = SimpleButton5;
            LayoutControlItem19.Location = new System.Drawing.Point(0, 217);
            LayoutControlItem19.MinSize = new System.Drawing.Size(84, 40);
            LayoutControlItem19.Name = "LayoutControlItem19";
            LayoutControlItem19.Size = new System.Drawing.Size(290, 54);
            LayoutControlItem19.SizeConstraintsType = SizeConstraintsType.Custom;
            LayoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem19.TextVisible = false;
            // 
            // LayoutControlItem15
            // 
            LayoutControlItem15.Control = SimpleButton1;
            LayoutControlItem15.Location = new System.Drawing.Point(0, 0);
            LayoutControlItem15.MinSize = new System.Drawing.Size(79, 40);
            LayoutControlItem15.Name = "LayoutControlItem15";
            LayoutControlItem15.Size = new System.Drawing.Size(290, 54);
            LayoutControlItem15.SizeConstraintsType = SizeConstraintsType.Custom;
            LayoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem15.TextVisible = false;
            // 
            // LayoutControlItem24
            // 
            LayoutControlItem24.Control = SimpleButton7;
            LayoutControlItem24.Location = new System.Drawing.Point(0, 108);
            LayoutControlItem24.MinSize = new System.Drawing.Size(133, 40);
            LayoutControlItem24.Name = "LayoutControlItem24";
            LayoutControlItem24.Size = new System.Drawing.Size(133, 54);
            LayoutControlItem24.SizeConstraintsType = SizeConstraintsType.Custom;
            LayoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem24.TextVisible = false;
            // 
            // LayoutControlItem36
            // 
            LayoutControlItem36.Control = MemoEdit11;
            LayoutControlItem36.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            LayoutControlItem36.CustomizationFormText = "Biopsay";
            LayoutControlItem36.Location = new System.Drawing.Point(0, 553);
            LayoutControlItem36.Name = "LayoutControlItem36";
            LayoutControlItem36.Size = new System.Drawing.Size(314, 96);
            LayoutControlItem36.Text = "Biopsay";
            LayoutControlItem36.TextLocation = DevExpress.Utils.Locations.Top;
            LayoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem36.TextVisible = false;
            // 
            // LayoutControlGroup8
            // 
            LayoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlItem22, LayoutControlItem23, LayoutControlItem31 });
            LayoutControlGroup8.Location = new System.Drawing.Point(0, 349);
            LayoutControlGroup8.Name = "LayoutControlGroup8";
            LayoutControlGroup8.Size = new System.Drawing.Size(314, 174);
            LayoutControlGroup8.Text = " ";
            LayoutControlGroup8.TextVisible = false;
            // 
            // LayoutControlItem22
            // 
            LayoutControlItem22.Control = TextEdit16;
            LayoutControlItem22.Location = new System.Drawing.Point(0, 0);
            LayoutControlItem22.Name = "LayoutControlItem22";
            LayoutControlItem22.Size = new System.Drawing.Size(290, 50);
            LayoutControlItem22.Text = "Total";
            LayoutControlItem22.TextLocation = DevExpress.Utils.Locations.Left;
            LayoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem22.TextVisible = false;
            // 
            // LayoutControlItem23
            // 
            LayoutControlItem23.Control = TextEdit17;
            LayoutControlItem23.Location = new System.Drawing.Point(0, 50);
            LayoutControlItem23.Name = "LayoutControlItem23";
            LayoutControlItem23.Size = new System.Drawing.Size(290, 50);
            LayoutControlItem23.Text = "Paid";
            LayoutControlItem23.TextLocation = DevExpress.Utils.Locations.Left;
            LayoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem23.TextVisible = false;
            // 
            // LayoutControlItem31
            // 
            LayoutControlItem31.Control = TextEdit18;
            LayoutControlItem31.Location = new System.Drawing.Point(0, 100);
            LayoutControlItem31.Name = "LayoutControlItem31";
            LayoutControlItem31.Size = new System.Drawing.Size(290, 50);
            LayoutControlItem31.Text = "balance";
            LayoutControlItem31.TextLocation = DevExpress.Utils.Locations.Left;
            LayoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem31.TextVisible = false;
            // 
            // LayoutControlItem28
            // 
            LayoutControlItem28.Control = ButtonEdit1;
            LayoutControlItem28.Location = new System.Drawing.Point(0, 295);
            LayoutControlItem28.Name = "LayoutControlItem28";
            LayoutControlItem28.Size = new System.Drawing.Size(314, 54);
            LayoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem28.TextVisible = false;
            // 
            // LayoutControlItem35
            // 
            LayoutControlItem35.Control = ComboBoxEdit2;
            LayoutControlItem35.Location = new System.Drawing.Point(0, 523);
            LayoutControlItem35.Name = "LayoutControlItem35";
            LayoutControlItem35.Size = new System.Drawing.Size(314, 30);
            LayoutControlItem35.Text = "Case";
            LayoutControlItem35.TextSize = new System.Drawing.Size(33, 19);
            // 
            // DockPanel1
            // 
            DockPanel1.Appearance.Options.UseForeColor = true;
            DockPanel1.Controls.Add(DockPanel1_Container);
            DockPanel1.Dock = DockingStyle.Right;
            DockPanel1.ForeColor = System.Drawing.Color.RoyalBlue;
            DockPanel1.ID = new System.Guid("f5779919-bec4-446c-8be5-5c64d4a8ce4c");
            DockPanel1.ImageOptions.ImageUri.Uri = "icon%20builder/actions_info";
            DockPanel1.Location = new System.Drawing.Point(846, 219);
            DockPanel1.Name = "DockPanel1";
            DockPanel1.Options.ShowCloseButton = false;
            DockPanel1.OriginalSize = new System.Drawing.Size(325, 200);
            DockPanel1.Size = new System.Drawing.Size(325, 696);
            DockPanel1.Text = "Information";
            // 
            // DockPanel1_Container
            // 
            DockPanel1_Container.Controls.Add(DataLayoutControl1);
            DockPanel1_Container.Location = new System.Drawing.Point(7, 59);
            DockPanel1_Container.Name = "DockPanel1_Container";
            DockPanel1_Container.Size = new System.Drawing.Size(314, 633);
            DockPanel1_Container.TabIndex = 0;
            // 
            // DataLayoutControl1
            // 
            DataLayoutControl1.Controls.Add(TextEdit15);
            DataLayoutControl1.Controls.Add(TextEdit13);
            DataLayoutControl1.Controls.Add(TextEdit4);
            DataLayoutControl1.Controls.Add(TextEdit5);
            DataLayoutControl1.Controls.Add(TextEdit14);
            DataLayoutControl1.Controls.Add(TextEdit6);
            DataLayoutControl1.Controls.Add(TextEdit7);
            DataLayoutControl1.Controls.Add(TextEdit2);
            DataLayoutControl1.Controls.Add(TextEdit8);
            DataLayoutControl1.Controls.Add(TextEdit3);
            DataLayoutControl1.Controls.Add(ComboBoxEdit1);
            DataLayoutControl1.Controls.Add(TextEdit20);
            DataLayoutControl1.Controls.Add(TextEdit1);
            DataLayoutControl1.Dock = DockStyle.Fill;
            DataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            DataLayoutControl1.Name = "DataLayoutControl1";
            DataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(783, 375, 975, 600);
            DataLayoutControl1.Root = Root;
            DataLayoutControl1.Size = new System.Drawing.Size(314, 633);
            DataLayoutControl1.TabIndex = 0;
            DataLayoutControl1.Text = "DataLayoutControl1";
            // 
            // TextEdit15
            // 
            TextEdit15.Enabled = false;
            TextEdit15.EnterMoveNextControl = true;
            TextEdit15.Location = new System.Drawing.Point(24, 489);
            TextEdit15.Name = "TextEdit15";
            TextEdit15.Properties.AdvancedModeOptions.Label = "Nom.";
            TextEdit15.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            TextEdit15.Size = new System.Drawing.Size(240, 46);
            TextEdit15.StyleController = DataLayoutControl1;
            TextEdit15.TabIndex = 16;
            // 
            // TextEdit13
            // 
            TextEdit13.EditValue = null;
            TextEdit13.EnterMoveNextControl = true;
            TextEdit13.Location = new System.Drawing.Point(24, 389);
            TextEdit13.Name = "TextEdit13";
            TextEdit13.Properties.AdvancedModeOptions.Label = "Date";
            TextEdit13.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            TextEdit13.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            TextEdit13.Properties.DisplayFormat.FormatString = "";
            TextEdit13.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            TextEdit13.Properties.EditFormat.FormatString = "";
            TextEdit13.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            TextEdit13.Properties.Mask.UseMaskAsDisplayFormat = true;
            TextEdit13.Properties.MaskSettings.Set("mask", "g");
            TextEdit13.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            TextEdit13.Size = new System.Drawing.Size(240, 46);
            TextEdit13.StyleController = DataLayoutControl1;
            TextEdit13.TabIndex = 15;
            // 
            // TextEdit4
            // 
            TextEdit4.EnterMoveNextControl = true;
            TextEdit4.Location = new System.Drawing.Point(24, 229);
            TextEdit4.Name = "TextEdit4";
            TextEdit4.Properties.AdvancedModeOptions.Label = "Mobile";
            TextEdit4.Properties.ContextImageOptions.ImageUri.Uri = "business%20objects/bo_phone";
            TextEdit4.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            TextEdit4.Size = new System.Drawing.Size(240, 51);
            TextEdit4.StyleController = DataLayoutControl1;
            TextEdit4.TabIndex = 4;
            // 
            // TextEdit5
            // 
            TextEdit5.EnterMoveNextControl = true;
            TextEdit5.Location = new System.Drawing.Point(24, 284);
            TextEdit5.Name = "TextEdit5";
            TextEdit5.Properties.AdvancedModeOptions.Label = "Adress";
            TextEdit5.Properties.ContextImageOptions.ImageUri.Uri = "outlook%20inspired/customerquicklocations";
            TextEdit5.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            TextEdit5.Size = new System.Drawing.Size(240, 51);
            TextEdit5.StyleController = DataLayoutControl1;
            TextEdit5.TabIndex = 5;
            // 
            // TextEdit14
            // 
            TextEdit14.EnterMoveNextControl = true;
            TextEdit14.Location = new System.Drawing.Point(24, 24);
            TextEdit14.Name = "TextEdit14";
            TextEdit14.Properties.AdvancedModeOptions.Label = "DR.";
            TextEdit14.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Up) });
            TextEdit14.Properties.NullText = "";
            TextEdit14.Properties.PopupView = GridView4;
            TextEdit14.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            TextEdit14.Size = new System.Drawing.Size(240, 46);
            TextEdit14.StyleController = DataLayoutControl1;
            TextEdit14.TabIndex = 9;
            // 
            // GridView4
            // 
            GridView4.ColumnPanelRowHeight = 50;
            GridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { GridColumn19, GridColumn20, GridColumn21, GridColumn24 });
            GridView4.DetailHeight = 349;
            GridView4.FixedLineWidth = 1;
            GridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            GridView4.Name = "GridView4";
            GridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            GridView4.OptionsView.EnableAppearanceOddRow = true;
            GridView4.OptionsView.ShowGroupPanel = false;
            GridView4.RowHeight = 40;
            // 
            // GridColumn19
            // 
            GridColumn19.AppearanceCell.Options.UseTextOptions = true;
            GridColumn19.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            GridColumn19.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            GridColumn19.AppearanceHeader.Options.UseTextOptions = true;
            GridColumn19.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            GridColumn19.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            GridColumn19.Caption = "DR";
            GridColumn19.FieldName = "name_";
            GridColumn19.MinWidth = 19;
            GridColumn19.Name = "GridColumn19";
            GridColumn19.Visible = true;
            GridColumn19.VisibleIndex = 3;
            GridColumn19.Width = 617;
            // 
            // GridColumn20
            // 
            GridColumn20.AppearanceCell.Options.UseTextOptions = true;
            GridColumn20.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            GridColumn20.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            GridColumn20.AppearanceHeader.Options.UseTextOptions = true;
            GridColumn20.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            GridColumn20.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            GridColumn20.Caption = "Mobile";
            GridColumn20.FieldName = "mobile";
            GridColumn20.MinWidth = 19;
            GridColumn20.Name = "GridColumn20";
            GridColumn20.Visible = true;
            GridColumn20.VisibleIndex = 1;
            GridColumn20.Width = 167;
            // 
            // GridColumn21
            // 
            GridColumn21.AppearanceCell.Options.UseTextOptions = true;
            GridColumn21.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            GridColumn21.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            GridColumn21.AppearanceHeader.Options.UseTextOptions = true;
            GridColumn21.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            GridColumn21.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            GridColumn21.Caption = "Adress";
            GridColumn21.FieldName = "adress";
            GridColumn21.MinWidth = 19;
            GridColumn21.Name = "GridColumn21";
            GridColumn21.Visible = true;
            GridColumn21.VisibleIndex = 0;
            GridColumn21.Width = 245;
            // 
            // GridColumn24
            // 
            GridColumn24.AppearanceCell.Options.UseTextOptions = true;
            GridColumn24.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            GridColumn24.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            GridColumn24.AppearanceHeader.Options.UseTextOptions = true;
            GridColumn24.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            GridColumn24.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            GridColumn24.Caption = "Password";
            GridColumn24.FieldName = "not1";
            GridColumn24.Name = "GridColumn24";
            GridColumn24.Visible = true;
            GridColumn24.VisibleIndex = 2;
            GridColumn24.Width = 451;
            // 
            // TextEdit6
            // 
            TextEdit6.EnterMoveNextControl = true;
            TextEdit6.Location = new System.Drawing.Point(24, 339);
            TextEdit6.Name = "TextEdit6";
            TextEdit6.Properties.AdvancedModeOptions.Label = "Email";
            TextEdit6.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            TextEdit6.Size = new System.Drawing.Size(240, 46);
            TextEdit6.StyleController = DataLayoutControl1;
            TextEdit6.TabIndex = 6;
            // 
            // TextEdit7
            // 
            TextEdit7.Enabled = false;
            TextEdit7.EnterMoveNextControl = true;
            TextEdit7.Location = new System.Drawing.Point(24, 539);
            TextEdit7.Name = "TextEdit7";
            TextEdit7.Properties.AdvancedModeOptions.Label = "Code";
            TextEdit7.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            TextEdit7.Size = new System.Drawing.Size(240, 46);
            TextEdit7.StyleController = DataLayoutControl1;
            TextEdit7.TabIndex = 7;
            // 
            // TextEdit2
            // 
            TextEdit2.EnterMoveNextControl = true;
            TextEdit2.Location = new System.Drawing.Point(24, 129);
            TextEdit2.Name = "TextEdit2";
            TextEdit2.Properties.AdvancedModeOptions.Label = "Gender";
            TextEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            TextEdit2.Properties.Items.AddRange(new object[] { "Male", "Female", "Child" });
            TextEdit2.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            TextEdit2.Size = new System.Drawing.Size(240, 46);
            TextEdit2.StyleController = DataLayoutControl1;
            TextEdit2.TabIndex = 2;
            // 
            // TextEdit8
            // 
            TextEdit8.Enabled = false;
            TextEdit8.Location = new System.Drawing.Point(24, 439);
            TextEdit8.Name = "TextEdit8";
            TextEdit8.Properties.AdvancedModeOptions.Label = "Password";
            TextEdit8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            TextEdit8.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            TextEdit8.Size = new System.Drawing.Size(240, 46);
            TextEdit8.StyleController = DataLayoutControl1;
            TextEdit8.TabIndex = 8;
            // 
            // TextEdit3
            // 
            TextEdit3.EditValue = "";
            TextEdit3.EnterMoveNextControl = true;
            TextEdit3.Location = new System.Drawing.Point(24, 179);
            TextEdit3.Name = "TextEdit3";
            TextEdit3.Properties.AdvancedModeOptions.Label = "Age";
            TextEdit3.Properties.Appearance.Options.UseTextOptions = true;
            TextEdit3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            TextEdit3.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            TextEdit3.Size = new System.Drawing.Size(118, 46);
            TextEdit3.StyleController = DataLayoutControl1;
            TextEdit3.TabIndex = 3;
            // 
            // ComboBoxEdit1
            // 
            ComboBoxEdit1.EnterMoveNextControl = true;
            ComboBoxEdit1.Location = new System.Drawing.Point(146, 179);
            ComboBoxEdit1.MenuManager = RibbonControl1;
            ComboBoxEdit1.Name = "ComboBoxEdit1";
            ComboBoxEdit1.Properties.AdvancedModeOptions.Label = "Year";
            ComboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ComboBoxEdit1.Properties.Items.AddRange(new object[] { "Year(s)", "Month(s)", "Days", " " });
            ComboBoxEdit1.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            ComboBoxEdit1.Size = new System.Drawing.Size(118, 46);
            ComboBoxEdit1.StyleController = DataLayoutControl1;
            ComboBoxEdit1.TabIndex = 17;
            // 
            // TextEdit20
            // 
            TextEdit20.Location = new System.Drawing.Point(24, 589);
            TextEdit20.MenuManager = RibbonControl1;
            TextEdit20.Name = "TextEdit20";
            TextEdit20.Properties.AdvancedModeOptions.Label = "Nom.";
            TextEdit20.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            TextEdit20.Size = new System.Drawing.Size(240, 46);
            TextEdit20.StyleController = DataLayoutControl1;
            TextEdit20.TabIndex = 20;
            // 
            // TextEdit1
            // 
            TextEdit1.EnterMoveNextControl = true;
            TextEdit1.Location = new System.Drawing.Point(24, 74);
            TextEdit1.Name = "TextEdit1";
            TextEdit1.Properties.AdvancedModeOptions.Label = "Name";
            TextEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            TextEdit1.Properties.ContextImageOptions.ImageUri.Uri = "business%20objects/bo_customer";
            TextEdit1.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            TextEdit1.Size = new System.Drawing.Size(240, 51);
            TextEdit1.StyleController = DataLayoutControl1;
            TextEdit1.TabIndex = 0;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlGroup4 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(288, 659);
            Root.TextVisible = false;
            // 
            // LayoutControlGroup4
            // 
            LayoutControlGroup4.AppearanceGroup.ForeColor = System.Drawing.Color.Maroon;
            LayoutControlGroup4.AppearanceGroup.Options.UseForeColor = true;
            LayoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlItem7, LayoutControlItem6, LayoutControlItem5, LayoutControlItem4, LayoutControlItem3, LayoutControlItem2, LayoutControlItem1, LayoutControlItem27, LayoutControlItem14, LayoutControlItem21, LayoutControlItem13, LayoutControlItem8, LayoutControlItem9 });
            LayoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            LayoutControlGroup4.Name = "LayoutControlGroup4";
            LayoutControlGroup4.Size = new System.Drawing.Size(268, 639);
            LayoutControlGroup4.Text = " New";
            LayoutControlGroup4.TextVisible = false;
            // 
            // LayoutControlItem7
            // 
            LayoutControlItem7.AppearanceItemCaption.ForeColor = System.Drawing.Color.Maroon;
            LayoutControlItem7.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem7.Control = TextEdit7;
            LayoutControlItem7.Location = new System.Drawing.Point(0, 515);
            LayoutControlItem7.Name = "LayoutControlItem7";
            LayoutControlItem7.Size = new System.Drawing.Size(244, 50);
            LayoutControlItem7.Text = "Code";
            LayoutControlItem7.TextLocation = DevExpress.Utils.Locations.Left;
            LayoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem7.TextVisible = false;
            LayoutControlItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // LayoutControlItem6
            // 
            LayoutControlItem6.AppearanceItemCaption.ForeColor = System.Drawing.Color.Maroon;
            LayoutControlItem6.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem6.Control = TextEdit6;
            LayoutControlItem6.Location = new System.Drawing.Point(0, 315);
            LayoutControlItem6.Name = "LayoutControlItem6";
            LayoutControlItem6.Size = new System.Drawing.Size(244, 50);
            LayoutControlItem6.Text = "Email";
            LayoutControlItem6.TextLocation = DevExpress.Utils.Locations.Left;
            LayoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem6.TextVisible = false;
            // 
            // LayoutControlItem5
            // 
            LayoutControlItem5.AppearanceItemCaption.ForeColor = System.Drawing.Color.Maroon;
            LayoutControlItem5.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem5.Control = TextEdit5;
            LayoutControlItem5.Location = new System.Drawing.Point(0, 260);
            LayoutControlItem5.Name = "LayoutControlItem5";
            LayoutControlItem5.Size = new System.Drawing.Size(244, 55);
            LayoutControlItem5.Text = "Adress";
            LayoutControlItem5.TextLocation = DevExpress.Utils.Locations.Left;
            LayoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem5.TextVisible = false;
            // 
            // LayoutControlItem4
            // 
            LayoutControlItem4.AppearanceItemCaption.ForeColor = System.Drawing.Color.Maroon;
            LayoutControlItem4.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem4.Control = TextEdit4;
            LayoutControlItem4.Location = new System.Drawing.Point(0, 205);
            LayoutControlItem4.Name = "LayoutControlItem4";
            LayoutControlItem4.Size = new System.Drawing.Size(244, 55);
            LayoutControlItem4.Text = "Mobile";
            LayoutControlItem4.TextLocation = DevExpress.Utils.Locations.Left;
            LayoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem4.TextVisible = false;
            // 
            // LayoutControlItem3
            // 
            LayoutControlItem3.AppearanceItemCaption.ForeColor = System.Drawing.Color.Maroon;
            LayoutControlItem3.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem3.Control = TextEdit3;
            LayoutControlItem3.Location = new System.Drawing.Point(0, 155);
            LayoutControlItem3.Name = "LayoutControlItem3";
            LayoutControlItem3.Size = new System.Drawing.Size(122, 50);
            LayoutControlItem3.Text = "Age";
            LayoutControlItem3.TextLocation = DevExpress.Utils.Locations.Left;
            LayoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem3.TextVisible = false;
            // 
            // LayoutControlItem2
            // 
            LayoutControlItem2.AppearanceItemCaption.ForeColor = System.Drawing.Color.Maroon;
            LayoutControlItem2.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem2.Control = TextEdit2;
            LayoutControlItem2.Location = new System.Drawing.Point(0, 105);
            LayoutControlItem2.Name = "LayoutControlItem2";
            LayoutControlItem2.Size = new System.Drawing.Size(244, 50);
            LayoutControlItem2.Text = "Sex";
            LayoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
            LayoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem2.TextVisible = false;
            // 
            // LayoutControlItem1
            // 
            LayoutControlItem1.AppearanceItemCaption.ForeColor = System.Drawing.Color.Maroon;
            LayoutControlItem1.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem1.Control = TextEdit1;
            LayoutControlItem1.Location = new System.Drawing.Point(0, 50);
            LayoutControlItem1.Name = "LayoutControlItem1";
            LayoutControlItem1.Size = new System.Drawing.Size(244, 55);
            LayoutControlItem1.Text = "Name";
            LayoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
            LayoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem1.TextVisible = false;
            // 
            // LayoutControlItem27
            // 
            LayoutControlItem27.Control = ComboBoxEdit1;
            LayoutControlItem27.Location = new System.Drawing.Point(122, 155);
            LayoutControlItem27.Name = "LayoutControlItem27";
            LayoutControlItem27.Size = new System.Drawing.Size(122, 50);
            LayoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem27.TextVisible = false;
            // 
            // LayoutControlItem14
            // 
            LayoutControlItem14.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            LayoutControlItem14.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem14.Control = TextEdit14;
            LayoutControlItem14.Location = new System.Drawing.Point(0, 0);
            LayoutControlItem14.Name = "LayoutControlItem14";
            LayoutControlItem14.Size = new System.Drawing.Size(244, 50);
            LayoutControlItem14.Text = "DR";
            LayoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem14.TextVisible = false;
            // 
            // LayoutControlItem21
            // 
            LayoutControlItem21.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            LayoutControlItem21.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem21.Control = TextEdit15;
            LayoutControlItem21.Location = new System.Drawing.Point(0, 465);
            LayoutControlItem21.Name = "LayoutControlItem21";
            LayoutControlItem21.Size = new System.Drawing.Size(244, 50);
            LayoutControlItem21.Text = "Code";
            LayoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem21.TextVisible = false;
            // 
            // LayoutControlItem13
            // 
            LayoutControlItem13.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            LayoutControlItem13.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem13.Control = TextEdit13;
            LayoutControlItem13.Location = new System.Drawing.Point(0, 365);
            LayoutControlItem13.Name = "LayoutControlItem13";
            LayoutControlItem13.Size = new System.Drawing.Size(244, 50);
            LayoutControlItem13.Text = "Date";
            LayoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem13.TextVisible = false;
            // 
            // LayoutControlItem8
            // 
            LayoutControlItem8.AppearanceItemCaption.ForeColor = System.Drawing.Color.Maroon;
            LayoutControlItem8.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem8.Control = TextEdit8;
            LayoutControlItem8.Location = new System.Drawing.Point(0, 415);
            LayoutControlItem8.Name = "LayoutControlItem8";
            LayoutControlItem8.Size = new System.Drawing.Size(244, 50);
            LayoutControlItem8.Text = "Paswoord";
            LayoutControlItem8.TextLocation = DevExpress.Utils.Locations.Left;
            LayoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem8.TextVisible = false;
            // 
            // LayoutControlItem9
            // 
            LayoutControlItem9.Control = TextEdit20;
            LayoutControlItem9.Location = new System.Drawing.Point(0, 565);
            LayoutControlItem9.Name = "LayoutControlItem9";
            LayoutControlItem9.Size = new System.Drawing.Size(244, 50);
            LayoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem9.TextVisible = false;
            // 
            // GridControl3
            // 
            GridControl3.Location = new System.Drawing.Point(24, 492);
            GridControl3.MainView = CardView1;
            GridControl3.MenuManager = RibbonControl1;
            GridControl3.Name = "GridControl3";
            GridControl3.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { RepositoryItemPictureEdit1 });
            GridControl3.Size = new System.Drawing.Size(473, 180);
            GridControl3.TabIndex = 6;
            GridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { CardView1 });
            // 
            // CardView1
            // 
            CardView1.ActiveFilterEnabled = false;
            CardView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { TileViewColumn2, GridColumn29, GridColumn30 });
            CardView1.GridControl = GridControl3;
            CardView1.Name = "CardView1";
            CardView1.OptionsBehavior.FieldAutoHeight = true;
            CardView1.OptionsView.ShowCardCaption = false;
            CardView1.OptionsView.ShowEmptyFields = false;
            CardView1.OptionsView.ShowFieldCaptions = false;
            CardView1.OptionsView.ShowLines = false;
            CardView1.OptionsView.ShowQuickCustomizeButton = false;
            // 
            // TileViewColumn2
            // 
            TileViewColumn2.AppearanceCell.Options.HighPriority = true;
            TileViewColumn2.AppearanceCell.Options.UseTextOptions = true;
            TileViewColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            TileViewColumn2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            TileViewColumn2.AppearanceHeader.Options.UseTextOptions = true;
            TileViewColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            TileViewColumn2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            TileViewColumn2.Caption = "Photo";
            TileViewColumn2.ColumnEdit = RepositoryItemPictureEdit1;
            TileViewColumn2.FieldName = "imag";
            TileViewColumn2.MinWidth = 30;
            TileViewColumn2.Name = "TileViewColumn2";
            TileViewColumn2.OptionsColumn.AllowEdit = false;
            TileViewColumn2.OptionsColumn.FixedWidth = true;
            TileViewColumn2.Visible = true;
            TileViewColumn2.VisibleIndex = 0;
            TileViewColumn2.Width = 579;
            // 
            // GridColumn29
            // 
            GridColumn29.Caption = "GridColumn29";
            GridColumn29.FieldName = "id";
            GridColumn29.MinWidth = 30;
            GridColumn29.Name = "GridColumn29";
            GridColumn29.Width = 112;
            // 
            // GridColumn30
            // 
            GridColumn30.Caption = "GridColumn30";
            GridColumn30.FieldName = "id_181";
            GridColumn30.MinWidth = 30;
            GridColumn30.Name = "GridColumn30";
            GridColumn30.Width = 112;
            // 
            // GridControl1
            // 
            GridControl1.Location = new System.Drawing.Point(24, 57);
            GridControl1.MainView = GridView1;
            GridControl1.Name = "GridControl1";
            GridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { RepositoryItemMemoEdit1, RepositoryItemMemoEdit2, RepositoryItemMemoEdit3, RepositoryItemMemoEdit4, RepositoryItemCheckEdit1, RepositoryItemLookUpEdit1 });
            GridControl1.Size = new System.Drawing.Size(473, 615);
            GridControl1.TabIndex = 5;
            GridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { GridView1 });
            // 
            // GridView1
            // 
            GridView1.AppearancePrint.EvenRow.BackColor = System.Drawing.Color.White;
            GridView1.AppearancePrint.EvenRow.Options.UseBackColor = true;
            GridView1.AppearancePrint.GroupRow.BackColor = System.Drawing.Color.White;
            GridView1.AppearancePrint.GroupRow.Options.UseBackColor = true;
            GridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { GridColumn11, GridColumn13, GridColumn15, GridColumn14, GridColumn12, GridColumn16, GridColumn22, GridColumn25, GridColumn26, GridColumn6, GridColumn33, GridColumn31, GridColumn32 });
            GridView1.DetailHeight = 349;
            GridView1.FixedLineWidth = 1;
            GridView1.GridControl = GridControl1;
            GridView1.GroupCount = 1;
            GridView1.GroupFormat = "[#image]{1} {2}";
            GridView1.Name = "GridView1";
            GridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            GridView1.OptionsBehavior.KeepGroupExpandedOnSorting = false;
            GridView1.OptionsCustomization.AllowSort = false;
            GridView1.OptionsMenu.ShowGroupSortSummaryItems = false;
            GridView1.OptionsNavigation.EnterMoveNextColumn = true;
            GridView1.OptionsPrint.PrintVertLines = false;
            GridView1.OptionsPrint.RtfReportHeader = resources.GetString("GridView1.OptionsPrint.RtfReportHeader");
            GridView1.OptionsView.RowAutoHeight = true;
            GridView1.OptionsView.ShowGroupPanel = false;
            GridView1.RowHeight = 50;
            GridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(GridColumn12, DevExpress.Data.ColumnSortOrder.Ascending) });
            // 
            // GridColumn11
            // 
            GridColumn11.AppearanceCell.Options.UseTextOptions = true;
            GridColumn11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            GridColumn11.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            GridColumn11.AppearanceHeader.Options.UseTextOptions = true;
            GridColumn11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            GridColumn11.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            GridColumn11.Caption = "Test";
            GridColumn11.ColumnEdit = RepositoryItemMemoEdit1;
            GridColumn11.FieldName = "name_test";
            GridColumn11.MinWidth = 50;
            GridColumn11.Name = "GridColumn11";
            GridColumn11.OptionsColumn.AllowEdit = false;
            GridColumn11.OptionsColumn.AllowFocus = false;
            GridColumn11.Visible = true;
            GridColumn11.VisibleIndex = 0;
            GridColumn11.Width = 209;
            // 
            // RepositoryItemMemoEdit1
            // 
            RepositoryItemMemoEdit1.Name = "RepositoryItemMemoEdit1";
            // 
            // GridColumn13
            // 
            GridColumn13.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            GridColumn13.AppearanceCell.Options.UseTextOptions = true;
            GridColumn13.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            GridColumn13.Caption = "Result";
            GridColumn13.ColumnEdit = RepositoryItemMemoEdit4;
            GridColumn13.FieldName = "val_";
            GridColumn13.MinWidth = 30;
            GridColumn13.Name = "GridColumn13";
            GridColumn13.OptionsColumn.AllowEdit = false;
            GridColumn13.OptionsColumn.AllowFocus = false;
            GridColumn13.Visible = true;
            GridColumn13.VisibleIndex = 1;
            GridColumn13.Width = 209;
            // 
            // RepositoryItemMemoEdit4
            // 
            RepositoryItemMemoEdit4.Name = "RepositoryItemMemoEdit4";
            // 
            // GridColumn15
            // 
            GridColumn15.AppearanceCell.Options.UseTextOptions = true;
            GridColumn15.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            GridColumn15.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            GridColumn15.AppearanceHeader.Options.UseTextOptions = true;
            GridColumn15.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            GridColumn15.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            GridColumn15.Caption = "Unit";
            GridColumn15.ColumnEdit = RepositoryItemMemoEdit2;
            GridColumn15.FieldName = "unite";
            GridColumn15.MinWidth = 30;
            GridColumn15.Name = "GridColumn15";
            GridColumn15.OptionsColumn.AllowEdit = false;
            GridColumn15.OptionsColumn.AllowFocus = false;
            GridColumn15.Visible = true;
            GridColumn15.VisibleIndex = 2;
            GridColumn15.Width = 209;
            // 
            // RepositoryItemMemoEdit2
            // 
            RepositoryItemMemoEdit2.Name = "RepositoryItemMemoEdit2";
            // 
            // GridColumn14
            // 
            GridColumn14.AppearanceCell.Options.UseTextOptions = true;
            GridColumn14.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            GridColumn14.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            GridColumn14.Caption = "              Normal Range";
            GridColumn14.ColumnEdit = RepositoryItemMemoEdit3;
            GridColumn14.FieldName = "normal";
            GridColumn14.MinWidth = 30;
            GridColumn14.Name = "GridColumn14";
            GridColumn14.OptionsColumn.AllowEdit = false;
            GridColumn14.OptionsColumn.AllowFocus = false;
            GridColumn14.Visible = true;
            GridColumn14.VisibleIndex = 3;
            GridColumn14.Width = 366;
            // 
            // RepositoryItemMemoEdit3
            // 
            RepositoryItemMemoEdit3.Name = "RepositoryItemMemoEdit3";
            // 
            // GridColumn12
            // 
            GridColumn12.Caption = " name grop";
            GridColumn12.FieldName = "name_main";
            GridColumn12.MinWidth = 30;
            GridColumn12.Name = "GridColumn12";
            GridColumn12.OptionsColumn.AllowEdit = false;
            GridColumn12.OptionsColumn.AllowFocus = false;
            GridColumn12.Visible = true;
            GridColumn12.VisibleIndex = 4;
            GridColumn12.Width = 122;
            // 
            // GridColumn16
            // 
            GridColumn16.Caption = "index_";
            GridColumn16.FieldName = "not1";
            GridColumn16.MinWidth = 30;
            GridColumn16.Name = "GridColumn16";
            GridColumn16.OptionsColumn.AllowEdit = false;
            GridColumn16.OptionsColumn.AllowFocus = false;
            GridColumn16.OptionsColumn.ShowInCustomizationForm = false;
            GridColumn16.Width = 112;
            // 
            // GridColumn22
            // 
            GridColumn22.Caption = "expression";
            GridColumn22.FieldName = "expression";
            GridColumn22.MinWidth = 30;
            GridColumn22.Name = "GridColumn22";
            GridColumn22.OptionsColumn.AllowEdit = false;
            GridColumn22.OptionsColumn.AllowFocus = false;
            GridColumn22.Width = 112;
            // 
            // GridColumn25
            // 
            GridColumn25.Caption = "secend sub";
            GridColumn25.FieldName = "not1";
            GridColumn25.MinWidth = 30;
            GridColumn25.Name = "GridColumn25";
            GridColumn25.OptionsColumn.AllowEdit = false;
            GridColumn25.OptionsColumn.AllowFocus = false;
            GridColumn25.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            GridColumn25.Width = 112;
            // 
            // GridColumn26
            // 
            GridColumn26.Caption = "not3";
            GridColumn26.FieldName = "not3";
            GridColumn26.MinWidth = 30;
            GridColumn26.Name = "GridColumn26";
            GridColumn26.OptionsColumn.AllowEdit = false;
            GridColumn26.OptionsColumn.AllowFocus = false;
            GridColumn26.OptionsColumn.ShowInExpressionEditor = false;
            GridColumn26.Width = 112;
            // 
            // GridColumn6
            // 
            GridColumn6.Caption = "date_";
            GridColumn6.FieldName = "date_";
            GridColumn6.MinWidth = 30;
            GridColumn6.Name = "GridColumn6";
            GridColumn6.OptionsColumn.AllowEdit = false;
            GridColumn6.OptionsColumn.AllowFocus = false;
            GridColumn6.Width = 112;
            // 
            // GridColumn33
            // 
            GridColumn33.Caption = "id_181";
            GridColumn33.FieldName = "id_181";
            GridColumn33.MinWidth = 30;
            GridColumn33.Name = "GridColumn33";
            GridColumn33.OptionsColumn.AllowEdit = false;
            GridColumn33.OptionsColumn.AllowFocus = false;
            GridColumn33.Width = 112;
            // 
            // GridColumn31
            // 
            GridColumn31.Caption = "Cpl.";
            GridColumn31.ColumnEdit = RepositoryItemCheckEdit1;
            GridColumn31.FieldName = "complet";
            GridColumn31.MinWidth = 30;
            GridColumn31.Name = "GridColumn31";
            GridColumn31.OptionsColumn.AllowEdit = false;
            GridColumn31.OptionsColumn.AllowFocus = false;
            GridColumn31.OptionsColumn.FixedWidth = true;
            GridColumn31.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
            GridColumn31.Width = 52;
            // 
            // RepositoryItemCheckEdit1
            // 
            RepositoryItemCheckEdit1.AutoHeight = false;
            RepositoryItemCheckEdit1.Name = "RepositoryItemCheckEdit1";
            RepositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            // 
            // GridColumn32
            // 
            GridColumn32.Caption = "User";
            GridColumn32.ColumnEdit = RepositoryItemLookUpEdit1;
            GridColumn32.FieldName = "user_input";
            GridColumn32.MinWidth = 30;
            GridColumn32.Name = "GridColumn32";
            GridColumn32.OptionsColumn.FixedWidth = true;
            GridColumn32.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
            GridColumn32.Width = 112;
            // 
            // RepositoryItemLookUpEdit1
            // 
            RepositoryItemLookUpEdit1.AutoHeight = false;
            RepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            RepositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name_", "Name", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Center, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default) });
            RepositoryItemLookUpEdit1.Name = "RepositoryItemLookUpEdit1";
            RepositoryItemLookUpEdit1.NullText = "";
            // 
            // Timer1
            // 
            Timer1.Enabled = true;
            Timer1.Interval = 1000;
            // 
            // DataLayoutControl4
            // 
            DataLayoutControl4.Controls.Add(GridControl3);
            DataLayoutControl4.Controls.Add(GridControl1);
            DataLayoutControl4.Controls.Add(SimpleButton3);
            DataLayoutControl4.Controls.Add(SimpleButton4);
            DataLayoutControl4.Controls.Add(PictureEdit1);
            DataLayoutControl4.Dock = DockStyle.Fill;
            DataLayoutControl4.Location = new System.Drawing.Point(325, 219);
            DataLayoutControl4.Name = "DataLayoutControl4";
            DataLayoutControl4.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(945, 437, 975, 600);
            DataLayoutControl4.Root = LayoutControlGroup5;
            DataLayoutControl4.Size = new System.Drawing.Size(521, 696);
            DataLayoutControl4.TabIndex = 15;
            DataLayoutControl4.Text = "DataLayoutControl4";
            // 
            // SimpleButton3
            // 
            SimpleButton3.Location = new System.Drawing.Point(24, 456);
            SimpleButton3.Name = "SimpleButton3";
            SimpleButton3.Size = new System.Drawing.Size(225, 32);
            SimpleButton3.StyleController = DataLayoutControl4;
            SimpleButton3.TabIndex = 7;
            SimpleButton3.Text = "Delete";
            // 
            // SimpleButton4
            // 
            SimpleButton4.Location = new System.Drawing.Point(253, 456);
            SimpleButton4.Name = "SimpleButton4";
            SimpleButton4.Size = new System.Drawing.Size(244, 32);
            SimpleButton4.StyleController = DataLayoutControl4;
            SimpleButton4.TabIndex = 8;
            SimpleButton4.Text = "Save";
            // 
            // PictureEdit1
            // 
            PictureEdit1.Location = new System.Drawing.Point(24, 57);
            PictureEdit1.MenuManager = RibbonControl1;
            PictureEdit1.Name = "PictureEdit1";
            PictureEdit1.Properties.AllowZoom = DevExpress.Utils.DefaultBoolean.True;
            PictureEdit1.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray;
            PictureEdit1.Properties.ShowCameraMenuItem = CameraMenuItemVisibility.Always;
            PictureEdit1.Properties.SizeMode = PictureSizeMode.Zoom;
            PictureEdit1.Size = new System.Drawing.Size(473, 395);
            PictureEdit1.StyleController = DataLayoutControl4;
            PictureEdit1.TabIndex = 9;
            // 
            // LayoutControlGroup5
            // 
            LayoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            LayoutControlGroup5.GroupBordersVisible = false;
            LayoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { TabbedControlGroup1 });
            LayoutControlGroup5.Name = "Root";
            LayoutControlGroup5.Size = new System.Drawing.Size(521, 696);
            LayoutControlGroup5.TextVisible = false;
            // 
            // TabbedControlGroup1
            // 
            TabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
            TabbedControlGroup1.Name = "TabbedControlGroup1";
            TabbedControlGroup1.SelectedTabPage = LayoutControlGroup6;
            TabbedControlGroup1.Size = new System.Drawing.Size(501, 676);
            TabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlGroup6, LayoutControlGroup7 });
            TabbedControlGroup1.Text = "Photo";
            // 
            // LayoutControlGroup6
            // 
            LayoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlItem29 });
            LayoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            LayoutControlGroup6.Name = "LayoutControlGroup6";
            LayoutControlGroup6.Size = new System.Drawing.Size(477, 619);
            LayoutControlGroup6.Text = "Report";
            // 
            // LayoutControlItem29
            // 
            LayoutControlItem29.Control = GridControl1;
            LayoutControlItem29.Location = new System.Drawing.Point(0, 0);
            LayoutControlItem29.Name = "LayoutControlItem29";
            LayoutControlItem29.Size = new System.Drawing.Size(477, 619);
            LayoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem29.TextVisible = false;
            // 
            // LayoutControlGroup7
            // 
            LayoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlItem34, LayoutControlItem30, LayoutControlItem33, LayoutControlItem32 });
            LayoutControlGroup7.Location = new System.Drawing.Point(0, 0);
            LayoutControlGroup7.Name = "LayoutControlGroup7";
            LayoutControlGroup7.Size = new System.Drawing.Size(477, 619);
            LayoutControlGroup7.Text = "Photo";
            // 
            // LayoutControlItem34
            // 
            LayoutControlItem34.Control = PictureEdit1;
            LayoutControlItem34.Location = new System.Drawing.Point(0, 0);
            LayoutControlItem34.Name = "LayoutControlItem34";
            LayoutControlItem34.Size = new System.Drawing.Size(477, 399);
            LayoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem34.TextVisible = false;
            // 
            // LayoutControlItem30
            // 
            LayoutControlItem30.Control = GridControl3;
            LayoutControlItem30.Location = new System.Drawing.Point(0, 435);
            LayoutControlItem30.Name = "LayoutControlItem30";
            LayoutControlItem30.Size = new System.Drawing.Size(477, 184);
            LayoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem30.TextVisible = false;
            // 
            // LayoutControlItem33
            // 
            LayoutControlItem33.Control = SimpleButton4;
            LayoutControlItem33.Location = new System.Drawing.Point(229, 399);
            LayoutControlItem33.Name = "LayoutControlItem33";
            LayoutControlItem33.Size = new System.Drawing.Size(248, 36);
            LayoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem33.TextVisible = false;
            // 
            // LayoutControlItem32
            // 
            LayoutControlItem32.Control = SimpleButton3;
            LayoutControlItem32.Location = new System.Drawing.Point(0, 399);
            LayoutControlItem32.Name = "LayoutControlItem32";
            LayoutControlItem32.Size = new System.Drawing.Size(229, 36);
            LayoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem32.TextVisible = false;
            // 
            // Cbee
            // 
            this.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.Appearance.Options.UseForeColor = true;
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1464, 915);
            Controls.Add(DataLayoutControl4);
            Controls.Add(DockPanel1);
            Controls.Add(DockPanel4);
            Controls.Add(DockPanel5);
            Controls.Add(RibbonControl1);
            KeyPreview = true;
            Name = "Cbee";
            Text = "Cashier";
            ((ISupportInitialize)RepositoryItemPictureEdit1).EndInit();
            ((ISupportInitialize)DockManager1).EndInit();
            ((Control)DockPanel5).ResumeLayout(false);
            ((Control)DockPanel5_Container).ResumeLayout(false);
            ((ISupportInitialize)DataLayoutControl2).EndInit();
            ((Control)DataLayoutControl2).ResumeLayout(false);
            ((ISupportInitialize)LookUpEdit1.Properties).EndInit();
            ((ISupportInitialize)RibbonControl1).EndInit();
            ((ISupportInitialize)GridControl2).EndInit();
            ((ISupportInitialize)GridView6).EndInit();
            ((ISupportInitialize)TextEdit10.Properties).EndInit();
            ((ISupportInitialize)GridView5).EndInit();
            ((ISupportInitialize)TextEdit11.Properties).EndInit();
            ((ISupportInitialize)GridView21).EndInit();
            ((ISupportInitialize)TextEdit12.Properties).EndInit();
            ((ISupportInitialize)GridView3).EndInit();
            ((ISupportInitialize)TextEdit19.Properties).EndInit();
            ((ISupportInitialize)LayoutControlGroup3).EndInit();
            ((ISupportInitialize)LayoutControlItem18).EndInit();
            ((ISupportInitialize)LayoutControlItem20).EndInit();
            ((ISupportInitialize)LayoutControlGroup11).EndInit();
            ((ISupportInitialize)LayoutControlItem10).EndInit();
            ((ISupportInitialize)LayoutControlItem11).EndInit();
            ((ISupportInitialize)LayoutControlItem12).EndInit();
            ((ISupportInitialize)LayoutControlItem17).EndInit();
            ((Control)DockPanel4).ResumeLayout(false);
            ((Control)DockPanel4_Container).ResumeLayout(false);
            ((ISupportInitialize)DataLayoutControl3).EndInit();
            ((Control)DataLayoutControl3).ResumeLayout(false);
            ((ISupportInitialize)TextEdit16.Properties).EndInit();
            ((ISupportInitialize)TextEdit17.Properties).EndInit();
            ((ISupportInitialize)ButtonEdit1.Properties).EndInit();
            ((ISupportInitialize)TextEdit18.Properties).EndInit();
            ((ISupportInitialize)MemoEdit11.Properties).EndInit();
            ((ISupportInitialize)ComboBoxEdit2.Properties).EndInit();
            ((ISupportInitialize)LayoutControlGroup2).EndInit();
            ((ISupportInitialize)LayoutControlGroup9).EndInit();
            ((ISupportInitialize)LayoutControlItem26).EndInit();
            ((ISupportInitialize)LayoutControlItem16).EndInit();
            ((ISupportInitialize)LayoutControlItem25).EndInit();
            ((ISupportInitialize)LayoutControlItem19).EndInit();
            ((ISupportInitialize)LayoutControlItem15).EndInit();
            ((ISupportInitialize)LayoutControlItem24).EndInit();
            ((ISupportInitialize)LayoutControlItem36).EndInit();
            ((ISupportInitialize)LayoutControlGroup8).EndInit();
            ((ISupportInitialize)LayoutControlItem22).EndInit();
            ((ISupportInitialize)LayoutControlItem23).EndInit();
            ((ISupportInitialize)LayoutControlItem31).EndInit();
            ((ISupportInitialize)LayoutControlItem28).EndInit();
            ((ISupportInitialize)LayoutControlItem35).EndInit();
            ((Control)DockPanel1).ResumeLayout(false);
            ((Control)DockPanel1_Container).ResumeLayout(false);
            ((ISupportInitialize)DataLayoutControl1).EndInit();
            ((Control)DataLayoutControl1).ResumeLayout(false);
            ((ISupportInitialize)TextEdit15.Properties).EndInit();
            ((ISupportInitialize)TextEdit13.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)TextEdit13.Properties).EndInit();
            ((ISupportInitialize)TextEdit4.Properties).EndInit();
            ((ISupportInitialize)TextEdit5.Properties).EndInit();
            ((ISupportInitialize)TextEdit14.Properties).EndInit();
            ((ISupportInitialize)GridView4).EndInit();
            ((ISupportInitialize)TextEdit6.Properties).EndInit();
            ((ISupportInitialize)TextEdit7.Properties).EndInit();
            ((ISupportInitialize)TextEdit2.Properties).EndInit();
            ((ISupportInitialize)TextEdit8.Properties).EndInit();
            ((ISupportInitialize)TextEdit3.Properties).EndInit();
            ((ISupportInitialize)ComboBoxEdit1.Properties).EndInit();
            ((ISupportInitialize)TextEdit20.Properties).EndInit();
            ((ISupportInitialize)TextEdit1.Properties).EndInit();
            ((ISupportInitialize)Root).EndInit();
            ((ISupportInitialize)LayoutControlGroup4).EndInit();
            ((ISupportInitialize)LayoutControlItem7).EndInit();
            ((ISupportInitialize)LayoutControlItem6).EndInit();
            ((ISupportInitialize)LayoutControlItem5).EndInit();
            ((ISupportInitialize)LayoutControlItem4).EndInit();
            ((ISupportInitialize)LayoutControlItem3).EndInit();
            ((ISupportInitialize)LayoutControlItem2).EndInit();
            ((ISupportInitialize)LayoutControlItem1).EndInit();
            ((ISupportInitialize)LayoutControlItem27).EndInit();
            ((ISupportInitialize)LayoutControlItem14).EndInit();
            ((ISupportInitialize)LayoutControlItem21).EndInit();
            ((ISupportInitialize)LayoutControlItem13).EndInit();
            ((ISupportInitialize)LayoutControlItem8).EndInit();
            ((ISupportInitialize)LayoutControlItem9).EndInit();
            ((ISupportInitialize)GridControl3).EndInit();
            ((ISupportInitialize)CardView1).EndInit();
            ((ISupportInitialize)GridControl1).EndInit();
            ((ISupportInitialize)GridView1).EndInit();
            ((ISupportInitialize)RepositoryItemMemoEdit1).EndInit();
            ((ISupportInitialize)RepositoryItemMemoEdit4).EndInit();
            ((ISupportInitialize)RepositoryItemMemoEdit2).EndInit();
            ((ISupportInitialize)RepositoryItemMemoEdit3).EndInit();
            ((ISupportInitialize)RepositoryItemCheckEdit1).EndInit();
            ((ISupportInitialize)RepositoryItemLookUpEdit1).EndInit();
            ((ISupportInitialize)DataLayoutControl4).EndInit();
            ((Control)DataLayoutControl4).ResumeLayout(false);
            ((ISupportInitialize)PictureEdit1.Properties).EndInit();
            ((ISupportInitialize)LayoutControlGroup5).EndInit();
            ((ISupportInitialize)TabbedControlGroup1).EndInit();
            ((ISupportInitialize)LayoutControlGroup6).EndInit();
            ((ISupportInitialize)LayoutControlItem29).EndInit();
            ((ISupportInitialize)LayoutControlGroup7).EndInit();
            ((ISupportInitialize)LayoutControlItem34).EndInit();
            ((ISupportInitialize)LayoutControlItem30).EndInit();
            ((ISupportInitialize)LayoutControlItem33).EndInit();
            ((ISupportInitialize)LayoutControlItem32).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

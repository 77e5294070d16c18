using System.Runtime.CompilerServices;

namespace QuaveRen
{
    public partial class frmLaboratoryStatistics : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLaboratoryStatistics));
            DevExpress.XtraEditors.TileItemElement TileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement TileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement TileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement TileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement TileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement TileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement TileItemElement10 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement TileItemElement11 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement TileItemElement12 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement TileItemElement13 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement TileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement TileItemElement16 = new DevExpress.XtraEditors.TileItemElement();
            this.ribbonStatistics = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barEditToDate = new DevExpress.XtraBars.BarEditItem();
            this.RepositoryItemDateEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barButtonThisMonth = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.barEditFromDate = new DevExpress.XtraBars.BarEditItem();
            this.RepositoryItemDateEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barButtonToday = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckShowCharts = new DevExpress.XtraBars.BarEditItem();
            this.RepositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.barCheckShowComparison = new DevExpress.XtraBars.BarEditItem();
            this.RepositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.barButtonResetLayout = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonClose = new DevExpress.XtraBars.BarButtonItem();
            this.BarStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.RibbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupPeriod = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.RibbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupExport = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupClose = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.RibbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBarStatistics = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.splitMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.accordionStatistics = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.AccordionControlElement2 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionSummary = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionDepartments = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionTests = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionTimeline = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionMony = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionDoctors = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.navigationStatistics = new DevExpress.XtraBars.Navigation.NavigationFrame();
            this.pageSummary = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.DataLayoutControl2 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.TileControl1 = new DevExpress.XtraEditors.TileControl();
            this.TileGroup2 = new DevExpress.XtraEditors.TileGroup();
            this.lblTotalTestsValue = new DevExpress.XtraEditors.TileItem();
            this.lblTotalPatientsValue = new DevExpress.XtraEditors.TileItem();
            this.lblTotalSamplesValue = new DevExpress.XtraEditors.TileItem();
            this.lblAverageTestsValue = new DevExpress.XtraEditors.TileItem();
            this.lblCompletedTestsValue = new DevExpress.XtraEditors.TileItem();
            this.lblPendingTestsValue = new DevExpress.XtraEditors.TileItem();
            this.gridTopTests = new DevExpress.XtraGrid.GridControl();
            this.viewTopTests = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chartDailyTests = new DevExpress.XtraCharts.ChartControl();
            this.LayoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pageTests = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.splitTests = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridTestsStatistics = new DevExpress.XtraGrid.GridControl();
            this.viewTestsStatistics = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chartTestsStatistics = new DevExpress.XtraCharts.ChartControl();
            this.pageDoctors = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.SplitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridDoctorsStatistics = new DevExpress.XtraGrid.GridControl();
            this.viewDoctorsStatistics = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chartDoctorsStatistics = new DevExpress.XtraCharts.ChartControl();
            this.pageTimeline = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.DataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.gridTimeline = new DevExpress.XtraGrid.GridControl();
            this.viewTimeline = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chartTimeline = new DevExpress.XtraCharts.ChartControl();
            this.cmbTimelineGrouping = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkComparePreviousPeriod = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LayoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.pageDepartments = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.SplitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridDepartmentsStatistics = new DevExpress.XtraGrid.GridControl();
            this.viewDepartmentsStatistics = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chartDepartmentsStatistics = new DevExpress.XtraCharts.ChartControl();
            this.pageRevenue = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.DataLayoutControl3 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.chartRevenue = new DevExpress.XtraCharts.ChartControl();
            this.gridRevenue1 = new DevExpress.XtraGrid.GridControl();
            this.viewRevenue = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbRevenueGrouping = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkComparePreviousRevenue = new DevExpress.XtraEditors.CheckEdit();
            this.LayoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)this.ribbonStatistics).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.RepositoryItemDateEdit3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.RepositoryItemDateEdit3.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.RepositoryItemDateEdit4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.RepositoryItemDateEdit4.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.RepositoryItemCheckEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.RepositoryItemCheckEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.splitMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.splitMain.Panel1).BeginInit();
            this.splitMain.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.splitMain.Panel2).BeginInit();
            this.splitMain.Panel2.SuspendLayout();
            this.splitMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.accordionStatistics).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.navigationStatistics).BeginInit();
            this.navigationStatistics.SuspendLayout();
            this.pageSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.DataLayoutControl2).BeginInit();
            this.DataLayoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.gridTopTests).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.viewTopTests).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chartDailyTests).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.LayoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.LayoutControlItem11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.LayoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.LayoutControlItem17).BeginInit();
            this.pageTests.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.splitTests).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.splitTests.Panel1).BeginInit();
            this.splitTests.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.splitTests.Panel2).BeginInit();
            this.splitTests.Panel2.SuspendLayout();
            this.splitTests.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.gridTestsStatistics).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.viewTestsStatistics).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chartTestsStatistics).BeginInit();
            this.pageDoctors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.SplitContainerControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.SplitContainerControl1.Panel1).BeginInit();
            this.SplitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.SplitContainerControl1.Panel2).BeginInit();
            this.SplitContainerControl1.Panel2.SuspendLayout();
            this.SplitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.gridDoctorsStatistics).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.viewDoctorsStatistics).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chartDoctorsStatistics).BeginInit();
            this.pageTimeline.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.DataLayoutControl1).BeginInit();
            this.DataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.gridTimeline).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.viewTimeline).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chartTimeline).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cmbTimelineGrouping.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkComparePreviousPeriod.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.LayoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.EmptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.LayoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.LayoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.LayoutControlItem12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.EmptySpaceItem2).BeginInit();
            this.pageDepartments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.SplitContainerControl2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.SplitContainerControl2.Panel1).BeginInit();
            this.SplitContainerControl2.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.SplitContainerControl2.Panel2).BeginInit();
            this.SplitContainerControl2.Panel2.SuspendLayout();
            this.SplitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.gridDepartmentsStatistics).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.viewDepartmentsStatistics).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chartDepartmentsStatistics).BeginInit();
            this.pageRevenue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.DataLayoutControl3).BeginInit();
            this.DataLayoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.chartRevenue).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.gridRevenue1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.viewRevenue).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cmbRevenueGrouping.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkComparePreviousRevenue.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.LayoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.LayoutControlItem13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.LayoutControlItem14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.LayoutControlItem15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.LayoutControlItem16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.EmptySpaceItem3).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonStatistics
            // 
            this.ribbonStatistics.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(39, 36, 39, 36);
            this.ribbonStatistics.ExpandCollapseItem.Id = 0;
            this.ribbonStatistics.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.ribbonStatistics.ExpandCollapseItem, this.ribbonStatistics.SearchEditItem, this.barEditToDate, this.barButtonThisMonth, this.barButtonRefresh, this.barEditFromDate, this.barButtonToday, this.barCheckShowCharts, this.barCheckShowComparison, this.barButtonResetLayout, this.barButtonPrint, this.barButtonClose, this.BarStaticItem1 });
            this.ribbonStatistics.Location = new System.Drawing.Point(0, 0);
            this.ribbonStatistics.Margin = new System.Windows.Forms.Padding(4);
            this.ribbonStatistics.MaxItemId = 14;
            this.ribbonStatistics.Name = "ribbonStatistics";
            this.ribbonStatistics.OptionsMenuMinWidth = 424;
            this.ribbonStatistics.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { this.RibbonPage1 });
            this.ribbonStatistics.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.RepositoryItemDateEdit3, this.RepositoryItemDateEdit4, this.RepositoryItemCheckEdit1, this.RepositoryItemCheckEdit2 });
            this.ribbonStatistics.Size = new System.Drawing.Size(1490, 231);
            this.ribbonStatistics.StatusBar = this.ribbonStatusBarStatistics;
            // 
            // barEditToDate
            // 
            this.barEditToDate.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barEditToDate.Caption = "الى";
            this.barEditToDate.CaptionAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.barEditToDate.Edit = this.RepositoryItemDateEdit3;
            this.barEditToDate.EditWidth = 100;
            this.barEditToDate.Id = 2;
            this.barEditToDate.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barEditToDate.ImageOptions.Image");
            this.barEditToDate.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barEditToDate.ImageOptions.LargeImage");
            this.barEditToDate.Name = "barEditToDate";
            // 
            // RepositoryItemDateEdit3
            // 
            this.RepositoryItemDateEdit3.AutoHeight = false;
            this.RepositoryItemDateEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.RepositoryItemDateEdit3.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.RepositoryItemDateEdit3.Name = "RepositoryItemDateEdit3";
            // 
            // barButtonThisMonth
            // 
            this.barButtonThisMonth.Caption = "هذا الشهر";
            this.barButtonThisMonth.Id = 4;
            this.barButtonThisMonth.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonThisMonth.ImageOptions.Image");
            this.barButtonThisMonth.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonThisMonth.ImageOptions.LargeImage");
            this.barButtonThisMonth.Name = "barButtonThisMonth";
            this.barButtonThisMonth.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButtonRefresh
            // 
            this.barButtonRefresh.Caption = "تحديث";
            this.barButtonRefresh.Id = 5;
            this.barButtonRefresh.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonRefresh.ImageOptions.Image");
            this.barButtonRefresh.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonRefresh.ImageOptions.LargeImage");
            this.barButtonRefresh.Name = "barButtonRefresh";
            this.barButtonRefresh.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barEditFromDate
            // 
            this.barEditFromDate.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barEditFromDate.Caption = "من ";
            this.barEditFromDate.CaptionAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.barEditFromDate.Edit = this.RepositoryItemDateEdit4;
            this.barEditFromDate.EditWidth = 100;
            this.barEditFromDate.Id = 6;
            this.barEditFromDate.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barEditFromDate.ImageOptions.Image");
            this.barEditFromDate.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barEditFromDate.ImageOptions.LargeImage");
            this.barEditFromDate.Name = "barEditFromDate";
            // 
            // RepositoryItemDateEdit4
            // 
            this.RepositoryItemDateEdit4.AutoHeight = false;
            this.RepositoryItemDateEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.RepositoryItemDateEdit4.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.RepositoryItemDateEdit4.Name = "RepositoryItemDateEdit4";
            // 
            // barButtonToday
            // 
            this.barButtonToday.Caption = "اليوم";
            this.barButtonToday.Id = 7;
            this.barButtonToday.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonToday.ImageOptions.Image");
            this.barButtonToday.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonToday.ImageOptions.LargeImage");
            this.barButtonToday.Name = "barButtonToday";
            this.barButtonToday.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barCheckShowCharts
            // 
            this.barCheckShowCharts.Caption = "barCheckShowCharts";
            this.barCheckShowCharts.Edit = this.RepositoryItemCheckEdit1;
            this.barCheckShowCharts.Id = 8;
            this.barCheckShowCharts.Name = "barCheckShowCharts";
            // 
            // RepositoryItemCheckEdit1
            // 
            this.RepositoryItemCheckEdit1.AutoHeight = false;
            this.RepositoryItemCheckEdit1.Name = "RepositoryItemCheckEdit1";
            // 
            // barCheckShowComparison
            // 
            this.barCheckShowComparison.Caption = "barCheckShowComparison";
            this.barCheckShowComparison.Edit = this.RepositoryItemCheckEdit2;
            this.barCheckShowComparison.Id = 9;
            this.barCheckShowComparison.Name = "barCheckShowComparison";
            // 
            // RepositoryItemCheckEdit2
            // 
            this.RepositoryItemCheckEdit2.AutoHeight = false;
            this.RepositoryItemCheckEdit2.Name = "RepositoryItemCheckEdit2";
            // 
            // barButtonResetLayout
            // 
            this.barButtonResetLayout.Caption = "barButtonResetLayout";
            this.barButtonResetLayout.Id = 10;
            this.barButtonResetLayout.Name = "barButtonResetLayout";
            // 
            // barButtonPrint
            // 
            this.barButtonPrint.Caption = "طباعة";
            this.barButtonPrint.Id = 11;
            this.barButtonPrint.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonPrint.ImageOptions.Image");
            this.barButtonPrint.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonPrint.ImageOptions.LargeImage");
            this.barButtonPrint.Name = "barButtonPrint";
            // 
            // barButtonClose
            // 
            this.barButtonClose.Caption = "خروج";
            this.barButtonClose.Id = 12;
            this.barButtonClose.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonClose.ImageOptions.Image");
            this.barButtonClose.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonClose.ImageOptions.LargeImage");
            this.barButtonClose.Name = "barButtonClose";
            // 
            // BarStaticItem1
            // 
            this.BarStaticItem1.Caption = "BarStaticItem1";
            this.BarStaticItem1.Id = 13;
            this.BarStaticItem1.Name = "BarStaticItem1";
            // 
            // RibbonPage1
            // 
            this.RibbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { this.ribbonPageGroupPeriod, this.RibbonPageGroup2, this.ribbonPageGroupExport, this.ribbonPageGroupClose, this.RibbonPageGroup1 });
            this.RibbonPage1.Name = "RibbonPage1";
            this.RibbonPage1.Text = "Statistics ";
            // 
            // ribbonPageGroupPeriod
            // 
            this.ribbonPageGroupPeriod.ItemLinks.Add(this.barEditFromDate);
            this.ribbonPageGroupPeriod.ItemLinks.Add(this.barEditToDate);
            this.ribbonPageGroupPeriod.Name = "ribbonPageGroupPeriod";
            // 
            // RibbonPageGroup2
            // 
            this.RibbonPageGroup2.ItemLinks.Add(this.barButtonToday);
            this.RibbonPageGroup2.ItemLinks.Add(this.barButtonThisMonth);
            this.RibbonPageGroup2.ItemLinks.Add(this.barButtonRefresh);
            this.RibbonPageGroup2.Name = "RibbonPageGroup2";
            // 
            // ribbonPageGroupExport
            // 
            this.ribbonPageGroupExport.ItemLinks.Add(this.barButtonPrint);
            this.ribbonPageGroupExport.Name = "ribbonPageGroupExport";
            // 
            // ribbonPageGroupClose
            // 
            this.ribbonPageGroupClose.ItemLinks.Add(this.barButtonClose);
            this.ribbonPageGroupClose.Name = "ribbonPageGroupClose";
            // 
            // RibbonPageGroup1
            // 
            this.RibbonPageGroup1.ItemLinks.Add(this.barCheckShowCharts);
            this.RibbonPageGroup1.ItemLinks.Add(this.barCheckShowComparison);
            this.RibbonPageGroup1.ItemLinks.Add(this.barButtonResetLayout);
            this.RibbonPageGroup1.Name = "RibbonPageGroup1";
            this.RibbonPageGroup1.Text = "ribbonPageGroupView";
            this.RibbonPageGroup1.Visible = false;
            // 
            // ribbonStatusBarStatistics
            // 
            this.ribbonStatusBarStatistics.Location = new System.Drawing.Point(0, 1009);
            this.ribbonStatusBarStatistics.Margin = new System.Windows.Forms.Padding(4);
            this.ribbonStatusBarStatistics.Name = "ribbonStatusBarStatistics";
            this.ribbonStatusBarStatistics.Ribbon = this.ribbonStatistics;
            this.ribbonStatusBarStatistics.Size = new System.Drawing.Size(1490, 36);
            // 
            // splitMain
            // 
            this.splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain.Location = new System.Drawing.Point(0, 231);
            this.splitMain.Margin = new System.Windows.Forms.Padding(4);
            this.splitMain.Name = "splitMain";
            // 
            // splitMain.Panel1
            // 
            this.splitMain.Panel1.Controls.Add(this.accordionStatistics);
            this.splitMain.Panel1.Text = "Panel1";
            // 
            // splitMain.Panel2
            // 
            this.splitMain.Panel2.Controls.Add(this.navigationStatistics);
            this.splitMain.Panel2.Text = "Panel2";
            this.splitMain.Size = new System.Drawing.Size(1490, 778);
            this.splitMain.SplitterPosition = 256;
            this.splitMain.TabIndex = 2;
            // 
            // accordionStatistics
            // 
            this.accordionStatistics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accordionStatistics.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] { this.AccordionControlElement2 });
            this.accordionStatistics.Location = new System.Drawing.Point(0, 0);
            this.accordionStatistics.Margin = new System.Windows.Forms.Padding(4);
            this.accordionStatistics.Name = "accordionStatistics";
            this.accordionStatistics.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Touch;
            this.accordionStatistics.Size = new System.Drawing.Size(256, 778);
            this.accordionStatistics.TabIndex = 0;
            this.accordionStatistics.ViewType = DevExpress.XtraBars.Navigation.AccordionControlViewType.HamburgerMenu;
            // 
            // AccordionControlElement2
            // 
            this.AccordionControlElement2.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] { this.accordionSummary, this.accordionDepartments, this.accordionTests, this.accordionTimeline, this.accordionMony, this.accordionDoctors });
            this.AccordionControlElement2.Expanded = true;
            this.AccordionControlElement2.Name = "AccordionControlElement2";
            this.AccordionControlElement2.Text = "التقارير";
            // 
            // accordionSummary
            // 
            this.accordionSummary.HeaderTemplate.AddRange(new DevExpress.XtraBars.Navigation.HeaderElementInfo[] { new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.ContextButtons), new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Text), new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Image), new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.HeaderControl, DevExpress.XtraBars.Navigation.HeaderElementAlignment.Left) });
            this.accordionSummary.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("accordionSummary.ImageOptions.Image");
            this.accordionSummary.Name = "accordionSummary";
            this.accordionSummary.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionSummary.Text = "الملخص العام";
            // 
            // accordionDepartments
            // 
            this.accordionDepartments.HeaderTemplate.AddRange(new DevExpress.XtraBars.Navigation.HeaderElementInfo[] { new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.ContextButtons), new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Text), new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Image), new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.HeaderControl, DevExpress.XtraBars.Navigation.HeaderElementAlignment.Left) });
            this.accordionDepartments.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("accordionDepartments.ImageOptions.Image");
            this.accordionDepartments.Name = "accordionDepartments";
            this.accordionDepartments.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionDepartments.Text = "الفحوصات";
            // 
            // accordionTests
            // 
            this.accordionTests.HeaderTemplate.AddRange(new DevExpress.XtraBars.Navigation.HeaderElementInfo[] { new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.ContextButtons), new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Text), new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Image), new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.HeaderControl, DevExpress.XtraBars.Navigation.HeaderElementAlignment.Left) });
            this.accordionTests.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("accordionTests.ImageOptions.Image");
            this.accordionTests.Name = "accordionTests";
            this.accordionTests.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionTests.Text = "الاقسام";
            // 
            // accordionTimeline
            // 
            this.accordionTimeline.HeaderTemplate.AddRange(new DevExpress.XtraBars.Navigation.HeaderElementInfo[] { new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.ContextButtons), new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Text), new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Image), new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.HeaderControl, DevExpress.XtraBars.Navigation.HeaderElementAlignment.Left) });
            this.accordionTimeline.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("accordionTimeline.ImageOptions.Image");
            this.accordionTimeline.Name = "accordionTimeline";
            this.accordionTimeline.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionTimeline.Text = "الاطباء";
            // 
            // accordionMony
            // 
            this.accordionMony.HeaderTemplate.AddRange(new DevExpress.XtraBars.Navigation.HeaderElementInfo[] { new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.ContextButtons), new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Text), new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Image), new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.HeaderControl, DevExpress.XtraBars.Navigation.HeaderElementAlignment.Left) });
            this.accordionMony.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("accordionMony.ImageOptions.Image");
            this.accordionMony.Name = "accordionMony";
            this.accordionMony.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionMony.Text = "الايرادات";
            // 
            // accordionDoctors
            // 
            this.accordionDoctors.HeaderTemplate.AddRange(new DevExpress.XtraBars.Navigation.HeaderElementInfo[] { new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.ContextButtons), new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Text), new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Image), new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.HeaderControl, DevExpress.XtraBars.Navigation.HeaderElementAlignment.Left) });
            this.accordionDoctors.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("accordionDoctors.ImageOptions.Image");
            this.accordionDoctors.Name = "accordionDoctors";
            this.accordionDoctors.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionDoctors.Text = "النشاط حسب الوقت";
            // 
            // navigationStatistics
            // 
            this.navigationStatistics.Controls.Add(this.pageSummary);
            this.navigationStatistics.Controls.Add(this.pageTests);
            this.navigationStatistics.Controls.Add(this.pageDoctors);
            this.navigationStatistics.Controls.Add(this.pageTimeline);
            this.navigationStatistics.Controls.Add(this.pageDepartments);
            this.navigationStatistics.Controls.Add(this.pageRevenue);
            this.navigationStatistics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationStatistics.Location = new System.Drawing.Point(0, 0);
            this.navigationStatistics.Margin = new System.Windows.Forms.Padding(4);
            this.navigationStatistics.Name = "navigationStatistics";
            this.navigationStatistics.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] { this.pageSummary, this.pageDepartments, this.pageTimeline, this.pageTests, this.pageDoctors, this.pageRevenue });
            this.navigationStatistics.SelectedPage = this.pageSummary;
            this.navigationStatistics.Size = new System.Drawing.Size(1219, 778);
            this.navigationStatistics.TabIndex = 0;
            this.navigationStatistics.Text = "NavigationFrame1";
            // 
            // pageSummary
            // 
            this.pageSummary.Controls.Add(this.DataLayoutControl2);
            this.pageSummary.Margin = new System.Windows.Forms.Padding(4);
            this.pageSummary.Name = "pageSummary";
            this.pageSummary.Size = new System.Drawing.Size(1219, 778);
            // 
            // DataLayoutControl2
            // 
            this.DataLayoutControl2.Controls.Add(this.TileControl1);
            this.DataLayoutControl2.Controls.Add(this.gridTopTests);
            this.DataLayoutControl2.Controls.Add(this.chartDailyTests);
            this.DataLayoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataLayoutControl2.Location = new System.Drawing.Point(0, 0);
            this.DataLayoutControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.DataLayoutControl2.Name = "DataLayoutControl2";
            this.DataLayoutControl2.Root = this.LayoutControlGroup1;
            this.DataLayoutControl2.Size = new System.Drawing.Size(1219, 778);
            this.DataLayoutControl2.TabIndex = 1;
            this.DataLayoutControl2.Text = "DataLayoutControl2";
            // 
            // TileControl1
            // 
            this.TileControl1.Groups.Add(this.TileGroup2);
            this.TileControl1.LayoutMode = DevExpress.XtraEditors.TileControlLayoutMode.List;
            this.TileControl1.Location = new System.Drawing.Point(12, 12);
            this.TileControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TileControl1.MaxId = 13;
            this.TileControl1.Name = "TileControl1";
            this.TileControl1.Padding = new System.Windows.Forms.Padding(0);
            this.TileControl1.RowCount = 1;
            this.TileControl1.Size = new System.Drawing.Size(1195, 171);
            this.TileControl1.TabIndex = 9;
            this.TileControl1.Text = "TileControl1";
            // 
            // TileGroup2
            // 
            this.TileGroup2.Items.Add(this.lblTotalTestsValue);
            this.TileGroup2.Items.Add(this.lblTotalPatientsValue);
            this.TileGroup2.Items.Add(this.lblTotalSamplesValue);
            this.TileGroup2.Items.Add(this.lblAverageTestsValue);
            this.TileGroup2.Items.Add(this.lblCompletedTestsValue);
            this.TileGroup2.Items.Add(this.lblPendingTestsValue);
            this.TileGroup2.Name = "TileGroup2";
            // 
            // lblTotalTestsValue
            // 
            this.lblTotalTestsValue.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(251)))), ((int)(((byte)(253)))));
            this.lblTotalTestsValue.AppearanceItem.Normal.BorderColor = System.Drawing.Color.Gray;
            this.lblTotalTestsValue.AppearanceItem.Normal.Font = new System.Drawing.Font("Arial", 12.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTotalTestsValue.AppearanceItem.Normal.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblTotalTestsValue.AppearanceItem.Normal.Options.UseBackColor = true;
            this.lblTotalTestsValue.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.lblTotalTestsValue.AppearanceItem.Normal.Options.UseFont = true;
            this.lblTotalTestsValue.AppearanceItem.Normal.Options.UseForeColor = true;
            this.lblTotalTestsValue.BorderVisibility = DevExpress.XtraEditors.TileItemBorderVisibility.Always;
            this.lblTotalTestsValue.ContentAnimation = DevExpress.XtraEditors.TileItemContentAnimationType.Fade;
            TileItemElement1.Appearance.Hovered.Font = new System.Drawing.Font("Tahoma", 16.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            TileItemElement1.Appearance.Hovered.Options.UseFont = true;
            TileItemElement1.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 13.8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            TileItemElement1.Appearance.Normal.Options.UseFont = true;
            TileItemElement1.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("resource.Image");
            TileItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            TileItemElement1.Text = "TileItem1";
            TileItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            TileItemElement2.Text = "إجمالي الفحوصات";
            TileItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            this.lblTotalTestsValue.Elements.Add(TileItemElement1);
            this.lblTotalTestsValue.Elements.Add(TileItemElement2);
            this.lblTotalTestsValue.Id = 6;
            this.lblTotalTestsValue.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.lblTotalTestsValue.Name = "lblTotalTestsValue";
            this.lblTotalTestsValue.Padding = new System.Windows.Forms.Padding(10);
            // 
            // lblTotalPatientsValue
            // 
            this.lblTotalPatientsValue.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(251)))), ((int)(((byte)(253)))));
            this.lblTotalPatientsValue.AppearanceItem.Normal.BorderColor = System.Drawing.Color.Gray;
            this.lblTotalPatientsValue.AppearanceItem.Normal.Font = new System.Drawing.Font("Arial", 12.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTotalPatientsValue.AppearanceItem.Normal.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblTotalPatientsValue.AppearanceItem.Normal.Options.UseBackColor = true;
            this.lblTotalPatientsValue.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.lblTotalPatientsValue.AppearanceItem.Normal.Options.UseFont = true;
            this.lblTotalPatientsValue.AppearanceItem.Normal.Options.UseForeColor = true;
            this.lblTotalPatientsValue.BorderVisibility = DevExpress.XtraEditors.TileItemBorderVisibility.Always;
            this.lblTotalPatientsValue.ContentAnimation = DevExpress.XtraEditors.TileItemContentAnimationType.ScrollTop;
            TileItemElement3.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 13.8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            TileItemElement3.Appearance.Normal.Options.UseFont = true;
            TileItemElement3.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("resource.Image1");
            TileItemElement3.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            TileItemElement3.Text = "TileItem2";
            TileItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            TileItemElement4.Text = "عدد المرضى";
            TileItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            this.lblTotalPatientsValue.Elements.Add(TileItemElement3);
            this.lblTotalPatientsValue.Elements.Add(TileItemElement4);
            this.lblTotalPatientsValue.Id = 7;
            this.lblTotalPatientsValue.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.lblTotalPatientsValue.Name = "lblTotalPatientsValue";
            this.lblTotalPatientsValue.Padding = new System.Windows.Forms.Padding(10);
            // 
            // lblTotalSamplesValue
            // 
            this.lblTotalSamplesValue.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(251)))), ((int)(((byte)(253)))));
            this.lblTotalSamplesValue.AppearanceItem.Normal.BorderColor = System.Drawing.Color.Gray;
            this.lblTotalSamplesValue.AppearanceItem.Normal.Font = new System.Drawing.Font("Arial", 12.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTotalSamplesValue.AppearanceItem.Normal.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblTotalSamplesValue.AppearanceItem.Normal.Options.UseBackColor = true;
            this.lblTotalSamplesValue.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.lblTotalSamplesValue.AppearanceItem.Normal.Options.UseFont = true;
            this.lblTotalSamplesValue.AppearanceItem.Normal.Options.UseForeColor = true;
            this.lblTotalSamplesValue.BorderVisibility = DevExpress.XtraEditors.TileItemBorderVisibility.Always;
            TileItemElement5.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 13.8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            TileItemElement5.Appearance.Normal.Options.UseFont = true;
            TileItemElement5.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("resource.Image2");
            TileItemElement5.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            TileItemElement5.Text = "TileItem3";
            TileItemElement5.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            TileItemElement6.Text = "عدد التقارير";
            TileItemElement6.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            this.lblTotalSamplesValue.Elements.Add(TileItemElement5);
            this.lblTotalSamplesValue.Elements.Add(TileItemElement6);
            this.lblTotalSamplesValue.Id = 8;
            this.lblTotalSamplesValue.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.lblTotalSamplesValue.Name = "lblTotalSamplesValue";
            this.lblTotalSamplesValue.Padding = new System.Windows.Forms.Padding(10);
            // 
            // lblAverageTestsValue
            // 
            this.lblAverageTestsValue.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(251)))), ((int)(((byte)(253)))));
            this.lblAverageTestsValue.AppearanceItem.Normal.BorderColor = System.Drawing.Color.Gray;
            this.lblAverageTestsValue.AppearanceItem.Normal.Font = new System.Drawing.Font("Arial", 12.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblAverageTestsValue.AppearanceItem.Normal.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblAverageTestsValue.AppearanceItem.Normal.Options.UseBackColor = true;
            this.lblAverageTestsValue.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.lblAverageTestsValue.AppearanceItem.Normal.Options.UseFont = true;
            this.lblAverageTestsValue.AppearanceItem.Normal.Options.UseForeColor = true;
            this.lblAverageTestsValue.BorderVisibility = DevExpress.XtraEditors.TileItemBorderVisibility.Always;
            TileItemElement7.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 13.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            TileItemElement7.Appearance.Normal.Options.UseFont = true;
            TileItemElement7.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("resource.Image3");
            TileItemElement7.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            TileItemElement7.Text = "TileItem4";
            TileItemElement7.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            TileItemElement16.Text = "الايرادات";
            TileItemElement16.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            this.lblAverageTestsValue.Elements.Add(TileItemElement7);
            this.lblAverageTestsValue.Elements.Add(TileItemElement16);
            this.lblAverageTestsValue.Id = 9;
            this.lblAverageTestsValue.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.lblAverageTestsValue.Name = "lblAverageTestsValue";
            this.lblAverageTestsValue.Padding = new System.Windows.Forms.Padding(10);
            // 
            // lblCompletedTestsValue
            // 
            this.lblCompletedTestsValue.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(251)))), ((int)(((byte)(253)))));
            this.lblCompletedTestsValue.AppearanceItem.Normal.BorderColor = System.Drawing.Color.Gray;
            this.lblCompletedTestsValue.AppearanceItem.Normal.Font = new System.Drawing.Font("Arial", 12.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblCompletedTestsValue.AppearanceItem.Normal.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblCompletedTestsValue.AppearanceItem.Normal.Options.UseBackColor = true;
            this.lblCompletedTestsValue.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.lblCompletedTestsValue.AppearanceItem.Normal.Options.UseFont = true;
            this.lblCompletedTestsValue.AppearanceItem.Normal.Options.UseForeColor = true;
            this.lblCompletedTestsValue.BorderVisibility = DevExpress.XtraEditors.TileItemBorderVisibility.Always;
            this.lblCompletedTestsValue.ContentAnimation = DevExpress.XtraEditors.TileItemContentAnimationType.ScrollDown;
            TileItemElement10.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 13.8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            TileItemElement10.Appearance.Normal.Options.UseFont = true;
            TileItemElement10.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("resource.Image4");
            TileItemElement10.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            TileItemElement10.Text = "TileItem5";
            TileItemElement10.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            TileItemElement11.Text = "التقارير المعتمدة";
            TileItemElement11.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            this.lblCompletedTestsValue.Elements.Add(TileItemElement10);
            this.lblCompletedTestsValue.Elements.Add(TileItemElement11);
            this.lblCompletedTestsValue.Id = 10;
            this.lblCompletedTestsValue.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.lblCompletedTestsValue.Name = "lblCompletedTestsValue";
            this.lblCompletedTestsValue.Padding = new System.Windows.Forms.Padding(10);
            // 
            // lblPendingTestsValue
            // 
            this.lblPendingTestsValue.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(251)))), ((int)(((byte)(253)))));
            this.lblPendingTestsValue.AppearanceItem.Normal.BorderColor = System.Drawing.Color.Gray;
            this.lblPendingTestsValue.AppearanceItem.Normal.Font = new System.Drawing.Font("Arial", 12.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblPendingTestsValue.AppearanceItem.Normal.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblPendingTestsValue.AppearanceItem.Normal.Options.UseBackColor = true;
            this.lblPendingTestsValue.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.lblPendingTestsValue.AppearanceItem.Normal.Options.UseFont = true;
            this.lblPendingTestsValue.AppearanceItem.Normal.Options.UseForeColor = true;
            this.lblPendingTestsValue.BorderVisibility = DevExpress.XtraEditors.TileItemBorderVisibility.Always;
            this.lblPendingTestsValue.ContentAnimation = DevExpress.XtraEditors.TileItemContentAnimationType.ScrollDown;
            TileItemElement12.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 13.8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            TileItemElement12.Appearance.Normal.Options.UseFont = true;
            TileItemElement12.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("resource.Image5");
            TileItemElement12.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            TileItemElement12.Text = "TileItem6";
            TileItemElement12.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            TileItemElement13.Appearance.Disabled.Font = new System.Drawing.Font("Arial Narrow", 16f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            TileItemElement13.Appearance.Disabled.Options.UseFont = true;
            TileItemElement13.Text = "قيد الانجاز";
            TileItemElement13.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            this.lblPendingTestsValue.Elements.Add(TileItemElement12);
            this.lblPendingTestsValue.Elements.Add(TileItemElement13);
            this.lblPendingTestsValue.Id = 11;
            this.lblPendingTestsValue.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.lblPendingTestsValue.Name = "lblPendingTestsValue";
            this.lblPendingTestsValue.Padding = new System.Windows.Forms.Padding(10);
            // 
            // gridTopTests
            // 
            this.gridTopTests.EmbeddedNavigator.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.gridTopTests.EmbeddedNavigator.Appearance.Options.UseBorderColor = true;
            this.gridTopTests.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridTopTests.Location = new System.Drawing.Point(12, 407);
            this.gridTopTests.MainView = this.viewTopTests;
            this.gridTopTests.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridTopTests.MenuManager = this.ribbonStatistics;
            this.gridTopTests.Name = "gridTopTests";
            this.gridTopTests.Size = new System.Drawing.Size(1195, 359);
            this.gridTopTests.TabIndex = 8;
            this.gridTopTests.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.viewTopTests });
            // 
            // viewTopTests
            // 
            this.viewTopTests.Appearance.ViewCaption.BackColor = System.Drawing.Color.Gainsboro;
            this.viewTopTests.Appearance.ViewCaption.ForeColor = System.Drawing.Color.SteelBlue;
            this.viewTopTests.Appearance.ViewCaption.Options.UseBackColor = true;
            this.viewTopTests.Appearance.ViewCaption.Options.UseForeColor = true;
            this.viewTopTests.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.GridColumn1, this.GridColumn2, this.GridColumn3, this.GridColumn4 });
            this.viewTopTests.GridControl = this.gridTopTests;
            this.viewTopTests.Name = "viewTopTests";
            this.viewTopTests.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.viewTopTests.OptionsView.EnableAppearanceOddRow = true;
            this.viewTopTests.OptionsView.ShowGroupPanel = false;
            this.viewTopTests.OptionsView.ShowViewCaption = true;
            this.viewTopTests.ViewCaption = "أكثر 10 فحوصات إجراءً";
            this.viewTopTests.ViewCaptionHeight = 50;
            // 
            // GridColumn1
            // 
            this.GridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn1.AppearanceHeader.Font = new System.Drawing.Font("Arial", 11.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.GridColumn1.AppearanceHeader.Options.UseFont = true;
            this.GridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn1.Caption = "No.";
            this.GridColumn1.FieldName = "Rank";
            this.GridColumn1.MinWidth = 32;
            this.GridColumn1.Name = "GridColumn1";
            this.GridColumn1.OptionsColumn.AllowEdit = false;
            this.GridColumn1.OptionsColumn.AllowFocus = false;
            this.GridColumn1.Visible = true;
            this.GridColumn1.VisibleIndex = 0;
            this.GridColumn1.Width = 84;
            // 
            // GridColumn2
            // 
            this.GridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn2.AppearanceHeader.Font = new System.Drawing.Font("Arial", 11.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.GridColumn2.AppearanceHeader.Options.UseFont = true;
            this.GridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn2.Caption = "اسم الفحص";
            this.GridColumn2.FieldName = "TestName";
            this.GridColumn2.MinWidth = 32;
            this.GridColumn2.Name = "GridColumn2";
            this.GridColumn2.OptionsColumn.AllowEdit = false;
            this.GridColumn2.OptionsColumn.AllowFocus = false;
            this.GridColumn2.Visible = true;
            this.GridColumn2.VisibleIndex = 1;
            this.GridColumn2.Width = 350;
            // 
            // GridColumn3
            // 
            this.GridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn3.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn3.AppearanceHeader.Font = new System.Drawing.Font("Arial", 11.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.GridColumn3.AppearanceHeader.Options.UseFont = true;
            this.GridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn3.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn3.Caption = "العدد";
            this.GridColumn3.FieldName = "TestCount";
            this.GridColumn3.MinWidth = 32;
            this.GridColumn3.Name = "GridColumn3";
            this.GridColumn3.OptionsColumn.AllowEdit = false;
            this.GridColumn3.OptionsColumn.AllowFocus = false;
            this.GridColumn3.Visible = true;
            this.GridColumn3.VisibleIndex = 2;
            this.GridColumn3.Width = 297;
            // 
            // GridColumn4
            // 
            this.GridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn4.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn4.AppearanceHeader.Font = new System.Drawing.Font("Arial", 11.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.GridColumn4.AppearanceHeader.Options.UseFont = true;
            this.GridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn4.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn4.Caption = "النسبة %";
            this.GridColumn4.DisplayFormat.FormatString = "0.## \'%\'";
            this.GridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.GridColumn4.FieldName = "Percentage";
            this.GridColumn4.MinWidth = 32;
            this.GridColumn4.Name = "GridColumn4";
            this.GridColumn4.OptionsColumn.AllowEdit = false;
            this.GridColumn4.OptionsColumn.AllowFocus = false;
            this.GridColumn4.Visible = true;
            this.GridColumn4.VisibleIndex = 3;
            this.GridColumn4.Width = 408;
            // 
            // chartDailyTests
            // 
            this.chartDailyTests.BorderOptions.Color = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.chartDailyTests.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartDailyTests.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartDailyTests.Location = new System.Drawing.Point(12, 187);
            this.chartDailyTests.Margin = new System.Windows.Forms.Padding(4);
            this.chartDailyTests.Name = "chartDailyTests";
            this.chartDailyTests.SeriesSerializable = new DevExpress.XtraCharts.Series[] {};
            this.chartDailyTests.Size = new System.Drawing.Size(1195, 216);
            this.chartDailyTests.TabIndex = 7;
            // 
            // LayoutControlGroup1
            // 
            this.LayoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.LayoutControlGroup1.GroupBordersVisible = false;
            this.LayoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.LayoutControlItem11, this.LayoutControlItem9, this.LayoutControlItem17 });
            this.LayoutControlGroup1.Name = "LayoutControlGroup1";
            this.LayoutControlGroup1.Size = new System.Drawing.Size(1219, 778);
            this.LayoutControlGroup1.TextVisible = false;
            // 
            // LayoutControlItem11
            // 
            this.LayoutControlItem11.Control = this.gridTopTests;
            this.LayoutControlItem11.Location = new System.Drawing.Point(0, 395);
            this.LayoutControlItem11.MinSize = new System.Drawing.Size(104, 24);
            this.LayoutControlItem11.Name = "LayoutControlItem11";
            this.LayoutControlItem11.Size = new System.Drawing.Size(1199, 363);
            this.LayoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LayoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItem11.TextVisible = false;
            // 
            // LayoutControlItem9
            // 
            this.LayoutControlItem9.Control = this.chartDailyTests;
            this.LayoutControlItem9.Location = new System.Drawing.Point(0, 175);
            this.LayoutControlItem9.MinSize = new System.Drawing.Size(104, 24);
            this.LayoutControlItem9.Name = "LayoutControlItem9";
            this.LayoutControlItem9.Size = new System.Drawing.Size(1199, 220);
            this.LayoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LayoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItem9.TextVisible = false;
            // 
            // LayoutControlItem17
            // 
            this.LayoutControlItem17.Control = this.TileControl1;
            this.LayoutControlItem17.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlItem17.Name = "LayoutControlItem17";
            this.LayoutControlItem17.Size = new System.Drawing.Size(1199, 175);
            this.LayoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItem17.TextVisible = false;
            // 
            // pageTests
            // 
            this.pageTests.Controls.Add(this.splitTests);
            this.pageTests.Margin = new System.Windows.Forms.Padding(4);
            this.pageTests.Name = "pageTests";
            this.pageTests.Size = new System.Drawing.Size(1219, 778);
            // 
            // splitTests
            // 
            this.splitTests.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitTests.Horizontal = false;
            this.splitTests.Location = new System.Drawing.Point(0, 0);
            this.splitTests.Margin = new System.Windows.Forms.Padding(4);
            this.splitTests.Name = "splitTests";
            // 
            // splitTests.Panel1
            // 
            this.splitTests.Panel1.Controls.Add(this.gridTestsStatistics);
            // 
            // splitTests.Panel2
            // 
            this.splitTests.Panel2.Controls.Add(this.chartTestsStatistics);
            this.splitTests.Size = new System.Drawing.Size(1219, 778);
            this.splitTests.SplitterPosition = 482;
            this.splitTests.TabIndex = 0;
            // 
            // gridTestsStatistics
            // 
            this.gridTestsStatistics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTestsStatistics.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridTestsStatistics.Location = new System.Drawing.Point(0, 0);
            this.gridTestsStatistics.MainView = this.viewTestsStatistics;
            this.gridTestsStatistics.Margin = new System.Windows.Forms.Padding(4);
            this.gridTestsStatistics.MenuManager = this.ribbonStatistics;
            this.gridTestsStatistics.Name = "gridTestsStatistics";
            this.gridTestsStatistics.Size = new System.Drawing.Size(1219, 482);
            this.gridTestsStatistics.TabIndex = 1;
            this.gridTestsStatistics.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.viewTestsStatistics });
            // 
            // viewTestsStatistics
            // 
            this.viewTestsStatistics.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.GridColumn5, this.GridColumn6, this.GridColumn7, this.GridColumn8, this.GridColumn9, this.GridColumn10, this.GridColumn11 });
            this.viewTestsStatistics.DetailHeight = 416;
            this.viewTestsStatistics.GridControl = this.gridTestsStatistics;
            this.viewTestsStatistics.Name = "viewTestsStatistics";
            this.viewTestsStatistics.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.viewTestsStatistics.OptionsView.EnableAppearanceOddRow = true;
            this.viewTestsStatistics.OptionsView.ShowGroupPanel = false;
            // 
            // GridColumn5
            // 
            this.GridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn5.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn5.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10.8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.GridColumn5.AppearanceHeader.Options.UseFont = true;
            this.GridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn5.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn5.Caption = "No.";
            this.GridColumn5.FieldName = "Rank";
            this.GridColumn5.MinWidth = 32;
            this.GridColumn5.Name = "GridColumn5";
            this.GridColumn5.OptionsColumn.AllowEdit = false;
            this.GridColumn5.OptionsColumn.AllowFocus = false;
            this.GridColumn5.Visible = true;
            this.GridColumn5.VisibleIndex = 0;
            this.GridColumn5.Width = 102;
            // 
            // GridColumn6
            // 
            this.GridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn6.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn6.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10.8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.GridColumn6.AppearanceHeader.Options.UseFont = true;
            this.GridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn6.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn6.Caption = "اسم الفحص";
            this.GridColumn6.FieldName = "TestName";
            this.GridColumn6.MinWidth = 32;
            this.GridColumn6.Name = "GridColumn6";
            this.GridColumn6.OptionsColumn.AllowEdit = false;
            this.GridColumn6.OptionsColumn.AllowFocus = false;
            this.GridColumn6.Visible = true;
            this.GridColumn6.VisibleIndex = 1;
            this.GridColumn6.Width = 175;
            // 
            // GridColumn7
            // 
            this.GridColumn7.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn7.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn7.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10.8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.GridColumn7.AppearanceHeader.Options.UseFont = true;
            this.GridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn7.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn7.Caption = "عدد الفحوصات";
            this.GridColumn7.FieldName = "TestCount";
            this.GridColumn7.MinWidth = 32;
            this.GridColumn7.Name = "GridColumn7";
            this.GridColumn7.OptionsColumn.AllowEdit = false;
            this.GridColumn7.OptionsColumn.AllowFocus = false;
            this.GridColumn7.Visible = true;
            this.GridColumn7.VisibleIndex = 2;
            this.GridColumn7.Width = 175;
            // 
            // GridColumn8
            // 
            this.GridColumn8.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn8.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn8.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10.8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.GridColumn8.AppearanceHeader.Options.UseFont = true;
            this.GridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn8.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn8.Caption = "النسبة %";
            this.GridColumn8.DisplayFormat.FormatString = "#.## \'%\'";
            this.GridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.GridColumn8.FieldName = "Percentage";
            this.GridColumn8.MinWidth = 32;
            this.GridColumn8.Name = "GridColumn8";
            this.GridColumn8.OptionsColumn.AllowEdit = false;
            this.GridColumn8.OptionsColumn.AllowFocus = false;
            this.GridColumn8.Visible = true;
            this.GridColumn8.VisibleIndex = 3;
            this.GridColumn8.Width = 175;
            // 
            // GridColumn9
            // 
            this.GridColumn9.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn9.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn9.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10.8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.GridColumn9.AppearanceHeader.Options.UseFont = true;
            this.GridColumn9.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn9.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn9.Caption = "المتوسط اليومي";
            this.GridColumn9.FieldName = "AveragePerDay";
            this.GridColumn9.MinWidth = 32;
            this.GridColumn9.Name = "GridColumn9";
            this.GridColumn9.OptionsColumn.AllowEdit = false;
            this.GridColumn9.OptionsColumn.AllowFocus = false;
            this.GridColumn9.Visible = true;
            this.GridColumn9.VisibleIndex = 4;
            this.GridColumn9.Width = 175;
            // 
            // GridColumn10
            // 
            this.GridColumn10.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn10.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn10.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10.8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.GridColumn10.AppearanceHeader.Options.UseFont = true;
            this.GridColumn10.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn10.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn10.Caption = "الفترة السابقة";
            this.GridColumn10.FieldName = "PreviousCount";
            this.GridColumn10.MinWidth = 32;
            this.GridColumn10.Name = "GridColumn10";
            this.GridColumn10.OptionsColumn.AllowEdit = false;
            this.GridColumn10.OptionsColumn.AllowFocus = false;
            this.GridColumn10.Visible = true;
            this.GridColumn10.VisibleIndex = 5;
            this.GridColumn10.Width = 175;
            // 
            // GridColumn11
            // 
            this.GridColumn11.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn11.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn11.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10.8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.GridColumn11.AppearanceHeader.Options.UseFont = true;
            this.GridColumn11.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn11.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn11.Caption = "نسبة التغير %";
            this.GridColumn11.DisplayFormat.FormatString = "#.## \'%\'";
            this.GridColumn11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.GridColumn11.FieldName = "ChangePercentage";
            this.GridColumn11.MinWidth = 32;
            this.GridColumn11.Name = "GridColumn11";
            this.GridColumn11.OptionsColumn.AllowEdit = false;
            this.GridColumn11.OptionsColumn.AllowFocus = false;
            this.GridColumn11.Visible = true;
            this.GridColumn11.VisibleIndex = 6;
            this.GridColumn11.Width = 193;
            // 
            // chartTestsStatistics
            // 
            this.chartTestsStatistics.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartTestsStatistics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartTestsStatistics.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartTestsStatistics.Location = new System.Drawing.Point(0, 0);
            this.chartTestsStatistics.Margin = new System.Windows.Forms.Padding(4);
            this.chartTestsStatistics.Name = "chartTestsStatistics";
            this.chartTestsStatistics.SeriesSerializable = new DevExpress.XtraCharts.Series[] {};
            this.chartTestsStatistics.Size = new System.Drawing.Size(1219, 281);
            this.chartTestsStatistics.TabIndex = 1;
            // 
            // pageDoctors
            // 
            this.pageDoctors.Controls.Add(this.SplitContainerControl1);
            this.pageDoctors.Margin = new System.Windows.Forms.Padding(4);
            this.pageDoctors.Name = "pageDoctors";
            this.pageDoctors.Size = new System.Drawing.Size(1219, 778);
            // 
            // SplitContainerControl1
            // 
            this.SplitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainerControl1.Horizontal = false;
            this.SplitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.SplitContainerControl1.Margin = new System.Windows.Forms.Padding(4);
            this.SplitContainerControl1.Name = "SplitContainerControl1";
            // 
            // SplitContainerControl1.Panel1
            // 
            this.SplitContainerControl1.Panel1.Controls.Add(this.gridDoctorsStatistics);
            this.SplitContainerControl1.Panel1.Text = "Panel1";
            // 
            // SplitContainerControl1.Panel2
            // 
            this.SplitContainerControl1.Panel2.Controls.Add(this.chartDoctorsStatistics);
            this.SplitContainerControl1.Panel2.Text = "Panel2";
            this.SplitContainerControl1.Size = new System.Drawing.Size(1219, 778);
            this.SplitContainerControl1.SplitterPosition = 481;
            this.SplitContainerControl1.TabIndex = 0;
            // 
            // gridDoctorsStatistics
            // 
            this.gridDoctorsStatistics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDoctorsStatistics.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridDoctorsStatistics.Location = new System.Drawing.Point(0, 0);
            this.gridDoctorsStatistics.MainView = this.viewDoctorsStatistics;
            this.gridDoctorsStatistics.Margin = new System.Windows.Forms.Padding(4);
            this.gridDoctorsStatistics.MenuManager = this.ribbonStatistics;
            this.gridDoctorsStatistics.Name = "gridDoctorsStatistics";
            this.gridDoctorsStatistics.Size = new System.Drawing.Size(1219, 481);
            this.gridDoctorsStatistics.TabIndex = 0;
            this.gridDoctorsStatistics.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.viewDoctorsStatistics });
            // 
            // viewDoctorsStatistics
            // 
            this.viewDoctorsStatistics.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.GridColumn12, this.GridColumn13, this.GridColumn14, this.GridColumn15, this.GridColumn16, this.GridColumn17, this.GridColumn18 });
            this.viewDoctorsStatistics.DetailHeight = 416;
            this.viewDoctorsStatistics.GridControl = this.gridDoctorsStatistics;
            this.viewDoctorsStatistics.Name = "viewDoctorsStatistics";
            this.viewDoctorsStatistics.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.viewDoctorsStatistics.OptionsView.EnableAppearanceOddRow = true;
            this.viewDoctorsStatistics.OptionsView.ShowGroupPanel = false;
            // 
            // GridColumn12
            // 
            this.GridColumn12.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn12.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn12.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn12.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10.8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.GridColumn12.AppearanceHeader.Options.UseFont = true;
            this.GridColumn12.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn12.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn12.Caption = "No.";
            this.GridColumn12.FieldName = "Rank";
            this.GridColumn12.MinWidth = 32;
            this.GridColumn12.Name = "GridColumn12";
            this.GridColumn12.OptionsColumn.AllowEdit = false;
            this.GridColumn12.OptionsColumn.AllowFocus = false;
            this.GridColumn12.Visible = true;
            this.GridColumn12.VisibleIndex = 0;
            this.GridColumn12.Width = 100;
            // 
            // GridColumn13
            // 
            this.GridColumn13.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn13.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn13.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn13.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10.8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.GridColumn13.AppearanceHeader.Options.UseFont = true;
            this.GridColumn13.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn13.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn13.Caption = "اسم الطبيب";
            this.GridColumn13.FieldName = "DoctorName";
            this.GridColumn13.MinWidth = 32;
            this.GridColumn13.Name = "GridColumn13";
            this.GridColumn13.OptionsColumn.AllowEdit = false;
            this.GridColumn13.OptionsColumn.AllowFocus = false;
            this.GridColumn13.Visible = true;
            this.GridColumn13.VisibleIndex = 1;
            this.GridColumn13.Width = 121;
            // 
            // GridColumn14
            // 
            this.GridColumn14.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn14.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn14.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn14.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10.8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.GridColumn14.AppearanceHeader.Options.UseFont = true;
            this.GridColumn14.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn14.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn14.Caption = "عدد المرضى";
            this.GridColumn14.FieldName = "PatientCount";
            this.GridColumn14.MinWidth = 32;
            this.GridColumn14.Name = "GridColumn14";
            this.GridColumn14.OptionsColumn.AllowEdit = false;
            this.GridColumn14.OptionsColumn.AllowFocus = false;
            this.GridColumn14.Visible = true;
            this.GridColumn14.VisibleIndex = 2;
            this.GridColumn14.Width = 121;
            // 
            // GridColumn15
            // 
            this.GridColumn15.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn15.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn15.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn15.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10.8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.GridColumn15.AppearanceHeader.Options.UseFont = true;
            this.GridColumn15.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn15.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn15.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn15.Caption = "عدد الفحوصات";
            this.GridColumn15.FieldName = "TestCount";
            this.GridColumn15.MinWidth = 32;
            this.GridColumn15.Name = "GridColumn15";
            this.GridColumn15.OptionsColumn.AllowEdit = false;
            this.GridColumn15.OptionsColumn.AllowFocus = false;
            this.GridColumn15.Visible = true;
            this.GridColumn15.VisibleIndex = 3;
            this.GridColumn15.Width = 121;
            // 
            // GridColumn16
            // 
            this.GridColumn16.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn16.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn16.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn16.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10.8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.GridColumn16.AppearanceHeader.Options.UseFont = true;
            this.GridColumn16.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn16.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn16.Caption = "متوسط الفحوصات للمريض";
            this.GridColumn16.FieldName = "AverageTestsPerPatient";
            this.GridColumn16.MinWidth = 32;
            this.GridColumn16.Name = "GridColumn16";
            this.GridColumn16.OptionsColumn.AllowEdit = false;
            this.GridColumn16.OptionsColumn.AllowFocus = false;
            this.GridColumn16.Visible = true;
            this.GridColumn16.VisibleIndex = 4;
            this.GridColumn16.Width = 121;
            // 
            // GridColumn17
            // 
            this.GridColumn17.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn17.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn17.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn17.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10.8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.GridColumn17.AppearanceHeader.Options.UseFont = true;
            this.GridColumn17.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn17.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn17.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn17.Caption = "النسبة %";
            this.GridColumn17.DisplayFormat.FormatString = "#.## \'%\'";
            this.GridColumn17.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.GridColumn17.FieldName = "Percentage";
            this.GridColumn17.MinWidth = 32;
            this.GridColumn17.Name = "GridColumn17";
            this.GridColumn17.OptionsColumn.AllowEdit = false;
            this.GridColumn17.OptionsColumn.AllowFocus = false;
            this.GridColumn17.Visible = true;
            this.GridColumn17.VisibleIndex = 5;
            this.GridColumn17.Width = 121;
            // 
            // GridColumn18
            // 
            this.GridColumn18.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn18.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn18.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn18.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10.8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.GridColumn18.AppearanceHeader.Options.UseFont = true;
            this.GridColumn18.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn18.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn18.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn18.Caption = "رقم الطبيب";
            this.GridColumn18.FieldName = "DoctorID";
            this.GridColumn18.MinWidth = 32;
            this.GridColumn18.Name = "GridColumn18";
            this.GridColumn18.OptionsColumn.AllowEdit = false;
            this.GridColumn18.OptionsColumn.AllowFocus = false;
            this.GridColumn18.Width = 194;
            // 
            // chartDoctorsStatistics
            // 
            this.chartDoctorsStatistics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartDoctorsStatistics.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartDoctorsStatistics.Location = new System.Drawing.Point(0, 0);
            this.chartDoctorsStatistics.Margin = new System.Windows.Forms.Padding(4);
            this.chartDoctorsStatistics.Name = "chartDoctorsStatistics";
            this.chartDoctorsStatistics.SeriesSerializable = new DevExpress.XtraCharts.Series[] {};
            this.chartDoctorsStatistics.Size = new System.Drawing.Size(1219, 282);
            this.chartDoctorsStatistics.TabIndex = 0;
            // 
            // pageTimeline
            // 
            this.pageTimeline.Controls.Add(this.DataLayoutControl1);
            this.pageTimeline.Margin = new System.Windows.Forms.Padding(4);
            this.pageTimeline.Name = "pageTimeline";
            this.pageTimeline.Size = new System.Drawing.Size(1219, 778);
            // 
            // DataLayoutControl1
            // 
            this.DataLayoutControl1.Controls.Add(this.gridTimeline);
            this.DataLayoutControl1.Controls.Add(this.chartTimeline);
            this.DataLayoutControl1.Controls.Add(this.cmbTimelineGrouping);
            this.DataLayoutControl1.Controls.Add(this.chkComparePreviousPeriod);
            this.DataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.DataLayoutControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.DataLayoutControl1.Name = "DataLayoutControl1";
            this.DataLayoutControl1.Root = this.Root;
            this.DataLayoutControl1.Size = new System.Drawing.Size(1219, 778);
            this.DataLayoutControl1.TabIndex = 1;
            this.DataLayoutControl1.Text = "DataLayoutControl1";
            // 
            // gridTimeline
            // 
            this.gridTimeline.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridTimeline.Location = new System.Drawing.Point(12, 381);
            this.gridTimeline.MainView = this.viewTimeline;
            this.gridTimeline.Margin = new System.Windows.Forms.Padding(4);
            this.gridTimeline.MenuManager = this.ribbonStatistics;
            this.gridTimeline.Name = "gridTimeline";
            this.gridTimeline.Size = new System.Drawing.Size(1195, 348);
            this.gridTimeline.TabIndex = 4;
            this.gridTimeline.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.viewTimeline });
            // 
            // viewTimeline
            // 
            this.viewTimeline.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.GridColumn19, this.GridColumn20, this.GridColumn21, this.GridColumn22, this.GridColumn23, this.GridColumn24, this.GridColumn25, this.GridColumn26 });
            this.viewTimeline.DetailHeight = 416;
            this.viewTimeline.GridControl = this.gridTimeline;
            this.viewTimeline.Name = "viewTimeline";
            this.viewTimeline.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.viewTimeline.OptionsView.EnableAppearanceOddRow = true;
            this.viewTimeline.OptionsView.ShowGroupPanel = false;
            // 
            // GridColumn19
            // 
            this.GridColumn19.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn19.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn19.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn19.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10.2f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.GridColumn19.AppearanceHeader.Options.UseFont = true;
            this.GridColumn19.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn19.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn19.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn19.Caption = "الفترة";
            this.GridColumn19.FieldName = "PeriodLabel";
            this.GridColumn19.MinWidth = 32;
            this.GridColumn19.Name = "GridColumn19";
            this.GridColumn19.OptionsColumn.AllowEdit = false;
            this.GridColumn19.OptionsColumn.AllowFocus = false;
            this.GridColumn19.Visible = true;
            this.GridColumn19.VisibleIndex = 0;
            this.GridColumn19.Width = 121;
            // 
            // GridColumn20
            // 
            this.GridColumn20.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn20.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn20.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn20.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10.2f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.GridColumn20.AppearanceHeader.Options.UseFont = true;
            this.GridColumn20.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn20.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn20.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn20.Caption = "عدد المرضى";
            this.GridColumn20.FieldName = "PatientCount";
            this.GridColumn20.MinWidth = 32;
            this.GridColumn20.Name = "GridColumn20";
            this.GridColumn20.OptionsColumn.AllowEdit = false;
            this.GridColumn20.OptionsColumn.AllowFocus = false;
            this.GridColumn20.Visible = true;
            this.GridColumn20.VisibleIndex = 1;
            this.GridColumn20.Width = 121;
            // 
            // GridColumn21
            // 
            this.GridColumn21.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn21.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn21.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn21.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10.2f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.GridColumn21.AppearanceHeader.Options.UseFont = true;
            this.GridColumn21.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn21.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn21.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn21.Caption = "عدد العينات";
            this.GridColumn21.FieldName = "SampleCount";
            this.GridColumn21.MinWidth = 32;
            this.GridColumn21.Name = "GridColumn21";
            this.GridColumn21.OptionsColumn.AllowEdit = false;
            this.GridColumn21.OptionsColumn.AllowFocus = false;
            this.GridColumn21.Visible = true;
            this.GridColumn21.VisibleIndex = 2;
            this.GridColumn21.Width = 121;
            // 
            // GridColumn22
            // 
            this.GridColumn22.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn22.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn22.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn22.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10.2f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.GridColumn22.AppearanceHeader.Options.UseFont = true;
            this.GridColumn22.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn22.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn22.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn22.Caption = "عدد الفحوصات";
            this.GridColumn22.FieldName = "TestCount";
            this.GridColumn22.MinWidth = 32;
            this.GridColumn22.Name = "GridColumn22";
            this.GridColumn22.OptionsColumn.AllowEdit = false;
            this.GridColumn22.OptionsColumn.AllowFocus = false;
            this.GridColumn22.Visible = true;
            this.GridColumn22.VisibleIndex = 3;
            this.GridColumn22.Width = 121;
            // 
            // GridColumn23
            // 
            this.GridColumn23.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn23.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn23.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn23.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10.2f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.GridColumn23.AppearanceHeader.Options.UseFont = true;
            this.GridColumn23.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn23.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn23.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn23.Caption = "متوسط الفحوصات للمريض";
            this.GridColumn23.FieldName = "AverageTestsPerPatient";
            this.GridColumn23.MinWidth = 32;
            this.GridColumn23.Name = "GridColumn23";
            this.GridColumn23.OptionsColumn.AllowEdit = false;
            this.GridColumn23.OptionsColumn.AllowFocus = false;
            this.GridColumn23.Visible = true;
            this.GridColumn23.VisibleIndex = 4;
            this.GridColumn23.Width = 121;
            // 
            // GridColumn24
            // 
            this.GridColumn24.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn24.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn24.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn24.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10.2f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.GridColumn24.AppearanceHeader.Options.UseFont = true;
            this.GridColumn24.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn24.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn24.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn24.Caption = "الفترة السابقة";
            this.GridColumn24.FieldName = "PreviousCount";
            this.GridColumn24.MinWidth = 32;
            this.GridColumn24.Name = "GridColumn24";
            this.GridColumn24.OptionsColumn.AllowEdit = false;
            this.GridColumn24.OptionsColumn.AllowFocus = false;
            this.GridColumn24.Visible = true;
            this.GridColumn24.VisibleIndex = 5;
            this.GridColumn24.Width = 121;
            // 
            // GridColumn25
            // 
            this.GridColumn25.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn25.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn25.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn25.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10.2f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.GridColumn25.AppearanceHeader.Options.UseFont = true;
            this.GridColumn25.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn25.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn25.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn25.Caption = "نسبة التغير %";
            this.GridColumn25.FieldName = "ChangePercentage";
            this.GridColumn25.MinWidth = 32;
            this.GridColumn25.Name = "GridColumn25";
            this.GridColumn25.OptionsColumn.AllowEdit = false;
            this.GridColumn25.OptionsColumn.AllowFocus = false;
            this.GridColumn25.Width = 121;
            // 
            // GridColumn26
            // 
            this.GridColumn26.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn26.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn26.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn26.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10.2f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.GridColumn26.AppearanceHeader.Options.UseFont = true;
            this.GridColumn26.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn26.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn26.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn26.Caption = "تاريخ الفترة";
            this.GridColumn26.FieldName = "PeriodDate";
            this.GridColumn26.MinWidth = 32;
            this.GridColumn26.Name = "GridColumn26";
            this.GridColumn26.OptionsColumn.AllowEdit = false;
            this.GridColumn26.OptionsColumn.AllowFocus = false;
            this.GridColumn26.Visible = true;
            this.GridColumn26.VisibleIndex = 6;
            this.GridColumn26.Width = 121;
            // 
            // chartTimeline
            // 
            this.chartTimeline.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartTimeline.Location = new System.Drawing.Point(12, 43);
            this.chartTimeline.Margin = new System.Windows.Forms.Padding(4);
            this.chartTimeline.Name = "chartTimeline";
            this.chartTimeline.SeriesSerializable = new DevExpress.XtraCharts.Series[] {};
            this.chartTimeline.Size = new System.Drawing.Size(1195, 334);
            this.chartTimeline.TabIndex = 3;
            // 
            // cmbTimelineGrouping
            // 
            this.cmbTimelineGrouping.Location = new System.Drawing.Point(924, 12);
            this.cmbTimelineGrouping.Margin = new System.Windows.Forms.Padding(4);
            this.cmbTimelineGrouping.MenuManager = this.ribbonStatistics;
            this.cmbTimelineGrouping.Name = "cmbTimelineGrouping";
            this.cmbTimelineGrouping.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbTimelineGrouping.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTimelineGrouping.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cmbTimelineGrouping.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cmbTimelineGrouping.Properties.Items.AddRange(new object[] { "يومي", "أسبوعي", "شهري", "سنوي" });
            this.cmbTimelineGrouping.Size = new System.Drawing.Size(130, 26);
            this.cmbTimelineGrouping.StyleController = this.DataLayoutControl1;
            this.cmbTimelineGrouping.TabIndex = 2;
            // 
            // chkComparePreviousPeriod
            // 
            this.chkComparePreviousPeriod.Location = new System.Drawing.Point(591, 12);
            this.chkComparePreviousPeriod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkComparePreviousPeriod.MenuManager = this.ribbonStatistics;
            this.chkComparePreviousPeriod.Name = "chkComparePreviousPeriod";
            this.chkComparePreviousPeriod.Properties.Caption = "مقارنة عدد الفحوصات بالفترة السابقة";
            this.chkComparePreviousPeriod.Size = new System.Drawing.Size(329, 27);
            this.chkComparePreviousPeriod.StyleController = this.DataLayoutControl1;
            this.chkComparePreviousPeriod.TabIndex = 0;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.LayoutControlItem1, this.EmptySpaceItem1, this.LayoutControlItem2, this.LayoutControlItem3, this.LayoutControlItem12, this.EmptySpaceItem2 });
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1219, 778);
            this.Root.TextVisible = false;
            // 
            // LayoutControlItem1
            // 
            this.LayoutControlItem1.Control = this.cmbTimelineGrouping;
            this.LayoutControlItem1.Location = new System.Drawing.Point(912, 0);
            this.LayoutControlItem1.Name = "LayoutControlItem1";
            this.LayoutControlItem1.Size = new System.Drawing.Size(287, 31);
            this.LayoutControlItem1.Text = "تجميع البيانات حسب";
            this.LayoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
            this.LayoutControlItem1.TextSize = new System.Drawing.Size(141, 19);
            // 
            // EmptySpaceItem1
            // 
            this.EmptySpaceItem1.AllowHotTrack = false;
            this.EmptySpaceItem1.Location = new System.Drawing.Point(0, 721);
            this.EmptySpaceItem1.Name = "EmptySpaceItem1";
            this.EmptySpaceItem1.Size = new System.Drawing.Size(1199, 37);
            this.EmptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LayoutControlItem2
            // 
            this.LayoutControlItem2.Control = this.chartTimeline;
            this.LayoutControlItem2.Location = new System.Drawing.Point(0, 31);
            this.LayoutControlItem2.Name = "LayoutControlItem2";
            this.LayoutControlItem2.Size = new System.Drawing.Size(1199, 338);
            this.LayoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItem2.TextVisible = false;
            // 
            // LayoutControlItem3
            // 
            this.LayoutControlItem3.Control = this.gridTimeline;
            this.LayoutControlItem3.Location = new System.Drawing.Point(0, 369);
            this.LayoutControlItem3.Name = "LayoutControlItem3";
            this.LayoutControlItem3.Size = new System.Drawing.Size(1199, 352);
            this.LayoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItem3.TextVisible = false;
            // 
            // LayoutControlItem12
            // 
            this.LayoutControlItem12.Control = this.chkComparePreviousPeriod;
            this.LayoutControlItem12.Location = new System.Drawing.Point(579, 0);
            this.LayoutControlItem12.Name = "LayoutControlItem12";
            this.LayoutControlItem12.Size = new System.Drawing.Size(333, 31);
            this.LayoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItem12.TextVisible = false;
            // 
            // EmptySpaceItem2
            // 
            this.EmptySpaceItem2.AllowHotTrack = false;
            this.EmptySpaceItem2.Location = new System.Drawing.Point(0, 0);
            this.EmptySpaceItem2.Name = "EmptySpaceItem2";
            this.EmptySpaceItem2.Size = new System.Drawing.Size(579, 31);
            this.EmptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // pageDepartments
            // 
            this.pageDepartments.Controls.Add(this.SplitContainerControl2);
            this.pageDepartments.Margin = new System.Windows.Forms.Padding(4);
            this.pageDepartments.Name = "pageDepartments";
            this.pageDepartments.Size = new System.Drawing.Size(1219, 778);
            // 
            // SplitContainerControl2
            // 
            this.SplitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainerControl2.Horizontal = false;
            this.SplitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.SplitContainerControl2.Margin = new System.Windows.Forms.Padding(4);
            this.SplitContainerControl2.Name = "SplitContainerControl2";
            // 
            // SplitContainerControl2.Panel1
            // 
            this.SplitContainerControl2.Panel1.Controls.Add(this.gridDepartmentsStatistics);
            this.SplitContainerControl2.Panel1.Text = "Panel1";
            // 
            // SplitContainerControl2.Panel2
            // 
            this.SplitContainerControl2.Panel2.Controls.Add(this.chartDepartmentsStatistics);
            this.SplitContainerControl2.Panel2.Text = "Panel2";
            this.SplitContainerControl2.Size = new System.Drawing.Size(1219, 778);
            this.SplitContainerControl2.SplitterPosition = 442;
            this.SplitContainerControl2.TabIndex = 0;
            // 
            // gridDepartmentsStatistics
            // 
            this.gridDepartmentsStatistics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDepartmentsStatistics.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridDepartmentsStatistics.Location = new System.Drawing.Point(0, 0);
            this.gridDepartmentsStatistics.MainView = this.viewDepartmentsStatistics;
            this.gridDepartmentsStatistics.Margin = new System.Windows.Forms.Padding(4);
            this.gridDepartmentsStatistics.MenuManager = this.ribbonStatistics;
            this.gridDepartmentsStatistics.Name = "gridDepartmentsStatistics";
            this.gridDepartmentsStatistics.Size = new System.Drawing.Size(1219, 442);
            this.gridDepartmentsStatistics.TabIndex = 0;
            this.gridDepartmentsStatistics.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.viewDepartmentsStatistics });
            // 
            // viewDepartmentsStatistics
            // 
            this.viewDepartmentsStatistics.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.GridColumn27, this.GridColumn28, this.GridColumn29, this.GridColumn30, this.GridColumn31, this.GridColumn32, this.GridColumn33 });
            this.viewDepartmentsStatistics.DetailHeight = 416;
            this.viewDepartmentsStatistics.GridControl = this.gridDepartmentsStatistics;
            this.viewDepartmentsStatistics.Name = "viewDepartmentsStatistics";
            this.viewDepartmentsStatistics.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.viewDepartmentsStatistics.OptionsView.EnableAppearanceOddRow = true;
            this.viewDepartmentsStatistics.OptionsView.ShowGroupPanel = false;
            // 
            // GridColumn27
            // 
            this.GridColumn27.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn27.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn27.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn27.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10.8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.GridColumn27.AppearanceHeader.Options.UseFont = true;
            this.GridColumn27.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn27.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn27.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn27.Caption = "No.";
            this.GridColumn27.FieldName = "Rank";
            this.GridColumn27.MinWidth = 32;
            this.GridColumn27.Name = "GridColumn27";
            this.GridColumn27.OptionsColumn.AllowEdit = false;
            this.GridColumn27.OptionsColumn.AllowFocus = false;
            this.GridColumn27.Visible = true;
            this.GridColumn27.VisibleIndex = 0;
            this.GridColumn27.Width = 111;
            // 
            // GridColumn28
            // 
            this.GridColumn28.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn28.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn28.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn28.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10.8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.GridColumn28.AppearanceHeader.Options.UseFont = true;
            this.GridColumn28.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn28.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn28.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn28.Caption = "اسم القسم";
            this.GridColumn28.FieldName = "DepartmentName";
            this.GridColumn28.MinWidth = 32;
            this.GridColumn28.Name = "GridColumn28";
            this.GridColumn28.OptionsColumn.AllowEdit = false;
            this.GridColumn28.OptionsColumn.AllowFocus = false;
            this.GridColumn28.Visible = true;
            this.GridColumn28.VisibleIndex = 1;
            this.GridColumn28.Width = 230;
            // 
            // GridColumn29
            // 
            this.GridColumn29.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn29.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn29.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn29.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10.8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.GridColumn29.AppearanceHeader.Options.UseFont = true;
            this.GridColumn29.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn29.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn29.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn29.Caption = "عدد الفحوصات";
            this.GridColumn29.FieldName = "TestCount";
            this.GridColumn29.MinWidth = 32;
            this.GridColumn29.Name = "GridColumn29";
            this.GridColumn29.OptionsColumn.AllowEdit = false;
            this.GridColumn29.OptionsColumn.AllowFocus = false;
            this.GridColumn29.Visible = true;
            this.GridColumn29.VisibleIndex = 2;
            this.GridColumn29.Width = 201;
            // 
            // GridColumn30
            // 
            this.GridColumn30.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn30.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn30.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn30.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10.8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.GridColumn30.AppearanceHeader.Options.UseFont = true;
            this.GridColumn30.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn30.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn30.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn30.Caption = "عدد التقارير";
            this.GridColumn30.FieldName = "PatientCount";
            this.GridColumn30.MinWidth = 32;
            this.GridColumn30.Name = "GridColumn30";
            this.GridColumn30.OptionsColumn.AllowEdit = false;
            this.GridColumn30.OptionsColumn.AllowFocus = false;
            this.GridColumn30.Visible = true;
            this.GridColumn30.VisibleIndex = 3;
            this.GridColumn30.Width = 201;
            // 
            // GridColumn31
            // 
            this.GridColumn31.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn31.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn31.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn31.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10.8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.GridColumn31.AppearanceHeader.Options.UseFont = true;
            this.GridColumn31.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn31.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn31.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn31.Caption = "النسبة %";
            this.GridColumn31.DisplayFormat.FormatString = "#.## \'%\'";
            this.GridColumn31.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.GridColumn31.FieldName = "Percentage";
            this.GridColumn31.MinWidth = 32;
            this.GridColumn31.Name = "GridColumn31";
            this.GridColumn31.OptionsColumn.AllowEdit = false;
            this.GridColumn31.OptionsColumn.AllowFocus = false;
            this.GridColumn31.Visible = true;
            this.GridColumn31.VisibleIndex = 4;
            this.GridColumn31.Width = 201;
            // 
            // GridColumn32
            // 
            this.GridColumn32.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn32.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn32.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn32.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10.8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.GridColumn32.AppearanceHeader.Options.UseFont = true;
            this.GridColumn32.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn32.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn32.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn32.Caption = "المتوسط اليومي";
            this.GridColumn32.FieldName = "AveragePerDay";
            this.GridColumn32.MinWidth = 32;
            this.GridColumn32.Name = "GridColumn32";
            this.GridColumn32.OptionsColumn.AllowEdit = false;
            this.GridColumn32.OptionsColumn.AllowFocus = false;
            this.GridColumn32.Visible = true;
            this.GridColumn32.VisibleIndex = 5;
            this.GridColumn32.Width = 226;
            // 
            // GridColumn33
            // 
            this.GridColumn33.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn33.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn33.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn33.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10.8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.GridColumn33.AppearanceHeader.Options.UseFont = true;
            this.GridColumn33.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn33.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn33.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn33.Caption = "رقم القسم";
            this.GridColumn33.FieldName = "DepartmentID";
            this.GridColumn33.MinWidth = 32;
            this.GridColumn33.Name = "GridColumn33";
            this.GridColumn33.OptionsColumn.AllowEdit = false;
            this.GridColumn33.OptionsColumn.AllowFocus = false;
            this.GridColumn33.Width = 121;
            // 
            // chartDepartmentsStatistics
            // 
            this.chartDepartmentsStatistics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartDepartmentsStatistics.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartDepartmentsStatistics.Location = new System.Drawing.Point(0, 0);
            this.chartDepartmentsStatistics.Margin = new System.Windows.Forms.Padding(4);
            this.chartDepartmentsStatistics.Name = "chartDepartmentsStatistics";
            this.chartDepartmentsStatistics.SeriesSerializable = new DevExpress.XtraCharts.Series[] {};
            this.chartDepartmentsStatistics.Size = new System.Drawing.Size(1219, 321);
            this.chartDepartmentsStatistics.TabIndex = 0;
            // 
            // pageRevenue
            // 
            this.pageRevenue.Controls.Add(this.DataLayoutControl3);
            this.pageRevenue.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pageRevenue.Name = "pageRevenue";
            this.pageRevenue.Size = new System.Drawing.Size(1219, 778);
            // 
            // DataLayoutControl3
            // 
            this.DataLayoutControl3.Controls.Add(this.chartRevenue);
            this.DataLayoutControl3.Controls.Add(this.gridRevenue1);
            this.DataLayoutControl3.Controls.Add(this.cmbRevenueGrouping);
            this.DataLayoutControl3.Controls.Add(this.chkComparePreviousRevenue);
            this.DataLayoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataLayoutControl3.Location = new System.Drawing.Point(0, 0);
            this.DataLayoutControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.DataLayoutControl3.Name = "DataLayoutControl3";
            this.DataLayoutControl3.Root = this.LayoutControlGroup2;
            this.DataLayoutControl3.Size = new System.Drawing.Size(1219, 778);
            this.DataLayoutControl3.TabIndex = 0;
            this.DataLayoutControl3.Text = "DataLayoutControl3";
            // 
            // chartRevenue
            // 
            this.chartRevenue.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartRevenue.Location = new System.Drawing.Point(12, 490);
            this.chartRevenue.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chartRevenue.Name = "chartRevenue";
            this.chartRevenue.SeriesSerializable = new DevExpress.XtraCharts.Series[] {};
            this.chartRevenue.Size = new System.Drawing.Size(1195, 276);
            this.chartRevenue.TabIndex = 5;
            // 
            // gridRevenue1
            // 
            this.gridRevenue1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridRevenue1.Location = new System.Drawing.Point(12, 43);
            this.gridRevenue1.MainView = this.viewRevenue;
            this.gridRevenue1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridRevenue1.MenuManager = this.ribbonStatistics;
            this.gridRevenue1.Name = "gridRevenue1";
            this.gridRevenue1.Size = new System.Drawing.Size(1195, 443);
            this.gridRevenue1.TabIndex = 4;
            this.gridRevenue1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.viewRevenue });
            // 
            // viewRevenue
            // 
            this.viewRevenue.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.GridColumn34, this.GridColumn35, this.GridColumn36, this.GridColumn37, this.GridColumn38, this.GridColumn39, this.GridColumn40, this.GridColumn41 });
            this.viewRevenue.GridControl = this.gridRevenue1;
            this.viewRevenue.Name = "viewRevenue";
            this.viewRevenue.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.viewRevenue.OptionsView.EnableAppearanceOddRow = true;
            this.viewRevenue.OptionsView.ShowGroupPanel = false;
            // 
            // GridColumn34
            // 
            this.GridColumn34.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn34.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn34.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn34.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10.8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.GridColumn34.AppearanceHeader.Options.UseFont = true;
            this.GridColumn34.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn34.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn34.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn34.Caption = "التاريخ";
            this.GridColumn34.FieldName = "PeriodDate";
            this.GridColumn34.MinWidth = 30;
            this.GridColumn34.Name = "GridColumn34";
            this.GridColumn34.OptionsColumn.AllowEdit = false;
            this.GridColumn34.OptionsColumn.AllowFocus = false;
            this.GridColumn34.Visible = true;
            this.GridColumn34.VisibleIndex = 0;
            this.GridColumn34.Width = 112;
            // 
            // GridColumn35
            // 
            this.GridColumn35.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn35.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn35.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn35.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10.8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.GridColumn35.AppearanceHeader.Options.UseFont = true;
            this.GridColumn35.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn35.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn35.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn35.Caption = "الفترة";
            this.GridColumn35.FieldName = "PeriodLabel";
            this.GridColumn35.MinWidth = 30;
            this.GridColumn35.Name = "GridColumn35";
            this.GridColumn35.OptionsColumn.AllowEdit = false;
            this.GridColumn35.OptionsColumn.AllowFocus = false;
            this.GridColumn35.Visible = true;
            this.GridColumn35.VisibleIndex = 1;
            this.GridColumn35.Width = 112;
            // 
            // GridColumn36
            // 
            this.GridColumn36.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn36.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn36.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn36.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10.8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.GridColumn36.AppearanceHeader.Options.UseFont = true;
            this.GridColumn36.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn36.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn36.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn36.Caption = "عدد التقارير";
            this.GridColumn36.DisplayFormat.FormatString = "n0";
            this.GridColumn36.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.GridColumn36.FieldName = "ReportCount";
            this.GridColumn36.MinWidth = 30;
            this.GridColumn36.Name = "GridColumn36";
            this.GridColumn36.OptionsColumn.AllowEdit = false;
            this.GridColumn36.OptionsColumn.AllowFocus = false;
            this.GridColumn36.Visible = true;
            this.GridColumn36.VisibleIndex = 2;
            this.GridColumn36.Width = 112;
            // 
            // GridColumn37
            // 
            this.GridColumn37.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn37.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn37.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn37.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10.8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.GridColumn37.AppearanceHeader.Options.UseFont = true;
            this.GridColumn37.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn37.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn37.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn37.Caption = "الإيرادات";
            this.GridColumn37.DisplayFormat.FormatString = "n0";
            this.GridColumn37.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.GridColumn37.FieldName = "RevenueAmount";
            this.GridColumn37.MinWidth = 30;
            this.GridColumn37.Name = "GridColumn37";
            this.GridColumn37.OptionsColumn.AllowEdit = false;
            this.GridColumn37.OptionsColumn.AllowFocus = false;
            this.GridColumn37.Visible = true;
            this.GridColumn37.VisibleIndex = 3;
            this.GridColumn37.Width = 112;
            // 
            // GridColumn38
            // 
            this.GridColumn38.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn38.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn38.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn38.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10.8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.GridColumn38.AppearanceHeader.Options.UseFont = true;
            this.GridColumn38.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn38.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn38.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn38.Caption = "متوسط قيمة التقرير";
            this.GridColumn38.DisplayFormat.FormatString = "n0";
            this.GridColumn38.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.GridColumn38.FieldName = "AverageReportValue";
            this.GridColumn38.MinWidth = 30;
            this.GridColumn38.Name = "GridColumn38";
            this.GridColumn38.OptionsColumn.AllowEdit = false;
            this.GridColumn38.OptionsColumn.AllowFocus = false;
            this.GridColumn38.Visible = true;
            this.GridColumn38.VisibleIndex = 4;
            this.GridColumn38.Width = 112;
            // 
            // GridColumn39
            // 
            this.GridColumn39.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn39.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn39.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn39.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10.8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.GridColumn39.AppearanceHeader.Options.UseFont = true;
            this.GridColumn39.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn39.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn39.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn39.Caption = "إيرادات الفترة السابقة";
            this.GridColumn39.DisplayFormat.FormatString = "n0";
            this.GridColumn39.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.GridColumn39.FieldName = "PreviousRevenue";
            this.GridColumn39.MinWidth = 30;
            this.GridColumn39.Name = "GridColumn39";
            this.GridColumn39.OptionsColumn.AllowEdit = false;
            this.GridColumn39.OptionsColumn.AllowFocus = false;
            this.GridColumn39.Visible = true;
            this.GridColumn39.VisibleIndex = 5;
            this.GridColumn39.Width = 112;
            // 
            // GridColumn40
            // 
            this.GridColumn40.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn40.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn40.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn40.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10.8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.GridColumn40.AppearanceHeader.Options.UseFont = true;
            this.GridColumn40.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn40.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn40.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn40.Caption = "مقدار التغير";
            this.GridColumn40.FieldName = "ChangeAmount";
            this.GridColumn40.MinWidth = 30;
            this.GridColumn40.Name = "GridColumn40";
            this.GridColumn40.OptionsColumn.AllowEdit = false;
            this.GridColumn40.OptionsColumn.AllowFocus = false;
            this.GridColumn40.Visible = true;
            this.GridColumn40.VisibleIndex = 6;
            this.GridColumn40.Width = 112;
            // 
            // GridColumn41
            // 
            this.GridColumn41.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumn41.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn41.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn41.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10.8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.GridColumn41.AppearanceHeader.Options.UseFont = true;
            this.GridColumn41.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn41.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn41.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GridColumn41.Caption = "نسبة التغير %";
            this.GridColumn41.DisplayFormat.FormatString = "#.## \'%\'";
            this.GridColumn41.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.GridColumn41.FieldName = "ChangePercentage";
            this.GridColumn41.MinWidth = 30;
            this.GridColumn41.Name = "GridColumn41";
            this.GridColumn41.OptionsColumn.AllowEdit = false;
            this.GridColumn41.OptionsColumn.AllowFocus = false;
            this.GridColumn41.Visible = true;
            this.GridColumn41.VisibleIndex = 7;
            this.GridColumn41.Width = 112;
            // 
            // cmbRevenueGrouping
            // 
            this.cmbRevenueGrouping.Location = new System.Drawing.Point(912, 12);
            this.cmbRevenueGrouping.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbRevenueGrouping.MenuManager = this.ribbonStatistics;
            this.cmbRevenueGrouping.Name = "cmbRevenueGrouping";
            this.cmbRevenueGrouping.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbRevenueGrouping.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbRevenueGrouping.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cmbRevenueGrouping.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cmbRevenueGrouping.Properties.Items.AddRange(new object[] { "يومي", "أسبوعي", "شهري", "سنوي" });
            this.cmbRevenueGrouping.Size = new System.Drawing.Size(142, 26);
            this.cmbRevenueGrouping.StyleController = this.DataLayoutControl3;
            this.cmbRevenueGrouping.TabIndex = 6;
            // 
            // chkComparePreviousRevenue
            // 
            this.chkComparePreviousRevenue.Location = new System.Drawing.Point(708, 12);
            this.chkComparePreviousRevenue.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkComparePreviousRevenue.MenuManager = this.ribbonStatistics;
            this.chkComparePreviousRevenue.Name = "chkComparePreviousRevenue";
            this.chkComparePreviousRevenue.Properties.Caption = "مقارنة بالفترة السابقة";
            this.chkComparePreviousRevenue.Size = new System.Drawing.Size(200, 27);
            this.chkComparePreviousRevenue.StyleController = this.DataLayoutControl3;
            this.chkComparePreviousRevenue.TabIndex = 7;
            // 
            // LayoutControlGroup2
            // 
            this.LayoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.LayoutControlGroup2.GroupBordersVisible = false;
            this.LayoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.LayoutControlItem13, this.LayoutControlItem14, this.LayoutControlItem15, this.LayoutControlItem16, this.EmptySpaceItem3 });
            this.LayoutControlGroup2.Name = "LayoutControlGroup2";
            this.LayoutControlGroup2.Size = new System.Drawing.Size(1219, 778);
            this.LayoutControlGroup2.TextVisible = false;
            // 
            // LayoutControlItem13
            // 
            this.LayoutControlItem13.Control = this.gridRevenue1;
            this.LayoutControlItem13.Location = new System.Drawing.Point(0, 31);
            this.LayoutControlItem13.Name = "LayoutControlItem13";
            this.LayoutControlItem13.Size = new System.Drawing.Size(1199, 447);
            this.LayoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItem13.TextVisible = false;
            // 
            // LayoutControlItem14
            // 
            this.LayoutControlItem14.Control = this.chartRevenue;
            this.LayoutControlItem14.Location = new System.Drawing.Point(0, 478);
            this.LayoutControlItem14.Name = "LayoutControlItem14";
            this.LayoutControlItem14.Size = new System.Drawing.Size(1199, 280);
            this.LayoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItem14.TextVisible = false;
            // 
            // LayoutControlItem15
            // 
            this.LayoutControlItem15.Control = this.cmbRevenueGrouping;
            this.LayoutControlItem15.Location = new System.Drawing.Point(900, 0);
            this.LayoutControlItem15.Name = "LayoutControlItem15";
            this.LayoutControlItem15.Size = new System.Drawing.Size(299, 31);
            this.LayoutControlItem15.Text = "تجميع البيانات حسب";
            this.LayoutControlItem15.TextLocation = DevExpress.Utils.Locations.Left;
            this.LayoutControlItem15.TextSize = new System.Drawing.Size(141, 19);
            // 
            // LayoutControlItem16
            // 
            this.LayoutControlItem16.Control = this.chkComparePreviousRevenue;
            this.LayoutControlItem16.Location = new System.Drawing.Point(696, 0);
            this.LayoutControlItem16.Name = "LayoutControlItem16";
            this.LayoutControlItem16.Size = new System.Drawing.Size(204, 31);
            this.LayoutControlItem16.Text = "مقارنة عدد الفحوصات بالفترة السابقة";
            this.LayoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItem16.TextVisible = false;
            // 
            // EmptySpaceItem3
            // 
            this.EmptySpaceItem3.AllowHotTrack = false;
            this.EmptySpaceItem3.Location = new System.Drawing.Point(0, 0);
            this.EmptySpaceItem3.Name = "EmptySpaceItem3";
            this.EmptySpaceItem3.Size = new System.Drawing.Size(696, 31);
            this.EmptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // frmLaboratoryStatistics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9f, 19f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1490, 1045);
            this.Controls.Add(this.splitMain);
            this.Controls.Add(this.ribbonStatusBarStatistics);
            this.Controls.Add(this.ribbonStatistics);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmLaboratoryStatistics";
            this.Ribbon = this.ribbonStatistics;
            this.StatusBar = this.ribbonStatusBarStatistics;
            this.Text = "Laboratory Statistics";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)this.ribbonStatistics).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.RepositoryItemDateEdit3.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.RepositoryItemDateEdit3).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.RepositoryItemDateEdit4.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.RepositoryItemDateEdit4).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.RepositoryItemCheckEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.RepositoryItemCheckEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.splitMain.Panel1).EndInit();
            this.splitMain.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.splitMain.Panel2).EndInit();
            this.splitMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.splitMain).EndInit();
            this.splitMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.accordionStatistics).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.navigationStatistics).EndInit();
            this.navigationStatistics.ResumeLayout(false);
            this.pageSummary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.DataLayoutControl2).EndInit();
            this.DataLayoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.gridTopTests).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.viewTopTests).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chartDailyTests).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.LayoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.LayoutControlItem11).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.LayoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.LayoutControlItem17).EndInit();
            this.pageTests.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.splitTests.Panel1).EndInit();
            this.splitTests.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.splitTests.Panel2).EndInit();
            this.splitTests.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.splitTests).EndInit();
            this.splitTests.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.gridTestsStatistics).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.viewTestsStatistics).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chartTestsStatistics).EndInit();
            this.pageDoctors.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.SplitContainerControl1.Panel1).EndInit();
            this.SplitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.SplitContainerControl1.Panel2).EndInit();
            this.SplitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.SplitContainerControl1).EndInit();
            this.SplitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.gridDoctorsStatistics).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.viewDoctorsStatistics).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chartDoctorsStatistics).EndInit();
            this.pageTimeline.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.DataLayoutControl1).EndInit();
            this.DataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.gridTimeline).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.viewTimeline).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chartTimeline).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cmbTimelineGrouping.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkComparePreviousPeriod.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.LayoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.EmptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.LayoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.LayoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.LayoutControlItem12).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.EmptySpaceItem2).EndInit();
            this.pageDepartments.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.SplitContainerControl2.Panel1).EndInit();
            this.SplitContainerControl2.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.SplitContainerControl2.Panel2).EndInit();
            this.SplitContainerControl2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.SplitContainerControl2).EndInit();
            this.SplitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.gridDepartmentsStatistics).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.viewDepartmentsStatistics).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chartDepartmentsStatistics).EndInit();
            this.pageRevenue.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.DataLayoutControl3).EndInit();
            this.DataLayoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.chartRevenue).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridRevenue1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.viewRevenue).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cmbRevenueGrouping.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkComparePreviousRevenue.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.LayoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.LayoutControlItem13).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.LayoutControlItem14).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.LayoutControlItem15).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.LayoutControlItem16).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.EmptySpaceItem3).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public frmLaboratoryStatistics()
        {
            base.Load += frmLaboratoryStatistics_Load;
            InitializeComponent();
        }

        [AccessedThroughProperty("ribbonStatistics")]
        private DevExpress.XtraBars.Ribbon.RibbonControl _ribbonStatistics;
        [AccessedThroughProperty("barEditToDate")]
        private DevExpress.XtraBars.BarEditItem _barEditToDate;
        [AccessedThroughProperty("RepositoryItemDateEdit3")]
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit _RepositoryItemDateEdit3;
        [AccessedThroughProperty("barButtonThisMonth")]
        private DevExpress.XtraBars.BarButtonItem _barButtonThisMonth;
        [AccessedThroughProperty("barButtonRefresh")]
        private DevExpress.XtraBars.BarButtonItem _barButtonRefresh;
        [AccessedThroughProperty("barEditFromDate")]
        private DevExpress.XtraBars.BarEditItem _barEditFromDate;
        [AccessedThroughProperty("RepositoryItemDateEdit4")]
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit _RepositoryItemDateEdit4;
        [AccessedThroughProperty("barButtonToday")]
        private DevExpress.XtraBars.BarButtonItem _barButtonToday;
        [AccessedThroughProperty("barCheckShowCharts")]
        private DevExpress.XtraBars.BarEditItem _barCheckShowCharts;
        [AccessedThroughProperty("RepositoryItemCheckEdit1")]
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit _RepositoryItemCheckEdit1;
        [AccessedThroughProperty("barCheckShowComparison")]
        private DevExpress.XtraBars.BarEditItem _barCheckShowComparison;
        [AccessedThroughProperty("RepositoryItemCheckEdit2")]
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit _RepositoryItemCheckEdit2;
        [AccessedThroughProperty("barButtonResetLayout")]
        private DevExpress.XtraBars.BarButtonItem _barButtonResetLayout;
        [AccessedThroughProperty("barButtonPrint")]
        private DevExpress.XtraBars.BarButtonItem _barButtonPrint;
        [AccessedThroughProperty("barButtonClose")]
        private DevExpress.XtraBars.BarButtonItem _barButtonClose;
        [AccessedThroughProperty("RibbonPage1")]
        private DevExpress.XtraBars.Ribbon.RibbonPage _RibbonPage1;
        [AccessedThroughProperty("ribbonPageGroupPeriod")]
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _ribbonPageGroupPeriod;
        [AccessedThroughProperty("ribbonPageGroupExport")]
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _ribbonPageGroupExport;
        [AccessedThroughProperty("ribbonPageGroupClose")]
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _ribbonPageGroupClose;
        [AccessedThroughProperty("RibbonPageGroup1")]
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _RibbonPageGroup1;
        [AccessedThroughProperty("ribbonStatusBarStatistics")]
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar _ribbonStatusBarStatistics;
        [AccessedThroughProperty("splitMain")]
        private DevExpress.XtraEditors.SplitContainerControl _splitMain;
        [AccessedThroughProperty("accordionStatistics")]
        private DevExpress.XtraBars.Navigation.AccordionControl _accordionStatistics;
        [AccessedThroughProperty("AccordionControlElement2")]
        private DevExpress.XtraBars.Navigation.AccordionControlElement _AccordionControlElement2;
        [AccessedThroughProperty("accordionSummary")]
        private DevExpress.XtraBars.Navigation.AccordionControlElement _accordionSummary;
        [AccessedThroughProperty("accordionDepartments")]
        private DevExpress.XtraBars.Navigation.AccordionControlElement _accordionDepartments;
        [AccessedThroughProperty("accordionTests")]
        private DevExpress.XtraBars.Navigation.AccordionControlElement _accordionTests;
        [AccessedThroughProperty("accordionTimeline")]
        private DevExpress.XtraBars.Navigation.AccordionControlElement _accordionTimeline;
        [AccessedThroughProperty("accordionMony")]
        private DevExpress.XtraBars.Navigation.AccordionControlElement _accordionMony;
        [AccessedThroughProperty("accordionDoctors")]
        private DevExpress.XtraBars.Navigation.AccordionControlElement _accordionDoctors;
        [AccessedThroughProperty("navigationStatistics")]
        private DevExpress.XtraBars.Navigation.NavigationFrame _navigationStatistics;
        [AccessedThroughProperty("pageSummary")]
        private DevExpress.XtraBars.Navigation.NavigationPage _pageSummary;
        [AccessedThroughProperty("chartDailyTests")]
        private DevExpress.XtraCharts.ChartControl _chartDailyTests;
        [AccessedThroughProperty("pageTests")]
        private DevExpress.XtraBars.Navigation.NavigationPage _pageTests;
        [AccessedThroughProperty("splitTests")]
        private DevExpress.XtraEditors.SplitContainerControl _splitTests;
        [AccessedThroughProperty("pageDoctors")]
        private DevExpress.XtraBars.Navigation.NavigationPage _pageDoctors;
        [AccessedThroughProperty("SplitContainerControl1")]
        private DevExpress.XtraEditors.SplitContainerControl _SplitContainerControl1;
        [AccessedThroughProperty("gridDoctorsStatistics")]
        private DevExpress.XtraGrid.GridControl _gridDoctorsStatistics;
        [AccessedThroughProperty("viewDoctorsStatistics")]
        private DevExpress.XtraGrid.Views.Grid.GridView _viewDoctorsStatistics;
        [AccessedThroughProperty("GridColumn12")]
        private DevExpress.XtraGrid.Columns.GridColumn _GridColumn12;
        [AccessedThroughProperty("GridColumn13")]
        private DevExpress.XtraGrid.Columns.GridColumn _GridColumn13;
        [AccessedThroughProperty("GridColumn14")]
        private DevExpress.XtraGrid.Columns.GridColumn _GridColumn14;
        [AccessedThroughProperty("GridColumn15")]
        private DevExpress.XtraGrid.Columns.GridColumn _GridColumn15;
        [AccessedThroughProperty("GridColumn16")]
        private DevExpress.XtraGrid.Columns.GridColumn _GridColumn16;
        [AccessedThroughProperty("GridColumn17")]
        private DevExpress.XtraGrid.Columns.GridColumn _GridColumn17;
        [AccessedThroughProperty("GridColumn18")]
        private DevExpress.XtraGrid.Columns.GridColumn _GridColumn18;
        [AccessedThroughProperty("chartDoctorsStatistics")]
        private DevExpress.XtraCharts.ChartControl _chartDoctorsStatistics;
        [AccessedThroughProperty("pageTimeline")]
        private DevExpress.XtraBars.Navigation.NavigationPage _pageTimeline;
        [AccessedThroughProperty("gridTimeline")]
        private DevExpress.XtraGrid.GridControl _gridTimeline;
        [AccessedThroughProperty("viewTimeline")]
        private DevExpress.XtraGrid.Views.Grid.GridView _viewTimeline;
        [AccessedThroughProperty("GridColumn19")]
        private DevExpress.XtraGrid.Columns.GridColumn _GridColumn19;
        [AccessedThroughProperty("GridColumn20")]
        private DevExpress.XtraGrid.Columns.GridColumn _GridColumn20;
        [AccessedThroughProperty("GridColumn21")]
        private DevExpress.XtraGrid.Columns.GridColumn _GridColumn21;
        [AccessedThroughProperty("GridColumn22")]
        private DevExpress.XtraGrid.Columns.GridColumn _GridColumn22;
        [AccessedThroughProperty("GridColumn23")]
        private DevExpress.XtraGrid.Columns.GridColumn _GridColumn23;
        [AccessedThroughProperty("GridColumn24")]
        private DevExpress.XtraGrid.Columns.GridColumn _GridColumn24;
        [AccessedThroughProperty("GridColumn25")]
        private DevExpress.XtraGrid.Columns.GridColumn _GridColumn25;
        [AccessedThroughProperty("GridColumn26")]
        private DevExpress.XtraGrid.Columns.GridColumn _GridColumn26;
        [AccessedThroughProperty("chartTimeline")]
        private DevExpress.XtraCharts.ChartControl _chartTimeline;
        [AccessedThroughProperty("cmbTimelineGrouping")]
        private DevExpress.XtraEditors.ComboBoxEdit _cmbTimelineGrouping;
        [AccessedThroughProperty("pageDepartments")]
        private DevExpress.XtraBars.Navigation.NavigationPage _pageDepartments;
        [AccessedThroughProperty("SplitContainerControl2")]
        private DevExpress.XtraEditors.SplitContainerControl _SplitContainerControl2;
        [AccessedThroughProperty("gridDepartmentsStatistics")]
        private DevExpress.XtraGrid.GridControl _gridDepartmentsStatistics;
        [AccessedThroughProperty("viewDepartmentsStatistics")]
        private DevExpress.XtraGrid.Views.Grid.GridView _viewDepartmentsStatistics;
        [AccessedThroughProperty("GridColumn27")]
        private DevExpress.XtraGrid.Columns.GridColumn _GridColumn27;
        [AccessedThroughProperty("chartDepartmentsStatistics")]
        private DevExpress.XtraCharts.ChartControl _chartDepartmentsStatistics;
    }
}

using Microsoft.VisualBasic.CompilerServices;

namespace QuaveRen
{
    public partial class frmLaboratoryStatistics : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        internal virtual DevExpress.XtraBars.Ribbon.RibbonControl ribbonStatistics
        {
            get
            {
                return _ribbonStatistics;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ribbonStatistics = value;
            }
        }
        internal virtual DevExpress.XtraBars.Ribbon.RibbonPage RibbonPage1
        {
            get
            {
                return _RibbonPage1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _RibbonPage1 = value;
            }
        }
        internal virtual DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupPeriod
        {
            get
            {
                return _ribbonPageGroupPeriod;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ribbonPageGroupPeriod = value;
            }
        }
        internal virtual DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBarStatistics
        {
            get
            {
                return _ribbonStatusBarStatistics;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ribbonStatusBarStatistics = value;
            }
        }
        internal virtual DevExpress.XtraBars.BarEditItem barEditToDate
        {
            get
            {
                return _barEditToDate;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _barEditToDate = value;
            }
        }
        internal virtual DevExpress.XtraEditors.Repository.RepositoryItemDateEdit RepositoryItemDateEdit3
        {
            get
            {
                return _RepositoryItemDateEdit3;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _RepositoryItemDateEdit3 = value;
            }
        }
        internal virtual DevExpress.XtraBars.BarButtonItem barButtonThisMonth
        {
            get
            {
                return _barButtonThisMonth;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var handler = new DevExpress.XtraBars.ItemClickEventHandler(barButtonThisMonth_ItemClick);
                if (_barButtonThisMonth != null)
                {
                    _barButtonThisMonth.ItemClick -= handler;
                }

                _barButtonThisMonth = value;
                if (_barButtonThisMonth != null)
                {
                    _barButtonThisMonth.ItemClick += handler;
                }
            }
        }
        internal virtual DevExpress.XtraBars.BarButtonItem barButtonRefresh
        {
            get
            {
                return _barButtonRefresh;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var handler = new DevExpress.XtraBars.ItemClickEventHandler(barButtonRefresh_ItemClick);
                if (_barButtonRefresh != null)
                {
                    _barButtonRefresh.ItemClick -= handler;
                }

                _barButtonRefresh = value;
                if (_barButtonRefresh != null)
                {
                    _barButtonRefresh.ItemClick += handler;
                }
            }
        }
        internal virtual DevExpress.XtraBars.BarEditItem barEditFromDate
        {
            get
            {
                return _barEditFromDate;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _barEditFromDate = value;
            }
        }
        internal virtual DevExpress.XtraEditors.Repository.RepositoryItemDateEdit RepositoryItemDateEdit4
        {
            get
            {
                return _RepositoryItemDateEdit4;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _RepositoryItemDateEdit4 = value;
            }
        }
        internal virtual DevExpress.XtraBars.BarButtonItem barButtonToday
        {
            get
            {
                return _barButtonToday;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var handler = new DevExpress.XtraBars.ItemClickEventHandler(barButtonToday_ItemClick);
                if (_barButtonToday != null)
                {
                    _barButtonToday.ItemClick -= handler;
                }

                _barButtonToday = value;
                if (_barButtonToday != null)
                {
                    _barButtonToday.ItemClick += handler;
                }
            }
        }
        internal virtual DevExpress.XtraBars.BarEditItem barCheckShowCharts
        {
            get
            {
                return _barCheckShowCharts;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _barCheckShowCharts = value;
            }
        }
        internal virtual DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit RepositoryItemCheckEdit1
        {
            get
            {
                return _RepositoryItemCheckEdit1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _RepositoryItemCheckEdit1 = value;
            }
        }
        internal virtual DevExpress.XtraBars.BarEditItem barCheckShowComparison
        {
            get
            {
                return _barCheckShowComparison;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _barCheckShowComparison = value;
            }
        }
        internal virtual DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit RepositoryItemCheckEdit2
        {
            get
            {
                return _RepositoryItemCheckEdit2;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _RepositoryItemCheckEdit2 = value;
            }
        }
        internal virtual DevExpress.XtraBars.BarButtonItem barButtonResetLayout
        {
            get
            {
                return _barButtonResetLayout;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _barButtonResetLayout = value;
            }
        }
        internal virtual DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup1
        {
            get
            {
                return _RibbonPageGroup1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _RibbonPageGroup1 = value;
            }
        }
        internal virtual DevExpress.XtraBars.BarButtonItem barButtonPrint
        {
            get
            {
                return _barButtonPrint;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var handler = new DevExpress.XtraBars.ItemClickEventHandler(barButtonPrint_ItemClick);
                if (_barButtonPrint != null)
                {
                    _barButtonPrint.ItemClick -= handler;
                }

                _barButtonPrint = value;
                if (_barButtonPrint != null)
                {
                    _barButtonPrint.ItemClick += handler;
                }
            }
        }
        internal virtual DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupExport
        {
            get
            {
                return _ribbonPageGroupExport;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ribbonPageGroupExport = value;
            }
        }
        internal virtual DevExpress.XtraBars.BarButtonItem barButtonClose
        {
            get
            {
                return _barButtonClose;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var handler = new DevExpress.XtraBars.ItemClickEventHandler(barButtonClose_ItemClick);
                if (_barButtonClose != null)
                {
                    _barButtonClose.ItemClick -= handler;
                }

                _barButtonClose = value;
                if (_barButtonClose != null)
                {
                    _barButtonClose.ItemClick += handler;
                }
            }
        }
        internal virtual DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupClose
        {
            get
            {
                return _ribbonPageGroupClose;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ribbonPageGroupClose = value;
            }
        }
        internal virtual DevExpress.XtraEditors.SplitContainerControl splitMain
        {
            get
            {
                return _splitMain;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _splitMain = value;
            }
        }
        internal virtual DevExpress.XtraBars.Navigation.AccordionControl accordionStatistics
        {
            get
            {
                return _accordionStatistics;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var handler = new DevExpress.XtraBars.Navigation.ElementClickEventHandler(accordionStatistics_ElementClick);
                if (_accordionStatistics != null)
                {
                    _accordionStatistics.ElementClick -= handler;
                }

                _accordionStatistics = value;
                if (_accordionStatistics != null)
                {
                    _accordionStatistics.ElementClick += handler;
                }
            }
        }
        internal virtual DevExpress.XtraBars.Navigation.AccordionControlElement AccordionControlElement2
        {
            get
            {
                return _AccordionControlElement2;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _AccordionControlElement2 = value;
            }
        }
        internal virtual DevExpress.XtraBars.Navigation.AccordionControlElement accordionSummary
        {
            get
            {
                return _accordionSummary;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _accordionSummary = value;
            }
        }
        internal virtual DevExpress.XtraBars.Navigation.AccordionControlElement accordionTests
        {
            get
            {
                return _accordionTests;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _accordionTests = value;
            }
        }
        internal virtual DevExpress.XtraBars.Navigation.AccordionControlElement accordionDepartments
        {
            get
            {
                return _accordionDepartments;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _accordionDepartments = value;
            }
        }
        internal virtual DevExpress.XtraBars.Navigation.AccordionControlElement accordionTimeline
        {
            get
            {
                return _accordionTimeline;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _accordionTimeline = value;
            }
        }
        internal virtual DevExpress.XtraBars.Navigation.AccordionControlElement accordionDoctors
        {
            get
            {
                return _accordionDoctors;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _accordionDoctors = value;
            }
        }
        internal virtual DevExpress.XtraBars.Navigation.AccordionControlElement accordionMony
        {
            get
            {
                return _accordionMony;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _accordionMony = value;
            }
        }
        internal virtual DevExpress.XtraBars.Navigation.NavigationFrame navigationStatistics
        {
            get
            {
                return _navigationStatistics;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _navigationStatistics = value;
            }
        }
        internal virtual DevExpress.XtraBars.Navigation.NavigationPage pageSummary
        {
            get
            {
                return _pageSummary;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _pageSummary = value;
            }
        }
        internal virtual DevExpress.XtraBars.Navigation.NavigationPage pageTests
        {
            get
            {
                return _pageTests;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _pageTests = value;
            }
        }
        internal virtual DevExpress.XtraBars.Navigation.NavigationPage pageDoctors
        {
            get
            {
                return _pageDoctors;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _pageDoctors = value;
            }
        }
        internal virtual DevExpress.XtraBars.Navigation.NavigationPage pageTimeline
        {
            get
            {
                return _pageTimeline;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _pageTimeline = value;
            }
        }
        internal virtual DevExpress.XtraBars.Navigation.NavigationPage pageDepartments
        {
            get
            {
                return _pageDepartments;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _pageDepartments = value;
            }
        }
        internal virtual DevExpress.XtraCharts.ChartControl chartDailyTests
        {
            get
            {
                return _chartDailyTests;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _chartDailyTests = value;
            }
        }
        internal virtual DevExpress.XtraEditors.SplitContainerControl splitTests
        {
            get
            {
                return _splitTests;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _splitTests = value;
            }
        }
        internal virtual DevExpress.XtraEditors.SplitContainerControl SplitContainerControl1
        {
            get
            {
                return _SplitContainerControl1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _SplitContainerControl1 = value;
            }
        }
        internal virtual DevExpress.XtraGrid.GridControl gridDoctorsStatistics
        {
            get
            {
                return _gridDoctorsStatistics;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var handler = new System.EventHandler(gridDoctorsStatistics_Click);
                if (_gridDoctorsStatistics != null)
                {
                    _gridDoctorsStatistics.Click -= handler;
                }

                _gridDoctorsStatistics = value;
                if (_gridDoctorsStatistics != null)
                {
                    _gridDoctorsStatistics.Click += handler;
                }
            }
        }
        internal virtual DevExpress.XtraGrid.Views.Grid.GridView viewDoctorsStatistics
        {
            get
            {
                return _viewDoctorsStatistics;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _viewDoctorsStatistics = value;
            }
        }
        internal virtual DevExpress.XtraCharts.ChartControl chartDoctorsStatistics
        {
            get
            {
                return _chartDoctorsStatistics;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _chartDoctorsStatistics = value;
            }
        }
        internal virtual DevExpress.XtraCharts.ChartControl chartTimeline
        {
            get
            {
                return _chartTimeline;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _chartTimeline = value;
            }
        }
        internal virtual DevExpress.XtraEditors.ComboBoxEdit cmbTimelineGrouping
        {
            get
            {
                return _cmbTimelineGrouping;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var handler = new System.EventHandler(cmbTimelineGrouping_SelectedIndexChanged);
                if (_cmbTimelineGrouping != null)
                {
                    _cmbTimelineGrouping.SelectedIndexChanged -= handler;
                }

                _cmbTimelineGrouping = value;
                if (_cmbTimelineGrouping != null)
                {
                    _cmbTimelineGrouping.SelectedIndexChanged += handler;
                }
            }
        }
        internal virtual DevExpress.XtraGrid.GridControl gridTimeline
        {
            get
            {
                return _gridTimeline;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _gridTimeline = value;
            }
        }
        internal virtual DevExpress.XtraGrid.Views.Grid.GridView viewTimeline
        {
            get
            {
                return _viewTimeline;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _viewTimeline = value;
            }
        }
        internal virtual DevExpress.XtraEditors.SplitContainerControl SplitContainerControl2
        {
            get
            {
                return _SplitContainerControl2;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _SplitContainerControl2 = value;
            }
        }
        internal virtual DevExpress.XtraGrid.GridControl gridDepartmentsStatistics
        {
            get
            {
                return _gridDepartmentsStatistics;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _gridDepartmentsStatistics = value;
            }
        }
        internal virtual DevExpress.XtraGrid.Views.Grid.GridView viewDepartmentsStatistics
        {
            get
            {
                return _viewDepartmentsStatistics;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _viewDepartmentsStatistics = value;
            }
        }
        internal virtual DevExpress.XtraCharts.ChartControl chartDepartmentsStatistics
        {
            get
            {
                return _chartDepartmentsStatistics;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _chartDepartmentsStatistics = value;
            }
        }
        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn12
        {
            get
            {
                return _GridColumn12;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn12 = value;
            }
        }
        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn13
        {
            get
            {
                return _GridColumn13;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn13 = value;
            }
        }
        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn14
        {
            get
            {
                return _GridColumn14;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn14 = value;
            }
        }
        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn15
        {
            get
            {
                return _GridColumn15;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn15 = value;
            }
        }
        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn16
        {
            get
            {
                return _GridColumn16;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn16 = value;
            }
        }
        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn17
        {
            get
            {
                return _GridColumn17;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn17 = value;
            }
        }
        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn18
        {
            get
            {
                return _GridColumn18;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn18 = value;
            }
        }
        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn19
        {
            get
            {
                return _GridColumn19;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn19 = value;
            }
        }
        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn20
        {
            get
            {
                return _GridColumn20;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn20 = value;
            }
        }
        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn21
        {
            get
            {
                return _GridColumn21;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn21 = value;
            }
        }
        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn22
        {
            get
            {
                return _GridColumn22;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn22 = value;
            }
        }
        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn23
        {
            get
            {
                return _GridColumn23;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn23 = value;
            }
        }
        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn24
        {
            get
            {
                return _GridColumn24;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn24 = value;
            }
        }
        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn25
        {
            get
            {
                return _GridColumn25;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn25 = value;
            }
        }
        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn26
        {
            get
            {
                return _GridColumn26;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn26 = value;
            }
        }
        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn27
        {
            get
            {
                return _GridColumn27;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn27 = value;
            }
        }
    }
}

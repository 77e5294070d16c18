/*
 * Backs a ribbon form that shows laboratory statistics, built from grids, charts, tiles, layout
 * groups and option editors. Each control is kept in a private field behind an internal virtual
 * property. Three of those properties also attach or detach a change handler whenever their
 * control is replaced. On load, the form shows a notice in demo mode and then initializes its
 * state. Initialization sets the current-month date range, the summary page, the timeline grouping
 * choices and the comparison checkbox. RefreshStatistics runs only after that, so it sees a fully
 * set-up form.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraCharts;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using QuaveRen;
using DevExpress.XtraReports.UI;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace QuaveRen
{
	public partial class frmLaboratoryStatistics : DevExpress.XtraBars.Ribbon.RibbonForm
	{


		/// <summary>
		/// Private backing field for the property below; every control reference on the form
		/// follows this field-plus-property pairing, so code outside the accessors should go
		/// through the property.
		/// </summary>
		private GridColumn withEventsField_GridColumn28;
		/// <summary>
		/// Exposed as internal virtual, so other code in the assembly can read or replace the
		/// column through this property rather than the field.
		/// </summary>
		internal virtual GridColumn GridColumn28
		{
			get
			{
				return withEventsField_GridColumn28;
			}
			// MethodImplOptions.Synchronized makes the setter lock on the form instance while it
			// runs; getters carry no such attribute, so reads are not serialized against writes.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_GridColumn28 = value;
			}
		}

		private GridColumn withEventsField_GridColumn29;
		internal virtual GridColumn GridColumn29
		{
			get
			{
				return withEventsField_GridColumn29;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_GridColumn29 = value;
			}
		}

		private GridColumn withEventsField_GridColumn30;
		internal virtual GridColumn GridColumn30
		{
			get
			{
				return withEventsField_GridColumn30;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_GridColumn30 = value;
			}
		}

		private GridColumn withEventsField_GridColumn31;
		internal virtual GridColumn GridColumn31
		{
			get
			{
				return withEventsField_GridColumn31;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_GridColumn31 = value;
			}
		}

		private GridColumn withEventsField_GridColumn32;
		internal virtual GridColumn GridColumn32
		{
			get
			{
				return withEventsField_GridColumn32;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_GridColumn32 = value;
			}
		}

		private GridColumn withEventsField_GridColumn33;
		internal virtual GridColumn GridColumn33
		{
			get
			{
				return withEventsField_GridColumn33;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_GridColumn33 = value;
			}
		}

		/// <summary>
		/// Grid control for test statistics; its main view is held separately in
		/// viewTestsStatistics below, and nothing in these accessors ties the two together.
		/// </summary>
		private GridControl withEventsField_gridTestsStatistics;
		internal virtual GridControl gridTestsStatistics
		{
			get
			{
				return withEventsField_gridTestsStatistics;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_gridTestsStatistics = value;
			}
		}

		private GridView withEventsField_viewTestsStatistics;
		internal virtual GridView viewTestsStatistics
		{
			get
			{
				return withEventsField_viewTestsStatistics;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_viewTestsStatistics = value;
			}
		}

		private GridColumn withEventsField_GridColumn5;
		internal virtual GridColumn GridColumn5
		{
			get
			{
				return withEventsField_GridColumn5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_GridColumn5 = value;
			}
		}

		private GridColumn withEventsField_GridColumn6;
		internal virtual GridColumn GridColumn6
		{
			get
			{
				return withEventsField_GridColumn6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_GridColumn6 = value;
			}
		}

		private GridColumn withEventsField_GridColumn7;
		internal virtual GridColumn GridColumn7
		{
			get
			{
				return withEventsField_GridColumn7;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_GridColumn7 = value;
			}
		}

		private GridColumn withEventsField_GridColumn8;
		internal virtual GridColumn GridColumn8
		{
			get
			{
				return withEventsField_GridColumn8;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_GridColumn8 = value;
			}
		}

		private GridColumn withEventsField_GridColumn9;
		internal virtual GridColumn GridColumn9
		{
			get
			{
				return withEventsField_GridColumn9;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_GridColumn9 = value;
			}
		}

		private GridColumn withEventsField_GridColumn10;
		internal virtual GridColumn GridColumn10
		{
			get
			{
				return withEventsField_GridColumn10;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_GridColumn10 = value;
			}
		}

		private GridColumn withEventsField_GridColumn11;
		internal virtual GridColumn GridColumn11
		{
			get
			{
				return withEventsField_GridColumn11;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_GridColumn11 = value;
			}
		}

		/// <summary>
		/// Chart for test statistics, a plain reference with no handlers attached by its setter.
		/// </summary>
		private ChartControl withEventsField_chartTestsStatistics;
		internal virtual ChartControl chartTestsStatistics
		{
			get
			{
				return withEventsField_chartTestsStatistics;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_chartTestsStatistics = value;
			}
		}

		/// <summary>
		/// Grid and view pair for the top-tests list; like the other grids, the setter only stores
		/// the reference.
		/// </summary>
		private GridControl withEventsField_gridTopTests;
		internal virtual GridControl gridTopTests
		{
			get
			{
				return withEventsField_gridTopTests;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_gridTopTests = value;
			}
		}

		private GridView withEventsField_viewTopTests;
		internal virtual GridView viewTopTests
		{
			get
			{
				return withEventsField_viewTopTests;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_viewTopTests = value;
			}
		}

		private GridColumn withEventsField_GridColumn1;
		internal virtual GridColumn GridColumn1
		{
			get
			{
				return withEventsField_GridColumn1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_GridColumn1 = value;
			}
		}

		private GridColumn withEventsField_GridColumn2;
		internal virtual GridColumn GridColumn2
		{
			get
			{
				return withEventsField_GridColumn2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_GridColumn2 = value;
			}
		}

		private GridColumn withEventsField_GridColumn3;
		internal virtual GridColumn GridColumn3
		{
			get
			{
				return withEventsField_GridColumn3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_GridColumn3 = value;
			}
		}

		private GridColumn withEventsField_GridColumn4;
		internal virtual GridColumn GridColumn4
		{
			get
			{
				return withEventsField_GridColumn4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_GridColumn4 = value;
			}
		}

		/// <summary>
		/// Layout containers and their items are stored only; no layout code reads them in these
		/// methods.
		/// </summary>
		private DataLayoutControl withEventsField_DataLayoutControl1;
		internal virtual DataLayoutControl DataLayoutControl1
		{
			get
			{
				return withEventsField_DataLayoutControl1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_DataLayoutControl1 = value;
			}
		}

		private LayoutControlGroup withEventsField_Root;
		internal virtual LayoutControlGroup Root
		{
			get
			{
				return withEventsField_Root;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_Root = value;
			}
		}

		private LayoutControlItem withEventsField_LayoutControlItem1;
		internal virtual LayoutControlItem LayoutControlItem1
		{
			get
			{
				return withEventsField_LayoutControlItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_LayoutControlItem1 = value;
			}
		}

		private EmptySpaceItem withEventsField_EmptySpaceItem1;
		internal virtual EmptySpaceItem EmptySpaceItem1
		{
			get
			{
				return withEventsField_EmptySpaceItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_EmptySpaceItem1 = value;
			}
		}

		private LayoutControlItem withEventsField_LayoutControlItem2;
		internal virtual LayoutControlItem LayoutControlItem2
		{
			get
			{
				return withEventsField_LayoutControlItem2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_LayoutControlItem2 = value;
			}
		}

		private LayoutControlItem withEventsField_LayoutControlItem3;
		internal virtual LayoutControlItem LayoutControlItem3
		{
			get
			{
				return withEventsField_LayoutControlItem3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_LayoutControlItem3 = value;
			}
		}

		private DataLayoutControl withEventsField_DataLayoutControl2;
		internal virtual DataLayoutControl DataLayoutControl2
		{
			get
			{
				return withEventsField_DataLayoutControl2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_DataLayoutControl2 = value;
			}
		}

		private LayoutControlGroup withEventsField_LayoutControlGroup1;
		internal virtual LayoutControlGroup LayoutControlGroup1
		{
			get
			{
				return withEventsField_LayoutControlGroup1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_LayoutControlGroup1 = value;
			}
		}

		private LayoutControlItem withEventsField_LayoutControlItem9;
		internal virtual LayoutControlItem LayoutControlItem9
		{
			get
			{
				return withEventsField_LayoutControlItem9;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_LayoutControlItem9 = value;
			}
		}

		private LayoutControlItem withEventsField_LayoutControlItem11;
		internal virtual LayoutControlItem LayoutControlItem11
		{
			get
			{
				return withEventsField_LayoutControlItem11;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_LayoutControlItem11 = value;
			}
		}

		/// <summary>
		/// Backing field for the compare-with-previous-period checkbox; unlike most fields here,
		/// assigning it through the property moves an event subscription.
		/// </summary>
		private DevExpress.XtraEditors.CheckEdit withEventsField_chkComparePreviousPeriod;
		/// <summary>
		/// Replacing this checkbox rewires CheckedChanged, so
		/// chkComparePreviousPeriod_CheckedChanged always listens to whichever checkbox the
		/// property currently holds.
		/// </summary>
		internal virtual DevExpress.XtraEditors.CheckEdit chkComparePreviousPeriod
		{
			get
			{
				return withEventsField_chkComparePreviousPeriod;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// One delegate serves both the removal and the addition below; delegates compare
				// equal by target and method, so the -= on the old control matches the earlier +=.
				EventHandler value_CheckedChanged = chkComparePreviousPeriod_CheckedChanged;
				// The old control is detached first so it stops calling the handler once it is no
				// longer the form's checkbox; the null check lets the first assignment, or an
				// assignment of null, pass without error.
				if (withEventsField_chkComparePreviousPeriod != null)
				{
					withEventsField_chkComparePreviousPeriod.CheckedChanged -= value_CheckedChanged;
				}

				withEventsField_chkComparePreviousPeriod = value;
				// Only a non-null new control is subscribed, so setting the property to null
				// leaves the handler attached to nothing.
				if (withEventsField_chkComparePreviousPeriod != null)
				{
					withEventsField_chkComparePreviousPeriod.CheckedChanged += value_CheckedChanged;
				}
			}
		}

		private LayoutControlItem withEventsField_LayoutControlItem12;
		internal virtual LayoutControlItem LayoutControlItem12
		{
			get
			{
				return withEventsField_LayoutControlItem12;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_LayoutControlItem12 = value;
			}
		}

		/// <summary>
		/// Navigation page for revenue; stored only, while the page that InitializeStatisticsForm
		/// selects is pageSummary.
		/// </summary>
		private NavigationPage withEventsField_pageRevenue;
		internal virtual NavigationPage pageRevenue
		{
			get
			{
				return withEventsField_pageRevenue;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_pageRevenue = value;
			}
		}

		private DataLayoutControl withEventsField_DataLayoutControl3;
		internal virtual DataLayoutControl DataLayoutControl3
		{
			get
			{
				return withEventsField_DataLayoutControl3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_DataLayoutControl3 = value;
			}
		}

		/// <summary>
		/// Revenue chart, grid and view are plain references; their columns GridColumn34 to
		/// GridColumn41 follow the same store-only setter.
		/// </summary>
		private ChartControl withEventsField_chartRevenue;
		internal virtual ChartControl chartRevenue
		{
			get
			{
				return withEventsField_chartRevenue;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_chartRevenue = value;
			}
		}

		private GridControl withEventsField_gridRevenue1;
		internal virtual GridControl gridRevenue1
		{
			get
			{
				return withEventsField_gridRevenue1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_gridRevenue1 = value;
			}
		}

		private GridView withEventsField_viewRevenue;
		internal virtual GridView viewRevenue
		{
			get
			{
				return withEventsField_viewRevenue;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_viewRevenue = value;
			}
		}

		private GridColumn withEventsField_GridColumn34;
		internal virtual GridColumn GridColumn34
		{
			get
			{
				return withEventsField_GridColumn34;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_GridColumn34 = value;
			}
		}

		private GridColumn withEventsField_GridColumn35;
		internal virtual GridColumn GridColumn35
		{
			get
			{
				return withEventsField_GridColumn35;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_GridColumn35 = value;
			}
		}

		private GridColumn withEventsField_GridColumn36;
		internal virtual GridColumn GridColumn36
		{
			get
			{
				return withEventsField_GridColumn36;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_GridColumn36 = value;
			}
		}

		private GridColumn withEventsField_GridColumn37;
		internal virtual GridColumn GridColumn37
		{
			get
			{
				return withEventsField_GridColumn37;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_GridColumn37 = value;
			}
		}

		private GridColumn withEventsField_GridColumn38;
		internal virtual GridColumn GridColumn38
		{
			get
			{
				return withEventsField_GridColumn38;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_GridColumn38 = value;
			}
		}

		private GridColumn withEventsField_GridColumn39;
		internal virtual GridColumn GridColumn39
		{
			get
			{
				return withEventsField_GridColumn39;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_GridColumn39 = value;
			}
		}

		private GridColumn withEventsField_GridColumn40;
		internal virtual GridColumn GridColumn40
		{
			get
			{
				return withEventsField_GridColumn40;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_GridColumn40 = value;
			}
		}

		private GridColumn withEventsField_GridColumn41;
		internal virtual GridColumn GridColumn41
		{
			get
			{
				return withEventsField_GridColumn41;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_GridColumn41 = value;
			}
		}

		private LayoutControlGroup withEventsField_LayoutControlGroup2;
		internal virtual LayoutControlGroup LayoutControlGroup2
		{
			get
			{
				return withEventsField_LayoutControlGroup2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_LayoutControlGroup2 = value;
			}
		}

		private LayoutControlItem withEventsField_LayoutControlItem13;
		internal virtual LayoutControlItem LayoutControlItem13
		{
			get
			{
				return withEventsField_LayoutControlItem13;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_LayoutControlItem13 = value;
			}
		}

		private LayoutControlItem withEventsField_LayoutControlItem14;
		internal virtual LayoutControlItem LayoutControlItem14
		{
			get
			{
				return withEventsField_LayoutControlItem14;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_LayoutControlItem14 = value;
			}
		}

		/// <summary>
		/// Backing field for the revenue grouping combo box, whose setter manages an
		/// EditValueChanged subscription.
		/// </summary>
		private DevExpress.XtraEditors.ComboBoxEdit withEventsField_cmbRevenueGrouping;
		/// <summary>
		/// Same rewiring rule as the checkbox above, but for EditValueChanged: swapping the combo
		/// moves cmbRevenueGrouping_EditValueChanged from the old editor to the new one.
		/// </summary>
		internal virtual DevExpress.XtraEditors.ComboBoxEdit cmbRevenueGrouping
		{
			get
			{
				return withEventsField_cmbRevenueGrouping;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// A single delegate instance is used for unsubscribe and subscribe, so the handler
				// is attached once to the current combo and never left on a replaced one.
				EventHandler value_EditValueChanged = cmbRevenueGrouping_EditValueChanged;
				if (withEventsField_cmbRevenueGrouping != null)
				{
					withEventsField_cmbRevenueGrouping.EditValueChanged -= value_EditValueChanged;
				}

				withEventsField_cmbRevenueGrouping = value;
				if (withEventsField_cmbRevenueGrouping != null)
				{
					withEventsField_cmbRevenueGrouping.EditValueChanged += value_EditValueChanged;
				}
			}
		}

		/// <summary>
		/// Backing field for the revenue comparison checkbox, the third control whose setter moves
		/// a handler.
		/// </summary>
		private DevExpress.XtraEditors.CheckEdit withEventsField_chkComparePreviousRevenue;
		internal virtual DevExpress.XtraEditors.CheckEdit chkComparePreviousRevenue
		{
			get
			{
				return withEventsField_chkComparePreviousRevenue;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// CheckedChanged on this checkbox goes to
				// chkComparePreviousRevenue_CheckedChanged; the detach-then-attach order keeps at
				// most one subscription per assignment.
				EventHandler value_CheckedChanged = chkComparePreviousRevenue_CheckedChanged;
				if (withEventsField_chkComparePreviousRevenue != null)
				{
					withEventsField_chkComparePreviousRevenue.CheckedChanged -= value_CheckedChanged;
				}

				withEventsField_chkComparePreviousRevenue = value;
				if (withEventsField_chkComparePreviousRevenue != null)
				{
					withEventsField_chkComparePreviousRevenue.CheckedChanged += value_CheckedChanged;
				}
			}
		}

		private LayoutControlItem withEventsField_LayoutControlItem15;
		internal virtual LayoutControlItem LayoutControlItem15
		{
			get
			{
				return withEventsField_LayoutControlItem15;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_LayoutControlItem15 = value;
			}
		}

		private LayoutControlItem withEventsField_LayoutControlItem16;
		internal virtual LayoutControlItem LayoutControlItem16
		{
			get
			{
				return withEventsField_LayoutControlItem16;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_LayoutControlItem16 = value;
			}
		}

		/// <summary>
		/// Tile control and its group are stored only; the tile items below are TileItem objects,
		/// not label controls, despite their names.
		/// </summary>
		private TileControl withEventsField_TileControl1;
		internal virtual TileControl TileControl1
		{
			get
			{
				return withEventsField_TileControl1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_TileControl1 = value;
			}
		}

		private LayoutControlItem withEventsField_LayoutControlItem17;
		internal virtual LayoutControlItem LayoutControlItem17
		{
			get
			{
				return withEventsField_LayoutControlItem17;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_LayoutControlItem17 = value;
			}
		}

		private TileGroup withEventsField_TileGroup2;
		internal virtual TileGroup TileGroup2
		{
			get
			{
				return withEventsField_TileGroup2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_TileGroup2 = value;
			}
		}

		/// <summary>
		/// TileItem for the total-tests figure; like the other five tile items after it, its setter
		/// only stores the reference.
		/// </summary>
		private TileItem withEventsField_lblTotalTestsValue;
		internal virtual TileItem lblTotalTestsValue
		{
			get
			{
				return withEventsField_lblTotalTestsValue;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_lblTotalTestsValue = value;
			}
		}

		private TileItem withEventsField_lblTotalPatientsValue;
		internal virtual TileItem lblTotalPatientsValue
		{
			get
			{
				return withEventsField_lblTotalPatientsValue;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_lblTotalPatientsValue = value;
			}
		}

		private TileItem withEventsField_lblTotalSamplesValue;
		internal virtual TileItem lblTotalSamplesValue
		{
			get
			{
				return withEventsField_lblTotalSamplesValue;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_lblTotalSamplesValue = value;
			}
		}

		private TileItem withEventsField_lblAverageTestsValue;
		internal virtual TileItem lblAverageTestsValue
		{
			get
			{
				return withEventsField_lblAverageTestsValue;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_lblAverageTestsValue = value;
			}
		}

		private TileItem withEventsField_lblCompletedTestsValue;
		internal virtual TileItem lblCompletedTestsValue
		{
			get
			{
				return withEventsField_lblCompletedTestsValue;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_lblCompletedTestsValue = value;
			}
		}

		private TileItem withEventsField_lblPendingTestsValue;
		internal virtual TileItem lblPendingTestsValue
		{
			get
			{
				return withEventsField_lblPendingTestsValue;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_lblPendingTestsValue = value;
			}
		}

		/// <summary>
		/// Ribbon group, empty-space items and bar static item are plain references with no
		/// handlers attached by their setters.
		/// </summary>
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup withEventsField_RibbonPageGroup2;
		internal virtual DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup2
		{
			get
			{
				return withEventsField_RibbonPageGroup2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_RibbonPageGroup2 = value;
			}
		}

		private EmptySpaceItem withEventsField_EmptySpaceItem2;
		internal virtual EmptySpaceItem EmptySpaceItem2
		{
			get
			{
				return withEventsField_EmptySpaceItem2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_EmptySpaceItem2 = value;
			}
		}

		private EmptySpaceItem withEventsField_EmptySpaceItem3;
		internal virtual EmptySpaceItem EmptySpaceItem3
		{
			get
			{
				return withEventsField_EmptySpaceItem3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_EmptySpaceItem3 = value;
			}
		}

		private DevExpress.XtraBars.BarStaticItem withEventsField_BarStaticItem1;
		internal virtual DevExpress.XtraBars.BarStaticItem BarStaticItem1
		{
			get
			{
				return withEventsField_BarStaticItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_BarStaticItem1 = value;
			}
		}

		/// <summary>
		/// Load handler: runs the demo check, then InitializeStatisticsForm, then
		/// RefreshStatistics, in that order.
		/// </summary>
		private void frmLaboratoryStatistics_Load(object sender, System.EventArgs e)
		{

			// When connect.IsDemo is true, an informational box says the figures shown are demo
			// data for showcasing the program, not the lab's real data. Because Show is modal,
			// initialization waits until the user closes it.
			if (connect.IsDemo)
				DevExpress.XtraEditors.XtraMessageBox.Show("البيانات والإحصائيات المعروضة هي بيانات تجريبية لأغراض استعراض إمكانيات البرنامج فقط، ولا تمثل بيانات المختبر الحالية.", "نسخة تجريبية", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
			// Initialization comes first so the date range, selected page, grouping and comparison
			// flag are already set when RefreshStatistics runs.
			InitializeStatisticsForm();
			// RefreshStatistics is called even if initialization hit an error, because
			// InitializeStatisticsForm catches its own exceptions and returns normally.
			RefreshStatistics();
		}

		/// <summary>
		/// Puts the form into its default state. The steps are the current-month period, the
		/// summary page in both the navigation frame and the accordion, the timeline grouping items
		/// with the first one selected, and comparison switched off.
		/// </summary>
		private void InitializeStatisticsForm()
		{
			// Any exception in the steps below is caught and reported, so steps after the failing
			// one are skipped while the form still loads.
			try
			{
				// The period goes first so that the date editors already hold a valid range before
				// any later step or the refresh reads them.
				SetCurrentMonthPeriod();

				// Item selection is turned on before SelectedElement is assigned below, so the
				// accordion can show the summary element as selected.
				accordionStatistics.AllowItemSelection = true;

				// Force default view to summary page on form startup.
				navigationStatistics.SelectedPage = pageSummary;
				// The accordion selection is kept in step with the navigation page chosen just
				// above, so both show the summary view on startup.
				accordionStatistics.SelectedElement = accordionSummary;
				accordionStatistics.SelectedElement = accordionSummary;

				// Items are added only when the list is empty, so running initialization again, or
				// starting with items already present, does not duplicate the four choices.
				if (cmbTimelineGrouping.Properties.Items.Count == 0)
				{
					// The four choices are daily, weekly, monthly and yearly, in that order; their
					// positions decide what SelectedIndex values mean.
					cmbTimelineGrouping.Properties.Items.AddRange(new object[]
					{
						"يومي",
						"أسبوعي",
						"شهري",
						"سنوي"
					});
				}

				// Index 0 selects the first item, which is daily when the list was filled above;
				// if the list already had items, it is whatever entry comes first.
				cmbTimelineGrouping.SelectedIndex = 0;
				// If the checkbox was checked, this raises CheckedChanged and so calls
				// chkComparePreviousPeriod_CheckedChanged through the handler its property
				// attached; if it was already unchecked, no event fires.
				chkComparePreviousPeriod.Checked = false;
			}
			catch (Exception ex)
			{
				// The error box combines a fixed message that the statistics screen failed to
				// initialize with the exception text on a new line, titled as laboratory
				// statistics.
				DevExpress.XtraEditors.XtraMessageBox.Show("حدث خطأ أثناء تهيئة شاشة الإحصائيات." + Environment.NewLine + ex.Message, "إحصائيات المختبر", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Sets the bar date range from the first day of the current month to today. For example,
		/// on the 17th the range runs from the 1st to the 17th; on the 1st, both ends are the same
		/// day.
		/// </summary>
		private void SetCurrentMonthPeriod()
		{
			// DateTime.Today carries a midnight time, so both ends of the range are set at 00:00
			// of their day.
			DateTime today = DateTime.Today;
			// Day 1 is valid for every month and year, so building this date cannot throw.
			DateTime firstDayOfMonth = new DateTime(today.Year, today.Month, 1);

			// The values are stored as boxed DateTime objects in EditValue; code that reads them
			// must cast or convert them back.
			barEditFromDate.EditValue = firstDayOfMonth;
			barEditToDate.EditValue = today;
		}
	}
}

using Microsoft.VisualBasic.CompilerServices;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace QuaveRen
{
	public partial class bee : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("DockManager1")]
		private DevExpress.XtraBars.Docking.DockManager _DockManager1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("DockPanel4")]
		private DevExpress.XtraBars.Docking.DockPanel _DockPanel4;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("DockPanel4_Container")]
		private DevExpress.XtraBars.Docking.ControlContainer _DockPanel4_Container;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("DockPanel1")]
		private DevExpress.XtraBars.Docking.DockPanel _DockPanel1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("DockPanel1_Container")]
		private DevExpress.XtraBars.Docking.ControlContainer _DockPanel1_Container;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("DataLayoutControl1")]
		private DevExpress.XtraDataLayout.DataLayoutControl _DataLayoutControl1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("TextEdit4")]
		private DevExpress.XtraEditors.TextEdit _TextEdit4;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("TextEdit5")]
		private DevExpress.XtraEditors.TextEdit _TextEdit5;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("TextEdit7")]
		private DevExpress.XtraEditors.TextEdit _TextEdit7;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("Root")]
		private DevExpress.XtraLayout.LayoutControlGroup _Root;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LayoutControlItem1")]
		private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LayoutControlItem2")]
		private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem2;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LayoutControlItem3")]
		private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem3;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LayoutControlItem4")]
		private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem4;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LayoutControlItem5")]
		private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem5;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LayoutControlItem6")]
		private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem6;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LayoutControlItem7")]
		private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem7;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LayoutControlItem8")]
		private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem8;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("DataLayoutControl3")]
		private DevExpress.XtraDataLayout.DataLayoutControl _DataLayoutControl3;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LayoutControlGroup2")]
		private DevExpress.XtraLayout.LayoutControlGroup _LayoutControlGroup2;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("TextEdit2")]
		private DevExpress.XtraEditors.ComboBoxEdit _TextEdit2;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("TextEdit13")]
		private DevExpress.XtraEditors.DateEdit _TextEdit13;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("TextEdit14")]
		private DevExpress.XtraEditors.SearchLookUpEdit _TextEdit14;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("GridView4")]
		private DevExpress.XtraGrid.Views.Grid.GridView _GridView4;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("TextEdit15")]
		private DevExpress.XtraEditors.TextEdit _TextEdit15;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("TextEdit16")]
		private DevExpress.XtraEditors.SpinEdit _TextEdit16;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("TextEdit17")]
		private DevExpress.XtraEditors.SpinEdit _TextEdit17;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("GridColumn19")]
		private DevExpress.XtraGrid.Columns.GridColumn _GridColumn19;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("GridColumn20")]
		private DevExpress.XtraGrid.Columns.GridColumn _GridColumn20;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("GridColumn21")]
		private DevExpress.XtraGrid.Columns.GridColumn _GridColumn21;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("ButtonEdit1")]
		private DevExpress.XtraEditors.ButtonEdit _ButtonEdit1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("TextEdit8")]
		private DevExpress.XtraEditors.ButtonEdit _TextEdit8;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("DockPanel5")]
		private DevExpress.XtraBars.Docking.DockPanel _DockPanel5;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("DockPanel5_Container")]
		private DevExpress.XtraBars.Docking.ControlContainer _DockPanel5_Container;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("GridControl2")]
		private DevExpress.XtraGrid.GridControl _GridControl2;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("GridView6")]
		private DevExpress.XtraGrid.Views.Grid.GridView _GridView6;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("GridColumn10")]
		private DevExpress.XtraGrid.Columns.GridColumn _GridColumn10;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("GridColumn23")]
		private DevExpress.XtraGrid.Columns.GridColumn _GridColumn23;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("GridControl1")]
		private DevExpress.XtraGrid.GridControl _GridControl1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("GridView1")]
		private DevExpress.XtraGrid.Views.Grid.GridView _GridView1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("GridColumn11")]
		private DevExpress.XtraGrid.Columns.GridColumn _GridColumn11;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("GridColumn13")]
		private DevExpress.XtraGrid.Columns.GridColumn _GridColumn13;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("GridColumn15")]
		private DevExpress.XtraGrid.Columns.GridColumn _GridColumn15;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("GridColumn14")]
		private DevExpress.XtraGrid.Columns.GridColumn _GridColumn14;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("GridColumn12")]
		private DevExpress.XtraGrid.Columns.GridColumn _GridColumn12;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("GridColumn16")]
		private DevExpress.XtraGrid.Columns.GridColumn _GridColumn16;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("GridColumn22")]
		private DevExpress.XtraGrid.Columns.GridColumn _GridColumn22;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LayoutControlGroup4")]
		private DevExpress.XtraLayout.LayoutControlGroup _LayoutControlGroup4;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LayoutControlItem14")]
		private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem14;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LayoutControlItem13")]
		private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem13;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LayoutControlItem21")]
		private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem21;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("GridColumn24")]
		private DevExpress.XtraGrid.Columns.GridColumn _GridColumn24;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("RibbonControl1")]
		private DevExpress.XtraBars.Ribbon.RibbonControl _RibbonControl1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("BarButtonItem1")]
		private DevExpress.XtraBars.BarButtonItem _BarButtonItem1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("BarButtonItem2")]
		private DevExpress.XtraBars.BarButtonItem _BarButtonItem2;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("BarButtonItem3")]
		private DevExpress.XtraBars.BarButtonItem _BarButtonItem3;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("BarButtonItem4")]
		private DevExpress.XtraBars.BarButtonItem _BarButtonItem4;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("BarButtonItem5")]
		private DevExpress.XtraBars.BarButtonItem _BarButtonItem5;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("BarButtonItem6")]
		private DevExpress.XtraBars.BarButtonItem _BarButtonItem6;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("RibbonPage1")]
		private DevExpress.XtraBars.Ribbon.RibbonPage _RibbonPage1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("RibbonPageGroup1")]
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup _RibbonPageGroup1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("RibbonPageGroup2")]
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup _RibbonPageGroup2;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("RibbonPageGroup3")]
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup _RibbonPageGroup3;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("TextEdit18")]
		private DevExpress.XtraEditors.SpinEdit _TextEdit18;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("BarButtonItem7")]
		private DevExpress.XtraBars.BarButtonItem _BarButtonItem7;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("DataLayoutControl2")]
		private DevExpress.XtraDataLayout.DataLayoutControl _DataLayoutControl2;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LookUpEdit1")]
		private DevExpress.XtraEditors.LookUpEdit _LookUpEdit1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LayoutControlGroup3")]
		private DevExpress.XtraLayout.LayoutControlGroup _LayoutControlGroup3;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LayoutControlItem18")]
		private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem18;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LayoutControlItem20")]
		private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem20;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("Timer1")]
		private System.Windows.Forms.Timer _Timer1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("BarButtonItem8")]
		private DevExpress.XtraBars.BarButtonItem _BarButtonItem8;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("GridColumn25")]
		private DevExpress.XtraGrid.Columns.GridColumn _GridColumn25;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("GridColumn26")]
		private DevExpress.XtraGrid.Columns.GridColumn _GridColumn26;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("TextEdit3")]
		private DevExpress.XtraEditors.TextEdit _TextEdit3;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("ComboBoxEdit1")]
		private DevExpress.XtraEditors.ComboBoxEdit _ComboBoxEdit1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LayoutControlItem27")]
		private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem27;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("DataLayoutControl4")]
		private DevExpress.XtraDataLayout.DataLayoutControl _DataLayoutControl4;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LayoutControlGroup5")]
		private DevExpress.XtraLayout.LayoutControlGroup _LayoutControlGroup5;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("TabbedControlGroup1")]
		private DevExpress.XtraLayout.TabbedControlGroup _TabbedControlGroup1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LayoutControlGroup6")]
		private DevExpress.XtraLayout.LayoutControlGroup _LayoutControlGroup6;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LayoutControlItem29")]
		private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem29;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LayoutControlGroup7")]
		private DevExpress.XtraLayout.LayoutControlGroup _LayoutControlGroup7;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("GridColumn31")]
		private DevExpress.XtraGrid.Columns.GridColumn _GridColumn31;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("RepositoryItemCheckEdit1")]
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit _RepositoryItemCheckEdit1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("BarButtonItem10")]
		private DevExpress.XtraBars.BarButtonItem _BarButtonItem10;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("GridColumn32")]
		private DevExpress.XtraGrid.Columns.GridColumn _GridColumn32;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("RepositoryItemLookUpEdit1")]
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit _RepositoryItemLookUpEdit1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("TextEdit12")]
		private DevExpress.XtraEditors.SearchLookUpEdit _TextEdit12;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("GridView3")]
		private DevExpress.XtraGrid.Views.Grid.GridView _GridView3;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("GridColumn8")]
		private DevExpress.XtraGrid.Columns.GridColumn _GridColumn8;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("GridColumn9")]
		private DevExpress.XtraGrid.Columns.GridColumn _GridColumn9;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("TextEdit19")]
		private DevExpress.XtraEditors.TextEdit _TextEdit19;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LayoutControlGroup11")]
		private DevExpress.XtraLayout.LayoutControlGroup _LayoutControlGroup11;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LayoutControlItem12")]
		private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem12;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LayoutControlItem17")]
		private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem17;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("MemoEdit11")]
		private DevExpress.XtraEditors.MemoEdit _MemoEdit11;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LayoutControlItem36")]
		private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem36;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("GridColumn6")]
		private DevExpress.XtraGrid.Columns.GridColumn _GridColumn6;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("GridColumn33")]
		private DevExpress.XtraGrid.Columns.GridColumn _GridColumn33;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("TextEdit1")]
		private DevExpress.XtraEditors.ButtonEdit _TextEdit1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LayoutControlItem9")]
		private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem9;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("ComboBoxEdit2")]
		private DevExpress.XtraEditors.ComboBoxEdit _ComboBoxEdit2;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LayoutControlItem35")]
		private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem35;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("BarButtonItem9")]
		private DevExpress.XtraBars.BarButtonItem _BarButtonItem9;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("GridColumn1")]
		private DevExpress.XtraGrid.Columns.GridColumn _GridColumn1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("BarButtonItem11")]
		private DevExpress.XtraBars.BarButtonItem _BarButtonItem11;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("BarButtonItem12")]
		private DevExpress.XtraBars.BarButtonItem _BarButtonItem12;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("RibbonPageGroup4")]
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup _RibbonPageGroup4;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("GridColumn2")]
		private DevExpress.XtraGrid.Columns.GridColumn _GridColumn2;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("TextEdit9")]
		private DevExpress.XtraEditors.TextEdit _TextEdit9;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LayoutControlItem37")]
		private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem37;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("BarButtonItem13")]
		private DevExpress.XtraBars.BarButtonItem _BarButtonItem13;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("GridColumn3")]
		private DevExpress.XtraGrid.Columns.GridColumn _GridColumn3;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("BarButtonItem14")]
		private DevExpress.XtraBars.BarButtonItem _BarButtonItem14;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("RepositoryItemRichTextEdit1")]
		private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit _RepositoryItemRichTextEdit1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("RepositoryItemMemoEdit4")]
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit _RepositoryItemMemoEdit4;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("GridColumn4")]
		private DevExpress.XtraGrid.Columns.GridColumn _GridColumn4;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("SimpleButton1")]
		private DevExpress.XtraBars.BarButtonItem _SimpleButton1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("SimpleButton9")]
		private DevExpress.XtraBars.BarButtonItem _SimpleButton9;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("SimpleButton2")]
		private DevExpress.XtraBars.BarButtonItem _SimpleButton2;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("RibbonPageGroup5")]
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup _RibbonPageGroup5;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("RibbonPageGroup6")]
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup _RibbonPageGroup6;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("SimpleButton8")]
		private DevExpress.XtraBars.BarButtonItem _SimpleButton8;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("SimpleButton5")]
		private DevExpress.XtraBars.BarButtonItem _SimpleButton5;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("SimpleButton7")]
		private DevExpress.XtraBars.BarButtonItem _SimpleButton7;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("GridColumn5")]
		private DevExpress.XtraGrid.Columns.GridColumn _GridColumn5;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("AlertControl1")]
		private DevExpress.XtraBars.Alerter.AlertControl _AlertControl1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("ImageCollection2")]
		private DevExpress.Utils.ImageCollection _ImageCollection2;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("barDockControlLeft")]
		private DevExpress.XtraBars.BarDockControl _barDockControlLeft;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("BarManager1")]
		private DevExpress.XtraBars.BarManager _BarManager1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("barDockControlTop")]
		private DevExpress.XtraBars.BarDockControl _barDockControlTop;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("barDockControlBottom")]
		private DevExpress.XtraBars.BarDockControl _barDockControlBottom;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("barDockControlRight")]
		private DevExpress.XtraBars.BarDockControl _barDockControlRight;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("BarButtonItem15")]
		private DevExpress.XtraBars.BarButtonItem _BarButtonItem15;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("BarButtonItem16")]
		private DevExpress.XtraBars.BarButtonItem _BarButtonItem16;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("GridColumn27")]
		private DevExpress.XtraGrid.Columns.GridColumn _GridColumn27;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("RibbonPageGroup7")]
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup _RibbonPageGroup7;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LayoutControlItem15")]
		private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem15;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("SimpleButton6")]
		private DevExpress.XtraEditors.SimpleButton _SimpleButton6;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("DataLayoutControl5")]
		private DevExpress.XtraDataLayout.DataLayoutControl _DataLayoutControl5;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LayoutControlGroup8")]
		private DevExpress.XtraLayout.LayoutControlGroup _LayoutControlGroup8;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LayoutControlGroup1")]
		private DevExpress.XtraLayout.LayoutControlGroup _LayoutControlGroup1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LayoutControlItem19")]
		private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem19;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("GridControl4")]
		private DevExpress.XtraGrid.GridControl _GridControl4;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("GridView2")]
		private DevExpress.XtraGrid.Views.Grid.GridView _GridView2;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LayoutControlItem24")]
		private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem24;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LayoutControlItem23")]
		private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem23;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LayoutControlItem25")]
		private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem25;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LayoutControlItem16")]
		private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem16;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LayoutControlItem26")]
		private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem26;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LayoutControlItem22")]
		private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem22;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("GridColumn34")]
		private DevExpress.XtraGrid.Columns.GridColumn _GridColumn34;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("GridColumn35")]
		private DevExpress.XtraGrid.Columns.GridColumn _GridColumn35;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("GridColumn37")]
		private DevExpress.XtraGrid.Columns.GridColumn _GridColumn37;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("GridColumn36")]
		private DevExpress.XtraGrid.Columns.GridColumn _GridColumn36;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("RepositoryItemButtonEdit1")]
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit _RepositoryItemButtonEdit1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("GridColumn38")]
		private DevExpress.XtraGrid.Columns.GridColumn _GridColumn38;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("TextEdit6")]
		private DevExpress.XtraEditors.DateEdit _TextEdit6;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("TextEdit20")]
		private DevExpress.XtraEditors.DateEdit _TextEdit20;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("SimpleButton11")]
		private DevExpress.XtraEditors.SimpleButton _SimpleButton11;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LayoutControlItem28")]
		private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem28;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("btnAddAttachment")]
		private DevExpress.XtraEditors.SimpleButton _btnAddAttachment;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("btnDeleteAttachment")]
		private DevExpress.XtraEditors.SimpleButton _btnDeleteAttachment;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("btnOpenAttachment")]
		private DevExpress.XtraEditors.SimpleButton _btnOpenAttachment;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("btnSaveAttachment")]
		private DevExpress.XtraEditors.SimpleButton _btnSaveAttachment;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("btnRefreshAttachments")]
		private DevExpress.XtraEditors.SimpleButton _btnRefreshAttachments;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LayoutControlItem34")]
		private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem34;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LayoutControlItem39")]
		private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem39;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("GalleryControlAttachments")]
		private DevExpress.XtraBars.Ribbon.GalleryControl _GalleryControlAttachments;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("GalleryControlClient1")]
		private DevExpress.XtraBars.Ribbon.GalleryControlClient _GalleryControlClient1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LayoutControlItem40")]
		private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem40;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("ImageCollectionAttachments")]
		private DevExpress.Utils.ImageCollection _ImageCollectionAttachments;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("OpenFileDialogAttachments")]
		private System.Windows.Forms.OpenFileDialog _OpenFileDialogAttachments;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("SaveFileDialogAttachments")]
		private System.Windows.Forms.SaveFileDialog _SaveFileDialogAttachments;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("CheckEditPrintWithReport")]
		private DevExpress.XtraEditors.CheckEdit _CheckEditPrintWithReport;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("MemoEditAttachmentNotes")]
		private DevExpress.XtraEditors.MemoEdit _MemoEditAttachmentNotes;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LayoutControlItem41")]
		private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem41;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LayoutControlItem42")]
		private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem42;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("SimpleButton3")]
		private DevExpress.XtraEditors.SimpleButton _SimpleButton3;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("btnCaptureAttachment")]
		private DevExpress.XtraEditors.SimpleButton _btnCaptureAttachment;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("TimerPending")]
		private System.Windows.Forms.Timer _TimerPending;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("BarButtonItem17")]
		private DevExpress.XtraBars.BarButtonItem _BarButtonItem17;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("GridColumn29")]
		private DevExpress.XtraGrid.Columns.GridColumn _GridColumn29;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("GridColumn30")]
		private DevExpress.XtraGrid.Columns.GridColumn _GridColumn30;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("GridColumn39")]
		private DevExpress.XtraGrid.Columns.GridColumn _GridColumn39;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("ToggleSwitch1")]
		private DevExpress.XtraEditors.ToggleSwitch _ToggleSwitch1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LayoutControlItem31")]
		private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem31;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LayoutControlItem43")]
		private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem43;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LayoutControlItem30")]
		private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem30;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LayoutControlItem44")]
		private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem44;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LayoutControlItem33")]
		private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem33;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LayoutControlItem32")]
		private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem32;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LayoutControlGroup9")]
		private DevExpress.XtraLayout.LayoutControlGroup _LayoutControlGroup9;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("EmptySpaceItem1")]
		private DevExpress.XtraLayout.EmptySpaceItem _EmptySpaceItem1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private static SampleProcessingCompletedEventHandler SampleProcessingCompletedEvent;

		private bool _advancedMode;

		private System.Data.DataTable ttgrid;

		private System.Data.SqlClient.SqlDataAdapter myDataAdapter;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("Evaluator1")]
		private Evaluator _Evaluator1;

		public System.Windows.Forms.BindingSource bs;

		private int drORpblic;

		private int prnt_prv;

		private int idd;

		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit edit_;

		private bool general_report;

		private short msg_pload;

		private readonly System.Windows.Forms.BindingSource DetailsBindingSource;

		private bool _isSaving;

		private int new_update;

		private System.Data.DataTable tt_all_fhs;

		private System.Data.DataTable tt_tabel_add_test;

		private char char_key;

		private string code_barcod;

		private System.Data.DataTable tt_list_tabel;

		private int SelectedAttachmentID;

		private bool loadcheck;

		public int status;
	}
}

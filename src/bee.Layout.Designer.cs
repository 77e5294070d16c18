using System.Runtime.CompilerServices;

namespace QuaveRen
{
    // The form's designer part: properties for the controls that had only a backing field (their
    // setters hook the handlers named after them, as VB WithEvents do), InitializeComponent and
    // Dispose. The layout follows the older form Cbee (Cbee.Designer.cs) for the controls both share.
    public partial class bee : DevExpress.XtraEditors.XtraForm
    {
        internal virtual DevExpress.XtraBars.BarButtonItem BarButtonItem3
        {
            get { return _BarButtonItem3; }

            [MethodImpl(MethodImplOptions.Synchronized)]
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

        internal virtual DevExpress.XtraBars.BarButtonItem BarButtonItem4
        {
            get { return _BarButtonItem4; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_BarButtonItem4 != null)
                {
                    _BarButtonItem4.ItemClick -= BarButtonItem4_ItemClick;
                }

                _BarButtonItem4 = value;
                if (_BarButtonItem4 != null)
                {
                    _BarButtonItem4.ItemClick += BarButtonItem4_ItemClick;
                }
            }
        }

        internal virtual DevExpress.XtraBars.BarButtonItem BarButtonItem5
        {
            get { return _BarButtonItem5; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_BarButtonItem5 != null)
                {
                    _BarButtonItem5.ItemClick -= BarButtonItem5_ItemClick;
                }

                _BarButtonItem5 = value;
                if (_BarButtonItem5 != null)
                {
                    _BarButtonItem5.ItemClick += BarButtonItem5_ItemClick;
                }
            }
        }

        internal virtual DevExpress.XtraBars.BarButtonItem BarButtonItem6
        {
            get { return _BarButtonItem6; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_BarButtonItem6 != null)
                {
                    _BarButtonItem6.ItemClick -= BarButtonItem6_ItemClick;
                }

                _BarButtonItem6 = value;
                if (_BarButtonItem6 != null)
                {
                    _BarButtonItem6.ItemClick += BarButtonItem6_ItemClick;
                }
            }
        }

        internal virtual DevExpress.XtraBars.Ribbon.RibbonPage RibbonPage1
        {
            get { return _RibbonPage1; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RibbonPage1 = value;
            }
        }

        internal virtual DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup1
        {
            get { return _RibbonPageGroup1; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RibbonPageGroup1 = value;
            }
        }

        internal virtual DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup2
        {
            get { return _RibbonPageGroup2; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RibbonPageGroup2 = value;
            }
        }

        internal virtual DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup3
        {
            get { return _RibbonPageGroup3; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RibbonPageGroup3 = value;
            }
        }

        internal virtual DevExpress.XtraEditors.SpinEdit TextEdit18
        {
            get { return _TextEdit18; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextEdit18 = value;
            }
        }

        internal virtual DevExpress.XtraBars.BarButtonItem BarButtonItem7
        {
            get { return _BarButtonItem7; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_BarButtonItem7 != null)
                {
                    _BarButtonItem7.ItemClick -= BarButtonItem7_ItemClick;
                }

                _BarButtonItem7 = value;
                if (_BarButtonItem7 != null)
                {
                    _BarButtonItem7.ItemClick += BarButtonItem7_ItemClick;
                }
            }
        }

        internal virtual DevExpress.XtraDataLayout.DataLayoutControl DataLayoutControl2
        {
            get { return _DataLayoutControl2; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DataLayoutControl2 = value;
            }
        }

        internal virtual DevExpress.XtraEditors.LookUpEdit LookUpEdit1
        {
            get { return _LookUpEdit1; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_LookUpEdit1 != null)
                {
                    _LookUpEdit1.EditValueChanged -= LookUpEdit1_EditValueChanged;
                }

                _LookUpEdit1 = value;
                if (_LookUpEdit1 != null)
                {
                    _LookUpEdit1.EditValueChanged += LookUpEdit1_EditValueChanged;
                }
            }
        }

        internal virtual DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup3
        {
            get { return _LayoutControlGroup3; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlGroup3 = value;
            }
        }

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem18
        {
            get { return _LayoutControlItem18; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem18 = value;
            }
        }

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem20
        {
            get { return _LayoutControlItem20; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem20 = value;
            }
        }

        internal virtual System.Windows.Forms.Timer Timer1
        {
            get { return _Timer1; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Timer1 != null)
                {
                    _Timer1.Tick -= Timer1_Tick;
                }

                _Timer1 = value;
                if (_Timer1 != null)
                {
                    _Timer1.Tick += Timer1_Tick;
                }
            }
        }

        internal virtual DevExpress.XtraBars.BarButtonItem BarButtonItem8
        {
            get { return _BarButtonItem8; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_BarButtonItem8 != null)
                {
                    _BarButtonItem8.ItemClick -= BarButtonItem8_ItemClick;
                }

                _BarButtonItem8 = value;
                if (_BarButtonItem8 != null)
                {
                    _BarButtonItem8.ItemClick += BarButtonItem8_ItemClick;
                }
            }
        }

        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn25
        {
            get { return _GridColumn25; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn25 = value;
            }
        }

        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn26
        {
            get { return _GridColumn26; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn26 = value;
            }
        }

        internal virtual DevExpress.XtraEditors.TextEdit TextEdit3
        {
            get { return _TextEdit3; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_TextEdit3 != null)
                {
                    _TextEdit3.GotFocus -= TextEdit3_GotFocus;
                    _TextEdit3.MouseUp -= TextEdit3_MouseUp;
                    _TextEdit3.EditValueChanged -= TextEdit3_EditValueChanged;
                }

                _TextEdit3 = value;
                if (_TextEdit3 != null)
                {
                    _TextEdit3.GotFocus += TextEdit3_GotFocus;
                    _TextEdit3.MouseUp += TextEdit3_MouseUp;
                    _TextEdit3.EditValueChanged += TextEdit3_EditValueChanged;
                }
            }
        }

        internal virtual DevExpress.XtraEditors.ComboBoxEdit ComboBoxEdit1
        {
            get { return _ComboBoxEdit1; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ComboBoxEdit1 = value;
            }
        }

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem27
        {
            get { return _LayoutControlItem27; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem27 = value;
            }
        }

        internal virtual DevExpress.XtraDataLayout.DataLayoutControl DataLayoutControl4
        {
            get { return _DataLayoutControl4; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DataLayoutControl4 = value;
            }
        }

        internal virtual DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup5
        {
            get { return _LayoutControlGroup5; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlGroup5 = value;
            }
        }

        internal virtual DevExpress.XtraLayout.TabbedControlGroup TabbedControlGroup1
        {
            get { return _TabbedControlGroup1; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_TabbedControlGroup1 != null)
                {
                    _TabbedControlGroup1.SelectedPageChanged -= TabbedControlGroup1_SelectedPageChanged;
                    _TabbedControlGroup1.SelectedPageChanging -= TabbedControlGroup1_SelectedPageChanging;
                }

                _TabbedControlGroup1 = value;
                if (_TabbedControlGroup1 != null)
                {
                    _TabbedControlGroup1.SelectedPageChanged += TabbedControlGroup1_SelectedPageChanged;
                    _TabbedControlGroup1.SelectedPageChanging += TabbedControlGroup1_SelectedPageChanging;
                }
            }
        }

        internal virtual DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup6
        {
            get { return _LayoutControlGroup6; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlGroup6 = value;
            }
        }

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem29
        {
            get { return _LayoutControlItem29; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem29 = value;
            }
        }

        internal virtual DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup7
        {
            get { return _LayoutControlGroup7; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlGroup7 = value;
            }
        }

        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn31
        {
            get { return _GridColumn31; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn31 = value;
            }
        }

        internal virtual DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit RepositoryItemCheckEdit1
        {
            get { return _RepositoryItemCheckEdit1; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RepositoryItemCheckEdit1 = value;
            }
        }

        internal virtual DevExpress.XtraBars.BarButtonItem BarButtonItem10
        {
            get { return _BarButtonItem10; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_BarButtonItem10 != null)
                {
                    _BarButtonItem10.ItemClick -= BarButtonItem10_ItemClick;
                }

                _BarButtonItem10 = value;
                if (_BarButtonItem10 != null)
                {
                    _BarButtonItem10.ItemClick += BarButtonItem10_ItemClick;
                }
            }
        }

        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn32
        {
            get { return _GridColumn32; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn32 = value;
            }
        }

        internal virtual DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RepositoryItemLookUpEdit1
        {
            get { return _RepositoryItemLookUpEdit1; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RepositoryItemLookUpEdit1 = value;
            }
        }

        internal virtual DevExpress.XtraEditors.SearchLookUpEdit TextEdit12
        {
            get { return _TextEdit12; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextEdit12 = value;
            }
        }

        internal virtual DevExpress.XtraGrid.Views.Grid.GridView GridView3
        {
            get { return _GridView3; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridView3 = value;
            }
        }

        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn8
        {
            get { return _GridColumn8; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn8 = value;
            }
        }

        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn9
        {
            get { return _GridColumn9; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn9 = value;
            }
        }

        internal virtual DevExpress.XtraEditors.TextEdit TextEdit19
        {
            get { return _TextEdit19; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextEdit19 = value;
            }
        }

        internal virtual DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup11
        {
            get { return _LayoutControlGroup11; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlGroup11 = value;
            }
        }

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem12
        {
            get { return _LayoutControlItem12; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem12 = value;
            }
        }

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem17
        {
            get { return _LayoutControlItem17; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem17 = value;
            }
        }

        internal virtual DevExpress.XtraEditors.MemoEdit MemoEdit11
        {
            get { return _MemoEdit11; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _MemoEdit11 = value;
            }
        }

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem36
        {
            get { return _LayoutControlItem36; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem36 = value;
            }
        }

        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn6
        {
            get { return _GridColumn6; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn6 = value;
            }
        }

        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn33
        {
            get { return _GridColumn33; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn33 = value;
            }
        }

        internal virtual DevExpress.XtraEditors.ButtonEdit TextEdit1
        {
            get { return _TextEdit1; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_TextEdit1 != null)
                {
                    _TextEdit1.ButtonClick -= TextEdit1_ButtonClick;
                    _TextEdit1.GotFocus -= TextEdit1_GotFocus;
                    _TextEdit1.LostFocus -= TextEdit1_LostFocus;
                    _TextEdit1.Validating -= TextEdit1_Validating;
                    _TextEdit1.EditValueChanged -= TextEdit1_EditValueChanged;
                }

                _TextEdit1 = value;
                if (_TextEdit1 != null)
                {
                    _TextEdit1.ButtonClick += TextEdit1_ButtonClick;
                    _TextEdit1.GotFocus += TextEdit1_GotFocus;
                    _TextEdit1.LostFocus += TextEdit1_LostFocus;
                    _TextEdit1.Validating += TextEdit1_Validating;
                    _TextEdit1.EditValueChanged += TextEdit1_EditValueChanged;
                }
            }
        }

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem9
        {
            get { return _LayoutControlItem9; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem9 = value;
            }
        }

        internal virtual DevExpress.XtraEditors.ComboBoxEdit ComboBoxEdit2
        {
            get { return _ComboBoxEdit2; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ComboBoxEdit2 = value;
            }
        }

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem35
        {
            get { return _LayoutControlItem35; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem35 = value;
            }
        }

        internal virtual DevExpress.XtraBars.BarButtonItem BarButtonItem9
        {
            get { return _BarButtonItem9; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_BarButtonItem9 != null)
                {
                    _BarButtonItem9.ItemClick -= BarButtonItem9_ItemClick;
                }

                _BarButtonItem9 = value;
                if (_BarButtonItem9 != null)
                {
                    _BarButtonItem9.ItemClick += BarButtonItem9_ItemClick;
                }
            }
        }

        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn1
        {
            get { return _GridColumn1; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn1 = value;
            }
        }

        internal virtual DevExpress.XtraBars.BarButtonItem BarButtonItem11
        {
            get { return _BarButtonItem11; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_BarButtonItem11 != null)
                {
                    _BarButtonItem11.ItemClick -= BarButtonItem11_ItemClick;
                }

                _BarButtonItem11 = value;
                if (_BarButtonItem11 != null)
                {
                    _BarButtonItem11.ItemClick += BarButtonItem11_ItemClick;
                }
            }
        }

        internal virtual DevExpress.XtraBars.BarButtonItem BarButtonItem12
        {
            get { return _BarButtonItem12; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_BarButtonItem12 != null)
                {
                    _BarButtonItem12.ItemClick -= BarButtonItem12_ItemClick;
                }

                _BarButtonItem12 = value;
                if (_BarButtonItem12 != null)
                {
                    _BarButtonItem12.ItemClick += BarButtonItem12_ItemClick;
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DockManager1 = new DevExpress.XtraBars.Docking.DockManager(components);
            DockPanel4 = new DevExpress.XtraBars.Docking.DockPanel();
            DockPanel4_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            DockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            DockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            DataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            TextEdit4 = new DevExpress.XtraEditors.TextEdit();
            TextEdit5 = new DevExpress.XtraEditors.TextEdit();
            TextEdit7 = new DevExpress.XtraEditors.TextEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            DataLayoutControl3 = new DevExpress.XtraDataLayout.DataLayoutControl();
            LayoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            TextEdit2 = new DevExpress.XtraEditors.ComboBoxEdit();
            TextEdit13 = new DevExpress.XtraEditors.DateEdit();
            TextEdit14 = new DevExpress.XtraEditors.SearchLookUpEdit();
            GridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            TextEdit15 = new DevExpress.XtraEditors.TextEdit();
            TextEdit16 = new DevExpress.XtraEditors.SpinEdit();
            TextEdit17 = new DevExpress.XtraEditors.SpinEdit();
            GridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            ButtonEdit1 = new DevExpress.XtraEditors.ButtonEdit();
            TextEdit8 = new DevExpress.XtraEditors.ButtonEdit();
            DockPanel5 = new DevExpress.XtraBars.Docking.DockPanel();
            DockPanel5_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            GridControl2 = new DevExpress.XtraGrid.GridControl();
            GridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            GridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridControl1 = new DevExpress.XtraGrid.GridControl();
            GridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            GridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            LayoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            GridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            RibbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            BarButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            BarButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            BarButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            BarButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            BarButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            BarButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            RibbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            RibbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RibbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RibbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            TextEdit18 = new DevExpress.XtraEditors.SpinEdit();
            BarButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            DataLayoutControl2 = new DevExpress.XtraDataLayout.DataLayoutControl();
            LookUpEdit1 = new DevExpress.XtraEditors.LookUpEdit();
            LayoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            Timer1 = new System.Windows.Forms.Timer(components);
            BarButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            GridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            TextEdit3 = new DevExpress.XtraEditors.TextEdit();
            ComboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            LayoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            DataLayoutControl4 = new DevExpress.XtraDataLayout.DataLayoutControl();
            LayoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            TabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            LayoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            GridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            RepositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            BarButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            GridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            RepositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            TextEdit12 = new DevExpress.XtraEditors.SearchLookUpEdit();
            GridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            GridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            TextEdit19 = new DevExpress.XtraEditors.TextEdit();
            LayoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            MemoEdit11 = new DevExpress.XtraEditors.MemoEdit();
            LayoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            GridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            TextEdit1 = new DevExpress.XtraEditors.ButtonEdit();
            LayoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            ComboBoxEdit2 = new DevExpress.XtraEditors.ComboBoxEdit();
            LayoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            BarButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            GridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            BarButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            BarButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            RibbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            GridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            TextEdit9 = new DevExpress.XtraEditors.TextEdit();
            LayoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            BarButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
            GridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            BarButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
            RepositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            RepositoryItemMemoEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            GridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            SimpleButton1 = new DevExpress.XtraBars.BarButtonItem();
            SimpleButton9 = new DevExpress.XtraBars.BarButtonItem();
            SimpleButton2 = new DevExpress.XtraBars.BarButtonItem();
            RibbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RibbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            SimpleButton8 = new DevExpress.XtraBars.BarButtonItem();
            SimpleButton5 = new DevExpress.XtraBars.BarButtonItem();
            SimpleButton7 = new DevExpress.XtraBars.BarButtonItem();
            GridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            AlertControl1 = new DevExpress.XtraBars.Alerter.AlertControl(components);
            ImageCollection2 = new DevExpress.Utils.ImageCollection(components);
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            BarManager1 = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            BarButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
            BarButtonItem16 = new DevExpress.XtraBars.BarButtonItem();
            GridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            RibbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            LayoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            SimpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            DataLayoutControl5 = new DevExpress.XtraDataLayout.DataLayoutControl();
            LayoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            GridControl4 = new DevExpress.XtraGrid.GridControl();
            GridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            LayoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            GridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            RepositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            GridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            TextEdit6 = new DevExpress.XtraEditors.DateEdit();
            TextEdit20 = new DevExpress.XtraEditors.DateEdit();
            SimpleButton11 = new DevExpress.XtraEditors.SimpleButton();
            LayoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            btnAddAttachment = new DevExpress.XtraEditors.SimpleButton();
            btnDeleteAttachment = new DevExpress.XtraEditors.SimpleButton();
            btnOpenAttachment = new DevExpress.XtraEditors.SimpleButton();
            btnSaveAttachment = new DevExpress.XtraEditors.SimpleButton();
            btnRefreshAttachments = new DevExpress.XtraEditors.SimpleButton();
            LayoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            GalleryControlAttachments = new DevExpress.XtraBars.Ribbon.GalleryControl();
            GalleryControlClient1 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
            LayoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            ImageCollectionAttachments = new DevExpress.Utils.ImageCollection(components);
            OpenFileDialogAttachments = new System.Windows.Forms.OpenFileDialog();
            SaveFileDialogAttachments = new System.Windows.Forms.SaveFileDialog();
            CheckEditPrintWithReport = new DevExpress.XtraEditors.CheckEdit();
            MemoEditAttachmentNotes = new DevExpress.XtraEditors.MemoEdit();
            LayoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            SimpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            btnCaptureAttachment = new DevExpress.XtraEditors.SimpleButton();
            TimerPending = new System.Windows.Forms.Timer(components);
            BarButtonItem17 = new DevExpress.XtraBars.BarButtonItem();
            GridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            ToggleSwitch1 = new DevExpress.XtraEditors.ToggleSwitch();
            LayoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            EmptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)DockManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RibbonControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DataLayoutControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DataLayoutControl2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DataLayoutControl3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DataLayoutControl4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DataLayoutControl5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GridControl2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GridView6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GridControl4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GridView3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GridView4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BarManager1).BeginInit();
            DockPanel4.SuspendLayout();
            DockPanel4_Container.SuspendLayout();
            DockPanel1.SuspendLayout();
            DockPanel1_Container.SuspendLayout();
            DockPanel5.SuspendLayout();
            DockPanel5_Container.SuspendLayout();
            DataLayoutControl1.SuspendLayout();
            DataLayoutControl2.SuspendLayout();
            DataLayoutControl3.SuspendLayout();
            DataLayoutControl4.SuspendLayout();
            DataLayoutControl5.SuspendLayout();
            SuspendLayout();
            // 
            // DockManager1
            // 
            DockManager1.Form = this;
            DockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] { DockPanel5, DockPanel1, DockPanel4 });
            // 
            // Timer1
            // 
            Timer1.Enabled = true;
            Timer1.Interval = 1000;
            // 
            // TimerPending
            // 
            TimerPending.Interval = 60000;
            // 
            // RibbonControl1
            // 
            RibbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { BarButtonItem1, BarButtonItem2, BarButtonItem3, BarButtonItem4, BarButtonItem5, BarButtonItem6, BarButtonItem7, BarButtonItem8, BarButtonItem9, BarButtonItem10, BarButtonItem11, BarButtonItem12, BarButtonItem13, BarButtonItem14, BarButtonItem15, BarButtonItem16, BarButtonItem17, SimpleButton1, SimpleButton9, SimpleButton2, SimpleButton7, SimpleButton8, SimpleButton5 });
            RibbonControl1.Location = new System.Drawing.Point(0, 0);
            RibbonControl1.MaxItemId = 24;
            RibbonControl1.Name = "RibbonControl1";
            RibbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { RibbonPage1 });
            RibbonControl1.Size = new System.Drawing.Size(1464, 158);
            // 
            // BarButtonItem1
            // 
            BarButtonItem1.Caption = "Print Report";
            BarButtonItem1.Id = 1;
            BarButtonItem1.Name = "BarButtonItem1";
            // 
            // BarButtonItem2
            // 
            BarButtonItem2.Caption = "Quick Print Report";
            BarButtonItem2.Id = 2;
            BarButtonItem2.Name = "BarButtonItem2";
            // 
            // BarButtonItem3
            // 
            BarButtonItem3.Caption = "Print Invoices";
            BarButtonItem3.Id = 3;
            BarButtonItem3.Name = "BarButtonItem3";
            // 
            // BarButtonItem4
            // 
            BarButtonItem4.Caption = "Send To Website";
            BarButtonItem4.Id = 4;
            BarButtonItem4.Name = "BarButtonItem4";
            // 
            // BarButtonItem5
            // 
            BarButtonItem5.Caption = "Send To DR.";
            BarButtonItem5.Id = 5;
            BarButtonItem5.Name = "BarButtonItem5";
            // 
            // BarButtonItem6
            // 
            BarButtonItem6.Caption = "Find Report";
            BarButtonItem6.Id = 6;
            BarButtonItem6.Name = "BarButtonItem6";
            // 
            // BarButtonItem7
            // 
            BarButtonItem7.Caption = "Print Label";
            BarButtonItem7.Id = 7;
            BarButtonItem7.Name = "BarButtonItem7";
            // 
            // BarButtonItem8
            // 
            BarButtonItem8.Caption = "Quick Print Invoices";
            BarButtonItem8.Id = 8;
            BarButtonItem8.Name = "BarButtonItem8";
            // 
            // BarButtonItem9
            // 
            BarButtonItem9.Caption = "Export To PDF";
            BarButtonItem9.Id = 9;
            BarButtonItem9.Name = "BarButtonItem9";
            // 
            // BarButtonItem10
            // 
            BarButtonItem10.Caption = "Incomplete Results";
            BarButtonItem10.Id = 10;
            BarButtonItem10.Name = "BarButtonItem10";
            // 
            // BarButtonItem11
            // 
            BarButtonItem11.Caption = "Mark Abnormal";
            BarButtonItem11.Id = 11;
            BarButtonItem11.Name = "BarButtonItem11";
            // 
            // BarButtonItem12
            // 
            BarButtonItem12.Caption = "Unmark Abnormal";
            BarButtonItem12.Id = 12;
            BarButtonItem12.Name = "BarButtonItem12";
            // 
            // BarButtonItem13
            // 
            BarButtonItem13.Caption = "Send WhatsApp";
            BarButtonItem13.Id = 13;
            BarButtonItem13.Name = "BarButtonItem13";
            // 
            // BarButtonItem14
            // 
            BarButtonItem14.Caption = "BarButtonItem14";
            BarButtonItem14.Id = 14;
            BarButtonItem14.Name = "BarButtonItem14";
            // 
            // BarButtonItem15
            // 
            BarButtonItem15.Caption = "BarButtonItem15";
            BarButtonItem15.Id = 15;
            BarButtonItem15.Name = "BarButtonItem15";
            // 
            // BarButtonItem16
            // 
            BarButtonItem16.Caption = "AI Analysis";
            BarButtonItem16.Id = 16;
            BarButtonItem16.Name = "BarButtonItem16";
            // 
            // BarButtonItem17
            // 
            BarButtonItem17.Caption = "Check Normal Ranges";
            BarButtonItem17.Id = 17;
            BarButtonItem17.Name = "BarButtonItem17";
            // 
            // SimpleButton1
            // 
            SimpleButton1.Caption = "New";
            SimpleButton1.Id = 18;
            SimpleButton1.Name = "SimpleButton1";
            // 
            // SimpleButton9
            // 
            SimpleButton9.Caption = "Edit";
            SimpleButton9.Id = 19;
            SimpleButton9.Name = "SimpleButton9";
            // 
            // SimpleButton2
            // 
            SimpleButton2.Caption = "Save";
            SimpleButton2.Id = 20;
            SimpleButton2.Name = "SimpleButton2";
            // 
            // SimpleButton7
            // 
            SimpleButton7.Caption = "Save && New";
            SimpleButton7.Id = 21;
            SimpleButton7.Name = "SimpleButton7";
            // 
            // SimpleButton8
            // 
            SimpleButton8.Caption = "Cancel";
            SimpleButton8.Id = 22;
            SimpleButton8.Name = "SimpleButton8";
            // 
            // SimpleButton5
            // 
            SimpleButton5.Caption = "Delete";
            SimpleButton5.Id = 23;
            SimpleButton5.Name = "SimpleButton5";
            // 
            // RibbonPage1
            // 
            RibbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { RibbonPageGroup5, RibbonPageGroup4, RibbonPageGroup1, RibbonPageGroup6, RibbonPageGroup2, RibbonPageGroup3, RibbonPageGroup7 });
            RibbonPage1.Name = "RibbonPage1";
            RibbonPage1.Text = "Report";
            // 
            // RibbonPageGroup5
            // 
            RibbonPageGroup5.ItemLinks.Add(SimpleButton1);
            RibbonPageGroup5.ItemLinks.Add(SimpleButton9);
            RibbonPageGroup5.ItemLinks.Add(SimpleButton2);
            RibbonPageGroup5.ItemLinks.Add(SimpleButton7);
            RibbonPageGroup5.ItemLinks.Add(SimpleButton8);
            RibbonPageGroup5.ItemLinks.Add(SimpleButton5);
            RibbonPageGroup5.Name = "RibbonPageGroup5";
            RibbonPageGroup5.Text = "Report";
            // 
            // RibbonPageGroup4
            // 
            RibbonPageGroup4.ItemLinks.Add(BarButtonItem11);
            RibbonPageGroup4.ItemLinks.Add(BarButtonItem12);
            RibbonPageGroup4.ItemLinks.Add(BarButtonItem14);
            RibbonPageGroup4.Name = "RibbonPageGroup4";
            RibbonPageGroup4.Text = "Results";
            // 
            // RibbonPageGroup1
            // 
            RibbonPageGroup1.ItemLinks.Add(BarButtonItem3);
            RibbonPageGroup1.ItemLinks.Add(BarButtonItem8);
            RibbonPageGroup1.ItemLinks.Add(BarButtonItem7);
            RibbonPageGroup1.ItemLinks.Add(BarButtonItem1);
            RibbonPageGroup1.ItemLinks.Add(BarButtonItem2);
            RibbonPageGroup1.Name = "RibbonPageGroup1";
            RibbonPageGroup1.Text = "Print";
            // 
            // RibbonPageGroup6
            // 
            RibbonPageGroup6.ItemLinks.Add(BarButtonItem9);
            RibbonPageGroup6.Name = "RibbonPageGroup6";
            RibbonPageGroup6.Text = "Export";
            // 
            // RibbonPageGroup2
            // 
            RibbonPageGroup2.ItemLinks.Add(BarButtonItem4);
            RibbonPageGroup2.ItemLinks.Add(BarButtonItem5);
            RibbonPageGroup2.ItemLinks.Add(BarButtonItem13);
            RibbonPageGroup2.Name = "RibbonPageGroup2";
            RibbonPageGroup2.Text = "Send";
            // 
            // RibbonPageGroup3
            // 
            RibbonPageGroup3.ItemLinks.Add(BarButtonItem6);
            RibbonPageGroup3.ItemLinks.Add(BarButtonItem10);
            RibbonPageGroup3.Name = "RibbonPageGroup3";
            RibbonPageGroup3.Text = "Find";
            // 
            // RibbonPageGroup7
            // 
            RibbonPageGroup7.ItemLinks.Add(BarButtonItem16);
            RibbonPageGroup7.ItemLinks.Add(BarButtonItem17);
            RibbonPageGroup7.Name = "RibbonPageGroup7";
            RibbonPageGroup7.Text = "Analysis";
            // 
            // BarManager1
            // 
            BarManager1.DockControls.Add(barDockControlTop);
            BarManager1.DockControls.Add(barDockControlBottom);
            BarManager1.DockControls.Add(barDockControlLeft);
            BarManager1.DockControls.Add(barDockControlRight);
            BarManager1.Form = this;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = BarManager1;
            barDockControlTop.Size = new System.Drawing.Size(1464, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 915);
            barDockControlBottom.Manager = BarManager1;
            barDockControlBottom.Size = new System.Drawing.Size(1464, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = BarManager1;
            barDockControlLeft.Size = new System.Drawing.Size(0, 915);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(1464, 0);
            barDockControlRight.Manager = BarManager1;
            barDockControlRight.Size = new System.Drawing.Size(0, 915);
            // 
            // DockPanel5
            // 
            DockPanel5.Controls.Add(DockPanel5_Container);
            DockPanel5.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            DockPanel5.ID = new System.Guid("420a0660-9e3c-4e71-8adf-d32cd91abfa8");
            DockPanel5.Location = new System.Drawing.Point(1171, 158);
            DockPanel5.Name = "DockPanel5";
            DockPanel5.OriginalSize = new System.Drawing.Size(293, 200);
            DockPanel5.Size = new System.Drawing.Size(293, 757);
            DockPanel5.Text = "Assay List";
            // 
            // DockPanel5_Container
            // 
            DockPanel5_Container.Controls.Add(DataLayoutControl2);
            DockPanel5_Container.Location = new System.Drawing.Point(4, 30);
            DockPanel5_Container.Name = "DockPanel5_Container";
            DockPanel5_Container.Size = new System.Drawing.Size(285, 723);
            DockPanel5_Container.TabIndex = 0;
            // 
            // DataLayoutControl2
            // 
            DataLayoutControl2.Controls.Add(LookUpEdit1);
            DataLayoutControl2.Controls.Add(GridControl2);
            DataLayoutControl2.Controls.Add(TextEdit12);
            DataLayoutControl2.Controls.Add(TextEdit19);
            DataLayoutControl2.Controls.Add(TextEdit9);
            DataLayoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            DataLayoutControl2.Location = new System.Drawing.Point(0, 0);
            DataLayoutControl2.Name = "DataLayoutControl2";
            DataLayoutControl2.Root = LayoutControlGroup3;
            DataLayoutControl2.Size = new System.Drawing.Size(285, 723);
            DataLayoutControl2.TabIndex = 0;
            // 
            // LookUpEdit1
            // 
            LookUpEdit1.Location = new System.Drawing.Point(12, 12);
            LookUpEdit1.Name = "LookUpEdit1";
            LookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            LookUpEdit1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name_", "Name") });
            LookUpEdit1.Properties.NullText = "";
            LookUpEdit1.Size = new System.Drawing.Size(261, 26);
            LookUpEdit1.TabIndex = 0;
            // 
            // GridControl2
            // 
            GridControl2.Location = new System.Drawing.Point(12, 42);
            GridControl2.MainView = GridView6;
            GridControl2.Name = "GridControl2";
            GridControl2.Size = new System.Drawing.Size(261, 559);
            GridControl2.TabIndex = 1;
            GridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { GridView6 });
            // 
            // GridView6
            // 
            GridView6.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { GridColumn10, GridColumn23 });
            GridView6.GridControl = GridControl2;
            GridView6.Name = "GridView6";
            GridView6.OptionsBehavior.Editable = false;
            GridView6.OptionsView.ShowGroupPanel = false;
            // 
            // GridColumn10
            // 
            GridColumn10.Caption = "Assay";
            GridColumn10.FieldName = "name_";
            GridColumn10.Name = "GridColumn10";
            GridColumn10.OptionsColumn.AllowEdit = false;
            GridColumn10.OptionsColumn.AllowFocus = false;
            GridColumn10.Visible = true;
            GridColumn10.VisibleIndex = 0;
            // 
            // GridColumn23
            // 
            GridColumn23.Caption = "Code";
            GridColumn23.FieldName = "code";
            GridColumn23.Name = "GridColumn23";
            GridColumn23.OptionsColumn.AllowEdit = false;
            GridColumn23.OptionsColumn.AllowFocus = false;
            // 
            // TextEdit12
            // 
            TextEdit12.Location = new System.Drawing.Point(24, 640);
            TextEdit12.Name = "TextEdit12";
            TextEdit12.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            TextEdit12.Properties.NullText = "";
            TextEdit12.Properties.PopupView = GridView3;
            TextEdit12.Size = new System.Drawing.Size(237, 26);
            TextEdit12.TabIndex = 2;
            // 
            // GridView3
            // 
            GridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { GridColumn8, GridColumn9 });
            GridView3.Name = "GridView3";
            GridView3.OptionsView.ShowGroupPanel = false;
            // 
            // GridColumn8
            // 
            GridColumn8.Caption = "ID";
            GridColumn8.FieldName = "id";
            GridColumn8.Name = "GridColumn8";
            GridColumn8.Visible = true;
            GridColumn8.VisibleIndex = 0;
            // 
            // GridColumn9
            // 
            GridColumn9.Caption = "Name";
            GridColumn9.FieldName = "name_";
            GridColumn9.Name = "GridColumn9";
            GridColumn9.Visible = true;
            GridColumn9.VisibleIndex = 1;
            // 
            // TextEdit19
            // 
            TextEdit19.Location = new System.Drawing.Point(24, 670);
            TextEdit19.Name = "TextEdit19";
            TextEdit19.Size = new System.Drawing.Size(237, 26);
            TextEdit19.TabIndex = 3;
            // 
            // TextEdit9
            // 
            TextEdit9.Location = new System.Drawing.Point(24, 700);
            TextEdit9.Name = "TextEdit9";
            TextEdit9.Size = new System.Drawing.Size(237, 26);
            TextEdit9.TabIndex = 4;
            // 
            // LayoutControlGroup3
            // 
            LayoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            LayoutControlGroup3.GroupBordersVisible = false;
            LayoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlItem20, LayoutControlItem18, LayoutControlGroup11 });
            LayoutControlGroup3.Name = "LayoutControlGroup3";
            LayoutControlGroup3.Size = new System.Drawing.Size(285, 723);
            LayoutControlGroup3.TextVisible = false;
            // 
            // LayoutControlItem20
            // 
            LayoutControlItem20.Control = LookUpEdit1;
            LayoutControlItem20.Location = new System.Drawing.Point(0, 0);
            LayoutControlItem20.Name = "LayoutControlItem20";
            LayoutControlItem20.Size = new System.Drawing.Size(265, 30);
            LayoutControlItem20.Text = "Category";
            // 
            // LayoutControlItem18
            // 
            LayoutControlItem18.Control = GridControl2;
            LayoutControlItem18.Location = new System.Drawing.Point(0, 30);
            LayoutControlItem18.Name = "LayoutControlItem18";
            LayoutControlItem18.Size = new System.Drawing.Size(265, 673);
            LayoutControlItem18.TextVisible = false;
            // 
            // LayoutControlGroup11
            // 
            LayoutControlGroup11.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            LayoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlItem12, LayoutControlItem17, LayoutControlItem37 });
            LayoutControlGroup11.Location = new System.Drawing.Point(0, 703);
            LayoutControlGroup11.Name = "LayoutControlGroup11";
            LayoutControlGroup11.Size = new System.Drawing.Size(265, 0);
            LayoutControlGroup11.Text = " ";
            // 
            // LayoutControlItem12
            // 
            LayoutControlItem12.Control = TextEdit12;
            LayoutControlItem12.Location = new System.Drawing.Point(0, 0);
            LayoutControlItem12.Name = "LayoutControlItem12";
            LayoutControlItem12.Size = new System.Drawing.Size(241, 30);
            LayoutControlItem12.Text = "Report";
            LayoutControlItem12.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // LayoutControlItem17
            // 
            LayoutControlItem17.Control = TextEdit19;
            LayoutControlItem17.Location = new System.Drawing.Point(0, 30);
            LayoutControlItem17.Name = "LayoutControlItem17";
            LayoutControlItem17.Size = new System.Drawing.Size(241, 30);
            LayoutControlItem17.Text = "DR.Password";
            LayoutControlItem17.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // LayoutControlItem37
            // 
            LayoutControlItem37.Control = TextEdit9;
            LayoutControlItem37.Location = new System.Drawing.Point(0, 60);
            LayoutControlItem37.Name = "LayoutControlItem37";
            LayoutControlItem37.Size = new System.Drawing.Size(241, 30);
            LayoutControlItem37.Text = "Search";
            LayoutControlItem37.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // DockPanel1
            // 
            DockPanel1.Controls.Add(DockPanel1_Container);
            DockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            DockPanel1.ID = new System.Guid("f5779919-bec4-446c-8be5-5c64d4a8ce4c");
            DockPanel1.Location = new System.Drawing.Point(871, 158);
            DockPanel1.Name = "DockPanel1";
            DockPanel1.Options.ShowCloseButton = false;
            DockPanel1.OriginalSize = new System.Drawing.Size(300, 200);
            DockPanel1.Size = new System.Drawing.Size(300, 757);
            DockPanel1.Text = "Information";
            // 
            // DockPanel1_Container
            // 
            DockPanel1_Container.Controls.Add(DataLayoutControl1);
            DockPanel1_Container.Location = new System.Drawing.Point(4, 30);
            DockPanel1_Container.Name = "DockPanel1_Container";
            DockPanel1_Container.Size = new System.Drawing.Size(292, 723);
            DockPanel1_Container.TabIndex = 0;
            // 
            // DataLayoutControl1
            // 
            DataLayoutControl1.Controls.Add(TextEdit14);
            DataLayoutControl1.Controls.Add(TextEdit1);
            DataLayoutControl1.Controls.Add(TextEdit2);
            DataLayoutControl1.Controls.Add(TextEdit3);
            DataLayoutControl1.Controls.Add(ComboBoxEdit1);
            DataLayoutControl1.Controls.Add(TextEdit4);
            DataLayoutControl1.Controls.Add(TextEdit5);
            DataLayoutControl1.Controls.Add(TextEdit6);
            DataLayoutControl1.Controls.Add(TextEdit20);
            DataLayoutControl1.Controls.Add(TextEdit13);
            DataLayoutControl1.Controls.Add(TextEdit8);
            DataLayoutControl1.Controls.Add(TextEdit15);
            DataLayoutControl1.Controls.Add(TextEdit7);
            DataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            DataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            DataLayoutControl1.Name = "DataLayoutControl1";
            DataLayoutControl1.Root = Root;
            DataLayoutControl1.Size = new System.Drawing.Size(292, 723);
            DataLayoutControl1.TabIndex = 0;
            // 
            // TextEdit14
            // 
            TextEdit14.EnterMoveNextControl = true;
            TextEdit14.Location = new System.Drawing.Point(110, 24);
            TextEdit14.Name = "TextEdit14";
            TextEdit14.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Up) });
            TextEdit14.Properties.NullText = "";
            TextEdit14.Properties.PopupView = GridView4;
            TextEdit14.Size = new System.Drawing.Size(158, 26);
            TextEdit14.TabIndex = 0;
            // 
            // GridView4
            // 
            GridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { GridColumn19, GridColumn20, GridColumn21, GridColumn24 });
            GridView4.Name = "GridView4";
            GridView4.OptionsView.ShowGroupPanel = false;
            // 
            // GridColumn19
            // 
            GridColumn19.Caption = "DR";
            GridColumn19.FieldName = "name_";
            GridColumn19.Name = "GridColumn19";
            GridColumn19.Visible = true;
            GridColumn19.VisibleIndex = 0;
            // 
            // GridColumn20
            // 
            GridColumn20.Caption = "Mobile";
            GridColumn20.FieldName = "mobile";
            GridColumn20.Name = "GridColumn20";
            GridColumn20.Visible = true;
            GridColumn20.VisibleIndex = 1;
            // 
            // GridColumn21
            // 
            GridColumn21.Caption = "Adress";
            GridColumn21.FieldName = "adress";
            GridColumn21.Name = "GridColumn21";
            GridColumn21.Visible = true;
            GridColumn21.VisibleIndex = 2;
            // 
            // GridColumn24
            // 
            GridColumn24.Caption = "Password";
            GridColumn24.FieldName = "not1";
            GridColumn24.Name = "GridColumn24";
            GridColumn24.Visible = true;
            GridColumn24.VisibleIndex = 3;
            // 
            // TextEdit1
            // 
            TextEdit1.EnterMoveNextControl = true;
            TextEdit1.Location = new System.Drawing.Point(110, 54);
            TextEdit1.Name = "TextEdit1";
            TextEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            TextEdit1.Size = new System.Drawing.Size(158, 26);
            TextEdit1.TabIndex = 1;
            // 
            // TextEdit2
            // 
            TextEdit2.EnterMoveNextControl = true;
            TextEdit2.Location = new System.Drawing.Point(110, 84);
            TextEdit2.Name = "TextEdit2";
            TextEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            TextEdit2.Properties.Items.AddRange(new object[] { "Male", "Female", "Child", "Female (Pregnant)", "Newborn" });
            TextEdit2.Size = new System.Drawing.Size(158, 26);
            TextEdit2.TabIndex = 2;
            // 
            // TextEdit3
            // 
            TextEdit3.EnterMoveNextControl = true;
            TextEdit3.Location = new System.Drawing.Point(110, 114);
            TextEdit3.Name = "TextEdit3";
            TextEdit3.Size = new System.Drawing.Size(60, 26);
            TextEdit3.TabIndex = 3;
            // 
            // ComboBoxEdit1
            // 
            ComboBoxEdit1.EnterMoveNextControl = true;
            ComboBoxEdit1.Location = new System.Drawing.Point(174, 114);
            ComboBoxEdit1.Name = "ComboBoxEdit1";
            ComboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ComboBoxEdit1.Properties.Items.AddRange(new object[] { "Year(s)", "Month(s)", "Days", " " });
            ComboBoxEdit1.Size = new System.Drawing.Size(94, 26);
            ComboBoxEdit1.TabIndex = 4;
            // 
            // TextEdit4
            // 
            TextEdit4.EnterMoveNextControl = true;
            TextEdit4.Location = new System.Drawing.Point(110, 144);
            TextEdit4.Name = "TextEdit4";
            TextEdit4.Size = new System.Drawing.Size(158, 26);
            TextEdit4.TabIndex = 5;
            // 
            // TextEdit5
            // 
            TextEdit5.EnterMoveNextControl = true;
            TextEdit5.Location = new System.Drawing.Point(110, 174);
            TextEdit5.Name = "TextEdit5";
            TextEdit5.Size = new System.Drawing.Size(158, 26);
            TextEdit5.TabIndex = 6;
            // 
            // TextEdit6
            // 
            TextEdit6.EditValue = null;
            TextEdit6.EnterMoveNextControl = true;
            TextEdit6.Location = new System.Drawing.Point(110, 204);
            TextEdit6.Name = "TextEdit6";
            TextEdit6.Properties.Mask.UseMaskAsDisplayFormat = true;
            TextEdit6.Properties.MaskSettings.Set("mask", "g");
            TextEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            TextEdit6.Size = new System.Drawing.Size(158, 26);
            TextEdit6.TabIndex = 7;
            // 
            // TextEdit20
            // 
            TextEdit20.EditValue = null;
            TextEdit20.Enabled = false;
            TextEdit20.Location = new System.Drawing.Point(110, 234);
            TextEdit20.Name = "TextEdit20";
            TextEdit20.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            TextEdit20.Size = new System.Drawing.Size(158, 26);
            TextEdit20.TabIndex = 8;
            // 
            // TextEdit13
            // 
            TextEdit13.EditValue = null;
            TextEdit13.Enabled = false;
            TextEdit13.Location = new System.Drawing.Point(110, 264);
            TextEdit13.Name = "TextEdit13";
            TextEdit13.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            TextEdit13.Size = new System.Drawing.Size(158, 26);
            TextEdit13.TabIndex = 9;
            // 
            // TextEdit8
            // 
            TextEdit8.Enabled = false;
            TextEdit8.Location = new System.Drawing.Point(110, 294);
            TextEdit8.Name = "TextEdit8";
            TextEdit8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            TextEdit8.Size = new System.Drawing.Size(158, 26);
            TextEdit8.TabIndex = 10;
            // 
            // TextEdit15
            // 
            TextEdit15.Enabled = false;
            TextEdit15.Location = new System.Drawing.Point(110, 324);
            TextEdit15.Name = "TextEdit15";
            TextEdit15.Size = new System.Drawing.Size(158, 26);
            TextEdit15.TabIndex = 11;
            // 
            // TextEdit7
            // 
            TextEdit7.Enabled = false;
            TextEdit7.Location = new System.Drawing.Point(110, 354);
            TextEdit7.Name = "TextEdit7";
            TextEdit7.Size = new System.Drawing.Size(158, 26);
            TextEdit7.TabIndex = 12;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlGroup4 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(292, 723);
            Root.TextVisible = false;
            // 
            // LayoutControlGroup4
            // 
            LayoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlItem14, LayoutControlItem1, LayoutControlItem2, LayoutControlItem3, LayoutControlItem27, LayoutControlItem4, LayoutControlItem5, LayoutControlItem6, LayoutControlItem9, LayoutControlItem13, LayoutControlItem8, LayoutControlItem21, LayoutControlItem7, LayoutControlItem15 });
            LayoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            LayoutControlGroup4.Name = "LayoutControlGroup4";
            LayoutControlGroup4.Size = new System.Drawing.Size(272, 703);
            LayoutControlGroup4.Text = "Patient";
            // 
            // LayoutControlItem14
            // 
            LayoutControlItem14.Control = TextEdit14;
            LayoutControlItem14.Location = new System.Drawing.Point(0, 0);
            LayoutControlItem14.Name = "LayoutControlItem14";
            LayoutControlItem14.Size = new System.Drawing.Size(248, 30);
            LayoutControlItem14.Text = "DR.";
            // 
            // LayoutControlItem1
            // 
            LayoutControlItem1.Control = TextEdit1;
            LayoutControlItem1.Location = new System.Drawing.Point(0, 30);
            LayoutControlItem1.Name = "LayoutControlItem1";
            LayoutControlItem1.Size = new System.Drawing.Size(248, 30);
            LayoutControlItem1.Text = "Name";
            // 
            // LayoutControlItem2
            // 
            LayoutControlItem2.Control = TextEdit2;
            LayoutControlItem2.Location = new System.Drawing.Point(0, 60);
            LayoutControlItem2.Name = "LayoutControlItem2";
            LayoutControlItem2.Size = new System.Drawing.Size(248, 30);
            LayoutControlItem2.Text = "Sex";
            // 
            // LayoutControlItem3
            // 
            LayoutControlItem3.Control = TextEdit3;
            LayoutControlItem3.Location = new System.Drawing.Point(0, 90);
            LayoutControlItem3.Name = "LayoutControlItem3";
            LayoutControlItem3.Size = new System.Drawing.Size(150, 30);
            LayoutControlItem3.Text = "Age";
            // 
            // LayoutControlItem27
            // 
            LayoutControlItem27.Control = ComboBoxEdit1;
            LayoutControlItem27.Location = new System.Drawing.Point(150, 90);
            LayoutControlItem27.Name = "LayoutControlItem27";
            LayoutControlItem27.Size = new System.Drawing.Size(98, 30);
            LayoutControlItem27.TextVisible = false;
            // 
            // LayoutControlItem4
            // 
            LayoutControlItem4.Control = TextEdit4;
            LayoutControlItem4.Location = new System.Drawing.Point(0, 120);
            LayoutControlItem4.Name = "LayoutControlItem4";
            LayoutControlItem4.Size = new System.Drawing.Size(248, 30);
            LayoutControlItem4.Text = "Mobile";
            // 
            // LayoutControlItem5
            // 
            LayoutControlItem5.Control = TextEdit5;
            LayoutControlItem5.Location = new System.Drawing.Point(0, 150);
            LayoutControlItem5.Name = "LayoutControlItem5";
            LayoutControlItem5.Size = new System.Drawing.Size(248, 30);
            LayoutControlItem5.Text = "Adress";
            // 
            // LayoutControlItem6
            // 
            LayoutControlItem6.Control = TextEdit6;
            LayoutControlItem6.Location = new System.Drawing.Point(0, 180);
            LayoutControlItem6.Name = "LayoutControlItem6";
            LayoutControlItem6.Size = new System.Drawing.Size(248, 30);
            LayoutControlItem6.Text = "Sampling Time";
            // 
            // LayoutControlItem9
            // 
            LayoutControlItem9.Control = TextEdit20;
            LayoutControlItem9.Location = new System.Drawing.Point(0, 210);
            LayoutControlItem9.Name = "LayoutControlItem9";
            LayoutControlItem9.Size = new System.Drawing.Size(248, 30);
            LayoutControlItem9.Text = "Date";
            // 
            // LayoutControlItem13
            // 
            LayoutControlItem13.Control = TextEdit13;
            LayoutControlItem13.Location = new System.Drawing.Point(0, 240);
            LayoutControlItem13.Name = "LayoutControlItem13";
            LayoutControlItem13.Size = new System.Drawing.Size(248, 30);
            LayoutControlItem13.Text = "Approved";
            // 
            // LayoutControlItem8
            // 
            LayoutControlItem8.Control = TextEdit8;
            LayoutControlItem8.Location = new System.Drawing.Point(0, 270);
            LayoutControlItem8.Name = "LayoutControlItem8";
            LayoutControlItem8.Size = new System.Drawing.Size(248, 30);
            LayoutControlItem8.Text = "Password";
            // 
            // LayoutControlItem21
            // 
            LayoutControlItem21.Control = TextEdit15;
            LayoutControlItem21.Location = new System.Drawing.Point(0, 300);
            LayoutControlItem21.Name = "LayoutControlItem21";
            LayoutControlItem21.Size = new System.Drawing.Size(248, 30);
            LayoutControlItem21.Text = "Nom.";
            // 
            // LayoutControlItem7
            // 
            LayoutControlItem7.Control = TextEdit7;
            LayoutControlItem7.Location = new System.Drawing.Point(0, 330);
            LayoutControlItem7.Name = "LayoutControlItem7";
            LayoutControlItem7.Size = new System.Drawing.Size(248, 30);
            LayoutControlItem7.Text = "Code";
            LayoutControlItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // LayoutControlItem15
            // 
            LayoutControlItem15.Location = new System.Drawing.Point(0, 360);
            LayoutControlItem15.Name = "LayoutControlItem15";
            LayoutControlItem15.Size = new System.Drawing.Size(248, 301);
            LayoutControlItem15.TextVisible = false;
            // 
            // DockPanel4
            // 
            DockPanel4.Controls.Add(DockPanel4_Container);
            DockPanel4.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            DockPanel4.ID = new System.Guid("a97bb690-7f49-4033-a456-b64521d8193a");
            DockPanel4.Location = new System.Drawing.Point(0, 158);
            DockPanel4.Name = "DockPanel4";
            DockPanel4.Options.ShowCloseButton = false;
            DockPanel4.OriginalSize = new System.Drawing.Size(300, 200);
            DockPanel4.Size = new System.Drawing.Size(300, 757);
            DockPanel4.Text = "Report";
            // 
            // DockPanel4_Container
            // 
            DockPanel4_Container.Controls.Add(DataLayoutControl3);
            DockPanel4_Container.Controls.Add(DataLayoutControl5);
            DockPanel4_Container.Location = new System.Drawing.Point(4, 30);
            DockPanel4_Container.Name = "DockPanel4_Container";
            DockPanel4_Container.Size = new System.Drawing.Size(292, 723);
            DockPanel4_Container.TabIndex = 0;
            // 
            // DataLayoutControl3
            // 
            DataLayoutControl3.Controls.Add(ButtonEdit1);
            DataLayoutControl3.Controls.Add(SimpleButton6);
            DataLayoutControl3.Controls.Add(SimpleButton11);
            DataLayoutControl3.Controls.Add(ComboBoxEdit2);
            DataLayoutControl3.Controls.Add(MemoEdit11);
            DataLayoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            DataLayoutControl3.Location = new System.Drawing.Point(0, 0);
            DataLayoutControl3.Name = "DataLayoutControl3";
            DataLayoutControl3.Root = LayoutControlGroup2;
            DataLayoutControl3.Size = new System.Drawing.Size(292, 541);
            DataLayoutControl3.TabIndex = 0;
            // 
            // ButtonEdit1
            // 
            ButtonEdit1.Location = new System.Drawing.Point(24, 44);
            ButtonEdit1.Name = "ButtonEdit1";
            ButtonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) });
            ButtonEdit1.Properties.Buttons[2].Caption = "Last";
            ButtonEdit1.Size = new System.Drawing.Size(244, 40);
            ButtonEdit1.TabIndex = 0;
            // 
            // SimpleButton6
            // 
            SimpleButton6.Location = new System.Drawing.Point(24, 88);
            SimpleButton6.Name = "SimpleButton6";
            SimpleButton6.Size = new System.Drawing.Size(120, 36);
            SimpleButton6.TabIndex = 1;
            SimpleButton6.Text = "Approved";
            // 
            // SimpleButton11
            // 
            SimpleButton11.Enabled = false;
            SimpleButton11.Location = new System.Drawing.Point(148, 88);
            SimpleButton11.Name = "SimpleButton11";
            SimpleButton11.Size = new System.Drawing.Size(120, 36);
            SimpleButton11.TabIndex = 2;
            SimpleButton11.Text = "Unapprove";
            // 
            // ComboBoxEdit2
            // 
            ComboBoxEdit2.Location = new System.Drawing.Point(110, 140);
            ComboBoxEdit2.Name = "ComboBoxEdit2";
            ComboBoxEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ComboBoxEdit2.Properties.Items.AddRange(new object[] { "", "Benign", "Malignant" });
            ComboBoxEdit2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ComboBoxEdit2.Size = new System.Drawing.Size(170, 26);
            ComboBoxEdit2.TabIndex = 3;
            // 
            // MemoEdit11
            // 
            MemoEdit11.Location = new System.Drawing.Point(12, 190);
            MemoEdit11.Name = "MemoEdit11";
            MemoEdit11.Size = new System.Drawing.Size(268, 120);
            MemoEdit11.TabIndex = 4;
            // 
            // LayoutControlGroup2
            // 
            LayoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            LayoutControlGroup2.GroupBordersVisible = false;
            LayoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlGroup9, LayoutControlItem35, LayoutControlItem36, EmptySpaceItem1 });
            LayoutControlGroup2.Name = "LayoutControlGroup2";
            LayoutControlGroup2.Size = new System.Drawing.Size(292, 541);
            LayoutControlGroup2.TextVisible = false;
            // 
            // LayoutControlGroup9
            // 
            LayoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlItem28, LayoutControlItem43, LayoutControlItem44 });
            LayoutControlGroup9.Location = new System.Drawing.Point(0, 0);
            LayoutControlGroup9.Name = "LayoutControlGroup9";
            LayoutControlGroup9.Size = new System.Drawing.Size(272, 126);
            LayoutControlGroup9.Text = "Report No.";
            // 
            // LayoutControlItem28
            // 
            LayoutControlItem28.Control = ButtonEdit1;
            LayoutControlItem28.Location = new System.Drawing.Point(0, 0);
            LayoutControlItem28.Name = "LayoutControlItem28";
            LayoutControlItem28.Size = new System.Drawing.Size(248, 44);
            LayoutControlItem28.TextVisible = false;
            // 
            // LayoutControlItem43
            // 
            LayoutControlItem43.Control = SimpleButton6;
            LayoutControlItem43.Location = new System.Drawing.Point(0, 44);
            LayoutControlItem43.Name = "LayoutControlItem43";
            LayoutControlItem43.Size = new System.Drawing.Size(124, 40);
            LayoutControlItem43.TextVisible = false;
            // 
            // LayoutControlItem44
            // 
            LayoutControlItem44.Control = SimpleButton11;
            LayoutControlItem44.Location = new System.Drawing.Point(124, 44);
            LayoutControlItem44.Name = "LayoutControlItem44";
            LayoutControlItem44.Size = new System.Drawing.Size(124, 40);
            LayoutControlItem44.TextVisible = false;
            // 
            // LayoutControlItem35
            // 
            LayoutControlItem35.Control = ComboBoxEdit2;
            LayoutControlItem35.Location = new System.Drawing.Point(0, 126);
            LayoutControlItem35.Name = "LayoutControlItem35";
            LayoutControlItem35.Size = new System.Drawing.Size(272, 30);
            LayoutControlItem35.Text = "Case";
            // 
            // LayoutControlItem36
            // 
            LayoutControlItem36.Control = MemoEdit11;
            LayoutControlItem36.Location = new System.Drawing.Point(0, 156);
            LayoutControlItem36.Name = "LayoutControlItem36";
            LayoutControlItem36.Size = new System.Drawing.Size(272, 140);
            LayoutControlItem36.Text = "Biopsy";
            // 
            // EmptySpaceItem1
            // 
            EmptySpaceItem1.Location = new System.Drawing.Point(0, 296);
            EmptySpaceItem1.Name = "EmptySpaceItem1";
            EmptySpaceItem1.Size = new System.Drawing.Size(272, 225);
            // 
            // DataLayoutControl5
            // 
            DataLayoutControl5.Controls.Add(TextEdit16);
            DataLayoutControl5.Controls.Add(TextEdit17);
            DataLayoutControl5.Controls.Add(TextEdit18);
            DataLayoutControl5.Controls.Add(ToggleSwitch1);
            DataLayoutControl5.Dock = System.Windows.Forms.DockStyle.Bottom;
            DataLayoutControl5.Location = new System.Drawing.Point(0, 541);
            DataLayoutControl5.Name = "DataLayoutControl5";
            DataLayoutControl5.Root = LayoutControlGroup8;
            DataLayoutControl5.Size = new System.Drawing.Size(292, 182);
            DataLayoutControl5.TabIndex = 1;
            // 
            // TextEdit16
            // 
            TextEdit16.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            TextEdit16.EnterMoveNextControl = true;
            TextEdit16.Location = new System.Drawing.Point(110, 24);
            TextEdit16.Name = "TextEdit16";
            TextEdit16.Size = new System.Drawing.Size(158, 26);
            TextEdit16.TabIndex = 0;
            // 
            // TextEdit17
            // 
            TextEdit17.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            TextEdit17.EnterMoveNextControl = true;
            TextEdit17.Location = new System.Drawing.Point(110, 54);
            TextEdit17.Name = "TextEdit17";
            TextEdit17.Size = new System.Drawing.Size(158, 26);
            TextEdit17.TabIndex = 1;
            // 
            // TextEdit18
            // 
            TextEdit18.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            TextEdit18.EnterMoveNextControl = true;
            TextEdit18.Location = new System.Drawing.Point(110, 84);
            TextEdit18.Name = "TextEdit18";
            TextEdit18.Size = new System.Drawing.Size(158, 26);
            TextEdit18.TabIndex = 2;
            // 
            // ToggleSwitch1
            // 
            ToggleSwitch1.Location = new System.Drawing.Point(110, 114);
            ToggleSwitch1.Name = "ToggleSwitch1";
            ToggleSwitch1.Size = new System.Drawing.Size(158, 26);
            ToggleSwitch1.TabIndex = 3;
            // 
            // LayoutControlGroup8
            // 
            LayoutControlGroup8.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            LayoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlItem22, LayoutControlItem23, LayoutControlItem31, LayoutControlItem25 });
            LayoutControlGroup8.Name = "LayoutControlGroup8";
            LayoutControlGroup8.Size = new System.Drawing.Size(292, 182);
            LayoutControlGroup8.Text = "Amount";
            // 
            // LayoutControlItem22
            // 
            LayoutControlItem22.Control = TextEdit16;
            LayoutControlItem22.Location = new System.Drawing.Point(0, 0);
            LayoutControlItem22.Name = "LayoutControlItem22";
            LayoutControlItem22.Size = new System.Drawing.Size(248, 30);
            LayoutControlItem22.Text = "Total";
            // 
            // LayoutControlItem23
            // 
            LayoutControlItem23.Control = TextEdit17;
            LayoutControlItem23.Location = new System.Drawing.Point(0, 30);
            LayoutControlItem23.Name = "LayoutControlItem23";
            LayoutControlItem23.Size = new System.Drawing.Size(248, 30);
            LayoutControlItem23.Text = "Paid";
            // 
            // LayoutControlItem31
            // 
            LayoutControlItem31.Control = TextEdit18;
            LayoutControlItem31.Location = new System.Drawing.Point(0, 60);
            LayoutControlItem31.Name = "LayoutControlItem31";
            LayoutControlItem31.Size = new System.Drawing.Size(248, 30);
            LayoutControlItem31.Text = "Balance";
            // 
            // LayoutControlItem25
            // 
            LayoutControlItem25.Control = ToggleSwitch1;
            LayoutControlItem25.Location = new System.Drawing.Point(0, 90);
            LayoutControlItem25.Name = "LayoutControlItem25";
            LayoutControlItem25.Size = new System.Drawing.Size(248, 30);
            LayoutControlItem25.Text = "Price 2";
            // 
            // DataLayoutControl4
            // 
            DataLayoutControl4.Controls.Add(GridControl1);
            DataLayoutControl4.Controls.Add(GridControl4);
            DataLayoutControl4.Controls.Add(GalleryControlAttachments);
            DataLayoutControl4.Controls.Add(btnAddAttachment);
            DataLayoutControl4.Controls.Add(btnCaptureAttachment);
            DataLayoutControl4.Controls.Add(btnOpenAttachment);
            DataLayoutControl4.Controls.Add(btnSaveAttachment);
            DataLayoutControl4.Controls.Add(btnDeleteAttachment);
            DataLayoutControl4.Controls.Add(btnRefreshAttachments);
            DataLayoutControl4.Controls.Add(MemoEditAttachmentNotes);
            DataLayoutControl4.Controls.Add(CheckEditPrintWithReport);
            DataLayoutControl4.Controls.Add(SimpleButton3);
            DataLayoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            DataLayoutControl4.Location = new System.Drawing.Point(300, 158);
            DataLayoutControl4.Name = "DataLayoutControl4";
            DataLayoutControl4.Root = LayoutControlGroup5;
            DataLayoutControl4.Size = new System.Drawing.Size(571, 757);
            DataLayoutControl4.TabIndex = 0;
            // 
            // GridControl1
            // 
            GridControl1.Location = new System.Drawing.Point(24, 46);
            GridControl1.MainView = GridView1;
            GridControl1.Name = "GridControl1";
            GridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { RepositoryItemMemoEdit4, RepositoryItemRichTextEdit1, RepositoryItemCheckEdit1, RepositoryItemLookUpEdit1 });
            GridControl1.Size = new System.Drawing.Size(523, 687);
            GridControl1.TabIndex = 0;
            GridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { GridView1 });
            // 
            // GridView1
            // 
            GridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { GridColumn11, GridColumn13, GridColumn15, GridColumn14, GridColumn5, GridColumn12, GridColumn16, GridColumn22, GridColumn25, GridColumn26, GridColumn6, GridColumn33, GridColumn31, GridColumn32, GridColumn1, GridColumn2, GridColumn3, GridColumn4, GridColumn27, GridColumn29, GridColumn30 });
            GridView1.GridControl = GridControl1;
            GridView1.Name = "GridView1";
            GridView1.OptionsView.RowAutoHeight = true;
            GridView1.OptionsView.ShowGroupPanel = false;
            // 
            // GridColumn11
            // 
            GridColumn11.Caption = "Test";
            GridColumn11.FieldName = "name_test";
            GridColumn11.Name = "GridColumn11";
            GridColumn11.ColumnEdit = RepositoryItemRichTextEdit1;
            GridColumn11.OptionsColumn.AllowEdit = false;
            GridColumn11.OptionsColumn.AllowFocus = false;
            GridColumn11.Visible = true;
            GridColumn11.VisibleIndex = 0;
            GridColumn11.Width = 200;
            // 
            // GridColumn13
            // 
            GridColumn13.Caption = "Result";
            GridColumn13.FieldName = "val_";
            GridColumn13.Name = "GridColumn13";
            GridColumn13.ColumnEdit = RepositoryItemMemoEdit4;
            GridColumn13.Visible = true;
            GridColumn13.VisibleIndex = 1;
            GridColumn13.Width = 150;
            // 
            // GridColumn15
            // 
            GridColumn15.Caption = "Unit";
            GridColumn15.FieldName = "unite";
            GridColumn15.Name = "GridColumn15";
            GridColumn15.ColumnEdit = RepositoryItemRichTextEdit1;
            GridColumn15.OptionsColumn.AllowEdit = false;
            GridColumn15.OptionsColumn.AllowFocus = false;
            GridColumn15.Visible = true;
            GridColumn15.VisibleIndex = 2;
            GridColumn15.Width = 100;
            // 
            // GridColumn14
            // 
            GridColumn14.Caption = "Normal Range";
            GridColumn14.FieldName = "normal";
            GridColumn14.Name = "GridColumn14";
            GridColumn14.ColumnEdit = RepositoryItemRichTextEdit1;
            GridColumn14.OptionsColumn.AllowEdit = false;
            GridColumn14.OptionsColumn.AllowFocus = false;
            GridColumn14.Visible = true;
            GridColumn14.VisibleIndex = 3;
            GridColumn14.Width = 200;
            // 
            // GridColumn5
            // 
            GridColumn5.Caption = "Previous Result";
            GridColumn5.FieldName = "val_old";
            GridColumn5.Name = "GridColumn5";
            GridColumn5.OptionsColumn.AllowEdit = false;
            GridColumn5.OptionsColumn.AllowFocus = false;
            GridColumn5.Visible = true;
            GridColumn5.VisibleIndex = 4;
            GridColumn5.Width = 120;
            // 
            // GridColumn12
            // 
            GridColumn12.Caption = " name grop";
            GridColumn12.FieldName = "name_main";
            GridColumn12.GroupIndex = 0;
            GridColumn12.Name = "GridColumn12";
            GridColumn12.OptionsColumn.AllowEdit = false;
            GridColumn12.OptionsColumn.AllowFocus = false;
            // 
            // GridColumn16
            // 
            GridColumn16.Caption = "index_";
            GridColumn16.FieldName = "not1";
            GridColumn16.Name = "GridColumn16";
            GridColumn16.OptionsColumn.AllowEdit = false;
            GridColumn16.OptionsColumn.AllowFocus = false;
            // 
            // GridColumn22
            // 
            GridColumn22.Caption = "expression";
            GridColumn22.FieldName = "expression";
            GridColumn22.Name = "GridColumn22";
            GridColumn22.OptionsColumn.AllowEdit = false;
            GridColumn22.OptionsColumn.AllowFocus = false;
            // 
            // GridColumn25
            // 
            GridColumn25.Caption = "secend sub";
            GridColumn25.FieldName = "not1";
            GridColumn25.Name = "GridColumn25";
            GridColumn25.OptionsColumn.AllowEdit = false;
            GridColumn25.OptionsColumn.AllowFocus = false;
            // 
            // GridColumn26
            // 
            GridColumn26.Caption = "not3";
            GridColumn26.FieldName = "not3";
            GridColumn26.Name = "GridColumn26";
            GridColumn26.OptionsColumn.AllowEdit = false;
            GridColumn26.OptionsColumn.AllowFocus = false;
            // 
            // GridColumn6
            // 
            GridColumn6.Caption = "date_";
            GridColumn6.FieldName = "date_";
            GridColumn6.Name = "GridColumn6";
            GridColumn6.OptionsColumn.AllowEdit = false;
            GridColumn6.OptionsColumn.AllowFocus = false;
            // 
            // GridColumn33
            // 
            GridColumn33.Caption = "id_181";
            GridColumn33.FieldName = "id_181";
            GridColumn33.Name = "GridColumn33";
            GridColumn33.OptionsColumn.AllowEdit = false;
            GridColumn33.OptionsColumn.AllowFocus = false;
            // 
            // GridColumn31
            // 
            GridColumn31.Caption = "Cpl.";
            GridColumn31.FieldName = "complet";
            GridColumn31.Name = "GridColumn31";
            GridColumn31.ColumnEdit = RepositoryItemCheckEdit1;
            GridColumn31.OptionsColumn.AllowEdit = false;
            GridColumn31.OptionsColumn.AllowFocus = false;
            // 
            // GridColumn32
            // 
            GridColumn32.Caption = "User";
            GridColumn32.FieldName = "user_input";
            GridColumn32.Name = "GridColumn32";
            GridColumn32.ColumnEdit = RepositoryItemLookUpEdit1;
            GridColumn32.OptionsColumn.AllowEdit = false;
            GridColumn32.OptionsColumn.AllowFocus = false;
            // 
            // GridColumn1
            // 
            GridColumn1.Caption = "code";
            GridColumn1.FieldName = "code";
            GridColumn1.Name = "GridColumn1";
            GridColumn1.OptionsColumn.AllowEdit = false;
            GridColumn1.OptionsColumn.AllowFocus = false;
            // 
            // GridColumn2
            // 
            GridColumn2.Caption = "not2";
            GridColumn2.FieldName = "not2";
            GridColumn2.Name = "GridColumn2";
            GridColumn2.OptionsColumn.AllowEdit = false;
            GridColumn2.OptionsColumn.AllowFocus = false;
            // 
            // GridColumn3
            // 
            GridColumn3.Caption = "indx_grp";
            GridColumn3.FieldName = "indx_grp";
            GridColumn3.Name = "GridColumn3";
            GridColumn3.OptionsColumn.AllowEdit = false;
            GridColumn3.OptionsColumn.AllowFocus = false;
            // 
            // GridColumn4
            // 
            GridColumn4.Caption = "not4";
            GridColumn4.FieldName = "not4";
            GridColumn4.Name = "GridColumn4";
            GridColumn4.OptionsColumn.AllowEdit = false;
            GridColumn4.OptionsColumn.AllowFocus = false;
            // 
            // GridColumn27
            // 
            GridColumn27.Caption = "prnt_testt";
            GridColumn27.FieldName = "prnt_testt";
            GridColumn27.Name = "GridColumn27";
            GridColumn27.OptionsColumn.AllowEdit = false;
            GridColumn27.OptionsColumn.AllowFocus = false;
            // 
            // GridColumn29
            // 
            GridColumn29.Caption = "Device";
            GridColumn29.FieldName = "DEVname";
            GridColumn29.Name = "GridColumn29";
            GridColumn29.OptionsColumn.AllowEdit = false;
            GridColumn29.OptionsColumn.AllowFocus = false;
            // 
            // GridColumn30
            // 
            GridColumn30.Caption = "id";
            GridColumn30.FieldName = "id";
            GridColumn30.Name = "GridColumn30";
            GridColumn30.OptionsColumn.AllowEdit = false;
            GridColumn30.OptionsColumn.AllowFocus = false;
            // 
            // RepositoryItemMemoEdit4
            // 
            RepositoryItemMemoEdit4.Name = "RepositoryItemMemoEdit4";
            // 
            // RepositoryItemRichTextEdit1
            // 
            RepositoryItemRichTextEdit1.Name = "RepositoryItemRichTextEdit1";
            // 
            // RepositoryItemCheckEdit1
            // 
            RepositoryItemCheckEdit1.Name = "RepositoryItemCheckEdit1";
            // 
            // RepositoryItemLookUpEdit1
            // 
            RepositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name_", "Name") });
            RepositoryItemLookUpEdit1.Name = "RepositoryItemLookUpEdit1";
            RepositoryItemLookUpEdit1.NullText = "";
            // 
            // GridControl4
            // 
            GridControl4.Location = new System.Drawing.Point(24, 46);
            GridControl4.MainView = GridView2;
            GridControl4.Name = "GridControl4";
            GridControl4.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { RepositoryItemButtonEdit1 });
            GridControl4.Size = new System.Drawing.Size(523, 687);
            GridControl4.TabIndex = 1;
            GridControl4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { GridView2 });
            // 
            // GridView2
            // 
            GridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { GridColumn34, GridColumn35, GridColumn36, GridColumn37, GridColumn38, GridColumn39 });
            GridView2.GridControl = GridControl4;
            GridView2.Name = "GridView2";
            GridView2.OptionsBehavior.Editable = false;
            GridView2.OptionsView.ShowGroupPanel = false;
            // 
            // GridColumn34
            // 
            GridColumn34.Caption = "Report";
            GridColumn34.FieldName = "id";
            GridColumn34.Name = "GridColumn34";
            GridColumn34.Visible = true;
            GridColumn34.VisibleIndex = 0;
            // 
            // GridColumn35
            // 
            GridColumn35.Caption = "Code";
            GridColumn35.FieldName = "nom_zm";
            GridColumn35.Name = "GridColumn35";
            GridColumn35.Visible = true;
            GridColumn35.VisibleIndex = 1;
            // 
            // GridColumn36
            // 
            GridColumn36.Caption = "Name";
            GridColumn36.FieldName = "AccountName";
            GridColumn36.Name = "GridColumn36";
            GridColumn36.Visible = true;
            GridColumn36.VisibleIndex = 2;
            // 
            // GridColumn37
            // 
            GridColumn37.Caption = "Status";
            GridColumn37.FieldName = "StatusName";
            GridColumn37.Name = "GridColumn37";
            GridColumn37.Visible = true;
            GridColumn37.VisibleIndex = 3;
            // 
            // GridColumn38
            // 
            GridColumn38.Caption = "Collection Time";
            GridColumn38.FieldName = "CollectionTime";
            GridColumn38.Name = "GridColumn38";
            GridColumn38.Visible = true;
            GridColumn38.VisibleIndex = 4;
            // 
            // GridColumn39
            // 
            GridColumn39.Caption = "Time Passed";
            GridColumn39.FieldName = "TimePassed";
            GridColumn39.Name = "GridColumn39";
            GridColumn39.Visible = true;
            GridColumn39.VisibleIndex = 5;
            // 
            // RepositoryItemButtonEdit1
            // 
            RepositoryItemButtonEdit1.Name = "RepositoryItemButtonEdit1";
            // 
            // GalleryControlAttachments
            // 
            GalleryControlAttachments.Controls.Add(GalleryControlClient1);
            GalleryControlAttachments.Location = new System.Drawing.Point(24, 46);
            GalleryControlAttachments.Name = "GalleryControlAttachments";
            GalleryControlAttachments.Size = new System.Drawing.Size(523, 480);
            GalleryControlAttachments.TabIndex = 2;
            // 
            // GalleryControlClient1
            // 
            GalleryControlClient1.Dock = System.Windows.Forms.DockStyle.Fill;
            GalleryControlClient1.Name = "GalleryControlClient1";
            // 
            // btnAddAttachment
            // 
            btnAddAttachment.Location = new System.Drawing.Point(24, 530);
            btnAddAttachment.Name = "btnAddAttachment";
            btnAddAttachment.Size = new System.Drawing.Size(83, 32);
            btnAddAttachment.Text = "Add";
            // 
            // btnCaptureAttachment
            // 
            btnCaptureAttachment.Location = new System.Drawing.Point(111, 530);
            btnCaptureAttachment.Name = "btnCaptureAttachment";
            btnCaptureAttachment.Size = new System.Drawing.Size(83, 32);
            btnCaptureAttachment.Text = "Camera";
            // 
            // btnOpenAttachment
            // 
            btnOpenAttachment.Location = new System.Drawing.Point(198, 530);
            btnOpenAttachment.Name = "btnOpenAttachment";
            btnOpenAttachment.Size = new System.Drawing.Size(83, 32);
            btnOpenAttachment.Text = "Open";
            // 
            // btnSaveAttachment
            // 
            btnSaveAttachment.Location = new System.Drawing.Point(285, 530);
            btnSaveAttachment.Name = "btnSaveAttachment";
            btnSaveAttachment.Size = new System.Drawing.Size(83, 32);
            btnSaveAttachment.Text = "Save As";
            // 
            // btnDeleteAttachment
            // 
            btnDeleteAttachment.Location = new System.Drawing.Point(372, 530);
            btnDeleteAttachment.Name = "btnDeleteAttachment";
            btnDeleteAttachment.Size = new System.Drawing.Size(83, 32);
            btnDeleteAttachment.Text = "Delete";
            // 
            // btnRefreshAttachments
            // 
            btnRefreshAttachments.Location = new System.Drawing.Point(459, 530);
            btnRefreshAttachments.Name = "btnRefreshAttachments";
            btnRefreshAttachments.Size = new System.Drawing.Size(83, 32);
            btnRefreshAttachments.Text = "Refresh";
            // 
            // MemoEditAttachmentNotes
            // 
            MemoEditAttachmentNotes.Location = new System.Drawing.Point(110, 566);
            MemoEditAttachmentNotes.Name = "MemoEditAttachmentNotes";
            MemoEditAttachmentNotes.Size = new System.Drawing.Size(437, 90);
            MemoEditAttachmentNotes.TabIndex = 9;
            // 
            // CheckEditPrintWithReport
            // 
            CheckEditPrintWithReport.Location = new System.Drawing.Point(24, 660);
            CheckEditPrintWithReport.Name = "CheckEditPrintWithReport";
            CheckEditPrintWithReport.Properties.Caption = "Print with report";
            CheckEditPrintWithReport.Size = new System.Drawing.Size(260, 24);
            CheckEditPrintWithReport.TabIndex = 10;
            // 
            // SimpleButton3
            // 
            SimpleButton3.Location = new System.Drawing.Point(288, 660);
            SimpleButton3.Name = "SimpleButton3";
            SimpleButton3.Size = new System.Drawing.Size(259, 32);
            SimpleButton3.TabIndex = 11;
            SimpleButton3.Text = "Save Notes";
            // 
            // LayoutControlGroup5
            // 
            LayoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            LayoutControlGroup5.GroupBordersVisible = false;
            LayoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { TabbedControlGroup1 });
            LayoutControlGroup5.Name = "LayoutControlGroup5";
            LayoutControlGroup5.Size = new System.Drawing.Size(571, 757);
            LayoutControlGroup5.TextVisible = false;
            // 
            // TabbedControlGroup1
            // 
            TabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
            TabbedControlGroup1.Name = "TabbedControlGroup1";
            TabbedControlGroup1.Size = new System.Drawing.Size(551, 737);
            TabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlGroup6, LayoutControlGroup1, LayoutControlGroup7 });
            // 
            // LayoutControlGroup6
            // 
            LayoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlItem29 });
            LayoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            LayoutControlGroup6.Name = "LayoutControlGroup6";
            LayoutControlGroup6.Size = new System.Drawing.Size(527, 691);
            LayoutControlGroup6.Text = "Report";
            // 
            // LayoutControlItem29
            // 
            LayoutControlItem29.Control = GridControl1;
            LayoutControlItem29.Location = new System.Drawing.Point(0, 0);
            LayoutControlItem29.Name = "LayoutControlItem29";
            LayoutControlItem29.Size = new System.Drawing.Size(527, 691);
            LayoutControlItem29.TextVisible = false;
            // 
            // LayoutControlGroup1
            // 
            LayoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlItem19 });
            LayoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            LayoutControlGroup1.Name = "LayoutControlGroup1";
            LayoutControlGroup1.Size = new System.Drawing.Size(527, 691);
            LayoutControlGroup1.Text = "Pending Reports";
            // 
            // LayoutControlItem19
            // 
            LayoutControlItem19.Control = GridControl4;
            LayoutControlItem19.Location = new System.Drawing.Point(0, 0);
            LayoutControlItem19.Name = "LayoutControlItem19";
            LayoutControlItem19.Size = new System.Drawing.Size(527, 691);
            LayoutControlItem19.TextVisible = false;
            // 
            // LayoutControlGroup7
            // 
            LayoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlItem40, LayoutControlItem34, LayoutControlItem39, LayoutControlItem32, LayoutControlItem33, LayoutControlItem30, LayoutControlItem26, LayoutControlItem41, LayoutControlItem42, LayoutControlItem24 });
            LayoutControlGroup7.Location = new System.Drawing.Point(0, 0);
            LayoutControlGroup7.Name = "LayoutControlGroup7";
            LayoutControlGroup7.Size = new System.Drawing.Size(527, 691);
            LayoutControlGroup7.Text = "Attachments";
            // 
            // LayoutControlItem40
            // 
            LayoutControlItem40.Control = GalleryControlAttachments;
            LayoutControlItem40.Location = new System.Drawing.Point(0, 0);
            LayoutControlItem40.Name = "LayoutControlItem40";
            LayoutControlItem40.Size = new System.Drawing.Size(527, 525);
            LayoutControlItem40.TextVisible = false;
            // 
            // LayoutControlItem34
            // 
            LayoutControlItem34.Control = btnAddAttachment;
            LayoutControlItem34.Location = new System.Drawing.Point(0, 525);
            LayoutControlItem34.Name = "LayoutControlItem34";
            LayoutControlItem34.Size = new System.Drawing.Size(87, 36);
            LayoutControlItem34.TextVisible = false;
            // 
            // LayoutControlItem39
            // 
            LayoutControlItem39.Control = btnCaptureAttachment;
            LayoutControlItem39.Location = new System.Drawing.Point(87, 525);
            LayoutControlItem39.Name = "LayoutControlItem39";
            LayoutControlItem39.Size = new System.Drawing.Size(87, 36);
            LayoutControlItem39.TextVisible = false;
            // 
            // LayoutControlItem32
            // 
            LayoutControlItem32.Control = btnOpenAttachment;
            LayoutControlItem32.Location = new System.Drawing.Point(174, 525);
            LayoutControlItem32.Name = "LayoutControlItem32";
            LayoutControlItem32.Size = new System.Drawing.Size(87, 36);
            LayoutControlItem32.TextVisible = false;
            // 
            // LayoutControlItem33
            // 
            LayoutControlItem33.Control = btnSaveAttachment;
            LayoutControlItem33.Location = new System.Drawing.Point(261, 525);
            LayoutControlItem33.Name = "LayoutControlItem33";
            LayoutControlItem33.Size = new System.Drawing.Size(87, 36);
            LayoutControlItem33.TextVisible = false;
            // 
            // LayoutControlItem30
            // 
            LayoutControlItem30.Control = btnDeleteAttachment;
            LayoutControlItem30.Location = new System.Drawing.Point(348, 525);
            LayoutControlItem30.Name = "LayoutControlItem30";
            LayoutControlItem30.Size = new System.Drawing.Size(87, 36);
            LayoutControlItem30.TextVisible = false;
            // 
            // LayoutControlItem26
            // 
            LayoutControlItem26.Control = btnRefreshAttachments;
            LayoutControlItem26.Location = new System.Drawing.Point(435, 525);
            LayoutControlItem26.Name = "LayoutControlItem26";
            LayoutControlItem26.Size = new System.Drawing.Size(92, 36);
            LayoutControlItem26.TextVisible = false;
            // 
            // LayoutControlItem41
            // 
            LayoutControlItem41.Control = MemoEditAttachmentNotes;
            LayoutControlItem41.Location = new System.Drawing.Point(0, 561);
            LayoutControlItem41.Name = "LayoutControlItem41";
            LayoutControlItem41.Size = new System.Drawing.Size(527, 94);
            LayoutControlItem41.Text = "Notes";
            // 
            // LayoutControlItem42
            // 
            LayoutControlItem42.Control = CheckEditPrintWithReport;
            LayoutControlItem42.Location = new System.Drawing.Point(0, 655);
            LayoutControlItem42.Name = "LayoutControlItem42";
            LayoutControlItem42.Size = new System.Drawing.Size(264, 36);
            LayoutControlItem42.TextVisible = false;
            // 
            // LayoutControlItem24
            // 
            LayoutControlItem24.Control = SimpleButton3;
            LayoutControlItem24.Location = new System.Drawing.Point(264, 655);
            LayoutControlItem24.Name = "LayoutControlItem24";
            LayoutControlItem24.Size = new System.Drawing.Size(263, 36);
            LayoutControlItem24.TextVisible = false;
            // 
            // LayoutControlItem16
            // 
            LayoutControlItem16.Name = "LayoutControlItem16";
            // 
            // OpenFileDialogAttachments
            // 
            OpenFileDialogAttachments.Multiselect = true;
            // 
            // bee
            // 
            ClientSize = new System.Drawing.Size(1464, 915);
            Controls.Add(DataLayoutControl4);
            Controls.Add(DockPanel1);
            Controls.Add(DockPanel5);
            Controls.Add(DockPanel4);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Controls.Add(RibbonControl1);
            KeyPreview = true;
            Name = "bee";
            Text = "Report";
            ((System.ComponentModel.ISupportInitialize)DockManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)RibbonControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)DataLayoutControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)DataLayoutControl2).EndInit();
            ((System.ComponentModel.ISupportInitialize)DataLayoutControl3).EndInit();
            ((System.ComponentModel.ISupportInitialize)DataLayoutControl4).EndInit();
            ((System.ComponentModel.ISupportInitialize)DataLayoutControl5).EndInit();
            ((System.ComponentModel.ISupportInitialize)GridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)GridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)GridControl2).EndInit();
            ((System.ComponentModel.ISupportInitialize)GridView6).EndInit();
            ((System.ComponentModel.ISupportInitialize)GridControl4).EndInit();
            ((System.ComponentModel.ISupportInitialize)GridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)GridView3).EndInit();
            ((System.ComponentModel.ISupportInitialize)GridView4).EndInit();
            ((System.ComponentModel.ISupportInitialize)BarManager1).EndInit();
            DockPanel4.ResumeLayout(false);
            DockPanel4_Container.ResumeLayout(false);
            DockPanel1.ResumeLayout(false);
            DockPanel1_Container.ResumeLayout(false);
            DockPanel5.ResumeLayout(false);
            DockPanel5_Container.ResumeLayout(false);
            DataLayoutControl1.ResumeLayout(false);
            DataLayoutControl2.ResumeLayout(false);
            DataLayoutControl3.ResumeLayout(false);
            DataLayoutControl4.ResumeLayout(false);
            DataLayoutControl5.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

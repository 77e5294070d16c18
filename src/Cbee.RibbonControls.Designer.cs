namespace QuaveRen
{
    // Declarations for the controls InitializeComponent (Cbee.Designer.cs) creates, and the form's
    // state fields. Setters hook the handlers named after each control, as VB WithEvents do.
    public partial class Cbee : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit _RepositoryItemPictureEdit1;

        internal virtual DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit RepositoryItemPictureEdit1
        {
            get
            {
                return _RepositoryItemPictureEdit1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _RepositoryItemPictureEdit1 = value;
            }
        }

        private DevExpress.XtraDataLayout.DataLayoutControl _DataLayoutControl2;

        internal virtual DevExpress.XtraDataLayout.DataLayoutControl DataLayoutControl2
        {
            get
            {
                return _DataLayoutControl2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DataLayoutControl2 = value;
            }
        }

        private DevExpress.XtraEditors.LookUpEdit _LookUpEdit1;

        internal virtual DevExpress.XtraEditors.LookUpEdit LookUpEdit1
        {
            get
            {
                return _LookUpEdit1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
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

        private DevExpress.XtraBars.Ribbon.RibbonControl _RibbonControl1;

        internal virtual DevExpress.XtraBars.Ribbon.RibbonControl RibbonControl1
        {
            get
            {
                return _RibbonControl1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _RibbonControl1 = value;
            }
        }

        private DevExpress.XtraBars.BarButtonItem _BarButtonItem1;

        internal virtual DevExpress.XtraBars.BarButtonItem BarButtonItem1
        {
            get
            {
                return _BarButtonItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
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

        private DevExpress.XtraBars.BarButtonItem _BarButtonItem2;

        internal virtual DevExpress.XtraBars.BarButtonItem BarButtonItem2
        {
            get
            {
                return _BarButtonItem2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_BarButtonItem2 != null)
                {
                    _BarButtonItem2.ItemClick -= BarButtonItem2_ItemClick;
                }

                _BarButtonItem2 = value;
                if (_BarButtonItem2 != null)
                {
                    _BarButtonItem2.ItemClick += BarButtonItem2_ItemClick;
                }
            }
        }

        private DevExpress.XtraBars.BarButtonItem _BarButtonItem3;

        internal virtual DevExpress.XtraBars.BarButtonItem BarButtonItem3
        {
            get
            {
                return _BarButtonItem3;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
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

        private DevExpress.XtraBars.BarButtonItem _BarButtonItem4;

        internal virtual DevExpress.XtraBars.BarButtonItem BarButtonItem4
        {
            get
            {
                return _BarButtonItem4;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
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

        private DevExpress.XtraBars.BarButtonItem _BarButtonItem5;

        internal virtual DevExpress.XtraBars.BarButtonItem BarButtonItem5
        {
            get
            {
                return _BarButtonItem5;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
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

        private DevExpress.XtraBars.BarButtonItem _BarButtonItem6;

        internal virtual DevExpress.XtraBars.BarButtonItem BarButtonItem6
        {
            get
            {
                return _BarButtonItem6;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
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

        private DevExpress.XtraBars.BarButtonItem _BarButtonItem7;

        internal virtual DevExpress.XtraBars.BarButtonItem BarButtonItem7
        {
            get
            {
                return _BarButtonItem7;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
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

        private DevExpress.XtraBars.BarButtonItem _BarButtonItem8;

        internal virtual DevExpress.XtraBars.BarButtonItem BarButtonItem8
        {
            get
            {
                return _BarButtonItem8;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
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

        private DevExpress.XtraBars.Ribbon.RibbonPage _RibbonPage1;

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

        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _RibbonPageGroup1;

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

        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _RibbonPageGroup2;

        internal virtual DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup2
        {
            get
            {
                return _RibbonPageGroup2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _RibbonPageGroup2 = value;
            }
        }

        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _RibbonPageGroup3;

        internal virtual DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup3
        {
            get
            {
                return _RibbonPageGroup3;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _RibbonPageGroup3 = value;
            }
        }

        private DevExpress.XtraLayout.LayoutControlGroup _LayoutControlGroup3;

        internal virtual DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup3
        {
            get
            {
                return _LayoutControlGroup3;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlGroup3 = value;
            }
        }

        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem18;

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem18
        {
            get
            {
                return _LayoutControlItem18;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem18 = value;
            }
        }

        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem20;

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem20
        {
            get
            {
                return _LayoutControlItem20;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem20 = value;
            }
        }

        private DevExpress.XtraEditors.SpinEdit _TextEdit18;

        internal virtual DevExpress.XtraEditors.SpinEdit TextEdit18
        {
            get
            {
                return _TextEdit18;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TextEdit18 = value;
            }
        }

        private DevExpress.XtraLayout.LayoutControlGroup _LayoutControlGroup8;

        internal virtual DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup8
        {
            get
            {
                return _LayoutControlGroup8;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlGroup8 = value;
            }
        }

        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem31;

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem31
        {
            get
            {
                return _LayoutControlItem31;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem31 = value;
            }
        }

        private DevExpress.XtraGrid.Columns.GridColumn _GridColumn24;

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

        private DevExpress.XtraEditors.TextEdit _TextEdit3;

        internal virtual DevExpress.XtraEditors.TextEdit TextEdit3
        {
            get
            {
                return _TextEdit3;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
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

        private DevExpress.XtraEditors.ComboBoxEdit _ComboBoxEdit1;

        internal virtual DevExpress.XtraEditors.ComboBoxEdit ComboBoxEdit1
        {
            get
            {
                return _ComboBoxEdit1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ComboBoxEdit1 = value;
            }
        }

        private DevExpress.XtraLayout.LayoutControlGroup _LayoutControlGroup4;

        internal virtual DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup4
        {
            get
            {
                return _LayoutControlGroup4;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlGroup4 = value;
            }
        }

        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem27;

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem27
        {
            get
            {
                return _LayoutControlItem27;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem27 = value;
            }
        }

        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem14;

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem14
        {
            get
            {
                return _LayoutControlItem14;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem14 = value;
            }
        }

        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem21;

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem21
        {
            get
            {
                return _LayoutControlItem21;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem21 = value;
            }
        }

        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem13;

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem13
        {
            get
            {
                return _LayoutControlItem13;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem13 = value;
            }
        }

        private DevExpress.XtraGrid.GridControl _GridControl3;

        internal virtual DevExpress.XtraGrid.GridControl GridControl3
        {
            get
            {
                return _GridControl3;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GridControl3 = value;
            }
        }

        private DevExpress.XtraGrid.Views.Grid.GridView _GridView1;

        internal virtual DevExpress.XtraGrid.Views.Grid.GridView GridView1
        {
            get
            {
                return _GridView1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_GridView1 != null)
                {
                    _GridView1.KeyDown -= GridView1_KeyDown;
                    _GridView1.GotFocus -= GridView1_GotFocus;
                    _GridView1.CellValueChanged -= GridView1_CellValueChanged;
                    _GridView1.GroupRowCollapsed -= GridView1_GroupRowCollapsed;
                    _GridView1.CustomDrawCell -= GridView1_CustomDrawCell;
                    _GridView1.ShowingEditor -= GridView1_ShowingEditor;
                    _GridView1.CustomDrawGroupRow -= GridView1_CustomDrawGroupRow;
                }

                _GridView1 = value;
                if (_GridView1 != null)
                {
                    _GridView1.KeyDown += GridView1_KeyDown;
                    _GridView1.GotFocus += GridView1_GotFocus;
                    _GridView1.CellValueChanged += GridView1_CellValueChanged;
                    _GridView1.GroupRowCollapsed += GridView1_GroupRowCollapsed;
                    _GridView1.CustomDrawCell += GridView1_CustomDrawCell;
                    _GridView1.ShowingEditor += GridView1_ShowingEditor;
                    _GridView1.CustomDrawGroupRow += GridView1_CustomDrawGroupRow;
                }
            }
        }

        private DevExpress.XtraGrid.Columns.GridColumn _GridColumn11;

        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn11
        {
            get
            {
                return _GridColumn11;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn11 = value;
            }
        }

        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit _RepositoryItemMemoEdit1;

        internal virtual DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit RepositoryItemMemoEdit1
        {
            get
            {
                return _RepositoryItemMemoEdit1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _RepositoryItemMemoEdit1 = value;
            }
        }

        private DevExpress.XtraGrid.Columns.GridColumn _GridColumn13;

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

        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit _RepositoryItemMemoEdit4;

        internal virtual DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit RepositoryItemMemoEdit4
        {
            get
            {
                return _RepositoryItemMemoEdit4;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _RepositoryItemMemoEdit4 = value;
            }
        }

        private DevExpress.XtraGrid.Columns.GridColumn _GridColumn15;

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

        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit _RepositoryItemMemoEdit2;

        internal virtual DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit RepositoryItemMemoEdit2
        {
            get
            {
                return _RepositoryItemMemoEdit2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _RepositoryItemMemoEdit2 = value;
            }
        }

        private DevExpress.XtraGrid.Columns.GridColumn _GridColumn14;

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

        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit _RepositoryItemMemoEdit3;

        internal virtual DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit RepositoryItemMemoEdit3
        {
            get
            {
                return _RepositoryItemMemoEdit3;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _RepositoryItemMemoEdit3 = value;
            }
        }

        private DevExpress.XtraGrid.Columns.GridColumn _GridColumn12;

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

        private DevExpress.XtraGrid.Columns.GridColumn _GridColumn16;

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

        private DevExpress.XtraGrid.Columns.GridColumn _GridColumn22;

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

        private DevExpress.XtraGrid.Columns.GridColumn _GridColumn25;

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

        private DevExpress.XtraGrid.Columns.GridColumn _GridColumn26;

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

        private System.Windows.Forms.Timer _Timer1;

        internal virtual System.Windows.Forms.Timer Timer1
        {
            get
            {
                return _Timer1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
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

        private DevExpress.XtraDataLayout.DataLayoutControl _DataLayoutControl4;

        internal virtual DevExpress.XtraDataLayout.DataLayoutControl DataLayoutControl4
        {
            get
            {
                return _DataLayoutControl4;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DataLayoutControl4 = value;
            }
        }

        private DevExpress.XtraLayout.LayoutControlGroup _LayoutControlGroup5;

        internal virtual DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup5
        {
            get
            {
                return _LayoutControlGroup5;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlGroup5 = value;
            }
        }

        private DevExpress.XtraLayout.TabbedControlGroup _TabbedControlGroup1;

        internal virtual DevExpress.XtraLayout.TabbedControlGroup TabbedControlGroup1
        {
            get
            {
                return _TabbedControlGroup1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_TabbedControlGroup1 != null)
                {
                    _TabbedControlGroup1.SelectedPageChanged -= TabbedControlGroup1_SelectedPageChanged;
                }

                _TabbedControlGroup1 = value;
                if (_TabbedControlGroup1 != null)
                {
                    _TabbedControlGroup1.SelectedPageChanged += TabbedControlGroup1_SelectedPageChanged;
                }
            }
        }

        private DevExpress.XtraLayout.LayoutControlGroup _LayoutControlGroup6;

        internal virtual DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup6
        {
            get
            {
                return _LayoutControlGroup6;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlGroup6 = value;
            }
        }

        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem29;

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem29
        {
            get
            {
                return _LayoutControlItem29;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem29 = value;
            }
        }

        private DevExpress.XtraLayout.LayoutControlGroup _LayoutControlGroup7;

        internal virtual DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup7
        {
            get
            {
                return _LayoutControlGroup7;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlGroup7 = value;
            }
        }

        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem30;

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem30
        {
            get
            {
                return _LayoutControlItem30;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem30 = value;
            }
        }
        private DevExpress.XtraBars.BarButtonItem _BarButtonItem10;
        private DevExpress.XtraGrid.Views.Card.CardView _CardView1;
        private Evaluator _Evaluator1;
        private DevExpress.XtraEditors.SimpleButton _SimpleButton3;
        private DevExpress.XtraEditors.SimpleButton _SimpleButton4;
        private DevExpress.XtraEditors.ButtonEdit _TextEdit1;
        private DevExpress.XtraEditors.SearchLookUpEdit _TextEdit10;
        private DevExpress.XtraEditors.SearchLookUpEdit _TextEdit11;
        private DevExpress.XtraEditors.SearchLookUpEdit _TextEdit12;

        private System.Data.DataTable ttgrid;
        private System.Data.SqlClient.SqlDataAdapter myDataAdapter;
        public System.Windows.Forms.BindingSource bs;
        private int new_update;
        private int prnt_prv;
        private int drORpblic;
        private int idd;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit edit_;
        private char char_key;
        private string code_barcod;
        private System.Data.DataTable tt_user;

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
    }
}

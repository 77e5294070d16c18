namespace QuaveRen
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Cbee : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraBars.Docking.DockManager _DockManager1;

        internal virtual DevExpress.XtraBars.Docking.DockManager DockManager1
        {
            get
            {
                return _DockManager1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DockManager1 = value;
            }
        }

        private DevExpress.XtraBars.Docking.DockPanel _DockPanel4;

        internal virtual DevExpress.XtraBars.Docking.DockPanel DockPanel4
        {
            get
            {
                return _DockPanel4;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DockPanel4 = value;
            }
        }

        private DevExpress.XtraBars.Docking.ControlContainer _DockPanel4_Container;

        internal virtual DevExpress.XtraBars.Docking.ControlContainer DockPanel4_Container
        {
            get
            {
                return _DockPanel4_Container;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DockPanel4_Container = value;
            }
        }

        private DevExpress.XtraBars.Docking.DockPanel _DockPanel1;

        internal virtual DevExpress.XtraBars.Docking.DockPanel DockPanel1
        {
            get
            {
                return _DockPanel1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DockPanel1 = value;
            }
        }

        private DevExpress.XtraBars.Docking.ControlContainer _DockPanel1_Container;

        internal virtual DevExpress.XtraBars.Docking.ControlContainer DockPanel1_Container
        {
            get
            {
                return _DockPanel1_Container;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DockPanel1_Container = value;
            }
        }

        private DevExpress.XtraDataLayout.DataLayoutControl _DataLayoutControl1;

        internal virtual DevExpress.XtraDataLayout.DataLayoutControl DataLayoutControl1
        {
            get
            {
                return _DataLayoutControl1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DataLayoutControl1 = value;
            }
        }

        private DevExpress.XtraEditors.TextEdit _TextEdit4;

        internal virtual DevExpress.XtraEditors.TextEdit TextEdit4
        {
            get
            {
                return _TextEdit4;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TextEdit4 = value;
            }
        }

        private DevExpress.XtraEditors.TextEdit _TextEdit5;

        internal virtual DevExpress.XtraEditors.TextEdit TextEdit5
        {
            get
            {
                return _TextEdit5;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TextEdit5 = value;
            }
        }

        private DevExpress.XtraEditors.TextEdit _TextEdit6;

        internal virtual DevExpress.XtraEditors.TextEdit TextEdit6
        {
            get
            {
                return _TextEdit6;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TextEdit6 = value;
            }
        }

        private DevExpress.XtraEditors.TextEdit _TextEdit7;

        internal virtual DevExpress.XtraEditors.TextEdit TextEdit7
        {
            get
            {
                return _TextEdit7;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TextEdit7 = value;
            }
        }

        private DevExpress.XtraLayout.LayoutControlGroup _Root;

        internal virtual DevExpress.XtraLayout.LayoutControlGroup Root
        {
            get
            {
                return _Root;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Root = value;
            }
        }

        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem1;

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem1
        {
            get
            {
                return _LayoutControlItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem1 = value;
            }
        }

        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem2;

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem2
        {
            get
            {
                return _LayoutControlItem2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem2 = value;
            }
        }

        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem3;

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem3
        {
            get
            {
                return _LayoutControlItem3;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem3 = value;
            }
        }

        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem4;

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem4
        {
            get
            {
                return _LayoutControlItem4;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem4 = value;
            }
        }

        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem5;

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem5
        {
            get
            {
                return _LayoutControlItem5;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem5 = value;
            }
        }

        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem6;

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem6
        {
            get
            {
                return _LayoutControlItem6;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem6 = value;
            }
        }

        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem7;

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem7
        {
            get
            {
                return _LayoutControlItem7;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem7 = value;
            }
        }

        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem8;

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem8
        {
            get
            {
                return _LayoutControlItem8;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem8 = value;
            }
        }

        private DevExpress.XtraDataLayout.DataLayoutControl _DataLayoutControl3;

        internal virtual DevExpress.XtraDataLayout.DataLayoutControl DataLayoutControl3
        {
            get
            {
                return _DataLayoutControl3;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DataLayoutControl3 = value;
            }
        }

        private DevExpress.XtraEditors.SimpleButton _SimpleButton1;

        internal virtual DevExpress.XtraEditors.SimpleButton SimpleButton1
        {
            get
            {
                return _SimpleButton1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new System.EventHandler(SimpleButton1_Click);
                if (_SimpleButton1 != null)
                {
                    _SimpleButton1.Click -= eventHandler;
                }

                _SimpleButton1 = value;
                if (_SimpleButton1 != null)
                {
                    _SimpleButton1.Click += eventHandler;
                }
            }
        }

        private DevExpress.XtraEditors.SimpleButton _SimpleButton2;

        internal virtual DevExpress.XtraEditors.SimpleButton SimpleButton2
        {
            get
            {
                return _SimpleButton2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new System.EventHandler(SimpleButton2_Click);
                if (_SimpleButton2 != null)
                {
                    _SimpleButton2.Click -= eventHandler;
                }

                _SimpleButton2 = value;
                if (_SimpleButton2 != null)
                {
                    _SimpleButton2.Click += eventHandler;
                }
            }
        }

        private DevExpress.XtraLayout.LayoutControlGroup _LayoutControlGroup2;

        internal virtual DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup2
        {
            get
            {
                return _LayoutControlGroup2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlGroup2 = value;
            }
        }

        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem15;

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem15
        {
            get
            {
                return _LayoutControlItem15;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem15 = value;
            }
        }

        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem16;

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem16
        {
            get
            {
                return _LayoutControlItem16;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem16 = value;
            }
        }

        private DevExpress.XtraEditors.ComboBoxEdit _TextEdit2;

        internal virtual DevExpress.XtraEditors.ComboBoxEdit TextEdit2
        {
            get
            {
                return _TextEdit2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TextEdit2 = value;
            }
        }

        private DevExpress.XtraEditors.DateEdit _TextEdit13;

        internal virtual DevExpress.XtraEditors.DateEdit TextEdit13
        {
            get
            {
                return _TextEdit13;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TextEdit13 = value;
            }
        }

        private DevExpress.XtraEditors.SearchLookUpEdit _TextEdit14;

        internal virtual DevExpress.XtraEditors.SearchLookUpEdit TextEdit14
        {
            get
            {
                return _TextEdit14;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(TextEdit14_ButtonClick);
                var eventHandler1 = new System.EventHandler(TextEdit14_EditValueChanged);
                var eventHandler2 = new System.EventHandler(TextEdit14_GotFocus);
                if (_TextEdit14 != null)
                {
                    _TextEdit14.ButtonClick -= eventHandler;
                    _TextEdit14.EditValueChanged -= eventHandler1;
                    _TextEdit14.GotFocus -= eventHandler2;
                }

                _TextEdit14 = value;
                if (_TextEdit14 != null)
                {
                    _TextEdit14.ButtonClick += eventHandler;
                    _TextEdit14.EditValueChanged += eventHandler1;
                    _TextEdit14.GotFocus += eventHandler2;
                }
            }
        }

        private DevExpress.XtraGrid.Views.Grid.GridView _GridView4;

        internal virtual DevExpress.XtraGrid.Views.Grid.GridView GridView4
        {
            get
            {
                return _GridView4;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GridView4 = value;
            }
        }

        private DevExpress.XtraEditors.SimpleButton _SimpleButton5;

        internal virtual DevExpress.XtraEditors.SimpleButton SimpleButton5
        {
            get
            {
                return _SimpleButton5;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new System.EventHandler(SimpleButton5_Click);
                if (_SimpleButton5 != null)
                {
                    _SimpleButton5.Click -= eventHandler;
                }

                _SimpleButton5 = value;
                if (_SimpleButton5 != null)
                {
                    _SimpleButton5.Click += eventHandler;
                }
            }
        }

        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem19;

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem19
        {
            get
            {
                return _LayoutControlItem19;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem19 = value;
            }
        }

        private DevExpress.XtraEditors.TextEdit _TextEdit15;

        internal virtual DevExpress.XtraEditors.TextEdit TextEdit15
        {
            get
            {
                return _TextEdit15;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TextEdit15 = value;
            }
        }

        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem22;

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem22
        {
            get
            {
                return _LayoutControlItem22;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem22 = value;
            }
        }

        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem23;

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem23
        {
            get
            {
                return _LayoutControlItem23;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem23 = value;
            }
        }

        private DevExpress.XtraEditors.SpinEdit _TextEdit16;

        internal virtual DevExpress.XtraEditors.SpinEdit TextEdit16
        {
            get
            {
                return _TextEdit16;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new System.EventHandler(TextEdit16_EditValueChanged);
                var eventHandler1 = new System.Windows.Forms.MouseEventHandler(TextEdit16_MouseUp);
                if (_TextEdit16 != null)
                {
                    _TextEdit16.EditValueChanged -= eventHandler;
                    _TextEdit16.MouseUp -= eventHandler1;
                }

                _TextEdit16 = value;
                if (_TextEdit16 != null)
                {
                    _TextEdit16.EditValueChanged += eventHandler;
                    _TextEdit16.MouseUp += eventHandler1;
                }
            }
        }

        private DevExpress.XtraEditors.SpinEdit _TextEdit17;

        internal virtual DevExpress.XtraEditors.SpinEdit TextEdit17
        {
            get
            {
                return _TextEdit17;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new System.EventHandler(TextEdit17_EditValueChanged);
                var eventHandler1 = new System.Windows.Forms.MouseEventHandler(TextEdit17_MouseUp);
                if (_TextEdit17 != null)
                {
                    _TextEdit17.EditValueChanged -= eventHandler;
                    _TextEdit17.MouseUp -= eventHandler1;
                }

                _TextEdit17 = value;
                if (_TextEdit17 != null)
                {
                    _TextEdit17.EditValueChanged += eventHandler;
                    _TextEdit17.MouseUp += eventHandler1;
                }
            }
        }

        private DevExpress.XtraGrid.Columns.GridColumn _GridColumn19;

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

        private DevExpress.XtraGrid.Columns.GridColumn _GridColumn20;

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

        private DevExpress.XtraGrid.Columns.GridColumn _GridColumn21;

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

        private DevExpress.XtraEditors.SimpleButton _SimpleButton7;

        internal virtual DevExpress.XtraEditors.SimpleButton SimpleButton7
        {
            get
            {
                return _SimpleButton7;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new System.EventHandler(SimpleButton7_Click);
                if (_SimpleButton7 != null)
                {
                    _SimpleButton7.Click -= eventHandler;
                }

                _SimpleButton7 = value;
                if (_SimpleButton7 != null)
                {
                    _SimpleButton7.Click += eventHandler;
                }
            }
        }

        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem24;

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem24
        {
            get
            {
                return _LayoutControlItem24;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem24 = value;
            }
        }

        private DevExpress.XtraEditors.SimpleButton _SimpleButton8;

        internal virtual DevExpress.XtraEditors.SimpleButton SimpleButton8
        {
            get
            {
                return _SimpleButton8;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new System.EventHandler(SimpleButton8_Click);
                if (_SimpleButton8 != null)
                {
                    _SimpleButton8.Click -= eventHandler;
                }

                _SimpleButton8 = value;
                if (_SimpleButton8 != null)
                {
                    _SimpleButton8.Click += eventHandler;
                }
            }
        }

        private DevExpress.XtraEditors.SimpleButton _SimpleButton9;

        internal virtual DevExpress.XtraEditors.SimpleButton SimpleButton9
        {
            get
            {
                return _SimpleButton9;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new System.EventHandler(SimpleButton9_Click);
                if (_SimpleButton9 != null)
                {
                    _SimpleButton9.Click -= eventHandler;
                }

                _SimpleButton9 = value;
                if (_SimpleButton9 != null)
                {
                    _SimpleButton9.Click += eventHandler;
                }
            }
        }

        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem25;

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem25
        {
            get
            {
                return _LayoutControlItem25;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem25 = value;
            }
        }

        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem26;

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem26
        {
            get
            {
                return _LayoutControlItem26;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem26 = value;
            }
        }

        private DevExpress.XtraEditors.ButtonEdit _ButtonEdit1;

        internal virtual DevExpress.XtraEditors.ButtonEdit ButtonEdit1
        {
            get
            {
                return _ButtonEdit1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(ButtonEdit1_ButtonClick);
                var eventHandler1 = new System.Windows.Forms.KeyPressEventHandler(ButtonEdit1_KeyPress);
                var eventHandler2 = new System.EventHandler(ButtonEdit1_GotFocus);
                if (_ButtonEdit1 != null)
                {
                    _ButtonEdit1.ButtonClick -= eventHandler;
                    _ButtonEdit1.KeyPress -= eventHandler1;
                    _ButtonEdit1.GotFocus -= eventHandler2;
                }

                _ButtonEdit1 = value;
                if (_ButtonEdit1 != null)
                {
                    _ButtonEdit1.ButtonClick += eventHandler;
                    _ButtonEdit1.KeyPress += eventHandler1;
                    _ButtonEdit1.GotFocus += eventHandler2;
                }
            }
        }

        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem28;

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem28
        {
            get
            {
                return _LayoutControlItem28;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem28 = value;
            }
        }

        private DevExpress.XtraEditors.ButtonEdit _TextEdit8;

        internal virtual DevExpress.XtraEditors.ButtonEdit TextEdit8
        {
            get
            {
                return _TextEdit8;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new System.EventHandler(TextEdit8_Click);
                var eventHandler1 = new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(TextEdit8_ButtonClick);
                var eventHandler2 = new System.Windows.Forms.KeyPressEventHandler(TextEdit8_KeyPress);
                if (_TextEdit8 != null)
                {
                    _TextEdit8.Click -= eventHandler;
                    _TextEdit8.ButtonClick -= eventHandler1;
                    _TextEdit8.KeyPress -= eventHandler2;
                }

                _TextEdit8 = value;
                if (_TextEdit8 != null)
                {
                    _TextEdit8.Click += eventHandler;
                    _TextEdit8.ButtonClick += eventHandler1;
                    _TextEdit8.KeyPress += eventHandler2;
                }
            }
        }

        private DevExpress.XtraBars.Docking.DockPanel _DockPanel5;

        internal virtual DevExpress.XtraBars.Docking.DockPanel DockPanel5
        {
            get
            {
                return _DockPanel5;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DockPanel5 = value;
            }
        }

        private DevExpress.XtraBars.Docking.ControlContainer _DockPanel5_Container;

        internal virtual DevExpress.XtraBars.Docking.ControlContainer DockPanel5_Container
        {
            get
            {
                return _DockPanel5_Container;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DockPanel5_Container = value;
            }
        }

        private DevExpress.XtraGrid.GridControl _GridControl2;

        internal virtual DevExpress.XtraGrid.GridControl GridControl2
        {
            get
            {
                return _GridControl2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GridControl2 = value;
            }
        }

        private DevExpress.XtraGrid.Views.Grid.GridView _GridView6;

        internal virtual DevExpress.XtraGrid.Views.Grid.GridView GridView6
        {
            get
            {
                return _GridView6;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new System.EventHandler(GridView6_DoubleClick);
                if (_GridView6 != null)
                {
                    _GridView6.DoubleClick -= eventHandler;
                }

                _GridView6 = value;
                if (_GridView6 != null)
                {
                    _GridView6.DoubleClick += eventHandler;
                }
            }
        }

        private DevExpress.XtraGrid.Columns.GridColumn _GridColumn10;

        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn10
        {
            get
            {
                return _GridColumn10;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn10 = value;
            }
        }

        private DevExpress.XtraGrid.Columns.GridColumn _GridColumn23;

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

        private DevExpress.XtraGrid.GridControl _GridControl1;

        internal virtual DevExpress.XtraGrid.GridControl GridControl1
        {
            get
            {
                return _GridControl1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GridControl1 = value;
            }
        }
    }
}

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList.ViewInfo;
using DevExpress.Data.Extensions;

namespace QuaveRen
{
    public partial class bee : DevExpress.XtraEditors.XtraForm
    {
        internal virtual DevExpress.XtraBars.Docking.DockManager DockManager1
        {
            get { return _DockManager1; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DockManager1 = value;
            }
        }

        internal virtual DevExpress.XtraBars.Docking.DockPanel DockPanel4
        {
            get { return _DockPanel4; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DockPanel4 = value;
            }
        }

        internal virtual DevExpress.XtraBars.Docking.ControlContainer DockPanel4_Container
        {
            get { return _DockPanel4_Container; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DockPanel4_Container = value;
            }
        }

        internal virtual DevExpress.XtraBars.Docking.DockPanel DockPanel1
        {
            get { return _DockPanel1; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DockPanel1 = value;
            }
        }

        internal virtual DevExpress.XtraBars.Docking.ControlContainer DockPanel1_Container
        {
            get { return _DockPanel1_Container; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DockPanel1_Container = value;
            }
        }

        internal virtual DevExpress.XtraDataLayout.DataLayoutControl DataLayoutControl1
        {
            get { return _DataLayoutControl1; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DataLayoutControl1 = value;
            }
        }

        internal virtual DevExpress.XtraEditors.TextEdit TextEdit4
        {
            get { return _TextEdit4; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextEdit4 = value;
            }
        }

        internal virtual DevExpress.XtraEditors.TextEdit TextEdit5
        {
            get { return _TextEdit5; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextEdit5 = value;
            }
        }

        internal virtual DevExpress.XtraEditors.TextEdit TextEdit7
        {
            get { return _TextEdit7; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = TextEdit7_EditValueChanged;
                if (_TextEdit7 != null)
                {
                    _TextEdit7.EditValueChanged -= handler;
                }

                _TextEdit7 = value;
                if (_TextEdit7 != null)
                {
                    _TextEdit7.EditValueChanged += handler;
                }
            }
        }

        internal virtual DevExpress.XtraLayout.LayoutControlGroup Root
        {
            get { return _Root; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Root = value;
            }
        }

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem1
        {
            get { return _LayoutControlItem1; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem1 = value;
            }
        }

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem2
        {
            get { return _LayoutControlItem2; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem2 = value;
            }
        }

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem3
        {
            get { return _LayoutControlItem3; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem3 = value;
            }
        }

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem4
        {
            get { return _LayoutControlItem4; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem4 = value;
            }
        }

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem5
        {
            get { return _LayoutControlItem5; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem5 = value;
            }
        }

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem6
        {
            get { return _LayoutControlItem6; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem6 = value;
            }
        }

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem7
        {
            get { return _LayoutControlItem7; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem7 = value;
            }
        }

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem8
        {
            get { return _LayoutControlItem8; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem8 = value;
            }
        }

        internal virtual DevExpress.XtraDataLayout.DataLayoutControl DataLayoutControl3
        {
            get { return _DataLayoutControl3; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DataLayoutControl3 = value;
            }
        }

        internal virtual DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup2
        {
            get { return _LayoutControlGroup2; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlGroup2 = value;
            }
        }

        internal virtual DevExpress.XtraEditors.ComboBoxEdit TextEdit2
        {
            get { return _TextEdit2; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextEdit2 = value;
            }
        }

        internal virtual DevExpress.XtraEditors.DateEdit TextEdit13
        {
            get { return _TextEdit13; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextEdit13 = value;
            }
        }

        internal virtual DevExpress.XtraEditors.SearchLookUpEdit TextEdit14
        {
            get { return _TextEdit14; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                ButtonPressedEventHandler handler = TextEdit14_ButtonClick;
                EventHandler handler1 = TextEdit14_EditValueChanged;
                EventHandler handler2 = TextEdit14_GotFocus;
                if (_TextEdit14 != null)
                {
                    _TextEdit14.ButtonClick -= handler;
                    _TextEdit14.EditValueChanged -= handler1;
                    _TextEdit14.GotFocus -= handler2;
                }

                _TextEdit14 = value;
                if (_TextEdit14 != null)
                {
                    _TextEdit14.ButtonClick += handler;
                    _TextEdit14.EditValueChanged += handler1;
                    _TextEdit14.GotFocus += handler2;
                }
            }
        }

        internal virtual DevExpress.XtraGrid.Views.Grid.GridView GridView4
        {
            get { return _GridView4; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridView4 = value;
            }
        }

        internal virtual DevExpress.XtraEditors.TextEdit TextEdit15
        {
            get { return _TextEdit15; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextEdit15 = value;
            }
        }

        internal virtual DevExpress.XtraEditors.SpinEdit TextEdit16
        {
            get { return _TextEdit16; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = TextEdit16_EditValueChanged;
                EventHandler handler1 = TextEdit16_Enter;
                if (_TextEdit16 != null)
                {
                    _TextEdit16.EditValueChanged -= handler;
                    _TextEdit16.Enter -= handler1;
                }

                _TextEdit16 = value;
                if (_TextEdit16 != null)
                {
                    _TextEdit16.EditValueChanged += handler;
                    _TextEdit16.Enter += handler1;
                }
            }
        }

        internal virtual DevExpress.XtraEditors.SpinEdit TextEdit17
        {
            get { return _TextEdit17; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = TextEdit17_EditValueChanged;
                EventHandler handler1 = TextEdit17_Enter;
                if (_TextEdit17 != null)
                {
                    _TextEdit17.EditValueChanged -= handler;
                    _TextEdit17.Enter -= handler1;
                }

                _TextEdit17 = value;
                if (_TextEdit17 != null)
                {
                    _TextEdit17.EditValueChanged += handler;
                    _TextEdit17.Enter += handler1;
                }
            }
        }

        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn19
        {
            get { return _GridColumn19; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn19 = value;
            }
        }

        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn20
        {
            get { return _GridColumn20; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn20 = value;
            }
        }

        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn21
        {
            get { return _GridColumn21; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn21 = value;
            }
        }

        internal virtual DevExpress.XtraEditors.ButtonEdit ButtonEdit1
        {
            get { return _ButtonEdit1; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                ButtonPressedEventHandler handler = ButtonEdit1_ButtonClick;
                KeyPressEventHandler handler1 = ButtonEdit1_KeyPress;
                EventHandler handler2 = ButtonEdit1_GotFocus;
                if (_ButtonEdit1 != null)
                {
                    _ButtonEdit1.ButtonClick -= handler;
                    _ButtonEdit1.KeyPress -= handler1;
                    _ButtonEdit1.GotFocus -= handler2;
                }

                _ButtonEdit1 = value;
                if (_ButtonEdit1 != null)
                {
                    _ButtonEdit1.ButtonClick += handler;
                    _ButtonEdit1.KeyPress += handler1;
                    _ButtonEdit1.GotFocus += handler2;
                }
            }
        }

        internal virtual DevExpress.XtraEditors.ButtonEdit TextEdit8
        {
            get { return _TextEdit8; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = TextEdit8_Click;
                ButtonPressedEventHandler handler1 = TextEdit8_ButtonClick;
                KeyPressEventHandler handler2 = TextEdit8_KeyPress;
                if (_TextEdit8 != null)
                {
                    _TextEdit8.Click -= handler;
                    _TextEdit8.ButtonClick -= handler1;
                    _TextEdit8.KeyPress -= handler2;
                }

                _TextEdit8 = value;
                if (_TextEdit8 != null)
                {
                    _TextEdit8.Click += handler;
                    _TextEdit8.ButtonClick += handler1;
                    _TextEdit8.KeyPress += handler2;
                }
            }
        }

        internal virtual DevExpress.XtraBars.Docking.DockPanel DockPanel5
        {
            get { return _DockPanel5; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DockPanel5 = value;
            }
        }

        internal virtual DevExpress.XtraBars.Docking.ControlContainer DockPanel5_Container
        {
            get { return _DockPanel5_Container; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DockPanel5_Container = value;
            }
        }

        internal virtual DevExpress.XtraGrid.GridControl GridControl2
        {
            get { return _GridControl2; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridControl2 = value;
            }
        }

        internal virtual DevExpress.XtraGrid.Views.Grid.GridView GridView6
        {
            get { return _GridView6; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = GridView6_DoubleClick;
                if (_GridView6 != null)
                {
                    _GridView6.DoubleClick -= handler;
                }

                _GridView6 = value;
                if (_GridView6 != null)
                {
                    _GridView6.DoubleClick += handler;
                }
            }
        }

        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn10
        {
            get { return _GridColumn10; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn10 = value;
            }
        }

        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn23
        {
            get { return _GridColumn23; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn23 = value;
            }
        }

        internal virtual DevExpress.XtraGrid.GridControl GridControl1
        {
            get { return _GridControl1; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridControl1 = value;
            }
        }

        internal virtual DevExpress.XtraGrid.Views.Grid.GridView GridView1
        {
            get { return _GridView1; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                KeyEventHandler handler = GridView1_KeyDown;
                EventHandler handler1 = GridView1_GotFocus;
                CellValueChangedEventHandler handler2 = GridView1_CellValueChanged;
                CustomRowCellEditEventHandler handler3 = GridView1_CustomRowCellEdit;
                CustomColumnDisplayTextEventHandler handler4 = GridView1_CustomColumnDisplayText;
                if (_GridView1 != null)
                {
                    _GridView1.KeyDown -= handler;
                    _GridView1.GotFocus -= handler1;
                    _GridView1.CellValueChanged -= handler2;
                    _GridView1.CustomRowCellEdit -= handler3;
                    _GridView1.CustomColumnDisplayText -= handler4;
                }

                _GridView1 = value;
                if (_GridView1 != null)
                {
                    _GridView1.KeyDown += handler;
                    _GridView1.GotFocus += handler1;
                    _GridView1.CellValueChanged += handler2;
                    _GridView1.CustomRowCellEdit += handler3;
                    _GridView1.CustomColumnDisplayText += handler4;
                }
            }
        }

        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn11
        {
            get { return _GridColumn11; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn11 = value;
            }
        }

        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn13
        {
            get { return _GridColumn13; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn13 = value;
            }
        }

        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn15
        {
            get { return _GridColumn15; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn15 = value;
            }
        }

        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn14
        {
            get { return _GridColumn14; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn14 = value;
            }
        }

        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn12
        {
            get { return _GridColumn12; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn12 = value;
            }
        }

        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn16
        {
            get { return _GridColumn16; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn16 = value;
            }
        }

        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn22
        {
            get { return _GridColumn22; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn22 = value;
            }
        }

        internal virtual DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup4
        {
            get { return _LayoutControlGroup4; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlGroup4 = value;
            }
        }

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem14
        {
            get { return _LayoutControlItem14; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem14 = value;
            }
        }

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem13
        {
            get { return _LayoutControlItem13; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem13 = value;
            }
        }

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem21
        {
            get { return _LayoutControlItem21; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem21 = value;
            }
        }

        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn24
        {
            get { return _GridColumn24; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn24 = value;
            }
        }

        internal virtual DevExpress.XtraBars.Ribbon.RibbonControl RibbonControl1
        {
            get { return _RibbonControl1; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RibbonControl1 = value;
            }
        }

        internal virtual DevExpress.XtraBars.BarButtonItem BarButtonItem1
        {
            get { return _BarButtonItem1; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                ItemClickEventHandler handler = BarButtonItem1_ItemClick;
                if (_BarButtonItem1 != null)
                {
                    _BarButtonItem1.ItemClick -= handler;
                }

                _BarButtonItem1 = value;
                if (_BarButtonItem1 != null)
                {
                    _BarButtonItem1.ItemClick += handler;
                }
            }
        }

        internal virtual DevExpress.XtraBars.BarButtonItem BarButtonItem2
        {
            get { return _BarButtonItem2; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                ItemClickEventHandler handler = BarButtonItem2_ItemClick;
                if (_BarButtonItem2 != null)
                {
                    _BarButtonItem2.ItemClick -= handler;
                }

                _BarButtonItem2 = value;
                if (_BarButtonItem2 != null)
                {
                    _BarButtonItem2.ItemClick += handler;
                }
            }
        }
    }
}

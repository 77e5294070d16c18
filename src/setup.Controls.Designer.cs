using System;
using System.Runtime.CompilerServices;
using DevExpress.XtraEditors;

namespace QuaveRen
{
    public partial class setup : XtraForm
    {
        internal virtual DevExpress.XtraDataLayout.DataLayoutControl DataLayoutControl1
        {
            get
            {
                return _DataLayoutControl1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _DataLayoutControl1 = value;
            }
        }
        internal virtual DevExpress.XtraEditors.ButtonEdit ButtonEdit1
        {
            get
            {
                return _ButtonEdit1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                DevExpress.XtraEditors.Controls.ButtonPressedEventHandler withEventsField_ButtonEdit1_ButtonClick = ButtonEdit1_ButtonClick;
                if (_ButtonEdit1 is not null)
                {
                    _ButtonEdit1.ButtonClick -= withEventsField_ButtonEdit1_ButtonClick;
                }

                _ButtonEdit1 = value;
                if (_ButtonEdit1 is not null)
                {
                    _ButtonEdit1.ButtonClick += withEventsField_ButtonEdit1_ButtonClick;
                }
            }
        }
        internal virtual DevExpress.XtraLayout.LayoutControlGroup Root
        {
            get
            {
                return _Root;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _Root = value;
            }
        }
        internal virtual DevExpress.XtraEditors.XtraOpenFileDialog XtraOpenFileDialog1
        {
            get
            {
                return _XtraOpenFileDialog1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _XtraOpenFileDialog1 = value;
            }
        }
        internal virtual DevExpress.XtraEditors.ComboBoxEdit ComboBoxEdit1
        {
            get
            {
                return _ComboBoxEdit1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _ComboBoxEdit1 = value;
            }
        }
        internal virtual DevExpress.XtraEditors.ComboBoxEdit ComboBoxEdit2
        {
            get
            {
                return _ComboBoxEdit2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _ComboBoxEdit2 = value;
            }
        }
        internal virtual DevExpress.XtraEditors.FontEdit TextEdit2
        {
            get
            {
                return _TextEdit2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _TextEdit2 = value;
            }
        }
        internal virtual DevExpress.XtraEditors.FontEdit TextEdit1
        {
            get
            {
                return _TextEdit1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _TextEdit1 = value;
            }
        }
        internal virtual DevExpress.XtraEditors.ComboBoxEdit ComboBoxEdit3
        {
            get
            {
                return _ComboBoxEdit3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _ComboBoxEdit3 = value;
            }
        }
        internal virtual DevExpress.XtraEditors.CheckEdit CheckEdit1
        {
            get
            {
                return _CheckEdit1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _CheckEdit1 = value;
            }
        }
        internal virtual DevExpress.XtraEditors.TextEdit TextEdit3
        {
            get
            {
                return _TextEdit3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _TextEdit3 = value;
            }
        }
        internal virtual DevExpress.XtraEditors.CheckEdit CheckEdit2
        {
            get
            {
                return _CheckEdit2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _CheckEdit2 = value;
            }
        }
        internal virtual DevExpress.XtraEditors.ColorPickEdit ComboBoxEdit4
        {
            get
            {
                return _ComboBoxEdit4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _ComboBoxEdit4 = value;
            }
        }
        internal virtual DevExpress.XtraEditors.TextEdit TextEdit4
        {
            get
            {
                return _TextEdit4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _TextEdit4 = value;
            }
        }
        internal virtual DevExpress.XtraEditors.SimpleButton SimpleButton1
        {
            get
            {
                return _SimpleButton1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                EventHandler withEventsField_SimpleButton1_Click = SimpleButton1_Click;
                if (_SimpleButton1 is not null)
                {
                    _SimpleButton1.Click -= withEventsField_SimpleButton1_Click;
                }

                _SimpleButton1 = value;
                if (_SimpleButton1 is not null)
                {
                    _SimpleButton1.Click += withEventsField_SimpleButton1_Click;
                }
            }
        }
        internal virtual DevExpress.XtraEditors.CheckEdit CheckEdit3
        {
            get
            {
                return _CheckEdit3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _CheckEdit3 = value;
            }
        }
        internal virtual DevExpress.XtraEditors.TextEdit TextEdit5
        {
            get
            {
                return _TextEdit5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _TextEdit5 = value;
            }
        }
        internal virtual DevExpress.XtraEditors.TextEdit TextEdit6
        {
            get
            {
                return _TextEdit6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _TextEdit6 = value;
            }
        }
        internal virtual DevExpress.XtraEditors.TextEdit TextEdit7
        {
            get
            {
                return _TextEdit7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _TextEdit7 = value;
            }
        }
        internal virtual DevExpress.XtraEditors.TextEdit TextEdit8
        {
            get
            {
                return _TextEdit8;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _TextEdit8 = value;
            }
        }
        internal virtual DevExpress.XtraEditors.MemoEdit MemoEdit2
        {
            get
            {
                return _MemoEdit2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _MemoEdit2 = value;
            }
        }
        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem15
        {
            get
            {
                return _LayoutControlItem15;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _LayoutControlItem15 = value;
            }
        }
        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem16
        {
            get
            {
                return _LayoutControlItem16;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _LayoutControlItem16 = value;
            }
        }
        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem14
        {
            get
            {
                return _LayoutControlItem14;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _LayoutControlItem14 = value;
            }
        }
        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem17
        {
            get
            {
                return _LayoutControlItem17;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _LayoutControlItem17 = value;
            }
        }
        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem18
        {
            get
            {
                return _LayoutControlItem18;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _LayoutControlItem18 = value;
            }
        }
        internal virtual DevExpress.XtraEditors.ButtonEdit ButtonEdit2
        {
            get
            {
                return _ButtonEdit2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                DevExpress.XtraEditors.Controls.ButtonPressedEventHandler withEventsField_ButtonEdit2_ButtonClick = ButtonEdit2_ButtonClick;
                if (_ButtonEdit2 is not null)
                {
                    _ButtonEdit2.ButtonClick -= withEventsField_ButtonEdit2_ButtonClick;
                }

                _ButtonEdit2 = value;
                if (_ButtonEdit2 is not null)
                {
                    _ButtonEdit2.ButtonClick += withEventsField_ButtonEdit2_ButtonClick;
                }
            }
        }
        internal virtual DevExpress.XtraEditors.SpinEdit SpinEdit1
        {
            get
            {
                return _SpinEdit1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _SpinEdit1 = value;
            }
        }
        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem21
        {
            get
            {
                return _LayoutControlItem21;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _LayoutControlItem21 = value;
            }
        }
        internal virtual DevExpress.XtraEditors.TextEdit TextEdit9
        {
            get
            {
                return _TextEdit9;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _TextEdit9 = value;
            }
        }
        internal virtual DevExpress.XtraEditors.TextEdit TextEdit10
        {
            get
            {
                return _TextEdit10;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _TextEdit10 = value;
            }
        }
        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem22
        {
            get
            {
                return _LayoutControlItem22;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _LayoutControlItem22 = value;
            }
        }
        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem23
        {
            get
            {
                return _LayoutControlItem23;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _LayoutControlItem23 = value;
            }
        }
        internal virtual DevExpress.XtraEditors.CheckEdit CheckEdit4
        {
            get
            {
                return _CheckEdit4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _CheckEdit4 = value;
            }
        }
        internal virtual DevExpress.XtraEditors.ButtonEdit ButtonEdit3
        {
            get
            {
                return _ButtonEdit3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                DevExpress.XtraEditors.Controls.ButtonPressedEventHandler withEventsField_ButtonEdit3_ButtonClick = ButtonEdit3_ButtonClick;
                if (_ButtonEdit3 is not null)
                {
                    _ButtonEdit3.ButtonClick -= withEventsField_ButtonEdit3_ButtonClick;
                }

                _ButtonEdit3 = value;
                if (_ButtonEdit3 is not null)
                {
                    _ButtonEdit3.ButtonClick += withEventsField_ButtonEdit3_ButtonClick;
                }
            }
        }
        internal virtual DevExpress.XtraEditors.ButtonEdit ButtonEdit4
        {
            get
            {
                return _ButtonEdit4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                DevExpress.XtraEditors.Controls.ButtonPressedEventHandler withEventsField_ButtonEdit4_ButtonClick = ButtonEdit4_ButtonClick;
                if (_ButtonEdit4 is not null)
                {
                    _ButtonEdit4.ButtonClick -= withEventsField_ButtonEdit4_ButtonClick;
                }

                _ButtonEdit4 = value;
                if (_ButtonEdit4 is not null)
                {
                    _ButtonEdit4.ButtonClick += withEventsField_ButtonEdit4_ButtonClick;
                }
            }
        }
        internal virtual System.Windows.Forms.PrintDialog PrintDialog1
        {
            get
            {
                return _PrintDialog1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _PrintDialog1 = value;
            }
        }
        internal virtual DevExpress.XtraEditors.CheckEdit CheckEdit6
        {
            get
            {
                return _CheckEdit6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _CheckEdit6 = value;
            }
        }
        internal virtual DevExpress.XtraEditors.ComboBoxEdit ComboBoxEdit5
        {
            get
            {
                return _ComboBoxEdit5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _ComboBoxEdit5 = value;
            }
        }
        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem29
        {
            get
            {
                return _LayoutControlItem29;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _LayoutControlItem29 = value;
            }
        }
        internal virtual DevExpress.XtraDataLayout.DataLayoutControl DataLayoutControl2
        {
            get
            {
                return _DataLayoutControl2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _DataLayoutControl2 = value;
            }
        }
        internal virtual DevExpress.XtraEditors.TextEdit TextEdit11
        {
            get
            {
                return _TextEdit11;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                EventHandler withEventsField_TextEdit11_EditValueChanged = TextEdit11_EditValueChanged;
                if (_TextEdit11 is not null)
                {
                    _TextEdit11.EditValueChanged -= withEventsField_TextEdit11_EditValueChanged;
                }

                _TextEdit11 = value;
                if (_TextEdit11 is not null)
                {
                    _TextEdit11.EditValueChanged += withEventsField_TextEdit11_EditValueChanged;
                }
            }
        }
        internal virtual DevExpress.XtraEditors.TextEdit TextEdit12
        {
            get
            {
                return _TextEdit12;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _TextEdit12 = value;
            }
        }

        internal virtual DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup5
        {
            get
            {
                return _LayoutControlGroup5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _LayoutControlGroup5 = value;
            }
        }
        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem31
        {
            get
            {
                return _LayoutControlItem31;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _LayoutControlItem31 = value;
            }
        }
        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem32
        {
            get
            {
                return _LayoutControlItem32;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _LayoutControlItem32 = value;
            }
        }
        internal virtual DevExpress.XtraLayout.TabbedControlGroup TabbedControlGroup1
        {
            get
            {
                return _TabbedControlGroup1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _TabbedControlGroup1 = value;
            }
        }
        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem4
        {
            get
            {
                return _LayoutControlItem4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _LayoutControlItem4 = value;
            }
        }
        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem1
        {
            get
            {
                return _LayoutControlItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _LayoutControlItem1 = value;
            }
        }
        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem2
        {
            get
            {
                return _LayoutControlItem2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _LayoutControlItem2 = value;
            }
        }
        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem3
        {
            get
            {
                return _LayoutControlItem3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _LayoutControlItem3 = value;
            }
        }
        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem6
        {
            get
            {
                return _LayoutControlItem6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _LayoutControlItem6 = value;
            }
        }
        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem5
        {
            get
            {
                return _LayoutControlItem5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _LayoutControlItem5 = value;
            }
        }
        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem8
        {
            get
            {
                return _LayoutControlItem8;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _LayoutControlItem8 = value;
            }
        }
        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem10
        {
            get
            {
                return _LayoutControlItem10;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _LayoutControlItem10 = value;
            }
        }
        internal virtual DevExpress.XtraEditors.CheckEdit CheckEdit7
        {
            get
            {
                return _CheckEdit7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _CheckEdit7 = value;
            }
        }
        internal virtual DevExpress.XtraEditors.ButtonEdit ButtonEdit5
        {
            get
            {
                return _ButtonEdit5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                DevExpress.XtraEditors.Controls.ButtonPressedEventHandler withEventsField_ButtonEdit5_ButtonClick = ButtonEdit5_ButtonClick;
                if (_ButtonEdit5 is not null)
                {
                    _ButtonEdit5.ButtonClick -= withEventsField_ButtonEdit5_ButtonClick;
                }

                _ButtonEdit5 = value;
                if (_ButtonEdit5 is not null)
                {
                    _ButtonEdit5.ButtonClick += withEventsField_ButtonEdit5_ButtonClick;
                }
            }
        }
        internal virtual DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup6
        {
            get
            {
                return _LayoutControlGroup6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _LayoutControlGroup6 = value;
            }
        }

        internal virtual DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup3
        {
            get
            {
                return _LayoutControlGroup3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _LayoutControlGroup3 = value;
            }
        }
        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem24
        {
            get
            {
                return _LayoutControlItem24;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _LayoutControlItem24 = value;
            }
        }
        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem26
        {
            get
            {
                return _LayoutControlItem26;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _LayoutControlItem26 = value;
            }
        }
        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem19
        {
            get
            {
                return _LayoutControlItem19;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _LayoutControlItem19 = value;
            }
        }
        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem25
        {
            get
            {
                return _LayoutControlItem25;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _LayoutControlItem25 = value;
            }
        }
        internal virtual DevExpress.XtraEditors.TextEdit TextEdit13
        {
            get
            {
                return _TextEdit13;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _TextEdit13 = value;
            }
        }
        internal virtual DevExpress.XtraEditors.TextEdit TextEdit14
        {
            get
            {
                return _TextEdit14;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _TextEdit14 = value;
            }
        }
        internal virtual DevExpress.XtraEditors.TextEdit TextEdit15
        {
            get
            {
                return _TextEdit15;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _TextEdit15 = value;
            }
        }
        internal virtual DevExpress.XtraEditors.TextEdit TextEdit16
        {
            get
            {
                return _TextEdit16;
            }

            [MethodImpl(MethodImplOptions.Synchronized)] set
            {
                _TextEdit16 = value;
            }
        }
    }
}

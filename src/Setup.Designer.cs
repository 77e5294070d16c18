using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;

namespace QuaveRen
{
    public partial class setup : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;

        [AccessedThroughProperty("DataLayoutControl1")]
        private DevExpress.XtraDataLayout.DataLayoutControl _DataLayoutControl1;

        [AccessedThroughProperty("ButtonEdit5")]
        private DevExpress.XtraEditors.ButtonEdit _ButtonEdit5;

        [AccessedThroughProperty("DataLayoutControl2")]
        private DevExpress.XtraDataLayout.DataLayoutControl _DataLayoutControl2;

        [AccessedThroughProperty("TextEdit11")]
        private DevExpress.XtraEditors.TextEdit _TextEdit11;

        [AccessedThroughProperty("TextEdit12")]
        private DevExpress.XtraEditors.TextEdit _TextEdit12;

        [AccessedThroughProperty("LayoutControlGroup5")]
        private DevExpress.XtraLayout.LayoutControlGroup _LayoutControlGroup5;

        [AccessedThroughProperty("LayoutControlGroup20")]
        private DevExpress.XtraLayout.LayoutControlGroup _LayoutControlGroup20;

        [AccessedThroughProperty("EmptySpaceItem3")]
        private DevExpress.XtraLayout.EmptySpaceItem _EmptySpaceItem3;

        [AccessedThroughProperty("LayoutControlItem31")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem31;

        [AccessedThroughProperty("LayoutControlItem32")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem32;

        [AccessedThroughProperty("EmptySpaceItem2")]
        private DevExpress.XtraLayout.EmptySpaceItem _EmptySpaceItem2;

        [AccessedThroughProperty("EmptySpaceItem4")]
        private DevExpress.XtraLayout.EmptySpaceItem _EmptySpaceItem4;

        [AccessedThroughProperty("ButtonEdit1")]
        private DevExpress.XtraEditors.ButtonEdit _ButtonEdit1;

        [AccessedThroughProperty("ComboBoxEdit1")]
        private DevExpress.XtraEditors.ComboBoxEdit _ComboBoxEdit1;

        [AccessedThroughProperty("ComboBoxEdit2")]
        private DevExpress.XtraEditors.ComboBoxEdit _ComboBoxEdit2;

        [AccessedThroughProperty("TextEdit2")]
        private DevExpress.XtraEditors.FontEdit _TextEdit2;

        [AccessedThroughProperty("TextEdit1")]
        private DevExpress.XtraEditors.FontEdit _TextEdit1;

        [AccessedThroughProperty("ComboBoxEdit3")]
        private DevExpress.XtraEditors.ComboBoxEdit _ComboBoxEdit3;

        [AccessedThroughProperty("CheckEdit1")]
        private DevExpress.XtraEditors.CheckEdit _CheckEdit1;

        [AccessedThroughProperty("TextEdit3")]
        private DevExpress.XtraEditors.TextEdit _TextEdit3;

        [AccessedThroughProperty("CheckEdit2")]
        private DevExpress.XtraEditors.CheckEdit _CheckEdit2;

        [AccessedThroughProperty("ComboBoxEdit4")]
        private DevExpress.XtraEditors.ColorPickEdit _ComboBoxEdit4;

        [AccessedThroughProperty("TextEdit4")]
        private DevExpress.XtraEditors.TextEdit _TextEdit4;

        [AccessedThroughProperty("SimpleButton1")]
        private DevExpress.XtraEditors.SimpleButton _SimpleButton1;

        [AccessedThroughProperty("CheckEdit3")]
        private DevExpress.XtraEditors.CheckEdit _CheckEdit3;

        [AccessedThroughProperty("TextEdit5")]
        private DevExpress.XtraEditors.TextEdit _TextEdit5;

        [AccessedThroughProperty("TextEdit6")]
        private DevExpress.XtraEditors.TextEdit _TextEdit6;

        [AccessedThroughProperty("TextEdit7")]
        private DevExpress.XtraEditors.TextEdit _TextEdit7;

        [AccessedThroughProperty("TextEdit8")]
        private DevExpress.XtraEditors.TextEdit _TextEdit8;

        [AccessedThroughProperty("MemoEdit2")]
        private DevExpress.XtraEditors.MemoEdit _MemoEdit2;

        [AccessedThroughProperty("ButtonEdit2")]
        private DevExpress.XtraEditors.ButtonEdit _ButtonEdit2;

        [AccessedThroughProperty("SpinEdit1")]
        private DevExpress.XtraEditors.SpinEdit _SpinEdit1;

        [AccessedThroughProperty("TextEdit9")]
        private DevExpress.XtraEditors.TextEdit _TextEdit9;

        [AccessedThroughProperty("TextEdit10")]
        private DevExpress.XtraEditors.TextEdit _TextEdit10;

        [AccessedThroughProperty("CheckEdit4")]
        private DevExpress.XtraEditors.CheckEdit _CheckEdit4;

        [AccessedThroughProperty("ButtonEdit3")]
        private DevExpress.XtraEditors.ButtonEdit _ButtonEdit3;

        [AccessedThroughProperty("ButtonEdit4")]
        private DevExpress.XtraEditors.ButtonEdit _ButtonEdit4;

        [AccessedThroughProperty("CheckEdit6")]
        private DevExpress.XtraEditors.CheckEdit _CheckEdit6;

        [AccessedThroughProperty("ComboBoxEdit5")]
        private DevExpress.XtraEditors.ComboBoxEdit _ComboBoxEdit5;

        [AccessedThroughProperty("CheckEdit7")]
        private DevExpress.XtraEditors.CheckEdit _CheckEdit7;

        [AccessedThroughProperty("TextEdit13")]
        private DevExpress.XtraEditors.TextEdit _TextEdit13;

        [AccessedThroughProperty("TextEdit14")]
        private DevExpress.XtraEditors.TextEdit _TextEdit14;

        [AccessedThroughProperty("TextEdit15")]
        private DevExpress.XtraEditors.TextEdit _TextEdit15;

        [AccessedThroughProperty("TextEdit16")]
        private DevExpress.XtraEditors.TextEdit _TextEdit16;

        [AccessedThroughProperty("TextEdit17")]
        private DevExpress.XtraEditors.TextEdit _TextEdit17;

        [AccessedThroughProperty("TextEdit18")]
        private DevExpress.XtraEditors.TextEdit _TextEdit18;

        [AccessedThroughProperty("TextEdit19")]
        private DevExpress.XtraEditors.TextEdit _TextEdit19;

        [AccessedThroughProperty("TextEdit20")]
        private DevExpress.XtraEditors.TextEdit _TextEdit20;

        [AccessedThroughProperty("TextEdit21")]
        private DevExpress.XtraEditors.TextEdit _TextEdit21;

        [AccessedThroughProperty("TextEdit22")]
        private DevExpress.XtraEditors.TextEdit _TextEdit22;

        [AccessedThroughProperty("TextEdit23")]
        private DevExpress.XtraEditors.TextEdit _TextEdit23;

        [AccessedThroughProperty("SimpleButton2")]
        private DevExpress.XtraEditors.SimpleButton _SimpleButton2;

        [AccessedThroughProperty("CheckEdit8")]
        private DevExpress.XtraEditors.CheckEdit _CheckEdit8;

        [AccessedThroughProperty("CheckEdit9")]
        private DevExpress.XtraEditors.CheckEdit _CheckEdit9;

        [AccessedThroughProperty("TextEdit24")]
        private DevExpress.XtraEditors.TextEdit _TextEdit24;

        [AccessedThroughProperty("CheckEdit10")]
        private DevExpress.XtraEditors.CheckEdit _CheckEdit10;

        [AccessedThroughProperty("TextEdit25")]
        private DevExpress.XtraEditors.TextEdit _TextEdit25;

        [AccessedThroughProperty("TextEdit26")]
        private DevExpress.XtraEditors.TextEdit _TextEdit26;

        [AccessedThroughProperty("SimpleButton3")]
        private DevExpress.XtraEditors.SimpleButton _SimpleButton3;

        [AccessedThroughProperty("TextEdit27")]
        private DevExpress.XtraEditors.TextEdit _TextEdit27;

        [AccessedThroughProperty("TextEdit28")]
        private DevExpress.XtraEditors.TextEdit _TextEdit28;

        [AccessedThroughProperty("SimpleButton4")]
        private DevExpress.XtraEditors.SimpleButton _SimpleButton4;

        [AccessedThroughProperty("CheckEdit5")]
        private DevExpress.XtraEditors.CheckEdit _CheckEdit5;

        [AccessedThroughProperty("TextEdit29")]
        private DevExpress.XtraEditors.TextEdit _TextEdit29;

        [AccessedThroughProperty("SimpleButton5")]
        private DevExpress.XtraEditors.SimpleButton _SimpleButton5;

        [AccessedThroughProperty("Checkphoto")]
        private DevExpress.XtraEditors.CheckEdit _Checkphoto;

        [AccessedThroughProperty("Checkdevic")]
        private DevExpress.XtraEditors.CheckEdit _Checkdevic;

        [AccessedThroughProperty("MemoEdit1")]
        private DevExpress.XtraEditors.MemoEdit _MemoEdit1;

        [AccessedThroughProperty("ComboBoxEdit6")]
        private DevExpress.XtraEditors.ComboBoxEdit _ComboBoxEdit6;

        [AccessedThroughProperty("Root")]
        private DevExpress.XtraLayout.LayoutControlGroup _Root;

        [AccessedThroughProperty("TabbedControlGroup1")]
        private DevExpress.XtraLayout.TabbedControlGroup _TabbedControlGroup1;

        [AccessedThroughProperty("LayoutControlGroup7")]
        private DevExpress.XtraLayout.LayoutControlGroup _LayoutControlGroup7;

        [AccessedThroughProperty("LayoutControlGroup17")]
        private DevExpress.XtraLayout.LayoutControlGroup _LayoutControlGroup17;

        [AccessedThroughProperty("LayoutControlItem54")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem54;

        [AccessedThroughProperty("LayoutControlItem27")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem27;

        [AccessedThroughProperty("LayoutControlItem52")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem52;

        [AccessedThroughProperty("LayoutControlItem11")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem11;

        [AccessedThroughProperty("LayoutControlItem57")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem57;

        [AccessedThroughProperty("LayoutControlGroup18")]
        private DevExpress.XtraLayout.LayoutControlGroup _LayoutControlGroup18;

        [AccessedThroughProperty("LayoutControlItem33")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem33;

        [AccessedThroughProperty("LayoutControlItem7")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem7;

        [AccessedThroughProperty("LayoutControlItem13")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem13;

        [AccessedThroughProperty("LayoutControlItem50")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem50;

        [AccessedThroughProperty("LayoutControlItem59")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem59;

        [AccessedThroughProperty("EmptySpaceItem5")]
        private DevExpress.XtraLayout.EmptySpaceItem _EmptySpaceItem5;

        [AccessedThroughProperty("LayoutControlItem20")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem20;

        [AccessedThroughProperty("LayoutControlGroup15")]
        private DevExpress.XtraLayout.LayoutControlGroup _LayoutControlGroup15;

        [AccessedThroughProperty("LayoutControlItem61")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem61;

        [AccessedThroughProperty("LayoutControlItem12")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem12;

        [AccessedThroughProperty("LayoutControlItem29")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem29;

        [AccessedThroughProperty("LayoutControlItem9")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem9;

        [AccessedThroughProperty("LayoutControlItem55")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem55;

        [AccessedThroughProperty("LayoutControlItem28")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem28;

        [AccessedThroughProperty("LayoutControlItem49")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem49;

        [AccessedThroughProperty("LayoutControlGroup19")]
        private DevExpress.XtraLayout.LayoutControlGroup _LayoutControlGroup19;

        [AccessedThroughProperty("LayoutControlItem8")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem8;

        [AccessedThroughProperty("LayoutControlItem5")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem5;

        [AccessedThroughProperty("LayoutControlItem4")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem4;

        [AccessedThroughProperty("LayoutControlItem1")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem1;

        [AccessedThroughProperty("LayoutControlGroup8")]
        private DevExpress.XtraLayout.LayoutControlGroup _LayoutControlGroup8;

        [AccessedThroughProperty("LayoutControlItem2")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem2;

        [AccessedThroughProperty("LayoutControlItem3")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem3;

        [AccessedThroughProperty("LayoutControlItem6")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem6;

        [AccessedThroughProperty("LayoutControlItem10")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem10;

        [AccessedThroughProperty("LayoutControlGroup1")]
        private DevExpress.XtraLayout.LayoutControlGroup _LayoutControlGroup1;

        [AccessedThroughProperty("LayoutControlItem16")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem16;

        [AccessedThroughProperty("LayoutControlItem15")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem15;

        [AccessedThroughProperty("LayoutControlItem17")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem17;

        [AccessedThroughProperty("LayoutControlItem14")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem14;

        [AccessedThroughProperty("LayoutControlItem18")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem18;

        [AccessedThroughProperty("LayoutControlItem22")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem22;

        [AccessedThroughProperty("LayoutControlItem23")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem23;

        [AccessedThroughProperty("LayoutControlGroup6")]
        private DevExpress.XtraLayout.LayoutControlGroup _LayoutControlGroup6;

        [AccessedThroughProperty("LayoutControlGroup3")]
        private DevExpress.XtraLayout.LayoutControlGroup _LayoutControlGroup3;

        [AccessedThroughProperty("LayoutControlItem47")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem47;

        [AccessedThroughProperty("LayoutControlItem19")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem19;

        [AccessedThroughProperty("LayoutControlItem25")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem25;

        [AccessedThroughProperty("LayoutControlItem26")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem26;

        [AccessedThroughProperty("LayoutControlItem21")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem21;

        [AccessedThroughProperty("LayoutControlItem34")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem34;

        [AccessedThroughProperty("LayoutControlItem56")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem56;

        [AccessedThroughProperty("LayoutControlItem24")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem24;

        [AccessedThroughProperty("LayoutControlGroup13")]
        private DevExpress.XtraLayout.LayoutControlGroup _LayoutControlGroup13;

        [AccessedThroughProperty("LayoutControlItem37")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem37;

        [AccessedThroughProperty("LayoutControlItem36")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem36;

        [AccessedThroughProperty("LayoutControlItem35")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem35;

        [AccessedThroughProperty("LayoutControlGroup12")]
        private DevExpress.XtraLayout.LayoutControlGroup _LayoutControlGroup12;

        [AccessedThroughProperty("LayoutControlItem45")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem45;

        [AccessedThroughProperty("LayoutControlItem44")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem44;

        [AccessedThroughProperty("LayoutControlItem43")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem43;

        [AccessedThroughProperty("LayoutControlItem42")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem42;

        [AccessedThroughProperty("LayoutControlGroup11")]
        private DevExpress.XtraLayout.LayoutControlGroup _LayoutControlGroup11;

        [AccessedThroughProperty("LayoutControlItem38")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem38;

        [AccessedThroughProperty("LayoutControlItem39")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem39;

        [AccessedThroughProperty("LayoutControlItem40")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem40;

        [AccessedThroughProperty("LayoutControlItem41")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem41;

        [AccessedThroughProperty("LayoutControlItem46")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem46;

        [AccessedThroughProperty("LayoutControlItem48")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem48;

        [AccessedThroughProperty("LayoutControlGroup4")]
        private DevExpress.XtraLayout.LayoutControlGroup _LayoutControlGroup4;

        [AccessedThroughProperty("LayoutControlItem30")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem30;

        [AccessedThroughProperty("LayoutControlGroup9")]
        private DevExpress.XtraLayout.LayoutControlGroup _LayoutControlGroup9;

        [AccessedThroughProperty("LayoutControlItem58")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem58;

        [AccessedThroughProperty("LayoutControlItem60")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem60;

        [AccessedThroughProperty("EmptySpaceItem6")]
        private DevExpress.XtraLayout.EmptySpaceItem _EmptySpaceItem6;

        [AccessedThroughProperty("EmptySpaceItem7")]
        private DevExpress.XtraLayout.EmptySpaceItem _EmptySpaceItem7;

        [AccessedThroughProperty("LayoutControlGroup21")]
        private DevExpress.XtraLayout.LayoutControlGroup _LayoutControlGroup21;

        [AccessedThroughProperty("LayoutControlItem53")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem53;

        [AccessedThroughProperty("LayoutControlItem51")]
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem51;

        [AccessedThroughProperty("EmptySpaceItem1")]
        private DevExpress.XtraLayout.EmptySpaceItem _EmptySpaceItem1;

        [AccessedThroughProperty("XtraOpenFileDialog1")]
        private DevExpress.XtraEditors.XtraOpenFileDialog _XtraOpenFileDialog1;

        [AccessedThroughProperty("PrintDialog1")]
        private System.Windows.Forms.PrintDialog _PrintDialog1;

        public setup()
        {
            base.Load += new System.EventHandler(setup_Load);
            base.Closed += new System.EventHandler(setup_Closed);
            InitializeComponent();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // تم انشاء هذا الإجراء ضرورياً في تصميم ويندوز الفورمز
        // يمكن تعديله بإستعمال محرر ويندوز فورمز.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(setup));
            DataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            ButtonEdit5 = new DevExpress.XtraEditors.ButtonEdit();
            DataLayoutControl2 = new DevExpress.XtraDataLayout.DataLayoutControl();
            TextEdit11 = new DevExpress.XtraEditors.TextEdit();
            TextEdit12 = new DevExpress.XtraEditors.TextEdit();
            LayoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlGroup20 = new DevExpress.XtraLayout.LayoutControlGroup();
            EmptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            LayoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            EmptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            EmptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            ButtonEdit1 = new DevExpress.XtraEditors.ButtonEdit();
            ComboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            ComboBoxEdit2 = new DevExpress.XtraEditors.ComboBoxEdit();
            TextEdit2 = new DevExpress.XtraEditors.FontEdit();
            TextEdit1 = new DevExpress.XtraEditors.FontEdit();
            ComboBoxEdit3 = new DevExpress.XtraEditors.ComboBoxEdit();
            CheckEdit1 = new DevExpress.XtraEditors.CheckEdit();
            TextEdit3 = new DevExpress.XtraEditors.TextEdit();
            CheckEdit2 = new DevExpress.XtraEditors.CheckEdit();
            ComboBoxEdit4 = new DevExpress.XtraEditors.ColorPickEdit();
            TextEdit4 = new DevExpress.XtraEditors.TextEdit();
            SimpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            CheckEdit3 = new DevExpress.XtraEditors.CheckEdit();
            TextEdit5 = new DevExpress.XtraEditors.TextEdit();
            TextEdit6 = new DevExpress.XtraEditors.TextEdit();
            TextEdit7 = new DevExpress.XtraEditors.TextEdit();
            TextEdit8 = new DevExpress.XtraEditors.TextEdit();
            MemoEdit2 = new DevExpress.XtraEditors.MemoEdit();
            ButtonEdit2 = new DevExpress.XtraEditors.ButtonEdit();
            SpinEdit1 = new DevExpress.XtraEditors.SpinEdit();
            TextEdit9 = new DevExpress.XtraEditors.TextEdit();
            TextEdit10 = new DevExpress.XtraEditors.TextEdit();
            CheckEdit4 = new DevExpress.XtraEditors.CheckEdit();
            ButtonEdit3 = new DevExpress.XtraEditors.ButtonEdit();
            ButtonEdit4 = new DevExpress.XtraEditors.ButtonEdit();
            CheckEdit6 = new DevExpress.XtraEditors.CheckEdit();
            ComboBoxEdit5 = new DevExpress.XtraEditors.ComboBoxEdit();
            CheckEdit7 = new DevExpress.XtraEditors.CheckEdit();
            TextEdit13 = new DevExpress.XtraEditors.TextEdit();
            TextEdit14 = new DevExpress.XtraEditors.TextEdit();
            TextEdit15 = new DevExpress.XtraEditors.TextEdit();
            TextEdit16 = new DevExpress.XtraEditors.TextEdit();
            TextEdit17 = new DevExpress.XtraEditors.TextEdit();
            TextEdit18 = new DevExpress.XtraEditors.TextEdit();
            TextEdit19 = new DevExpress.XtraEditors.TextEdit();
            TextEdit20 = new DevExpress.XtraEditors.TextEdit();
            TextEdit21 = new DevExpress.XtraEditors.TextEdit();
            TextEdit22 = new DevExpress.XtraEditors.TextEdit();
            TextEdit23 = new DevExpress.XtraEditors.TextEdit();
            SimpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            CheckEdit8 = new DevExpress.XtraEditors.CheckEdit();
            CheckEdit9 = new DevExpress.XtraEditors.CheckEdit();
            TextEdit24 = new DevExpress.XtraEditors.TextEdit();
            CheckEdit10 = new DevExpress.XtraEditors.CheckEdit();
            TextEdit25 = new DevExpress.XtraEditors.TextEdit();
            TextEdit26 = new DevExpress.XtraEditors.TextEdit();
            SimpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            TextEdit27 = new DevExpress.XtraEditors.TextEdit();
            TextEdit28 = new DevExpress.XtraEditors.TextEdit();
            SimpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            CheckEdit5 = new DevExpress.XtraEditors.CheckEdit();
            TextEdit29 = new DevExpress.XtraEditors.TextEdit();
            SimpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            Checkphoto = new DevExpress.XtraEditors.CheckEdit();
            Checkdevic = new DevExpress.XtraEditors.CheckEdit();
            MemoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            ComboBoxEdit6 = new DevExpress.XtraEditors.ComboBoxEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            TabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            LayoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlGroup17 = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlGroup18 = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem59 = new DevExpress.XtraLayout.LayoutControlItem();
            EmptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            LayoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlGroup15 = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlItem61 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlGroup19 = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlGroup13 = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlGroup12 = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlItem58 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem60 = new DevExpress.XtraLayout.LayoutControlItem();
            EmptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            EmptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            LayoutControlGroup21 = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            EmptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            XtraOpenFileDialog1 = new DevExpress.XtraEditors.XtraOpenFileDialog(components);
            PrintDialog1 = new System.Windows.Forms.PrintDialog();
            ((System.ComponentModel.ISupportInitialize)DataLayoutControl1).BeginInit();
            DataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ButtonEdit5.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DataLayoutControl2).BeginInit();
            DataLayoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TextEdit11.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit12.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup20).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem31).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem32).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ButtonEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ComboBoxEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ComboBoxEdit2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ComboBoxEdit3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CheckEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CheckEdit2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ComboBoxEdit4.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit4.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CheckEdit3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit5.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit6.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit7.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit8.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)MemoEdit2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ButtonEdit2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SpinEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit9.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit10.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CheckEdit4.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ButtonEdit3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ButtonEdit4.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CheckEdit6.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ComboBoxEdit5.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CheckEdit7.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit13.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit14.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit15.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit16.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit17.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit18.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit19.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit20.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit21.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit22.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit23.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CheckEdit8.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CheckEdit9.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit24.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CheckEdit10.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit25.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit26.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit27.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit28.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CheckEdit5.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit29.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Checkphoto.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Checkdevic.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)MemoEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ComboBoxEdit6.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TabbedControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup17).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem54).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem27).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem52).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem57).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup18).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem33).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem50).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem59).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem20).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem61).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem29).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem55).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem28).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem49).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup19).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem17).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem18).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem22).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem23).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem47).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem19).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem25).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem26).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem21).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem34).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem56).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem24).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem37).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem36).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem35).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem45).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem44).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem43).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem42).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem38).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem39).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem40).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem41).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem46).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem48).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem30).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem58).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem60).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup21).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem53).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem51).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem1).BeginInit();
            SuspendLayout();
            // 
            // DataLayoutControl1
            // 
            DataLayoutControl1.Controls.Add(ButtonEdit5);
            DataLayoutControl1.Controls.Add(DataLayoutControl2);
            DataLayoutControl1.Controls.Add(ButtonEdit1);
            DataLayoutControl1.Controls.Add(ComboBoxEdit1);
            DataLayoutControl1.Controls.Add(ComboBoxEdit2);
            DataLayoutControl1.Controls.Add(TextEdit2);
            DataLayoutControl1.Controls.Add(TextEdit1);
            DataLayoutControl1.Controls.Add(ComboBoxEdit3);
            DataLayoutControl1.Controls.Add(CheckEdit1);
            DataLayoutControl1.Controls.Add(TextEdit3);
            DataLayoutControl1.Controls.Add(CheckEdit2);
            DataLayoutControl1.Controls.Add(ComboBoxEdit4);
            DataLayoutControl1.Controls.Add(TextEdit4);
            DataLayoutControl1.Controls.Add(SimpleButton1);
            DataLayoutControl1.Controls.Add(CheckEdit3);
            DataLayoutControl1.Controls.Add(TextEdit5);
            DataLayoutControl1.Controls.Add(TextEdit6);
            DataLayoutControl1.Controls.Add(TextEdit7);
            DataLayoutControl1.Controls.Add(TextEdit8);
            DataLayoutControl1.Controls.Add(MemoEdit2);
            DataLayoutControl1.Controls.Add(ButtonEdit2);
            DataLayoutControl1.Controls.Add(SpinEdit1);
            DataLayoutControl1.Controls.Add(TextEdit9);
            DataLayoutControl1.Controls.Add(TextEdit10);
            DataLayoutControl1.Controls.Add(CheckEdit4);
            DataLayoutControl1.Controls.Add(ButtonEdit3);
            DataLayoutControl1.Controls.Add(ButtonEdit4);
            DataLayoutControl1.Controls.Add(CheckEdit6);
            DataLayoutControl1.Controls.Add(ComboBoxEdit5);
            DataLayoutControl1.Controls.Add(CheckEdit7);
            DataLayoutControl1.Controls.Add(TextEdit13);
            DataLayoutControl1.Controls.Add(TextEdit14);
            DataLayoutControl1.Controls.Add(TextEdit15);
            DataLayoutControl1.Controls.Add(TextEdit16);
            DataLayoutControl1.Controls.Add(TextEdit17);
            DataLayoutControl1.Controls.Add(TextEdit18);
            DataLayoutControl1.Controls.Add(TextEdit19);
            DataLayoutControl1.Controls.Add(TextEdit20);
            DataLayoutControl1.Controls.Add(TextEdit21);
            DataLayoutControl1.Controls.Add(TextEdit22);
            DataLayoutControl1.Controls.Add(TextEdit23);
            DataLayoutControl1.Controls.Add(SimpleButton2);
            DataLayoutControl1.Controls.Add(CheckEdit8);
            DataLayoutControl1.Controls.Add(CheckEdit9);
            DataLayoutControl1.Controls.Add(TextEdit24);
            DataLayoutControl1.Controls.Add(CheckEdit10);
            DataLayoutControl1.Controls.Add(TextEdit25);
            DataLayoutControl1.Controls.Add(TextEdit26);
            DataLayoutControl1.Controls.Add(SimpleButton3);
            DataLayoutControl1.Controls.Add(TextEdit27);
            DataLayoutControl1.Controls.Add(TextEdit28);
            DataLayoutControl1.Controls.Add(SimpleButton4);
            DataLayoutControl1.Controls.Add(CheckEdit5);
            DataLayoutControl1.Controls.Add(TextEdit29);
            DataLayoutControl1.Controls.Add(SimpleButton5);
            DataLayoutControl1.Controls.Add(Checkphoto);
            DataLayoutControl1.Controls.Add(Checkdevic);
            DataLayoutControl1.Controls.Add(MemoEdit1);
            DataLayoutControl1.Controls.Add(ComboBoxEdit6);
            resources.ApplyResources(DataLayoutControl1, "DataLayoutControl1");
            DataLayoutControl1.Name = "DataLayoutControl1";
            DataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(817, 52, 975, 600);
            DataLayoutControl1.Root = Root;
            // 
            // ButtonEdit5
            // 
            ButtonEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::QuaveRen.My.MySettings.Default, "printer_label", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            ButtonEdit5.EditValue = global::QuaveRen.My.MySettings.Default.printer_label;
            resources.ApplyResources(ButtonEdit5, "ButtonEdit5");
            ButtonEdit5.Name = "ButtonEdit5";
            ButtonEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            ButtonEdit5.StyleController = DataLayoutControl1;
            // 
            // DataLayoutControl2
            // 
            DataLayoutControl2.Controls.Add(TextEdit11);
            DataLayoutControl2.Controls.Add(TextEdit12);
            resources.ApplyResources(DataLayoutControl2, "DataLayoutControl2");
            DataLayoutControl2.Name = "DataLayoutControl2";
            DataLayoutControl2.Root = LayoutControlGroup5;
            // 
            // TextEdit11
            // 
            TextEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::QuaveRen.My.MySettings.Default, "com_modem", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            TextEdit11.EditValue = global::QuaveRen.My.MySettings.Default.com_modem;
            resources.ApplyResources(TextEdit11, "TextEdit11");
            TextEdit11.Name = "TextEdit11";
            TextEdit11.StyleController = DataLayoutControl2;
            // 
            // TextEdit12
            // 
            TextEdit12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::QuaveRen.My.MySettings.Default, "sms_msg", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            TextEdit12.EditValue = global::QuaveRen.My.MySettings.Default.sms_msg;
            resources.ApplyResources(TextEdit12, "TextEdit12");
            TextEdit12.Name = "TextEdit12";
            TextEdit12.StyleController = DataLayoutControl2;
            // 
            // LayoutControlGroup5
            // 
            LayoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            LayoutControlGroup5.GroupBordersVisible = false;
            LayoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlGroup20 });
            LayoutControlGroup5.Name = "LayoutControlGroup5";
            LayoutControlGroup5.Size = new System.Drawing.Size(1266, 575);
            LayoutControlGroup5.TextVisible = false;
            // 
            // LayoutControlGroup20
            // 
            LayoutControlGroup20.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { EmptySpaceItem3, LayoutControlItem31, LayoutControlItem32, EmptySpaceItem2, EmptySpaceItem4 });
            LayoutControlGroup20.Location = new System.Drawing.Point(0, 0);
            LayoutControlGroup20.Name = "LayoutControlGroup20";
            LayoutControlGroup20.Size = new System.Drawing.Size(1246, 555);
            resources.ApplyResources(LayoutControlGroup20, "LayoutControlGroup20");
            // 
            // EmptySpaceItem3
            // 
            EmptySpaceItem3.AllowHotTrack = false;
            EmptySpaceItem3.Location = new System.Drawing.Point(205, 0);
            EmptySpaceItem3.Name = "EmptySpaceItem3";
            EmptySpaceItem3.Size = new System.Drawing.Size(1017, 499);
            EmptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LayoutControlItem31
            // 
            LayoutControlItem31.Control = TextEdit11;
            LayoutControlItem31.Location = new System.Drawing.Point(0, 0);
            LayoutControlItem31.Name = "LayoutControlItem31";
            LayoutControlItem31.Size = new System.Drawing.Size(205, 30);
            resources.ApplyResources(LayoutControlItem31, "LayoutControlItem31");
            LayoutControlItem31.TextSize = new System.Drawing.Size(87, 19);
            // 
            // LayoutControlItem32
            // 
            LayoutControlItem32.Control = TextEdit12;
            LayoutControlItem32.Location = new System.Drawing.Point(0, 469);
            LayoutControlItem32.Name = "LayoutControlItem32";
            LayoutControlItem32.Size = new System.Drawing.Size(111, 30);
            resources.ApplyResources(LayoutControlItem32, "LayoutControlItem32");
            LayoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem32.TextVisible = false;
            // 
            // EmptySpaceItem2
            // 
            EmptySpaceItem2.AllowHotTrack = false;
            EmptySpaceItem2.Location = new System.Drawing.Point(0, 30);
            EmptySpaceItem2.Name = "EmptySpaceItem2";
            EmptySpaceItem2.Size = new System.Drawing.Size(205, 439);
            EmptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // EmptySpaceItem4
            // 
            EmptySpaceItem4.AllowHotTrack = false;
            EmptySpaceItem4.Location = new System.Drawing.Point(111, 469);
            EmptySpaceItem4.Name = "EmptySpaceItem4";
            EmptySpaceItem4.Size = new System.Drawing.Size(94, 30);
            EmptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ButtonEdit1
            // 
            ButtonEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::QuaveRen.My.MySettings.Default, "path_image", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            ButtonEdit1.EditValue = global::QuaveRen.My.MySettings.Default.path_image;
            resources.ApplyResources(ButtonEdit1, "ButtonEdit1");
            ButtonEdit1.Name = "ButtonEdit1";
            ButtonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            ButtonEdit1.StyleController = DataLayoutControl1;
            // 
            // ComboBoxEdit1
            // 
            ComboBoxEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::QuaveRen.My.MySettings.Default, "heder_size_font", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            ComboBoxEdit1.EditValue = global::QuaveRen.My.MySettings.Default.heder_size_font;
            resources.ApplyResources(ComboBoxEdit1, "ComboBoxEdit1");
            ComboBoxEdit1.Name = "ComboBoxEdit1";
            ComboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)Conversions.ToInteger(resources.GetObject("ComboBoxEdit1.Properties.Buttons")))});
            ComboBoxEdit1.Properties.Items.AddRange(new object[] {resources.GetString("ComboBoxEdit1.Properties.Items"), resources.GetString("ComboBoxEdit1.Properties.Items1"), resources.GetString("ComboBoxEdit1.Properties.Items2"), resources.GetString("ComboBoxEdit1.Properties.Items3"), resources.GetString("ComboBoxEdit1.Properties.Items4"), resources.GetString("ComboBoxEdit1.Properties.Items5"), resources.GetString("ComboBoxEdit1.Properties.Items6"), resources.GetString("ComboBoxEdit1.Properties.Items7"), resources.GetString("ComboBoxEdit1.Properties.Items8"), resources.GetString("ComboBoxEdit1.Properties.Items9"), resources.GetString("ComboBoxEdit1.Properties.Items10")});
            ComboBoxEdit1.StyleController = DataLayoutControl1;
            // 
            // ComboBoxEdit2
            // 
            ComboBoxEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::QuaveRen.My.MySettings.Default, "test_size_font", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            ComboBoxEdit2.EditValue = global::QuaveRen.My.MySettings.Default.test_size_font;
            resources.ApplyResources(ComboBoxEdit2, "ComboBoxEdit2");
            ComboBoxEdit2.Name = "ComboBoxEdit2";
            ComboBoxEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)Conversions.ToInteger(resources.GetObject("ComboBoxEdit2.Properties.Buttons")))});
            ComboBoxEdit2.Properties.Items.AddRange(new object[] {resources.GetString("ComboBoxEdit2.Properties.Items"), resources.GetString("ComboBoxEdit2.Properties.Items1"), resources.GetString("ComboBoxEdit2.Properties.Items2"), resources.GetString("ComboBoxEdit2.Properties.Items3"), resources.GetString("ComboBoxEdit2.Properties.Items4"), resources.GetString("ComboBoxEdit2.Properties.Items5"), resources.GetString("ComboBoxEdit2.Properties.Items6"), resources.GetString("ComboBoxEdit2.Properties.Items7"), resources.GetString("ComboBoxEdit2.Properties.Items8"), resources.GetString("ComboBoxEdit2.Properties.Items9"), resources.GetString("ComboBoxEdit2.Properties.Items10")});
            ComboBoxEdit2.StyleController = DataLayoutControl1;
            // 
            // TextEdit2
            // 
            TextEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::QuaveRen.My.MySettings.Default, "test_font", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            TextEdit2.EditValue = global::QuaveRen.My.MySettings.Default.test_font;
            resources.ApplyResources(TextEdit2, "TextEdit2");
            TextEdit2.Name = "TextEdit2";
            TextEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)Conversions.ToInteger(resources.GetObject("TextEdit2.Properties.Buttons")))});
            TextEdit2.StyleController = DataLayoutControl1;
            // 
            // TextEdit1
            // 
            TextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::QuaveRen.My.MySettings.Default, "header_font", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            TextEdit1.EditValue = global::QuaveRen.My.MySettings.Default.header_font;
            resources.ApplyResources(TextEdit1, "TextEdit1");
            TextEdit1.Name = "TextEdit1";
            TextEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)Conversions.ToInteger(resources.GetObject("TextEdit1.Properties.Buttons")))});
            TextEdit1.StyleController = DataLayoutControl1;
            // 
            // ComboBoxEdit3
            // 
            ComboBoxEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::QuaveRen.My.MySettings.Default, "grd_hder_fnt_siz", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            ComboBoxEdit3.EditValue = global::QuaveRen.My.MySettings.Default.grd_hder_fnt_siz;
            resources.ApplyResources(ComboBoxEdit3, "ComboBoxEdit3");
            ComboBoxEdit3.Name = "ComboBoxEdit3";
            ComboBoxEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)Conversions.ToInteger(resources.GetObject("ComboBoxEdit3.Properties.Buttons")))});
            ComboBoxEdit3.Properties.Items.AddRange(new object[] {resources.GetString("ComboBoxEdit3.Properties.Items"), resources.GetString("ComboBoxEdit3.Properties.Items1"), resources.GetString("ComboBoxEdit3.Properties.Items2"), resources.GetString("ComboBoxEdit3.Properties.Items3"), resources.GetString("ComboBoxEdit3.Properties.Items4"), resources.GetString("ComboBoxEdit3.Properties.Items5"), resources.GetString("ComboBoxEdit3.Properties.Items6"), resources.GetString("ComboBoxEdit3.Properties.Items7"), resources.GetString("ComboBoxEdit3.Properties.Items8"), resources.GetString("ComboBoxEdit3.Properties.Items9"), resources.GetString("ComboBoxEdit3.Properties.Items10")});
            ComboBoxEdit3.StyleController = DataLayoutControl1;
            // 
            // CheckEdit1
            // 
            CheckEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::QuaveRen.My.MySettings.Default, "all_deflt", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            CheckEdit1.EditValue = global::QuaveRen.My.MySettings.Default.all_deflt;
            resources.ApplyResources(CheckEdit1, "CheckEdit1");
            CheckEdit1.Name = "CheckEdit1";
            CheckEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            CheckEdit1.Properties.Appearance.Options.UseForeColor = true;
            CheckEdit1.Properties.Caption = resources.GetString("CheckEdit1.Properties.Caption");
            CheckEdit1.StyleController = DataLayoutControl1;
            // 
            // TextEdit3
            // 
            TextEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::QuaveRen.My.MySettings.Default, "space_row", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            TextEdit3.EditValue = global::QuaveRen.My.MySettings.Default.space_row;
            resources.ApplyResources(TextEdit3, "TextEdit3");
            TextEdit3.Name = "TextEdit3";
            TextEdit3.StyleController = DataLayoutControl1;
            // 
            // CheckEdit2
            // 
            CheckEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::QuaveRen.My.MySettings.Default, "sho_Hline", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            CheckEdit2.EditValue = global::QuaveRen.My.MySettings.Default.sho_Hline;
            resources.ApplyResources(CheckEdit2, "CheckEdit2");
            CheckEdit2.Name = "CheckEdit2";
            CheckEdit2.Properties.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            CheckEdit2.Properties.Appearance.Options.UseForeColor = true;
            CheckEdit2.Properties.Caption = resources.GetString("CheckEdit2.Properties.Caption");
            CheckEdit2.StyleController = DataLayoutControl1;
            // 
            // ComboBoxEdit4
            // 
            ComboBoxEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::QuaveRen.My.MySettings.Default, "headr_color", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            ComboBoxEdit4.EditValue = global::QuaveRen.My.MySettings.Default.headr_color;
            resources.ApplyResources(ComboBoxEdit4, "ComboBoxEdit4");
            ComboBoxEdit4.Name = "ComboBoxEdit4";
            ComboBoxEdit4.Properties.AutomaticColor = System.Drawing.Color.Black;
            ComboBoxEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)Conversions.ToInteger(resources.GetObject("ComboBoxEdit4.Properties.Buttons")))});
            ComboBoxEdit4.StyleController = DataLayoutControl1;
            // 
            // TextEdit4
            // 
            TextEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::QuaveRen.My.MySettings.Default, "backup_path", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            TextEdit4.EditValue = global::QuaveRen.My.MySettings.Default.backup_path;
            resources.ApplyResources(TextEdit4, "TextEdit4");
            TextEdit4.Name = "TextEdit4";
            TextEdit4.StyleController = DataLayoutControl1;
            // 
            // SimpleButton1
            // 
            SimpleButton1.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("SimpleButton1.ImageOptions.Image");
            resources.ApplyResources(SimpleButton1, "SimpleButton1");
            SimpleButton1.Name = "SimpleButton1";
            SimpleButton1.StyleController = DataLayoutControl1;
            // 
            // CheckEdit3
            // 
            CheckEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::QuaveRen.My.MySettings.Default, "allowedit", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            CheckEdit3.EditValue = global::QuaveRen.My.MySettings.Default.allowedit;
            resources.ApplyResources(CheckEdit3, "CheckEdit3");
            CheckEdit3.Name = "CheckEdit3";
            CheckEdit3.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            CheckEdit3.Properties.Appearance.Options.UseForeColor = true;
            CheckEdit3.Properties.Caption = resources.GetString("CheckEdit3.Properties.Caption");
            CheckEdit3.StyleController = DataLayoutControl1;
            // 
            // TextEdit5
            // 
            TextEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::QuaveRen.My.MySettings.Default, "after_name_f", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            TextEdit5.EditValue = global::QuaveRen.My.MySettings.Default.after_name_f;
            resources.ApplyResources(TextEdit5, "TextEdit5");
            TextEdit5.Name = "TextEdit5";
            TextEdit5.StyleController = DataLayoutControl1;
            // 
            // TextEdit6
            // 
            TextEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::QuaveRen.My.MySettings.Default, "befor_name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            TextEdit6.EditValue = global::QuaveRen.My.MySettings.Default.befor_name;
            resources.ApplyResources(TextEdit6, "TextEdit6");
            TextEdit6.Name = "TextEdit6";
            TextEdit6.StyleController = DataLayoutControl1;
            // 
            // TextEdit7
            // 
            TextEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::QuaveRen.My.MySettings.Default, "befor_name_f", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            TextEdit7.EditValue = global::QuaveRen.My.MySettings.Default.befor_name_f;
            resources.ApplyResources(TextEdit7, "TextEdit7");
            TextEdit7.Name = "TextEdit7";
            TextEdit7.StyleController = DataLayoutControl1;
            // 
            // TextEdit8
            // 
            TextEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::QuaveRen.My.MySettings.Default, "after_name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            TextEdit8.EditValue = global::QuaveRen.My.MySettings.Default.after_name;
            resources.ApplyResources(TextEdit8, "TextEdit8");
            TextEdit8.Name = "TextEdit8";
            TextEdit8.StyleController = DataLayoutControl1;
            // 
            // MemoEdit2
            // 
            MemoEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::QuaveRen.My.MySettings.Default, "memo_invoce", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            MemoEdit2.EditValue = global::QuaveRen.My.MySettings.Default.memo_invoce;
            resources.ApplyResources(MemoEdit2, "MemoEdit2");
            MemoEdit2.Name = "MemoEdit2";
            MemoEdit2.StyleController = DataLayoutControl1;
            // 
            // ButtonEdit2
            // 
            ButtonEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::QuaveRen.My.MySettings.Default, "web", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            ButtonEdit2.EditValue = global::QuaveRen.My.MySettings.Default.web;
            resources.ApplyResources(ButtonEdit2, "ButtonEdit2");
            ButtonEdit2.Name = "ButtonEdit2";
            ButtonEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            ButtonEdit2.StyleController = DataLayoutControl1;
            // 
            // SpinEdit1
            // 
            SpinEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::QuaveRen.My.MySettings.Default, "prn_add_inv", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            SpinEdit1.EditValue = global::QuaveRen.My.MySettings.Default.prn_add_inv;
            resources.ApplyResources(SpinEdit1, "SpinEdit1");
            SpinEdit1.Name = "SpinEdit1";
            SpinEdit1.Properties.Appearance.Options.UseTextOptions = true;
            SpinEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            SpinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)Conversions.ToInteger(resources.GetObject("SpinEdit1.Properties.Buttons")))});
            SpinEdit1.StyleController = DataLayoutControl1;
            // 
            // TextEdit9
            // 
            TextEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::QuaveRen.My.MySettings.Default, "befor_name_ch", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            TextEdit9.EditValue = global::QuaveRen.My.MySettings.Default.befor_name_ch;
            resources.ApplyResources(TextEdit9, "TextEdit9");
            TextEdit9.Name = "TextEdit9";
            TextEdit9.StyleController = DataLayoutControl1;
            // 
            // TextEdit10
            // 
            TextEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::QuaveRen.My.MySettings.Default, "after_name_ch", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            TextEdit10.EditValue = global::QuaveRen.My.MySettings.Default.after_name_ch;
            resources.ApplyResources(TextEdit10, "TextEdit10");
            TextEdit10.Name = "TextEdit10";
            TextEdit10.StyleController = DataLayoutControl1;
            // 
            // CheckEdit4
            // 
            CheckEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::QuaveRen.My.MySettings.Default, "printeRool", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            CheckEdit4.EditValue = global::QuaveRen.My.MySettings.Default.printeRool;
            resources.ApplyResources(CheckEdit4, "CheckEdit4");
            CheckEdit4.Name = "CheckEdit4";
            CheckEdit4.Properties.Appearance.ForeColor = System.Drawing.Color.Maroon;
            CheckEdit4.Properties.Appearance.Options.UseForeColor = true;
            CheckEdit4.Properties.Caption = resources.GetString("CheckEdit4.Properties.Caption");
            CheckEdit4.StyleController = DataLayoutControl1;
            // 
            // ButtonEdit3
            // 
            ButtonEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::QuaveRen.My.MySettings.Default, "prineRoolName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            ButtonEdit3.EditValue = global::QuaveRen.My.MySettings.Default.prineRoolName;
            resources.ApplyResources(ButtonEdit3, "ButtonEdit3");
            ButtonEdit3.Name = "ButtonEdit3";
            ButtonEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            ButtonEdit3.StyleController = DataLayoutControl1;
            // 
            // ButtonEdit4
            // 
            ButtonEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::QuaveRen.My.MySettings.Default, "ImageBill", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            ButtonEdit4.EditValue = global::QuaveRen.My.MySettings.Default.ImageBill;
            resources.ApplyResources(ButtonEdit4, "ButtonEdit4");
            ButtonEdit4.Name = "ButtonEdit4";
            ButtonEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            ButtonEdit4.StyleController = DataLayoutControl1;
            // 
            // CheckEdit6
            // 
            CheckEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::QuaveRen.My.MySettings.Default, "hederGropAlig", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            CheckEdit6.EditValue = global::QuaveRen.My.MySettings.Default.hederGropAlig;
            resources.ApplyResources(CheckEdit6, "CheckEdit6");
            CheckEdit6.Name = "CheckEdit6";
            CheckEdit6.Properties.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            CheckEdit6.Properties.Appearance.Options.UseForeColor = true;
            CheckEdit6.Properties.Caption = resources.GetString("CheckEdit6.Properties.Caption");
            CheckEdit6.StyleController = DataLayoutControl1;
            // 
            // ComboBoxEdit5
            // 
            ComboBoxEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::QuaveRen.My.MySettings.Default, "age_year", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            ComboBoxEdit5.EditValue = global::QuaveRen.My.MySettings.Default.age_year;
            resources.ApplyResources(ComboBoxEdit5, "ComboBoxEdit5");
            ComboBoxEdit5.Name = "ComboBoxEdit5";
            ComboBoxEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)Conversions.ToInteger(resources.GetObject("ComboBoxEdit5.Properties.Buttons")))});
            ComboBoxEdit5.Properties.Items.AddRange(new object[] {resources.GetString("ComboBoxEdit5.Properties.Items"), resources.GetString("ComboBoxEdit5.Properties.Items1"), resources.GetString("ComboBoxEdit5.Properties.Items2"), resources.GetString("ComboBoxEdit5.Properties.Items3")});
            ComboBoxEdit5.StyleController = DataLayoutControl1;
            // 
            // CheckEdit7
            // 
            CheckEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::QuaveRen.My.MySettings.Default, "without_money", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            CheckEdit7.EditValue = global::QuaveRen.My.MySettings.Default.without_money;
            resources.ApplyResources(CheckEdit7, "CheckEdit7");
            CheckEdit7.Name = "CheckEdit7";
            CheckEdit7.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            CheckEdit7.Properties.Appearance.Options.UseForeColor = true;
            CheckEdit7.Properties.Caption = resources.GetString("CheckEdit7.Properties.Caption");
            CheckEdit7.StyleController = DataLayoutControl1;
            // 
            // TextEdit13
            // 
            TextEdit13.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::QuaveRen.My.MySettings.Default, "rool_wedth", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            TextEdit13.EditValue = global::QuaveRen.My.MySettings.Default.rool_wedth;
            resources.ApplyResources(TextEdit13, "TextEdit13");
            TextEdit13.Name = "TextEdit13";
            TextEdit13.StyleController = DataLayoutControl1;
            // 
            // TextEdit14
            // 
            TextEdit14.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::QuaveRen.My.MySettings.Default, "label_h", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            TextEdit14.EditValue = global::QuaveRen.My.MySettings.Default.label_h;
            resources.ApplyResources(TextEdit14, "TextEdit14");
            TextEdit14.Name = "TextEdit14";
            TextEdit14.StyleController = DataLayoutControl1;
            // 
            // TextEdit15
            // 
            TextEdit15.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::QuaveRen.My.MySettings.Default, "label_w", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            TextEdit15.EditValue = global::QuaveRen.My.MySettings.Default.label_w;
            resources.ApplyResources(TextEdit15, "TextEdit15");
            TextEdit15.Name = "TextEdit15";
            TextEdit15.StyleController = DataLayoutControl1;
            // 
            // TextEdit16
            // 
            TextEdit16.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::QuaveRen.My.MySettings.Default, "barcod_w", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            TextEdit16.EditValue = global::QuaveRen.My.MySettings.Default.barcod_w;
            resources.ApplyResources(TextEdit16, "TextEdit16");
            TextEdit16.Name = "TextEdit16";
            TextEdit16.StyleController = DataLayoutControl1;
            // 
            // TextEdit17
            // 
            TextEdit17.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::QuaveRen.My.MySettings.Default, "barcod_h", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            TextEdit17.EditValue = global::QuaveRen.My.MySettings.Default.barcod_h;
            resources.ApplyResources(TextEdit17, "TextEdit17");
            TextEdit17.Name = "TextEdit17";
            TextEdit17.StyleController = DataLayoutControl1;
            // 
            // TextEdit18
            // 
            TextEdit18.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::QuaveRen.My.MySettings.Default, "barcod_top", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            TextEdit18.EditValue = global::QuaveRen.My.MySettings.Default.barcod_top;
            resources.ApplyResources(TextEdit18, "TextEdit18");
            TextEdit18.Name = "TextEdit18";
            TextEdit18.StyleController = DataLayoutControl1;
            // 
            // TextEdit19
            // 
            TextEdit19.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::QuaveRen.My.MySettings.Default, "barcod_left", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            TextEdit19.EditValue = global::QuaveRen.My.MySettings.Default.barcod_left;
            resources.ApplyResources(TextEdit19, "TextEdit19");
            TextEdit19.Name = "TextEdit19";
            TextEdit19.StyleController = DataLayoutControl1;
            // 
            // TextEdit20
            // 
            TextEdit20.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::QuaveRen.My.MySettings.Default, "name_w", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            TextEdit20.EditValue = global::QuaveRen.My.MySettings.Default.name_w;
            resources.ApplyResources(TextEdit20, "TextEdit20");
            TextEdit20.Name = "TextEdit20";
            TextEdit20.StyleController = DataLayoutControl1;
            // 
            // TextEdit21
            // 
            TextEdit21.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::QuaveRen.My.MySettings.Default, "name_h", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            TextEdit21.EditValue = global::QuaveRen.My.MySettings.Default.name_h;
            resources.ApplyResources(TextEdit21, "TextEdit21");
            TextEdit21.Name = "TextEdit21";
            TextEdit21.StyleController = DataLayoutControl1;
            // 
            // TextEdit22
            // 
            TextEdit22.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::QuaveRen.My.MySettings.Default, "name_top", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            TextEdit22.EditValue = global::QuaveRen.My.MySettings.Default.name_top;
            resources.ApplyResources(TextEdit22, "TextEdit22");
            TextEdit22.Name = "TextEdit22";
            TextEdit22.StyleController = DataLayoutControl1;
            // 
            // TextEdit23
            // 
            TextEdit23.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::QuaveRen.My.MySettings.Default, "name_left", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            TextEdit23.EditValue = global::QuaveRen.My.MySettings.Default.name_left;
            resources.ApplyResources(TextEdit23, "TextEdit23");
            TextEdit23.Name = "TextEdit23";
            TextEdit23.StyleController = DataLayoutControl1;
            // 
            // SimpleButton2
            // 
            SimpleButton2.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("SimpleButton2.ImageOptions.Image");
            resources.ApplyResources(SimpleButton2, "SimpleButton2");
            SimpleButton2.Name = "SimpleButton2";
            SimpleButton2.StyleController = DataLayoutControl1;
            // 
            // CheckEdit8
            // 
            CheckEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::QuaveRen.My.MySettings.Default, "print_after_save", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            CheckEdit8.EditValue = global::QuaveRen.My.MySettings.Default.print_after_save;
            resources.ApplyResources(CheckEdit8, "CheckEdit8");
            CheckEdit8.Name = "CheckEdit8";
            CheckEdit8.Properties.Appearance.ForeColor = System.Drawing.Color.Purple;
            CheckEdit8.Properties.Appearance.Options.UseForeColor = true;
            CheckEdit8.Properties.Caption = resources.GetString("CheckEdit8.Properties.Caption");
            CheckEdit8.StyleController = DataLayoutControl1;
            // 
            // CheckEdit9
            // 
            CheckEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::QuaveRen.My.MySettings.Default, "print_after_sav_label", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            CheckEdit9.EditValue = global::QuaveRen.My.MySettings.Default.print_after_sav_label;
            resources.ApplyResources(CheckEdit9, "CheckEdit9");
            CheckEdit9.Name = "CheckEdit9";
            CheckEdit9.Properties.Appearance.ForeColor = System.Drawing.Color.Purple;
            CheckEdit9.Properties.Appearance.Options.UseForeColor = true;
            CheckEdit9.Properties.Caption = resources.GetString("CheckEdit9.Properties.Caption");
            CheckEdit9.StyleController = DataLayoutControl1;
            // 
            // TextEdit24
            // 
            TextEdit24.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::QuaveRen.My.MySettings.Default, "plus_nom_cod", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            TextEdit24.EditValue = global::QuaveRen.My.MySettings.Default.plus_nom_cod;
            resources.ApplyResources(TextEdit24, "TextEdit24");
            TextEdit24.Name = "TextEdit24";
            TextEdit24.StyleController = DataLayoutControl1;
            // 
            // CheckEdit10
            // 
            CheckEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::QuaveRen.My.MySettings.Default, "masseg_name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            CheckEdit10.EditValue = global::QuaveRen.My.MySettings.Default.masseg_name;
            resources.ApplyResources(CheckEdit10, "CheckEdit10");
            CheckEdit10.Name = "CheckEdit10";
            CheckEdit10.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            CheckEdit10.Properties.Appearance.Options.UseForeColor = true;
            CheckEdit10.Properties.Caption = resources.GetString("CheckEdit10.Properties.Caption");
            CheckEdit10.StyleController = DataLayoutControl1;
            // 
            // TextEdit25
            // 
            TextEdit25.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::QuaveRen.My.MySettings.Default, "Text_subitem_2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            TextEdit25.EditValue = global::QuaveRen.My.MySettings.Default.Text_subitem_2;
            resources.ApplyResources(TextEdit25, "TextEdit25");
            TextEdit25.Name = "TextEdit25";
            TextEdit25.StyleController = DataLayoutControl1;
            // 
            // TextEdit26
            // 
            resources.ApplyResources(TextEdit26, "TextEdit26");
            TextEdit26.Name = "TextEdit26";
            TextEdit26.StyleController = DataLayoutControl1;
            // 
            // SimpleButton3
            // 
            resources.ApplyResources(SimpleButton3, "SimpleButton3");
            SimpleButton3.Name = "SimpleButton3";
            SimpleButton3.StyleController = DataLayoutControl1;
            // 
            // TextEdit27
            // 
            TextEdit27.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::QuaveRen.My.MySettings.Default, "Examiner_print", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            TextEdit27.EditValue = global::QuaveRen.My.MySettings.Default.Examiner_print;
            resources.ApplyResources(TextEdit27, "TextEdit27");
            TextEdit27.Name = "TextEdit27";
            TextEdit27.StyleController = DataLayoutControl1;
            // 
            // TextEdit28
            // 
            TextEdit28.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::QuaveRen.My.MySettings.Default, "pdf_path", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            TextEdit28.EditValue = global::QuaveRen.My.MySettings.Default.pdf_path;
            resources.ApplyResources(TextEdit28, "TextEdit28");
            TextEdit28.Name = "TextEdit28";
            TextEdit28.StyleController = DataLayoutControl1;
            // 
            // SimpleButton4
            // 
            SimpleButton4.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("SimpleButton4.ImageOptions.Image");
            resources.ApplyResources(SimpleButton4, "SimpleButton4");
            SimpleButton4.Name = "SimpleButton4";
            SimpleButton4.StyleController = DataLayoutControl1;
            // 
            // CheckEdit5
            // 
            CheckEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::QuaveRen.My.MySettings.Default, "qr_show", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            CheckEdit5.EditValue = global::QuaveRen.My.MySettings.Default.qr_show;
            resources.ApplyResources(CheckEdit5, "CheckEdit5");
            CheckEdit5.Name = "CheckEdit5";
            CheckEdit5.Properties.Appearance.ForeColor = System.Drawing.Color.Maroon;
            CheckEdit5.Properties.Appearance.Options.UseForeColor = true;
            CheckEdit5.Properties.Caption = resources.GetString("CheckEdit5.Properties.Caption");
            CheckEdit5.StyleController = DataLayoutControl1;
            // 
            // TextEdit29
            // 
            resources.ApplyResources(TextEdit29, "TextEdit29");
            TextEdit29.Name = "TextEdit29";
            TextEdit29.StyleController = DataLayoutControl1;
            // 
            // SimpleButton5
            // 
            SimpleButton5.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("SimpleButton5.ImageOptions.Image");
            resources.ApplyResources(SimpleButton5, "SimpleButton5");
            SimpleButton5.Name = "SimpleButton5";
            SimpleButton5.StyleController = DataLayoutControl1;
            // 
            // Checkphoto
            // 
            resources.ApplyResources(Checkphoto, "Checkphoto");
            Checkphoto.Name = "Checkphoto";
            Checkphoto.Properties.Caption = resources.GetString("Checkphoto.Properties.Caption");
            Checkphoto.StyleController = DataLayoutControl1;
            // 
            // Checkdevic
            // 
            resources.ApplyResources(Checkdevic, "Checkdevic");
            Checkdevic.Name = "Checkdevic";
            Checkdevic.Properties.Caption = resources.GetString("Checkdevic.Properties.Caption");
            Checkdevic.StyleController = DataLayoutControl1;
            // 
            // MemoEdit1
            // 
            MemoEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::QuaveRen.My.MySettings.Default, "memo_reort", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(MemoEdit1, "MemoEdit1");
            MemoEdit1.Name = "MemoEdit1";
            MemoEdit1.StyleController = DataLayoutControl1;
            // 
            // ComboBoxEdit6
            // 
            resources.ApplyResources(ComboBoxEdit6, "ComboBoxEdit6");
            ComboBoxEdit6.Name = "ComboBoxEdit6";
            ComboBoxEdit6.Properties.AdvancedModeOptions.Label = resources.GetString("ComboBoxEdit6.Properties.AdvancedModeOptions.Label");
            ComboBoxEdit6.Properties.AdvancedModeOptions.LabelAppearance.Font = (System.Drawing.Font)resources.GetObject("ComboBoxEdit6.Properties.AdvancedModeOptions.LabelAppearance.Font");
            ComboBoxEdit6.Properties.AdvancedModeOptions.LabelAppearance.ForeColor = System.Drawing.Color.LightSteelBlue;
            ComboBoxEdit6.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            ComboBoxEdit6.Properties.AdvancedModeOptions.LabelAppearance.Options.UseForeColor = true;
            ComboBoxEdit6.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            ComboBoxEdit6.Properties.Appearance.Options.UseForeColor = true;
            ComboBoxEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)Conversions.ToInteger(resources.GetObject("ComboBoxEdit6.Properties.Buttons")))});
            ComboBoxEdit6.Properties.ContextImageOptions.Image = (System.Drawing.Image)resources.GetObject("ComboBoxEdit6.Properties.ContextImageOptions.Image");
            ComboBoxEdit6.Properties.Items.AddRange(new object[] {resources.GetString("ComboBoxEdit6.Properties.Items"), resources.GetString("ComboBoxEdit6.Properties.Items1")});
            ComboBoxEdit6.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ComboBoxEdit6.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            ComboBoxEdit6.StyleController = DataLayoutControl1;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { TabbedControlGroup1, LayoutControlGroup21, EmptySpaceItem1 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(1324, 905);
            Root.TextVisible = false;
            // 
            // TabbedControlGroup1
            // 
            TabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
            TabbedControlGroup1.Name = "TabbedControlGroup1";
            TabbedControlGroup1.SelectedTabPage = LayoutControlGroup7;
            TabbedControlGroup1.Size = new System.Drawing.Size(1294, 763);
            TabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlGroup7, LayoutControlGroup6, LayoutControlGroup4 });
            // 
            // LayoutControlGroup7
            // 
            LayoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlGroup17, LayoutControlGroup15, LayoutControlGroup19, LayoutControlGroup1 });
            LayoutControlGroup7.Location = new System.Drawing.Point(0, 0);
            LayoutControlGroup7.Name = "LayoutControlGroup7";
            LayoutControlGroup7.Size = new System.Drawing.Size(1270, 706);
            resources.ApplyResources(LayoutControlGroup7, "LayoutControlGroup7");
            // 
            // LayoutControlGroup17
            // 
            LayoutControlGroup17.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlItem54, LayoutControlItem27, LayoutControlItem52, LayoutControlItem11, LayoutControlItem57, LayoutControlGroup18, LayoutControlItem20 });
            LayoutControlGroup17.Location = new System.Drawing.Point(0, 0);
            LayoutControlGroup17.Name = "LayoutControlGroup17";
            LayoutControlGroup17.Size = new System.Drawing.Size(1270, 236);
            resources.ApplyResources(LayoutControlGroup17, "LayoutControlGroup17");
            // 
            // LayoutControlItem54
            // 
            LayoutControlItem54.AppearanceItemCaption.ForeColor = System.Drawing.Color.Maroon;
            LayoutControlItem54.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem54.Control = TextEdit28;
            LayoutControlItem54.Location = new System.Drawing.Point(531, 0);
            LayoutControlItem54.Name = "LayoutControlItem54";
            LayoutControlItem54.Size = new System.Drawing.Size(715, 30);
            resources.ApplyResources(LayoutControlItem54, "LayoutControlItem54");
            LayoutControlItem54.TextSize = new System.Drawing.Size(226, 19);
            // 
            // LayoutControlItem27
            // 
            LayoutControlItem27.AppearanceItemCaption.ForeColor = System.Drawing.Color.Maroon;
            LayoutControlItem27.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem27.Control = TextEdit25;
            LayoutControlItem27.Location = new System.Drawing.Point(531, 30);
            LayoutControlItem27.Name = "LayoutControlItem27";
            LayoutControlItem27.Size = new System.Drawing.Size(715, 30);
            resources.ApplyResources(LayoutControlItem27, "LayoutControlItem27");
            LayoutControlItem27.TextSize = new System.Drawing.Size(226, 19);
            // 
            // LayoutControlItem52
            // 
            LayoutControlItem52.AppearanceItemCaption.ForeColor = System.Drawing.Color.Maroon;
            LayoutControlItem52.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem52.Control = TextEdit27;
            LayoutControlItem52.Location = new System.Drawing.Point(531, 60);
            LayoutControlItem52.Name = "LayoutControlItem52";
            LayoutControlItem52.Size = new System.Drawing.Size(715, 30);
            resources.ApplyResources(LayoutControlItem52, "LayoutControlItem52");
            LayoutControlItem52.TextSize = new System.Drawing.Size(226, 19);
            // 
            // LayoutControlItem11
            // 
            LayoutControlItem11.AppearanceItemCaption.ForeColor = System.Drawing.Color.Maroon;
            LayoutControlItem11.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem11.Control = TextEdit4;
            LayoutControlItem11.Location = new System.Drawing.Point(531, 90);
            LayoutControlItem11.Name = "LayoutControlItem11";
            LayoutControlItem11.Size = new System.Drawing.Size(715, 30);
            resources.ApplyResources(LayoutControlItem11, "LayoutControlItem11");
            LayoutControlItem11.TextLocation = DevExpress.Utils.Locations.Left;
            LayoutControlItem11.TextSize = new System.Drawing.Size(226, 19);
            // 
            // LayoutControlItem57
            // 
            LayoutControlItem57.AppearanceItemCaption.ForeColor = System.Drawing.Color.Maroon;
            LayoutControlItem57.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem57.Control = TextEdit29;
            LayoutControlItem57.Location = new System.Drawing.Point(531, 120);
            LayoutControlItem57.Name = "LayoutControlItem57";
            LayoutControlItem57.Size = new System.Drawing.Size(715, 30);
            resources.ApplyResources(LayoutControlItem57, "LayoutControlItem57");
            LayoutControlItem57.TextSize = new System.Drawing.Size(226, 19);
            // 
            // LayoutControlGroup18
            // 
            LayoutControlGroup18.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlItem33, LayoutControlItem7, LayoutControlItem13, LayoutControlItem59, EmptySpaceItem5 });
            LayoutControlGroup18.Location = new System.Drawing.Point(0, 0);
            LayoutControlGroup18.Name = "LayoutControlGroup18";
            LayoutControlGroup18.Size = new System.Drawing.Size(531, 180);
            LayoutControlGroup18.TextLocation = DevExpress.Utils.Locations.Right;
            resources.ApplyResources(LayoutControlGroup18, "LayoutControlGroup18");
            // 
            // LayoutControlItem33
            // 
            LayoutControlItem33.Control = CheckEdit7;
            LayoutControlItem33.Location = new System.Drawing.Point(0, 31);
            LayoutControlItem33.Name = "LayoutControlItem33";
            LayoutControlItem33.Size = new System.Drawing.Size(474, 31);
            resources.ApplyResources(LayoutControlItem33, "LayoutControlItem33");
            LayoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem33.TextVisible = false;
            // 
            // LayoutControlItem7
            // 
            LayoutControlItem7.Control = CheckEdit1;
            LayoutControlItem7.Location = new System.Drawing.Point(0, 0);
            LayoutControlItem7.Name = "LayoutControlItem7";
            LayoutControlItem7.Size = new System.Drawing.Size(474, 31);
            LayoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem7.TextVisible = false;
            // 
            // LayoutControlItem13
            // 
            LayoutControlItem13.Control = CheckEdit3;
            LayoutControlItem13.Location = new System.Drawing.Point(0, 62);
            LayoutControlItem13.Name = "LayoutControlItem13";
            LayoutControlItem13.Size = new System.Drawing.Size(474, 31);
            LayoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem13.TextVisible = false;
            // 
            // LayoutControlItem50
            // 
            LayoutControlItem50.Control = CheckEdit10;
            LayoutControlItem50.Location = new System.Drawing.Point(0, 31);
            LayoutControlItem50.Name = "LayoutControlItem50";
            LayoutControlItem50.Size = new System.Drawing.Size(1124, 31);
            LayoutControlItem50.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem50.TextVisible = false;
            // 
            // LayoutControlItem59
            // 
            LayoutControlItem59.AppearanceItemCaption.ForeColor = System.Drawing.Color.Maroon;
            LayoutControlItem59.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem59.Control = ComboBoxEdit6;
            LayoutControlItem59.Location = new System.Drawing.Point(0, 93);
            LayoutControlItem59.MinSize = new System.Drawing.Size(270, 51);
            LayoutControlItem59.Name = "LayoutControlItem59";
            LayoutControlItem59.Size = new System.Drawing.Size(271, 64);
            LayoutControlItem59.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(LayoutControlItem59, "LayoutControlItem59");
            LayoutControlItem59.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            LayoutControlItem59.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem59.TextToControlDistance = 0;
            LayoutControlItem59.TextVisible = false;
            LayoutControlItem59.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // EmptySpaceItem5
            // 
            EmptySpaceItem5.AllowHotTrack = false;
            EmptySpaceItem5.Location = new System.Drawing.Point(271, 93);
            EmptySpaceItem5.Name = "EmptySpaceItem5";
            EmptySpaceItem5.Size = new System.Drawing.Size(203, 64);
            EmptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LayoutControlItem20
            // 
            LayoutControlItem20.AppearanceItemCaption.ForeColor = System.Drawing.Color.Maroon;
            LayoutControlItem20.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem20.Control = ButtonEdit2;
            LayoutControlItem20.Location = new System.Drawing.Point(531, 150);
            LayoutControlItem20.Name = "LayoutControlItem20";
            LayoutControlItem20.Size = new System.Drawing.Size(715, 30);
            resources.ApplyResources(LayoutControlItem20, "LayoutControlItem20");
            LayoutControlItem20.TextLocation = DevExpress.Utils.Locations.Left;
            LayoutControlItem20.TextSize = new System.Drawing.Size(226, 19);
            // 
            // LayoutControlGroup15
            // 
            LayoutControlGroup15.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlItem61, LayoutControlItem12, LayoutControlItem29, LayoutControlItem9, LayoutControlItem55, LayoutControlItem28, LayoutControlItem49, LayoutControlItem50 });
            LayoutControlGroup15.Location = new System.Drawing.Point(0, 548);
            LayoutControlGroup15.Name = "LayoutControlGroup15";
            LayoutControlGroup15.Size = new System.Drawing.Size(1270, 158);
            LayoutControlGroup15.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // LayoutControlItem61
            // 
            LayoutControlItem61.Control = Checkphoto;
            LayoutControlItem61.Location = new System.Drawing.Point(1124, 0);
            LayoutControlItem61.Name = "LayoutControlItem61";
            LayoutControlItem61.Size = new System.Drawing.Size(122, 62);
            LayoutControlItem61.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem61.TextVisible = false;
            LayoutControlItem61.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // LayoutControlItem12
            // 
            LayoutControlItem12.Control = SimpleButton1;
            LayoutControlItem12.Location = new System.Drawing.Point(623, 62);
            LayoutControlItem12.Name = "LayoutControlItem12";
            LayoutControlItem12.Size = new System.Drawing.Size(623, 40);
            LayoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem12.TextVisible = false;
            LayoutControlItem12.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // LayoutControlItem29
            // 
            LayoutControlItem29.Control = ComboBoxEdit5;
            LayoutControlItem29.Location = new System.Drawing.Point(0, 0);
            LayoutControlItem29.Name = "LayoutControlItem29";
            LayoutControlItem29.Size = new System.Drawing.Size(317, 31);
            resources.ApplyResources(LayoutControlItem29, "LayoutControlItem29");
            LayoutControlItem29.TextSize = new System.Drawing.Size(226, 19);
            // 
            // LayoutControlItem9
            // 
            LayoutControlItem9.Control = CheckEdit2;
            LayoutControlItem9.Location = new System.Drawing.Point(317, 0);
            LayoutControlItem9.Name = "LayoutControlItem9";
            LayoutControlItem9.Size = new System.Drawing.Size(286, 31);
            LayoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem9.TextVisible = false;
            // 
            // LayoutControlItem55
            // 
            LayoutControlItem55.Control = SimpleButton4;
            LayoutControlItem55.Location = new System.Drawing.Point(0, 62);
            LayoutControlItem55.Name = "LayoutControlItem55";
            LayoutControlItem55.Size = new System.Drawing.Size(623, 40);
            LayoutControlItem55.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem55.TextVisible = false;
            // 
            // LayoutControlItem28
            // 
            LayoutControlItem28.Control = CheckEdit6;
            LayoutControlItem28.Location = new System.Drawing.Point(920, 0);
            LayoutControlItem28.Name = "LayoutControlItem28";
            LayoutControlItem28.Size = new System.Drawing.Size(204, 31);
            LayoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem28.TextVisible = false;
            // 
            // LayoutControlItem49
            // 
            LayoutControlItem49.AppearanceItemCaption.ForeColor = System.Drawing.Color.Maroon;
            LayoutControlItem49.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem49.Control = TextEdit24;
            LayoutControlItem49.Location = new System.Drawing.Point(603, 0);
            LayoutControlItem49.Name = "LayoutControlItem49";
            LayoutControlItem49.Size = new System.Drawing.Size(317, 31);
            resources.ApplyResources(LayoutControlItem49, "LayoutControlItem49");
            LayoutControlItem49.TextSize = new System.Drawing.Size(226, 19);
            LayoutControlItem49.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // LayoutControlGroup19
            // 
            LayoutControlGroup19.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlItem8, LayoutControlItem5, LayoutControlItem4, LayoutControlItem1, LayoutControlGroup8 });
            LayoutControlGroup19.Location = new System.Drawing.Point(0, 236);
            LayoutControlGroup19.Name = "LayoutControlGroup19";
            LayoutControlGroup19.Size = new System.Drawing.Size(1270, 199);
            resources.ApplyResources(LayoutControlGroup19, "LayoutControlGroup19");
            // 
            // LayoutControlItem8
            // 
            LayoutControlItem8.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            LayoutControlItem8.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem8.Control = TextEdit3;
            LayoutControlItem8.Location = new System.Drawing.Point(0, 90);
            LayoutControlItem8.Name = "LayoutControlItem8";
            LayoutControlItem8.Size = new System.Drawing.Size(497, 53);
            resources.ApplyResources(LayoutControlItem8, "LayoutControlItem8");
            LayoutControlItem8.TextSize = new System.Drawing.Size(226, 19);
            // 
            // LayoutControlItem5
            // 
            LayoutControlItem5.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            LayoutControlItem5.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem5.Control = ComboBoxEdit2;
            LayoutControlItem5.Location = new System.Drawing.Point(0, 60);
            LayoutControlItem5.Name = "LayoutControlItem5";
            LayoutControlItem5.Size = new System.Drawing.Size(497, 30);
            resources.ApplyResources(LayoutControlItem5, "LayoutControlItem5");
            LayoutControlItem5.TextSize = new System.Drawing.Size(226, 19);
            // 
            // LayoutControlItem4
            // 
            LayoutControlItem4.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            LayoutControlItem4.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem4.Control = TextEdit2;
            LayoutControlItem4.Location = new System.Drawing.Point(0, 30);
            LayoutControlItem4.Name = "LayoutControlItem4";
            LayoutControlItem4.Size = new System.Drawing.Size(497, 30);
            resources.ApplyResources(LayoutControlItem4, "LayoutControlItem4");
            LayoutControlItem4.TextSize = new System.Drawing.Size(226, 19);
            // 
            // LayoutControlItem1
            // 
            LayoutControlItem1.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            LayoutControlItem1.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem1.Control = ButtonEdit1;
            LayoutControlItem1.Location = new System.Drawing.Point(0, 0);
            LayoutControlItem1.Name = "LayoutControlItem1";
            LayoutControlItem1.Size = new System.Drawing.Size(497, 30);
            resources.ApplyResources(LayoutControlItem1, "LayoutControlItem1");
            LayoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            LayoutControlItem1.TextSize = new System.Drawing.Size(107, 19);
            LayoutControlItem1.TextToControlDistance = 5;
            // 
            // LayoutControlGroup8
            // 
            LayoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlItem2, LayoutControlItem3, LayoutControlItem6, LayoutControlItem10 });
            LayoutControlGroup8.Location = new System.Drawing.Point(497, 0);
            LayoutControlGroup8.Name = "LayoutControlGroup8";
            LayoutControlGroup8.Size = new System.Drawing.Size(749, 143);
            LayoutControlGroup8.TextLocation = DevExpress.Utils.Locations.Left;
            resources.ApplyResources(LayoutControlGroup8, "LayoutControlGroup8");
            // 
            // LayoutControlItem2
            // 
            LayoutControlItem2.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            LayoutControlItem2.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem2.Control = TextEdit1;
            LayoutControlItem2.Location = new System.Drawing.Point(0, 0);
            LayoutControlItem2.Name = "LayoutControlItem2";
            LayoutControlItem2.Size = new System.Drawing.Size(692, 30);
            resources.ApplyResources(LayoutControlItem2, "LayoutControlItem2");
            LayoutControlItem2.TextSize = new System.Drawing.Size(226, 19);
            // 
            // LayoutControlItem3
            // 
            LayoutControlItem3.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            LayoutControlItem3.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem3.Control = ComboBoxEdit1;
            LayoutControlItem3.Location = new System.Drawing.Point(0, 30);
            LayoutControlItem3.Name = "LayoutControlItem3";
            LayoutControlItem3.Size = new System.Drawing.Size(692, 30);
            resources.ApplyResources(LayoutControlItem3, "LayoutControlItem3");
            LayoutControlItem3.TextSize = new System.Drawing.Size(226, 19);
            // 
            // LayoutControlItem6
            // 
            LayoutControlItem6.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            LayoutControlItem6.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem6.Control = ComboBoxEdit3;
            LayoutControlItem6.Location = new System.Drawing.Point(0, 60);
            LayoutControlItem6.Name = "LayoutControlItem6";
            LayoutControlItem6.Size = new System.Drawing.Size(692, 30);
            resources.ApplyResources(LayoutControlItem6, "LayoutControlItem6");
            LayoutControlItem6.TextSize = new System.Drawing.Size(226, 19);
            // 
            // LayoutControlItem10
            // 
            LayoutControlItem10.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            LayoutControlItem10.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem10.Control = ComboBoxEdit4;
            LayoutControlItem10.Location = new System.Drawing.Point(0, 90);
            LayoutControlItem10.Name = "LayoutControlItem10";
            LayoutControlItem10.Size = new System.Drawing.Size(692, 30);
            resources.ApplyResources(LayoutControlItem10, "LayoutControlItem10");
            LayoutControlItem10.TextSize = new System.Drawing.Size(226, 19);
            // 
            // LayoutControlGroup1
            // 
            LayoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlItem16, LayoutControlItem15, LayoutControlItem17, LayoutControlItem14, LayoutControlItem18, LayoutControlItem22, LayoutControlItem23 });
            LayoutControlGroup1.Location = new System.Drawing.Point(0, 435);
            LayoutControlGroup1.Name = "LayoutControlGroup1";
            LayoutControlGroup1.Size = new System.Drawing.Size(1270, 113);
            LayoutControlGroup1.TextLocation = DevExpress.Utils.Locations.Left;
            resources.ApplyResources(LayoutControlGroup1, "LayoutControlGroup1");
            // 
            // LayoutControlItem16
            // 
            LayoutControlItem16.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(128, 64, 0);
            LayoutControlItem16.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem16.Control = TextEdit7;
            LayoutControlItem16.Location = new System.Drawing.Point(870, 30);
            LayoutControlItem16.Name = "LayoutControlItem16";
            LayoutControlItem16.Size = new System.Drawing.Size(224, 30);
            resources.ApplyResources(LayoutControlItem16, "LayoutControlItem16");
            LayoutControlItem16.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            LayoutControlItem16.TextSize = new System.Drawing.Size(138, 19);
            LayoutControlItem16.TextToControlDistance = 5;
            // 
            // LayoutControlItem15
            // 
            LayoutControlItem15.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(128, 64, 0);
            LayoutControlItem15.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem15.Control = TextEdit6;
            LayoutControlItem15.Location = new System.Drawing.Point(870, 0);
            LayoutControlItem15.Name = "LayoutControlItem15";
            LayoutControlItem15.Size = new System.Drawing.Size(224, 30);
            resources.ApplyResources(LayoutControlItem15, "LayoutControlItem15");
            LayoutControlItem15.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            LayoutControlItem15.TextSize = new System.Drawing.Size(140, 19);
            LayoutControlItem15.TextToControlDistance = 5;
            // 
            // LayoutControlItem17
            // 
            LayoutControlItem17.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(128, 64, 0);
            LayoutControlItem17.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem17.Control = TextEdit8;
            LayoutControlItem17.Location = new System.Drawing.Point(1094, 0);
            LayoutControlItem17.Name = "LayoutControlItem17";
            LayoutControlItem17.Size = new System.Drawing.Size(119, 30);
            resources.ApplyResources(LayoutControlItem17, "LayoutControlItem17");
            LayoutControlItem17.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            LayoutControlItem17.TextSize = new System.Drawing.Size(35, 19);
            LayoutControlItem17.TextToControlDistance = 5;
            // 
            // LayoutControlItem14
            // 
            LayoutControlItem14.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(128, 64, 0);
            LayoutControlItem14.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem14.Control = TextEdit5;
            LayoutControlItem14.Location = new System.Drawing.Point(1094, 30);
            LayoutControlItem14.Name = "LayoutControlItem14";
            LayoutControlItem14.Size = new System.Drawing.Size(119, 30);
            resources.ApplyResources(LayoutControlItem14, "LayoutControlItem14");
            LayoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            LayoutControlItem14.TextSize = new System.Drawing.Size(35, 19);
            LayoutControlItem14.TextToControlDistance = 5;
            // 
            // LayoutControlItem18
            // 
            LayoutControlItem18.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(128, 64, 0);
            LayoutControlItem18.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem18.Control = MemoEdit1;
            LayoutControlItem18.Location = new System.Drawing.Point(0, 0);
            LayoutControlItem18.Name = "LayoutControlItem18";
            LayoutControlItem18.Size = new System.Drawing.Size(870, 90);
            resources.ApplyResources(LayoutControlItem18, "LayoutControlItem18");
            LayoutControlItem18.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            LayoutControlItem18.TextSize = new System.Drawing.Size(167, 19);
            LayoutControlItem18.TextToControlDistance = 5;
            // 
            // LayoutControlItem22
            // 
            LayoutControlItem22.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(128, 64, 0);
            LayoutControlItem22.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem22.Control = TextEdit9;
            LayoutControlItem22.Location = new System.Drawing.Point(870, 60);
            LayoutControlItem22.Name = "LayoutControlItem22";
            LayoutControlItem22.Size = new System.Drawing.Size(224, 30);
            resources.ApplyResources(LayoutControlItem22, "LayoutControlItem22");
            LayoutControlItem22.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            LayoutControlItem22.TextSize = new System.Drawing.Size(139, 19);
            LayoutControlItem22.TextToControlDistance = 5;
            // 
            // LayoutControlItem23
            // 
            LayoutControlItem23.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(128, 64, 0);
            LayoutControlItem23.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem23.Control = TextEdit10;
            LayoutControlItem23.Location = new System.Drawing.Point(1094, 60);
            LayoutControlItem23.Name = "LayoutControlItem23";
            LayoutControlItem23.Size = new System.Drawing.Size(119, 30);
            resources.ApplyResources(LayoutControlItem23, "LayoutControlItem23");
            LayoutControlItem23.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            LayoutControlItem23.TextSize = new System.Drawing.Size(35, 19);
            LayoutControlItem23.TextToControlDistance = 5;
            // 
            // LayoutControlGroup6
            // 
            LayoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlGroup3, LayoutControlGroup13 });
            LayoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            LayoutControlGroup6.Name = "LayoutControlGroup6";
            LayoutControlGroup6.Size = new System.Drawing.Size(1270, 706);
            resources.ApplyResources(LayoutControlGroup6, "LayoutControlGroup6");
            // 
            // LayoutControlGroup3
            // 
            LayoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlItem47, LayoutControlItem19, LayoutControlItem25, LayoutControlItem26, LayoutControlItem21, LayoutControlItem34, LayoutControlItem56, LayoutControlItem24 });
            LayoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            LayoutControlGroup3.Name = "LayoutControlGroup3";
            LayoutControlGroup3.Size = new System.Drawing.Size(524, 706);
            resources.ApplyResources(LayoutControlGroup3, "LayoutControlGroup3");
            //LayoutControlItem47
            // 
            LayoutControlItem47.Control = CheckEdit8;
            LayoutControlItem47.Location = new System.Drawing.Point(0, 0);
            LayoutControlItem47.Name = "LayoutControlItem47";
            LayoutControlItem47.Size = new System.Drawing.Size(500, 31);
            LayoutControlItem47.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem47.TextVisible = false;
            // LayoutControlItem19
            // 
            LayoutControlItem19.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(128, 64, 0);
            LayoutControlItem19.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem19.Control = MemoEdit2;
            LayoutControlItem19.Location = new System.Drawing.Point(0, 215);
            LayoutControlItem19.Name = "LayoutControlItem19";
            LayoutControlItem19.Size = new System.Drawing.Size(500, 435);
            resources.ApplyResources(LayoutControlItem19, "LayoutControlItem19");
            LayoutControlItem19.TextLocation = DevExpress.Utils.Locations.Top;
            LayoutControlItem19.TextSize = new System.Drawing.Size(226, 19);
            // 
            // LayoutControlItem25
            // 
            LayoutControlItem25.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(128, 64, 0);
            LayoutControlItem25.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem25.Control = ButtonEdit3;
            LayoutControlItem25.Location = new System.Drawing.Point(0, 31);
            LayoutControlItem25.Name = "LayoutControlItem25";
            LayoutControlItem25.Size = new System.Drawing.Size(500, 30);
            LayoutControlItem25.StartNewLine = true;
            resources.ApplyResources(LayoutControlItem25, "LayoutControlItem25");
            LayoutControlItem25.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            LayoutControlItem25.TextSize = new System.Drawing.Size(93, 19);
            LayoutControlItem25.TextToControlDistance = 5;
            // 
            // LayoutControlItem26
            // 
            LayoutControlItem26.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(128, 64, 0);
            LayoutControlItem26.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem26.Control = ButtonEdit4;
            LayoutControlItem26.Location = new System.Drawing.Point(0, 185);
            LayoutControlItem26.Name = "LayoutControlItem26";
            LayoutControlItem26.Size = new System.Drawing.Size(500, 30);
            resources.ApplyResources(LayoutControlItem26, "LayoutControlItem26");
            LayoutControlItem26.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            LayoutControlItem26.TextSize = new System.Drawing.Size(50, 19);
            LayoutControlItem26.TextToControlDistance = 5;
            // 
            // LayoutControlItem21
            // 
            LayoutControlItem21.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(128, 64, 0);
            LayoutControlItem21.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem21.Control = SpinEdit1;
            LayoutControlItem21.Location = new System.Drawing.Point(0, 61);
            LayoutControlItem21.Name = "LayoutControlItem21";
            LayoutControlItem21.Size = new System.Drawing.Size(500, 32);
            resources.ApplyResources(LayoutControlItem21, "LayoutControlItem21");
            LayoutControlItem21.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            LayoutControlItem21.TextSize = new System.Drawing.Size(167, 19);
            LayoutControlItem21.TextToControlDistance = 5;
            // 
            // LayoutControlItem34
            // 
            LayoutControlItem34.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(128, 64, 0);
            LayoutControlItem34.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem34.Control = TextEdit13;
            LayoutControlItem34.Location = new System.Drawing.Point(0, 93);
            LayoutControlItem34.Name = "LayoutControlItem34";
            LayoutControlItem34.Size = new System.Drawing.Size(500, 30);
            resources.ApplyResources(LayoutControlItem34, "LayoutControlItem34");
            LayoutControlItem34.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            LayoutControlItem34.TextSize = new System.Drawing.Size(41, 19);
            LayoutControlItem34.TextToControlDistance = 5;
            // 
            // LayoutControlItem56
            // 
            LayoutControlItem56.Control = CheckEdit5;
            LayoutControlItem56.Location = new System.Drawing.Point(0, 123);
            LayoutControlItem56.Name = "LayoutControlItem56";
            LayoutControlItem56.Size = new System.Drawing.Size(500, 31);
            LayoutControlItem56.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem56.TextVisible = false;
            // 
            // LayoutControlItem24
            // 
            LayoutControlItem24.Control = CheckEdit4;
            LayoutControlItem24.Location = new System.Drawing.Point(0, 154);
            LayoutControlItem24.Name = "LayoutControlItem24";
            LayoutControlItem24.Size = new System.Drawing.Size(500, 31);
            LayoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem24.TextVisible = false;
            // 
            // LayoutControlGroup13
            // 
            LayoutControlGroup13.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlItem37, LayoutControlItem36, LayoutControlItem35, LayoutControlGroup12, LayoutControlGroup11, LayoutControlItem46, LayoutControlItem48 });
            LayoutControlGroup13.Location = new System.Drawing.Point(524, 0);
            LayoutControlGroup13.Name = "LayoutControlGroup13";
            LayoutControlGroup13.Size = new System.Drawing.Size(746, 706);
            resources.ApplyResources(LayoutControlGroup13, "LayoutControlGroup13");
            // 
            // LayoutControlItem37
            // 
            LayoutControlItem37.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkCyan;
            LayoutControlItem37.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem37.Control = TextEdit15;
            LayoutControlItem37.Location = new System.Drawing.Point(0, 61);
            LayoutControlItem37.Name = "LayoutControlItem37";
            LayoutControlItem37.Size = new System.Drawing.Size(722, 30);
            resources.ApplyResources(LayoutControlItem37, "LayoutControlItem37");
            LayoutControlItem37.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            LayoutControlItem37.TextSize = new System.Drawing.Size(41, 19);
            LayoutControlItem37.TextToControlDistance = 5;
            // 
            // LayoutControlItem36
            // 
            LayoutControlItem36.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkCyan;
            LayoutControlItem36.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem36.Control = TextEdit14;
            LayoutControlItem36.Location = new System.Drawing.Point(0, 91);
            LayoutControlItem36.Name = "LayoutControlItem36";
            LayoutControlItem36.Size = new System.Drawing.Size(722, 30);
            resources.ApplyResources(LayoutControlItem36, "LayoutControlItem36");
            LayoutControlItem36.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            LayoutControlItem36.TextSize = new System.Drawing.Size(46, 19);
            LayoutControlItem36.TextToControlDistance = 5;
            // 
            // LayoutControlItem35
            // 
            LayoutControlItem35.AppearanceItemCaption.ForeColor = System.Drawing.Color.Teal;
            LayoutControlItem35.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem35.Control = ButtonEdit5;
            LayoutControlItem35.Location = new System.Drawing.Point(0, 31);
            LayoutControlItem35.Name = "LayoutControlItem35";
            LayoutControlItem35.Size = new System.Drawing.Size(722, 30);
            resources.ApplyResources(LayoutControlItem35, "LayoutControlItem35");
            LayoutControlItem35.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            LayoutControlItem35.TextSize = new System.Drawing.Size(93, 19);
            LayoutControlItem35.TextToControlDistance = 5;
            // 
            // LayoutControlGroup12
            // 
            LayoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlItem45, LayoutControlItem44, LayoutControlItem43, LayoutControlItem42 });
            LayoutControlGroup12.Location = new System.Drawing.Point(0, 121);
            LayoutControlGroup12.Name = "LayoutControlGroup12";
            LayoutControlGroup12.Size = new System.Drawing.Size(412, 176);
            resources.ApplyResources(LayoutControlGroup12, "LayoutControlGroup12");
            // 
            // LayoutControlItem45
            // 
            LayoutControlItem45.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkCyan;
            LayoutControlItem45.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem45.Control = TextEdit23;
            LayoutControlItem45.Location = new System.Drawing.Point(0, 90);
            LayoutControlItem45.Name = "LayoutControlItem45";
            LayoutControlItem45.Size = new System.Drawing.Size(388, 30);
            resources.ApplyResources(LayoutControlItem45, "LayoutControlItem45");
            LayoutControlItem45.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            LayoutControlItem45.TextSize = new System.Drawing.Size(26, 19);
            LayoutControlItem45.TextToControlDistance = 5;
            // 
            // LayoutControlItem44
            // 
            LayoutControlItem44.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkCyan;
            LayoutControlItem44.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem44.Control = TextEdit22;
            LayoutControlItem44.Location = new System.Drawing.Point(0, 60);
            LayoutControlItem44.Name = "LayoutControlItem44";
            LayoutControlItem44.Size = new System.Drawing.Size(388, 30);
            resources.ApplyResources(LayoutControlItem44, "LayoutControlItem44");
            LayoutControlItem44.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            LayoutControlItem44.TextSize = new System.Drawing.Size(28, 19);
            LayoutControlItem44.TextToControlDistance = 5;
            // 
            // LayoutControlItem43
            // 
            LayoutControlItem43.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkCyan;
            LayoutControlItem43.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem43.Control = TextEdit21;
            LayoutControlItem43.Location = new System.Drawing.Point(0, 30);
            LayoutControlItem43.Name = "LayoutControlItem43";
            LayoutControlItem43.Size = new System.Drawing.Size(388, 30);
            resources.ApplyResources(LayoutControlItem43, "LayoutControlItem43");
            LayoutControlItem43.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            LayoutControlItem43.TextSize = new System.Drawing.Size(46, 19);
            LayoutControlItem43.TextToControlDistance = 5;
            // 
            // LayoutControlItem42
            // 
            LayoutControlItem42.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkCyan;
            LayoutControlItem42.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem42.Control = TextEdit20;
            LayoutControlItem42.Location = new System.Drawing.Point(0, 0);
            LayoutControlItem42.Name = "LayoutControlItem42";
            LayoutControlItem42.Size = new System.Drawing.Size(388, 30);
            resources.ApplyResources(LayoutControlItem42, "LayoutControlItem42");
            LayoutControlItem42.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            LayoutControlItem42.TextSize = new System.Drawing.Size(41, 19);
            LayoutControlItem42.TextToControlDistance = 5;
            // 
            // LayoutControlGroup11
            // 
            LayoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlItem38, LayoutControlItem39, LayoutControlItem40, LayoutControlItem41 });
            LayoutControlGroup11.Location = new System.Drawing.Point(412, 121);
            LayoutControlGroup11.Name = "LayoutControlGroup11";
            LayoutControlGroup11.Size = new System.Drawing.Size(310, 176);
            resources.ApplyResources(LayoutControlGroup11, "LayoutControlGroup11");
            // 
            // LayoutControlItem38
            // 
            LayoutControlItem38.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkCyan;
            LayoutControlItem38.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem38.Control = TextEdit16;
            LayoutControlItem38.Location = new System.Drawing.Point(0, 0);
            LayoutControlItem38.Name = "LayoutControlItem38";
            LayoutControlItem38.Size = new System.Drawing.Size(286, 30);
            resources.ApplyResources(LayoutControlItem38, "LayoutControlItem38");
            LayoutControlItem38.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            LayoutControlItem38.TextSize = new System.Drawing.Size(41, 19);
            LayoutControlItem38.TextToControlDistance = 5;
            // 
            // LayoutControlItem39
            // 
            LayoutControlItem39.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkCyan;
            LayoutControlItem39.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem39.Control = TextEdit17;
            LayoutControlItem39.Location = new System.Drawing.Point(0, 30);
            LayoutControlItem39.Name = "LayoutControlItem39";
            LayoutControlItem39.Size = new System.Drawing.Size(286, 30);
            resources.ApplyResources(LayoutControlItem39, "LayoutControlItem39");
            LayoutControlItem39.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            LayoutControlItem39.TextSize = new System.Drawing.Size(46, 19);
            LayoutControlItem39.TextToControlDistance = 5;
            // 
            // LayoutControlItem40
            // 
            LayoutControlItem40.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkCyan;
            LayoutControlItem40.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem40.Control = TextEdit18;
            LayoutControlItem40.Location = new System.Drawing.Point(0, 60);
            LayoutControlItem40.Name = "LayoutControlItem40";
            LayoutControlItem40.Size = new System.Drawing.Size(286, 30);
            resources.ApplyResources(LayoutControlItem40, "LayoutControlItem40");
            LayoutControlItem40.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            LayoutControlItem40.TextSize = new System.Drawing.Size(28, 19);
            LayoutControlItem40.TextToControlDistance = 5;
            // 
            // LayoutControlItem41
            // 
            LayoutControlItem41.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkCyan;
            LayoutControlItem41.AppearanceItemCaption.Options.UseForeColor = true;
            LayoutControlItem41.Control = TextEdit19;
            LayoutControlItem41.Location = new System.Drawing.Point(0, 90);
            LayoutControlItem41.Name = "LayoutControlItem41";
            LayoutControlItem41.Size = new System.Drawing.Size(286, 30);
            resources.ApplyResources(LayoutControlItem41, "LayoutControlItem41");
            LayoutControlItem41.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            LayoutControlItem41.TextSize = new System.Drawing.Size(26, 19);
            LayoutControlItem41.TextToControlDistance = 5;
            // LayoutControlItem46
            // 
            LayoutControlItem46.Control = SimpleButton2;
            LayoutControlItem46.Location = new System.Drawing.Point(0, 297);
            LayoutControlItem46.Name = "LayoutControlItem46";
            LayoutControlItem46.Size = new System.Drawing.Size(722, 353);
            LayoutControlItem46.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem46.TextVisible = false;
            //
            // LayoutControlItem48
            // 
            LayoutControlItem48.Control = CheckEdit9;
            LayoutControlItem48.Location = new System.Drawing.Point(0, 0);
            LayoutControlItem48.Name = "LayoutControlItem48";
            LayoutControlItem48.Size = new System.Drawing.Size(722, 31);
            LayoutControlItem48.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem48.TextVisible = false;
            // LayoutControlGroup4
            // 
            LayoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlItem30, LayoutControlGroup9, EmptySpaceItem6, EmptySpaceItem7 });
            LayoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            LayoutControlGroup4.Name = "LayoutControlGroup4";
            LayoutControlGroup4.Size = new System.Drawing.Size(1270, 706);
            resources.ApplyResources(LayoutControlGroup4, "LayoutControlGroup4");
            // 
            // LayoutControlItem30
            // 
            LayoutControlItem30.Control = DataLayoutControl2;
            LayoutControlItem30.Location = new System.Drawing.Point(0, 127);
            LayoutControlItem30.Name = "LayoutControlItem30";
            LayoutControlItem30.Size = new System.Drawing.Size(1270, 579);
            LayoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem30.TextVisible = false;
            // 
            // LayoutControlGroup9
            // 
            LayoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlItem58, LayoutControlItem60 });
            LayoutControlGroup9.Location = new System.Drawing.Point(0, 0);
            LayoutControlGroup9.Name = "LayoutControlGroup9";
            LayoutControlGroup9.Size = new System.Drawing.Size(237, 127);
            resources.ApplyResources(LayoutControlGroup9, "LayoutControlGroup9");
            // 
            // LayoutControlItem58
            // 
            LayoutControlItem58.Control = Checkdevic;
            LayoutControlItem58.Location = new System.Drawing.Point(0, 0);
            LayoutControlItem58.Name = "LayoutControlItem58";
            LayoutControlItem58.Size = new System.Drawing.Size(213, 31);
            LayoutControlItem58.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem58.TextVisible = false;
            // 
            // LayoutControlItem60
            // 
            LayoutControlItem60.Control = SimpleButton5;
            LayoutControlItem60.Location = new System.Drawing.Point(0, 31);
            LayoutControlItem60.Name = "LayoutControlItem60";
            LayoutControlItem60.Size = new System.Drawing.Size(213, 40);
            LayoutControlItem60.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem60.TextVisible = false;
            // 
            // EmptySpaceItem6
            // 
            EmptySpaceItem6.AllowHotTrack = false;
            EmptySpaceItem6.Location = new System.Drawing.Point(237, 0);
            EmptySpaceItem6.Name = "EmptySpaceItem6";
            EmptySpaceItem6.Size = new System.Drawing.Size(1033, 64);
            EmptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // EmptySpaceItem7
            // 
            EmptySpaceItem7.AllowHotTrack = false;
            EmptySpaceItem7.Location = new System.Drawing.Point(237, 64);
            EmptySpaceItem7.Name = "EmptySpaceItem7";
            EmptySpaceItem7.Size = new System.Drawing.Size(1033, 63);
            EmptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LayoutControlGroup21
            // 
            LayoutControlGroup21.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlItem53, LayoutControlItem51 });
            LayoutControlGroup21.Location = new System.Drawing.Point(0, 763);
            LayoutControlGroup21.Name = "LayoutControlGroup21";
            LayoutControlGroup21.Size = new System.Drawing.Size(1294, 122);
            resources.ApplyResources(LayoutControlGroup21, "LayoutControlGroup21");
            LayoutControlGroup21.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // LayoutControlItem53
            // 
            LayoutControlItem53.Control = SimpleButton3;
            LayoutControlItem53.Location = new System.Drawing.Point(0, 30);
            LayoutControlItem53.Name = "LayoutControlItem53";
            LayoutControlItem53.Size = new System.Drawing.Size(1270, 36);
            LayoutControlItem53.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem53.TextVisible = false;
            // 
            // LayoutControlItem51
            // 
            LayoutControlItem51.Control = TextEdit26;
            LayoutControlItem51.Location = new System.Drawing.Point(0, 0);
            LayoutControlItem51.Name = "LayoutControlItem51";
            LayoutControlItem51.Size = new System.Drawing.Size(1270, 30);
            resources.ApplyResources(LayoutControlItem51, "LayoutControlItem51");
            LayoutControlItem51.TextSize = new System.Drawing.Size(226, 19);
            // 
            // EmptySpaceItem1
            // 
            EmptySpaceItem1.AllowHotTrack = false;
            EmptySpaceItem1.Location = new System.Drawing.Point(1294, 0);
            EmptySpaceItem1.Name = "EmptySpaceItem1";
            EmptySpaceItem1.Size = new System.Drawing.Size(10, 885);
            EmptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // XtraOpenFileDialog1
            // 
            XtraOpenFileDialog1.FileName = "XtraOpenFileDialog1";
            // 
            // PrintDialog1
            // 
            PrintDialog1.UseEXDialog = true;
            // 
            // setup
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(DataLayoutControl1);
            IconOptions.LargeImage = (System.Drawing.Image)resources.GetObject("setup.IconOptions.LargeImage");
            Name = "setup";
            Tag = "10";
            ((System.ComponentModel.ISupportInitialize)DataLayoutControl1).EndInit();
            DataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ButtonEdit5.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DataLayoutControl2).EndInit();
            DataLayoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)TextEdit11.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit12.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup5).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup20).EndInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem31).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem32).EndInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)ButtonEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ComboBoxEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ComboBoxEdit2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ComboBoxEdit3.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CheckEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit3.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CheckEdit2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ComboBoxEdit4.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit4.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CheckEdit3.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit5.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit6.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit7.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit8.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)MemoEdit2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ButtonEdit2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)SpinEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit9.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit10.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CheckEdit4.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ButtonEdit3.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ButtonEdit4.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CheckEdit6.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ComboBoxEdit5.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CheckEdit7.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit13.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit14.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit15.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit16.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit17.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit18.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit19.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit20.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit21.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit22.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit23.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CheckEdit8.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CheckEdit9.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit24.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CheckEdit10.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit25.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit26.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit27.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit28.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CheckEdit5.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TextEdit29.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Checkphoto.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Checkdevic.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)MemoEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ComboBoxEdit6.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)TabbedControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup7).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup17).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem54).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem27).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem52).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem11).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem57).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup18).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem33).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem13).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem50).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem59).EndInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem20).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup15).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem61).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem12).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem29).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem55).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem28).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem49).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup19).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup8).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem16).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem15).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem17).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem14).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem18).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem22).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem23).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup6).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup3).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem47).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem19).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem25).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem26).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem21).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem34).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem56).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem24).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup13).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem37).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem36).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem35).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup12).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem45).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem44).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem43).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem42).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup11).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem38).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem39).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem40).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem41).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem46).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem48).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup4).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem30).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup9).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem58).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem60).EndInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup21).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem53).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem51).EndInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem1).EndInit();
            ResumeLayout(false);

        }
    }
}

/*
 * A DevExpress form for setting up the SQL Server connection. Its server, database, username and
 * password editors are two-way bound to application settings with OnPropertyChanged, so each edit
 * writes straight into the settings, and closing the form saves them. The buttons do several jobs:
 * one fills the server list from the SQL Server instances found on the network, one puts in this
 * computer's name, one opens the configuration console, and one lets the user pick an .mdf file.
 * The connect button calls connect.TestConnection. Only when that succeeds does it give the shared
 * connection its connection string and close the splash screen.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using Microsoft.VisualBasic.CompilerServices;

namespace QuaveRen
{
    [DesignerGenerated()]
    public partial class conect_form : XtraForm
    {
        /// <summary>
        /// Holds the components created with it, such as the open-file dialog, so that Dispose can
        /// release them together.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// The Load and Closed handlers are attached before InitializeComponent runs. The control
        /// events are wired separately, by the property setters, when InitializeComponent assigns
        /// each control.
        /// </summary>
        public conect_form() : base()
        {
            Load += conect_form_Load;
            Closed += conect_form_Closed;
            InitializeComponent();
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose, not when the finalizer
            // runs. The base call still runs in both cases.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(conect_form));
            DataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            ComboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            SimpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            ButtonEdit1 = new DevExpress.XtraEditors.ButtonEdit();
            SimpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            TextEdit1 = new DevExpress.XtraEditors.ButtonEdit();
            SimpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            SimpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            TextEdit2 = new DevExpress.XtraEditors.TextEdit();
            TextEdit3 = new DevExpress.XtraEditors.TextEdit();
            SimpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            SimpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            LayoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            XtraOpenFileDialog1 = new DevExpress.XtraEditors.XtraOpenFileDialog(components);
            TextEdit4 = new DevExpress.XtraEditors.TextEdit();
            LayoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            DataLayoutControl1.BeginInit();
            DataLayoutControl1.SuspendLayout();
            ComboBoxEdit1.Properties.BeginInit();
            ButtonEdit1.Properties.BeginInit();
            TextEdit1.Properties.BeginInit();
            TextEdit2.Properties.BeginInit();
            TextEdit3.Properties.BeginInit();
            Root.BeginInit();
            LayoutControlGroup1.BeginInit();
            LayoutControlItem1.BeginInit();
            LayoutControlItem7.BeginInit();
            LayoutControlItem9.BeginInit();
            LayoutControlItem10.BeginInit();
            LayoutControlItem6.BeginInit();
            LayoutControlItem4.BeginInit();
            SimpleLabelItem1.BeginInit();
            LayoutControlItem8.BeginInit();
            LayoutControlGroup2.BeginInit();
            LayoutControlItem3.BeginInit();
            LayoutControlItem5.BeginInit();
            LayoutControlItem2.BeginInit();
            TextEdit4.Properties.BeginInit();
            LayoutControlItem11.BeginInit();
            SuspendLayout();
            // 
            // DataLayoutControl1
            // 
            DataLayoutControl1.Controls.Add(ComboBoxEdit1);
            DataLayoutControl1.Controls.Add(SimpleButton1);
            DataLayoutControl1.Controls.Add(ButtonEdit1);
            DataLayoutControl1.Controls.Add(SimpleButton2);
            DataLayoutControl1.Controls.Add(TextEdit1);
            DataLayoutControl1.Controls.Add(SimpleButton3);
            DataLayoutControl1.Controls.Add(SimpleButton4);
            DataLayoutControl1.Controls.Add(TextEdit2);
            DataLayoutControl1.Controls.Add(TextEdit3);
            DataLayoutControl1.Controls.Add(SimpleButton5);
            DataLayoutControl1.Controls.Add(TextEdit4);
            DataLayoutControl1.Dock = DockStyle.Fill;
            DataLayoutControl1.Location = new Point(0, 0);
            DataLayoutControl1.Name = "DataLayoutControl1";
            DataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(688, 433, 975, 600);
            DataLayoutControl1.Root = Root;
            DataLayoutControl1.Size = new Size(928, 432);
            DataLayoutControl1.TabIndex = 0;
            DataLayoutControl1.Text = "DataLayoutControl1";
            // 
            // ComboBoxEdit1
            // 
            ComboBoxEdit1.DataBindings.Add(new Binding("EditValue", My.MySettings.Default, "server_name", true, DataSourceUpdateMode.OnPropertyChanged));
            ComboBoxEdit1.EditValue = My.MySettings.Default.server_name;
            ComboBoxEdit1.Location = new Point(180, 52);
            ComboBoxEdit1.Name = "ComboBoxEdit1";
            ComboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ComboBoxEdit1.Size = new Size(462, 26);
            ComboBoxEdit1.StyleController = DataLayoutControl1;
            ComboBoxEdit1.TabIndex = 4;
            // 
            // SimpleButton1
            // 
            SimpleButton1.Location = new Point(17, 289);
            SimpleButton1.Name = "SimpleButton1";
            SimpleButton1.Size = new Size(868, 32);
            SimpleButton1.StyleController = DataLayoutControl1;
            SimpleButton1.TabIndex = 5;
            SimpleButton1.Text = "SQL Server Configuration Manager";
            // 
            // ButtonEdit1
            // 
            ButtonEdit1.DataBindings.Add(new Binding("EditValue", My.MySettings.Default, "data_name", true, DataSourceUpdateMode.OnPropertyChanged));
            ButtonEdit1.EditValue = My.MySettings.Default.data_name;
            ButtonEdit1.Location = new Point(180, 88);
            ButtonEdit1.Name = "ButtonEdit1";
            ButtonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            ButtonEdit1.Size = new Size(705, 26);
            ButtonEdit1.StyleController = DataLayoutControl1;
            ButtonEdit1.TabIndex = 7;
            // 
            // SimpleButton2
            // 
            SimpleButton2.Location = new Point(17, 355);
            SimpleButton2.Name = "SimpleButton2";
            SimpleButton2.Size = new Size(868, 32);
            SimpleButton2.StyleController = DataLayoutControl1;
            SimpleButton2.TabIndex = 8;
            SimpleButton2.Text = "Attach";
            // 
            // TextEdit1
            // 
            TextEdit1.Location = new Point(180, 325);
            TextEdit1.Name = "TextEdit1";
            TextEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            TextEdit1.Size = new Size(705, 26);
            TextEdit1.StyleController = DataLayoutControl1;
            TextEdit1.TabIndex = 6;
            // 
            // SimpleButton3
            // 
            SimpleButton3.Location = new Point(17, 178);
            SimpleButton3.Name = "SimpleButton3";
            SimpleButton3.Size = new Size(868, 32);
            SimpleButton3.StyleController = DataLayoutControl1;
            SimpleButton3.TabIndex = 9;
            SimpleButton3.Text = "connect";
            // 
            // SimpleButton4
            // 
            SimpleButton4.Location = new Point(644, 52);
            SimpleButton4.Name = "SimpleButton4";
            SimpleButton4.Size = new Size(155, 32);
            SimpleButton4.StyleController = DataLayoutControl1;
            SimpleButton4.TabIndex = 10;
            SimpleButton4.Text = "Update Server Name";
            // 
            // TextEdit2
            // 
            TextEdit2.DataBindings.Add(new Binding("EditValue", My.MySettings.Default, "username", true, DataSourceUpdateMode.OnPropertyChanged));
            TextEdit2.EditValue = My.MySettings.Default.username;
            TextEdit2.Location = new Point(180, 118);
            TextEdit2.Name = "TextEdit2";
            TextEdit2.Size = new Size(705, 26);
            TextEdit2.StyleController = DataLayoutControl1;
            TextEdit2.TabIndex = 12;
            // 
            // TextEdit3
            // 
            TextEdit3.DataBindings.Add(new Binding("EditValue", My.MySettings.Default, "pasword", true, DataSourceUpdateMode.OnPropertyChanged));
            TextEdit3.EditValue = My.MySettings.Default.pasword;
            TextEdit3.Location = new Point(180, 148);
            TextEdit3.Name = "TextEdit3";
            TextEdit3.Properties.UseSystemPasswordChar = true;
            TextEdit3.Size = new Size(705, 26);
            TextEdit3.StyleController = DataLayoutControl1;
            TextEdit3.TabIndex = 13;
            // 
            // SimpleButton5
            // 
            SimpleButton5.Location = new Point(801, 52);
            SimpleButton5.Name = "SimpleButton5";
            SimpleButton5.Size = new Size(84, 32);
            SimpleButton5.StyleController = DataLayoutControl1;
            SimpleButton5.TabIndex = 14;
            SimpleButton5.Text = "PC";
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlGroup1, LayoutControlGroup2 });
            Root.Name = "Root";
            Root.Size = new Size(902, 437);
            Root.TextVisible = false;
            // 
            // LayoutControlGroup1
            // 
            LayoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlItem1, LayoutControlItem7, LayoutControlItem9, LayoutControlItem10, LayoutControlItem6, LayoutControlItem4, SimpleLabelItem1, LayoutControlItem8 });
            LayoutControlGroup1.Location = new Point(0, 0);
            LayoutControlGroup1.Name = "LayoutControlGroup1";
            LayoutControlGroup1.Size = new Size(888, 237);
            LayoutControlGroup1.Text = "Multi-user";
            // 
            // LayoutControlItem1
            // 
            LayoutControlItem1.Control = ComboBoxEdit1;
            LayoutControlItem1.Location = new Point(0, 0);
            LayoutControlItem1.Name = "LayoutControlItem1";
            LayoutControlItem1.Size = new Size(627, 36);
            LayoutControlItem1.Text = "Server Name";
            LayoutControlItem1.TextSize = new Size(154, 19);
            // 
            // LayoutControlItem7
            // 
            LayoutControlItem7.Control = SimpleButton4;
            LayoutControlItem7.Location = new Point(627, 0);
            LayoutControlItem7.Name = "LayoutControlItem7";
            LayoutControlItem7.Size = new Size(157, 36);
            LayoutControlItem7.TextSize = new Size(0, 0);
            LayoutControlItem7.TextVisible = false;
            // 
            // LayoutControlItem9
            // 
            LayoutControlItem9.Control = TextEdit2;
            LayoutControlItem9.Location = new Point(0, 66);
            LayoutControlItem9.Name = "LayoutControlItem9";
            LayoutControlItem9.Size = new Size(870, 30);
            LayoutControlItem9.Text = "Username";
            LayoutControlItem9.TextSize = new Size(154, 19);
            // 
            // LayoutControlItem10
            // 
            LayoutControlItem10.Control = TextEdit3;
            LayoutControlItem10.Location = new Point(0, 96);
            LayoutControlItem10.Name = "LayoutControlItem10";
            LayoutControlItem10.Size = new Size(870, 30);
            LayoutControlItem10.Text = "Password";
            LayoutControlItem10.TextSize = new Size(154, 19);
            // 
            // LayoutControlItem6
            // 
            LayoutControlItem6.Control = SimpleButton3;
            LayoutControlItem6.Location = new Point(0, 126);
            LayoutControlItem6.Name = "LayoutControlItem6";
            LayoutControlItem6.Size = new Size(870, 36);
            LayoutControlItem6.Text = "Connect";
            LayoutControlItem6.TextSize = new Size(0, 0);
            LayoutControlItem6.TextVisible = false;
            // 
            // LayoutControlItem4
            // 
            LayoutControlItem4.Control = ButtonEdit1;
            LayoutControlItem4.Location = new Point(0, 36);
            LayoutControlItem4.Name = "LayoutControlItem4";
            LayoutControlItem4.Size = new Size(870, 30);
            LayoutControlItem4.Text = "Data";
            LayoutControlItem4.TextSize = new Size(154, 19);
            // 
            // SimpleLabelItem1
            // 
            SimpleLabelItem1.AllowHotTrack = false;
            SimpleLabelItem1.Location = new Point(0, 162);
            SimpleLabelItem1.Name = "SimpleLabelItem1";
            SimpleLabelItem1.Size = new Size(870, 23);
            SimpleLabelItem1.Text = "PORT       1433";
            SimpleLabelItem1.TextSize = new Size(154, 19);
            // 
            // LayoutControlItem8
            // 
            LayoutControlItem8.Control = SimpleButton5;
            LayoutControlItem8.Location = new Point(784, 0);
            LayoutControlItem8.Name = "LayoutControlItem8";
            LayoutControlItem8.Size = new Size(86, 36);
            LayoutControlItem8.TextSize = new Size(0, 0);
            LayoutControlItem8.TextVisible = false;
            // 
            // LayoutControlGroup2
            // 
            LayoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlItem3, LayoutControlItem5, LayoutControlItem2, LayoutControlItem11 });
            LayoutControlGroup2.Location = new Point(0, 237);
            LayoutControlGroup2.Name = "LayoutControlGroup2";
            LayoutControlGroup2.Size = new Size(888, 184);
            LayoutControlGroup2.Text = "Server";
            // 
            // LayoutControlItem3
            // 
            LayoutControlItem3.Control = TextEdit1;
            LayoutControlItem3.Location = new Point(0, 36);
            LayoutControlItem3.Name = "LayoutControlItem3";
            LayoutControlItem3.Size = new Size(870, 30);
            LayoutControlItem3.Text = "Attaching an MDF File";
            LayoutControlItem3.TextSize = new Size(154, 19);
            // 
            // LayoutControlItem5
            // 
            LayoutControlItem5.Control = SimpleButton2;
            LayoutControlItem5.Location = new Point(0, 66);
            LayoutControlItem5.Name = "LayoutControlItem5";
            LayoutControlItem5.Size = new Size(870, 36);
            LayoutControlItem5.TextSize = new Size(0, 0);
            LayoutControlItem5.TextVisible = false;
            // 
            // LayoutControlItem2
            // 
            LayoutControlItem2.Control = SimpleButton1;
            LayoutControlItem2.Location = new Point(0, 0);
            LayoutControlItem2.Name = "LayoutControlItem2";
            LayoutControlItem2.Size = new Size(870, 36);
            LayoutControlItem2.TextSize = new Size(0, 0);
            LayoutControlItem2.TextVisible = false;
            // 
            // XtraOpenFileDialog1
            // 
            XtraOpenFileDialog1.FileName = "XtraOpenFileDialog1";
            // 
            // TextEdit4
            // 
            TextEdit4.Location = new Point(17, 391);
            TextEdit4.Name = "TextEdit4";
            TextEdit4.Size = new Size(868, 26);
            TextEdit4.StyleController = DataLayoutControl1;
            TextEdit4.TabIndex = 15;
            // 
            // LayoutControlItem11
            // 
            LayoutControlItem11.Control = TextEdit4;
            LayoutControlItem11.Location = new Point(0, 102);
            LayoutControlItem11.Name = "LayoutControlItem11";
            LayoutControlItem11.Size = new Size(870, 30);
            LayoutControlItem11.TextSize = new Size(0, 0);
            LayoutControlItem11.TextVisible = false;
            // 
            // conect_form
            // 
            AutoScaleDimensions = new SizeF(9.0f, 19.0f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(928, 432);
            Controls.Add(DataLayoutControl1);
            IconOptions.LargeImage = (Image)resources.GetObject("conect_form.IconOptions.LargeImage");
            Name = "conect_form";
            Text = "Connect";
            DataLayoutControl1.EndInit();
            DataLayoutControl1.ResumeLayout(false);
            ComboBoxEdit1.Properties.EndInit();
            ButtonEdit1.Properties.EndInit();
            TextEdit1.Properties.EndInit();
            TextEdit2.Properties.EndInit();
            TextEdit3.Properties.EndInit();
            Root.EndInit();
            LayoutControlGroup1.EndInit();
            LayoutControlItem1.EndInit();
            LayoutControlItem7.EndInit();
            LayoutControlItem9.EndInit();
            LayoutControlItem10.EndInit();
            LayoutControlItem6.EndInit();
            LayoutControlItem4.EndInit();
            SimpleLabelItem1.EndInit();
            LayoutControlItem8.EndInit();
            LayoutControlGroup2.EndInit();
            LayoutControlItem3.EndInit();
            LayoutControlItem5.EndInit();
            LayoutControlItem2.EndInit();
            TextEdit4.Properties.EndInit();
            LayoutControlItem11.EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Every control property uses synchronized accessors, which lock on the form instance for
        /// each get and set.
        /// </summary>
        internal virtual DevExpress.XtraDataLayout.DataLayoutControl DataLayoutControl1 { [MethodImpl(MethodImplOptions.Synchronized)] get => _DataLayoutControl1; [MethodImpl(MethodImplOptions.Synchronized)] set => _DataLayoutControl1 = value; }

        private DevExpress.XtraDataLayout.DataLayoutControl _DataLayoutControl1;
        internal virtual DevExpress.XtraLayout.LayoutControlGroup Root { [MethodImpl(MethodImplOptions.Synchronized)] get => _Root; [MethodImpl(MethodImplOptions.Synchronized)] set => _Root = value; }

        private DevExpress.XtraLayout.LayoutControlGroup _Root;
        /// <summary>
        /// Each time a control is assigned, the setter moves its event subscription from the old
        /// control to the new one. Replacing a control therefore never leaves the old one still
        /// raising into this form or the new one unwired. The same pattern repeats for every
        /// control that has handlers.
        /// </summary>
        internal virtual DevExpress.XtraEditors.ComboBoxEdit ComboBoxEdit1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _ComboBoxEdit1;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // A fresh delegate for the same method and target compares equal to the one added
                // earlier, so the -= below removes the earlier subscription.
                var eventHandler = new EventHandler(ComboBoxEdit1_GotFocus);
                var argControl = _ComboBoxEdit1;
                if (argControl != null)
                    argControl.GotFocus -= eventHandler;
                // The old control is unhooked before the field changes, and the new one is hooked
                // after, so the handler is attached to exactly one control.
                _ComboBoxEdit1 = value;
                argControl = _ComboBoxEdit1;
                if (argControl != null)
                    argControl.GotFocus += eventHandler;
            }
        }

        private DevExpress.XtraEditors.ComboBoxEdit _ComboBoxEdit1;
        internal virtual DevExpress.XtraEditors.SimpleButton SimpleButton1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _SimpleButton1;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(SimpleButton1_Click);
                var argControl = _SimpleButton1;
                if (argControl != null)
                    argControl.Click -= eventHandler;
                _SimpleButton1 = value;
                argControl = _SimpleButton1;
                if (argControl != null)
                    argControl.Click += eventHandler;
            }
        }

        private DevExpress.XtraEditors.SimpleButton _SimpleButton1;
        /// <summary>
        /// This editor carries two subscriptions, for value changes and for its side button, and
        /// both are moved together on reassignment.
        /// </summary>
        internal virtual DevExpress.XtraEditors.ButtonEdit ButtonEdit1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _ButtonEdit1;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(ButtonEdit1_EditValueChanged);
                var eventHandler1 = new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(ButtonEdit1_ButtonClick);
                var argControl = _ButtonEdit1;
                if (argControl != null)
                {
                    argControl.EditValueChanged -= eventHandler;
                    argControl.ButtonClick -= eventHandler1;
                }

                _ButtonEdit1 = value;
                argControl = _ButtonEdit1;
                if (argControl != null)
                {
                    argControl.EditValueChanged += eventHandler;
                    argControl.ButtonClick += eventHandler1;
                }
            }
        }

        private DevExpress.XtraEditors.ButtonEdit _ButtonEdit1;
        internal virtual DevExpress.XtraEditors.SimpleButton SimpleButton2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _SimpleButton2;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(SimpleButton2_Click);
                var argControl = _SimpleButton2;
                if (argControl != null)
                    argControl.Click -= eventHandler;
                _SimpleButton2 = value;
                argControl = _SimpleButton2;
                if (argControl != null)
                    argControl.Click += eventHandler;
            }
        }

        private DevExpress.XtraEditors.SimpleButton _SimpleButton2;
        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem1 { [MethodImpl(MethodImplOptions.Synchronized)] get => _LayoutControlItem1; [MethodImpl(MethodImplOptions.Synchronized)] set => _LayoutControlItem1 = value; }

        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem1;
        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem2 { [MethodImpl(MethodImplOptions.Synchronized)] get => _LayoutControlItem2; [MethodImpl(MethodImplOptions.Synchronized)] set => _LayoutControlItem2 = value; }

        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem2;
        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem3 { [MethodImpl(MethodImplOptions.Synchronized)] get => _LayoutControlItem3; [MethodImpl(MethodImplOptions.Synchronized)] set => _LayoutControlItem3 = value; }

        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem3;
        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem4 { [MethodImpl(MethodImplOptions.Synchronized)] get => _LayoutControlItem4; [MethodImpl(MethodImplOptions.Synchronized)] set => _LayoutControlItem4 = value; }

        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem4;
        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem5 { [MethodImpl(MethodImplOptions.Synchronized)] get => _LayoutControlItem5; [MethodImpl(MethodImplOptions.Synchronized)] set => _LayoutControlItem5 = value; }

        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem5;
        /// <summary>
        /// Despite its name, this is a ButtonEdit. Its single side button opens the .mdf file
        /// picker through TextEdit1_ButtonClick.
        /// </summary>
        internal virtual DevExpress.XtraEditors.ButtonEdit TextEdit1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _TextEdit1;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(TextEdit1_ButtonClick);
                var argControl = _TextEdit1;
                if (argControl != null)
                    argControl.ButtonClick -= eventHandler;
                _TextEdit1 = value;
                argControl = _TextEdit1;
                if (argControl != null)
                    argControl.ButtonClick += eventHandler;
            }
        }

        private DevExpress.XtraEditors.ButtonEdit _TextEdit1;
        /// <summary>
        /// The one shared dialog is reused for every file pick, so its Filter is set again just
        /// before each use.
        /// </summary>
        internal virtual DevExpress.XtraEditors.XtraOpenFileDialog XtraOpenFileDialog1 { [MethodImpl(MethodImplOptions.Synchronized)] get => _XtraOpenFileDialog1; [MethodImpl(MethodImplOptions.Synchronized)] set => _XtraOpenFileDialog1 = value; }

        private DevExpress.XtraEditors.XtraOpenFileDialog _XtraOpenFileDialog1;
        internal virtual DevExpress.XtraEditors.SimpleButton SimpleButton3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _SimpleButton3;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(SimpleButton3_Click);
                var argControl = _SimpleButton3;
                if (argControl != null)
                    argControl.Click -= eventHandler;
                _SimpleButton3 = value;
                argControl = _SimpleButton3;
                if (argControl != null)
                    argControl.Click += eventHandler;
            }
        }

        private DevExpress.XtraEditors.SimpleButton _SimpleButton3;
        internal virtual DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup1 { [MethodImpl(MethodImplOptions.Synchronized)] get => _LayoutControlGroup1; [MethodImpl(MethodImplOptions.Synchronized)] set => _LayoutControlGroup1 = value; }

        private DevExpress.XtraLayout.LayoutControlGroup _LayoutControlGroup1;
        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem6 { [MethodImpl(MethodImplOptions.Synchronized)] get => _LayoutControlItem6; [MethodImpl(MethodImplOptions.Synchronized)] set => _LayoutControlItem6 = value; }

        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem6;
        internal virtual DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup2 { [MethodImpl(MethodImplOptions.Synchronized)] get => _LayoutControlGroup2; [MethodImpl(MethodImplOptions.Synchronized)] set => _LayoutControlGroup2 = value; }

        private DevExpress.XtraLayout.LayoutControlGroup _LayoutControlGroup2;
        internal virtual DevExpress.XtraEditors.SimpleButton SimpleButton4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _SimpleButton4;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(SimpleButton4_Click);
                var argControl = _SimpleButton4;
                if (argControl != null)
                    argControl.Click -= eventHandler;
                _SimpleButton4 = value;
                argControl = _SimpleButton4;
                if (argControl != null)
                    argControl.Click += eventHandler;
            }
        }

        private DevExpress.XtraEditors.SimpleButton _SimpleButton4;
        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem7 { [MethodImpl(MethodImplOptions.Synchronized)] get => _LayoutControlItem7; [MethodImpl(MethodImplOptions.Synchronized)] set => _LayoutControlItem7 = value; }

        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem7;
        internal virtual DevExpress.XtraEditors.TextEdit TextEdit2 { [MethodImpl(MethodImplOptions.Synchronized)] get => _TextEdit2; [MethodImpl(MethodImplOptions.Synchronized)] set => _TextEdit2 = value; }

        private DevExpress.XtraEditors.TextEdit _TextEdit2;
        /// <summary>
        /// Only the double-click event is wired here. The password masking comes from
        /// UseSystemPasswordChar in InitializeComponent.
        /// </summary>
        internal virtual DevExpress.XtraEditors.TextEdit TextEdit3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _TextEdit3;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(TextEdit3_DoubleClick);
                var argControl = _TextEdit3;
                if (argControl != null)
                    argControl.DoubleClick -= eventHandler;
                _TextEdit3 = value;
                argControl = _TextEdit3;
                if (argControl != null)
                    argControl.DoubleClick += eventHandler;
            }
        }

        private DevExpress.XtraEditors.TextEdit _TextEdit3;
        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem9 { [MethodImpl(MethodImplOptions.Synchronized)] get => _LayoutControlItem9; [MethodImpl(MethodImplOptions.Synchronized)] set => _LayoutControlItem9 = value; }

        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem9;
        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem10 { [MethodImpl(MethodImplOptions.Synchronized)] get => _LayoutControlItem10; [MethodImpl(MethodImplOptions.Synchronized)] set => _LayoutControlItem10 = value; }

        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem10;
        internal virtual DevExpress.XtraLayout.SimpleLabelItem SimpleLabelItem1 { [MethodImpl(MethodImplOptions.Synchronized)] get => _SimpleLabelItem1; [MethodImpl(MethodImplOptions.Synchronized)] set => _SimpleLabelItem1 = value; }

        private DevExpress.XtraLayout.SimpleLabelItem _SimpleLabelItem1;
        internal virtual DevExpress.XtraEditors.SimpleButton SimpleButton5
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _SimpleButton5;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(SimpleButton5_Click);
                var argControl = _SimpleButton5;
                if (argControl != null)
                    argControl.Click -= eventHandler;
                _SimpleButton5 = value;
                argControl = _SimpleButton5;
                if (argControl != null)
                    argControl.Click += eventHandler;
            }
        }

        private DevExpress.XtraEditors.SimpleButton _SimpleButton5;
        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem8 { [MethodImpl(MethodImplOptions.Synchronized)] get => _LayoutControlItem8; [MethodImpl(MethodImplOptions.Synchronized)] set => _LayoutControlItem8 = value; }

        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem8;
        internal virtual DevExpress.XtraEditors.TextEdit TextEdit4 { [MethodImpl(MethodImplOptions.Synchronized)] get => _TextEdit4; [MethodImpl(MethodImplOptions.Synchronized)] set => _TextEdit4 = value; }

        private DevExpress.XtraEditors.TextEdit _TextEdit4;
        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem11 { [MethodImpl(MethodImplOptions.Synchronized)] get => _LayoutControlItem11; [MethodImpl(MethodImplOptions.Synchronized)] set => _LayoutControlItem11 = value; }

        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem11;

        /// <summary>
        /// Starts the SQL Server Configuration Manager console from a fixed path under SysWOW64.
        /// </summary>
        private void SimpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                var x = new ProcessStartInfo();
                x.FileName = @"C:\Windows\SysWOW64\SQLServerManager15.msc";
                // If the process cannot start, for example because that file does not exist on
                // this machine, the exception is caught below instead of ending the application.
                Process.Start(x);
            }
            catch (Exception ex)
            {
                // The failure is reported with the exception's own message.
                Microsoft.VisualBasic.Interaction.MsgBox(ex.Message, Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
            }
        }

        private void ComboBoxEdit1_GotFocus(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets the sms_msg setting to "0" and saves all settings at once, not waiting for the form
        /// to close.
        /// </summary>
        private void SimpleButton2_Click(object sender, EventArgs e)
        {
            try
            {
                // The value is stored as the text "0", not as a number.
                My.MySettingsProperty.Settings.sms_msg = "0";
                // Save also writes out whatever the bound editors have changed up to now.
                My.MySettingsProperty.Settings.Save();
            }
            catch (Exception ex)
            {
                // A failed save is shown to the user and the form stays open.
                Microsoft.VisualBasic.Interaction.MsgBox(ex.Message, Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
            }
        }

        /// <summary>
        /// Opens the file picker filtered to .mdf files and copies the chosen path into the editor.
        /// </summary>
        private void TextEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Index 0 is the only button that InitializeComponent adds to this editor, so the
            // check matches that button.
            if (e.Button.Index == 0)
            {
                XtraOpenFileDialog1.Filter = "SQL Server Database Primary Data File  (*.mdf)|*.mdf";
                var r = XtraOpenFileDialog1.ShowDialog();
                // If the dialog is cancelled, the editor keeps its previous path.
                if (r == DialogResult.OK)
                    TextEdit1.EditValue = XtraOpenFileDialog1.FileName;
            }
        }

        private void ButtonEdit1_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The side button puts the fixed name "DBlab" into the database editor.
        /// </summary>
        private void ButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 0)
            {
                // The binding updates on property change, so this assignment also writes "DBlab"
                // into the data_name setting.
                ButtonEdit1.EditValue = "DBlab";
            }
        }

        /// <summary>
        /// Rebuilds the server drop-down list from SqlDataSourceEnumerator. The call runs on the UI
        /// thread, so the form does not respond until the network scan returns.
        /// </summary>
        private void SimpleButton4_Click(object sender, EventArgs e)
        {
            // The list is cleared first, so pressing the button again lists each server once.
            using (var table = System.Data.Sql.SqlDataSourceEnumerator.Instance.GetDataSources())
            {
                // Clearing before the loop means pressing the button again replaces the list
                // instead of adding to it. If no servers answer, the list is left empty.
                ComboBoxEdit1.Properties.Items.Clear();
                foreach (DataRow row in table.Rows)
                {
                    // A default instance reports an empty InstanceName, and Trim treats a name of
                    // only spaces the same way. A DBNull value gives "" from ToString, so it also
                    // counts as empty.
                    if (row["InstanceName"].ToString().Trim() == "")
                    {
                        // The server name alone is added to the list.
                        ComboBoxEdit1.Properties.Items.Add(row["ServerName"]);
                    }
                    else
                    {
                        // A named instance is listed as server\instance. For example, ServerName
                        // "PC1" with InstanceName "MAIN" gives the entry "PC1\MAIN".
                        ComboBoxEdit1.Properties.Items.Add(row["ServerName"] + @"\" + row["InstanceName"]);
                    }
                }
            }
        }

        /// <summary>
        /// Checks the connection through connect.TestConnection and reports the result in a
        /// bilingual message box.
        /// </summary>
        private void SimpleButton3_Click(object sender, EventArgs e)
        {
            // On failure, the shared connection string is left as it was.
            if (!QuaveRen.connect.TestConnection())
            {
                // The second line of the message gives the same "not connected" notice in Arabic.
                DevExpress.XtraEditors.XtraMessageBox.Show("Not Connected!\r\nلايوجد اتصال بقاعدة البيانات");
            }
            else
            {
                // Only after a successful test does the shared connection object take the
                // connection string held in connect.strcon1. Code that later uses connect.con then
                // connects with it.
                QuaveRen.connect.con.ConnectionString = QuaveRen.connect.strcon1;
                // Closes any open DevExpress splash screen. Passing false means no exception is
                // raised when none is showing.
                SplashScreenManager.CloseForm(false);
                // The success message is shown after the splash screen closes, so the splash
                // screen does not cover it.
                DevExpress.XtraEditors.XtraMessageBox.Show(" Connected!\r\n  نجاح الاتصال بقاعدة البيانات");
            }
        }

        private void conect_form_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saving on close keeps the bound server, database, username and password values for the
        /// next run.
        /// </summary>
        private void conect_form_Closed(object sender, EventArgs e)
        {
            My.MySettingsProperty.Settings.Save();
        }

        /// <summary>
        /// Double-clicking the password field shows its current text in the label item, replacing
        /// the "PORT 1433" text until the form is opened again.
        /// </summary>
        private void TextEdit3_DoubleClick(object sender, EventArgs e)
        {
            SimpleLabelItem1.Text = TextEdit3.Text;
        }

        private void SimpleButton5_Click(object sender, EventArgs e)
        {
            // Puts this computer's name into the server field as the local server, with no
            // instance suffix.
            ComboBoxEdit1.Text = Environment.MachineName.ToString();
        }
    }
}

/*
 * Shows the stored web connection string from the application settings in a fixed-size DevExpress
 * dialog and lets the user replace it with an encrypted form. On load, the memo is filled with the
 * current setting and focus moves to the wide Close button. Save first asks for a Yes/No
 * confirmation. It then encrypts the memo text through Simple3Des, using the pasw setting as the
 * key, stores and persists the result, puts the ciphertext back in the memo and disables Save. The
 * control properties have setters that attach the click and edit handlers, so the buttons respond
 * only because InitializeComponent assigns the controls through those properties.
 */
namespace QuaveRen {
    using DevExpress.XtraDataLayout;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Security.Cryptography;
    using System.Windows.Forms;
    using Microsoft.VisualBasic.CompilerServices;
    using Microsoft.VisualBasic;
    using QuaveRen.My;
    using System.Diagnostics;

    [DesignerGenerated()]
    public class conet_web : XtraForm {
        // Fields
        private IContainer components;
        /// <summary>
        /// Each backing field below is read and written only through its same-named property; the
        /// attribute records that link.
        /// </summary>
        [AccessedThroughProperty("DataLayoutControl1")]
        private DataLayoutControl _DataLayoutControl1;
        [AccessedThroughProperty("Root")]
        private LayoutControlGroup _Root;
        [AccessedThroughProperty("SimpleButton1")]
        private SimpleButton _SimpleButton1;
        [AccessedThroughProperty("SimpleButton2")]
        private SimpleButton _SimpleButton2;
        [AccessedThroughProperty("TextEdit1")]
        private MemoEdit _TextEdit1;
        [AccessedThroughProperty("LayoutControlItem1")]
        private LayoutControlItem _LayoutControlItem1;
        [AccessedThroughProperty("LayoutControlItem4")]
        private LayoutControlItem _LayoutControlItem4;
        [AccessedThroughProperty("LayoutControlItem3")]
        private LayoutControlItem _LayoutControlItem3;
        [AccessedThroughProperty("EmptySpaceItem1")]
        private EmptySpaceItem _EmptySpaceItem1;
        [AccessedThroughProperty("SimpleLabelItem1")]
        private SimpleLabelItem _SimpleLabelItem1;

        public conet_web() {
            // Subscribing before InitializeComponent is harmless, since Load is raised only when
            // the form is first shown, after construction ends.
            this.Load += new EventHandler(this.conet_web_Load);
            this.InitializeComponent();
        }

        // Methods
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing) {
            // components stays null here because InitializeComponent never creates a container;
            // base.Dispose still disposes the controls on the form.
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The BeginInit/EndInit and SuspendLayout/ResumeLayout pairs let the layout control place
        /// its items once, after all of them are set up. From top to bottom the rows are the label,
        /// the memo, the Close button, and Save with filler space to its right.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(conet_web));
            this.DataLayoutControl1 = new DataLayoutControl();
            this.SimpleButton1 = new SimpleButton();
            this.SimpleButton2 = new SimpleButton();
            this.TextEdit1 = new MemoEdit();
            this.Root = new LayoutControlGroup();
            this.LayoutControlItem1 = new LayoutControlItem();
            this.LayoutControlItem4 = new LayoutControlItem();
            this.LayoutControlItem3 = new LayoutControlItem();
            this.EmptySpaceItem1 = new EmptySpaceItem();
            this.SimpleLabelItem1 = new SimpleLabelItem();
            ((ISupportInitialize)this.DataLayoutControl1).BeginInit();
            this.DataLayoutControl1.SuspendLayout();
            ((ISupportInitialize)this.TextEdit1.Properties).BeginInit();
            ((ISupportInitialize)this.Root).BeginInit();
            ((ISupportInitialize)this.LayoutControlItem1).BeginInit();
            ((ISupportInitialize)this.LayoutControlItem4).BeginInit();
            ((ISupportInitialize)this.LayoutControlItem3).BeginInit();
            ((ISupportInitialize)this.EmptySpaceItem1).BeginInit();
            ((ISupportInitialize)this.SimpleLabelItem1).BeginInit();
            this.SuspendLayout();
            // 
            // DataLayoutControl1
            // 
            this.DataLayoutControl1.Controls.Add(this.SimpleButton1);
            this.DataLayoutControl1.Controls.Add(this.SimpleButton2);
            this.DataLayoutControl1.Controls.Add(this.TextEdit1);
            this.DataLayoutControl1.Dock = DockStyle.Fill;
            this.DataLayoutControl1.Location = new Point(0, 0);
            this.DataLayoutControl1.Name = "DataLayoutControl1";
            this.DataLayoutControl1.Root = this.Root;
            this.DataLayoutControl1.Size = new Size(1245, 266);
            this.DataLayoutControl1.TabIndex = 0;
            this.DataLayoutControl1.Text = "DataLayoutControl1";
            // 
            // SimpleButton1
            // 
            this.SimpleButton1.Location = new Point(12, 222);
            this.SimpleButton1.Name = "SimpleButton1";
            this.SimpleButton1.Size = new Size(86, 32);
            this.SimpleButton1.StyleController = this.DataLayoutControl1;
            this.SimpleButton1.TabIndex = 6;
            this.SimpleButton1.Text = "Save";
            // 
            // SimpleButton2
            // 
            this.SimpleButton2.Location = new Point(12, 150);
            this.SimpleButton2.Name = "SimpleButton2";
            this.SimpleButton2.Size = new Size(1221, 68);
            this.SimpleButton2.StyleController = this.DataLayoutControl1;
            this.SimpleButton2.TabIndex = 2;
            this.SimpleButton2.Text = "Close  خروج";
            // 
            // TextEdit1
            // 
            this.TextEdit1.Location = new Point(12, 57);
            this.TextEdit1.Name = "TextEdit1";
            this.TextEdit1.Size = new Size(1221, 89);
            this.TextEdit1.StyleController = this.DataLayoutControl1;
            this.TextEdit1.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] { this.LayoutControlItem1, this.LayoutControlItem4, this.LayoutControlItem3, this.EmptySpaceItem1, this.SimpleLabelItem1});
            this.Root.Name = "Root";
            this.Root.Size = new Size(1245, 266);
            this.Root.TextVisible = false;
            // 
            // LayoutControlItem1
            // 
            this.LayoutControlItem1.Control = this.TextEdit1;
            this.LayoutControlItem1.Location = new Point(0, 23);
            this.LayoutControlItem1.Name = "LayoutControlItem1";
            this.LayoutControlItem1.Size = new Size(1225, 115);
            this.LayoutControlItem1.Text = "Conection String Web";
            this.LayoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
            this.LayoutControlItem1.TextSize = new Size(225, 19);
            // 
            // LayoutControlItem4
            // 
            this.LayoutControlItem4.Control = this.SimpleButton2;
            this.LayoutControlItem4.Location = new Point(0, 138);
            this.LayoutControlItem4.MinSize = new Size(96, 36);
            this.LayoutControlItem4.Name = "LayoutControlItem4";
            this.LayoutControlItem4.Size = new Size(1225, 72);
            this.LayoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LayoutControlItem4.TextSize = new Size(0, 0);
            this.LayoutControlItem4.TextVisible = false;
            // 
            // LayoutControlItem3
            // 
            this.LayoutControlItem3.Control = this.SimpleButton1;
            this.LayoutControlItem3.Location = new Point(0, 210);
            this.LayoutControlItem3.Name = "LayoutControlItem3";
            this.LayoutControlItem3.Size = new Size(90, 36);
            this.LayoutControlItem3.TextSize = new Size(0, 0);
            this.LayoutControlItem3.TextVisible = false;
            // 
            // EmptySpaceItem1
            // 
            this.EmptySpaceItem1.AllowHotTrack = false;
            this.EmptySpaceItem1.Location = new Point(90, 210);
            this.EmptySpaceItem1.Name = "EmptySpaceItem1";
            this.EmptySpaceItem1.Size = new Size(1135, 36);
            this.EmptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // SimpleLabelItem1
            // 
            this.SimpleLabelItem1.AllowHotTrack = false;
            this.SimpleLabelItem1.Location = new Point(0, 0);
            this.SimpleLabelItem1.Name = "SimpleLabelItem1";
            this.SimpleLabelItem1.Size = new Size(1225, 23);
            this.SimpleLabelItem1.Text = "اعداد خاص بالمبرمج الرجاء الخروج";
            this.SimpleLabelItem1.TextSize = new Size(225, 19);
            // 
            // conet_web
            // 
            this.AutoScaleDimensions = new SizeF(9f, 19f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1245, 266);
            this.Controls.Add(this.DataLayoutControl1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.IconOptions.LargeImage = (Image)resources.GetObject("conet_web.IconOptions.LargeImage");
            this.Name = "conet_web";
            this.Text = "خاص بالمبرمج";
            ((ISupportInitialize)this.DataLayoutControl1).EndInit();
            this.DataLayoutControl1.ResumeLayout(false);
            ((ISupportInitialize)this.TextEdit1.Properties).EndInit();
            ((ISupportInitialize)this.Root).EndInit();
            ((ISupportInitialize)this.LayoutControlItem1).EndInit();
            ((ISupportInitialize)this.LayoutControlItem4).EndInit();
            ((ISupportInitialize)this.LayoutControlItem3).EndInit();
            ((ISupportInitialize)this.EmptySpaceItem1).EndInit();
            ((ISupportInitialize)this.SimpleLabelItem1).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The Synchronized setters lock on the form instance while a control is swapped.
        /// </summary>
        internal virtual DataLayoutControl DataLayoutControl1 {
            get {
                return this._DataLayoutControl1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                this._DataLayoutControl1 = value;
            }
        }

        internal virtual LayoutControlGroup Root {
            get {
                return this._Root;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                this._Root = value;
            }
        }

        internal virtual SimpleButton SimpleButton1 {
            get {
                return this._SimpleButton1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                // The handler is detached from the old button before the new one is stored.
                // Replacing the button therefore moves the Click subscription instead of leaving
                // it on both. The -= works with a fresh delegate because delegates compare equal
                // by target and method.
                EventHandler handler = new EventHandler(this.SimpleButton1_Click);
                SimpleButton button = this._SimpleButton1;
                if (button != null) {
                    button.Click -= handler;
                }
                this._SimpleButton1 = value;
                button = this._SimpleButton1;
                if (button != null) {
                    button.Click += handler;
                }
            }
        }

        internal virtual SimpleButton SimpleButton2 {
            get {
                return this._SimpleButton2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler handler = new EventHandler(this.SimpleButton2_Click);
                SimpleButton button = this._SimpleButton2;
                if (button != null) {
                    button.Click -= handler;
                }
                this._SimpleButton2 = value;
                button = this._SimpleButton2;
                if (button != null) {
                    button.Click += handler;
                }
            }
        }

        internal virtual MemoEdit TextEdit1 {
            get {
                return this._TextEdit1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                // Both memo events are moved the same way as the button clicks, even though their
                // handlers are empty.
                EventHandler handler = new EventHandler(this.TextEdit1_EditValueChanged);
                ChangingEventHandler handler2 = new ChangingEventHandler(this.TextEdit1_EditValueChanging);
                MemoEdit edit = this._TextEdit1;
                if (edit != null) {
                    edit.EditValueChanged -= handler;
                    edit.EditValueChanging -= handler2;
                }
                this._TextEdit1 = value;
                edit = this._TextEdit1;
                if (edit != null) {
                    edit.EditValueChanged += handler;
                    edit.EditValueChanging += handler2;
                }
            }
        }

        internal virtual LayoutControlItem LayoutControlItem1 {
            get {
                return this._LayoutControlItem1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                this._LayoutControlItem1 = value;
            }
        }

        internal virtual LayoutControlItem LayoutControlItem4 {
            get {
                return this._LayoutControlItem4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                this._LayoutControlItem4 = value;
            }
        }

        internal virtual LayoutControlItem LayoutControlItem3 {
            get {
                return this._LayoutControlItem3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                this._LayoutControlItem3 = value;
            }
        }

        internal virtual EmptySpaceItem EmptySpaceItem1 {
            get {
                return this._EmptySpaceItem1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                this._EmptySpaceItem1 = value;
            }
        }

        internal virtual SimpleLabelItem SimpleLabelItem1 {
            get {
                return this._SimpleLabelItem1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                this._SimpleLabelItem1 = value;
            }
        }

        private void SimpleButton1_Click(object sender, EventArgs e) {
            // Only a Yes answer changes anything; No leaves the setting and the memo untouched.
            // The warning says the data will be encrypted and the database connection will no
            // longer work.
            if (DevExpress.XtraEditors.XtraMessageBox.Show("سيتم تشفير البيانات ولن تتمكن من الاتصال بقاهدة البيانات  ", "تنبيه?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes) {
                // The encrypted text overwrites the previous conection_web value in memory.
                MySettingsProperty.Settings.conection_web = Encrypt3DES(TextEdit1.Text, MySettingsProperty.Settings.pasw);
                // Without Save the new value would last only until the application exits.
                MySettingsProperty.Settings.Save();
                Interaction.MsgBox("تم الحفظ");
                // From here on, the memo holds the ciphertext rather than what the user typed.
                TextEdit1.Text = MySettingsProperty.Settings.conection_web;
                // Disabling Save stops the ciphertext now in the memo from being encrypted a
                // second time in this dialog.
                SimpleButton1.Enabled = false;
            }
        }

        private void SimpleButton2_Click(object sender, EventArgs e) {
            // Closing writes nothing; memo edits that were never saved are dropped.
            this.Close();
        }

        /// <summary>
        /// These two handlers do nothing; they exist only as targets for the TextEdit1 setter.
        /// </summary>
        private void TextEdit1_EditValueChanged(object sender, EventArgs e) {
        }

        private void TextEdit1_EditValueChanging(object sender, ChangingEventArgs e) {
        }
        //Encrypt Data  
        private string Encrypt3DES(string plainText, string pw) {
            //pass key 
            Simple3Des sim = new Simple3Des(pw);
            //encryption 
            string cipherText = sim.EncryptData(plainText);
            // A new Simple3Des is built from pw on every call, and this returns whatever
            // EncryptData yields for the plain text.
            return cipherText;
        }

        private void conet_web_Load(object sender, EventArgs e) {
            // The stored value is shown as is, which after an earlier save is the encrypted form.
            TextEdit1.Text = MySettingsProperty.Settings.conection_web;
            // Focus starts on Close rather than in the memo.
            this.SimpleButton2.Focus();
        }
    }
}

/*
 * Builds and sends a WhatsApp message for the report currently shown in bee. On load it copies the
 * patient's mobile, name and web password from bee's fields, plus the web setting, into editable
 * boxes, so the user can change them before sending. Send reduces the mobile to digits, builds a
 * wa.me link with the message URL-encoded and opens it, closing the form only when that succeeds;
 * the other button just closes.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using QuaveRen.My;

namespace QuaveRen
{
    // Opened by bee after the report is uploaded: the patient's mobile and a message with the
    // website and the report's web password, sent through WhatsApp's link in the browser.
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class whatsap : XtraForm
    {
        private IContainer components;
        internal DevExpress.XtraDataLayout.DataLayoutControl DataLayoutControl1;
        internal LayoutControlGroup Root;
        internal TextEdit TextEdit1;
        internal MemoEdit MemoEdit1;
        internal SimpleButton SimpleButton1;
        internal SimpleButton SimpleButton2;
        internal LayoutControlItem LayoutControlItem1;
        internal LayoutControlItem LayoutControlItem2;
        internal LayoutControlItem LayoutControlItem3;
        internal LayoutControlItem LayoutControlItem4;

        public whatsap()
        {
            Load += whatsap_Load;
            InitializeComponent();
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            DataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            TextEdit1 = new TextEdit();
            MemoEdit1 = new MemoEdit();
            SimpleButton1 = new SimpleButton();
            SimpleButton2 = new SimpleButton();
            Root = new LayoutControlGroup();
            LayoutControlItem1 = new LayoutControlItem();
            LayoutControlItem2 = new LayoutControlItem();
            LayoutControlItem3 = new LayoutControlItem();
            LayoutControlItem4 = new LayoutControlItem();
            ((ISupportInitialize)DataLayoutControl1).BeginInit();
            DataLayoutControl1.SuspendLayout();
            ((ISupportInitialize)Root).BeginInit();
            ((ISupportInitialize)LayoutControlItem1).BeginInit();
            ((ISupportInitialize)LayoutControlItem2).BeginInit();
            ((ISupportInitialize)LayoutControlItem3).BeginInit();
            ((ISupportInitialize)LayoutControlItem4).BeginInit();
            SuspendLayout();
            //
            //DataLayoutControl1
            //
            DataLayoutControl1.Controls.Add(TextEdit1);
            DataLayoutControl1.Controls.Add(MemoEdit1);
            DataLayoutControl1.Controls.Add(SimpleButton1);
            DataLayoutControl1.Controls.Add(SimpleButton2);
            DataLayoutControl1.Dock = DockStyle.Fill;
            DataLayoutControl1.Name = "DataLayoutControl1";
            DataLayoutControl1.Root = Root;
            //
            //TextEdit1 (mobile)
            //
            TextEdit1.Name = "TextEdit1";
            TextEdit1.StyleController = DataLayoutControl1;
            //
            //MemoEdit1 (message)
            //
            MemoEdit1.Name = "MemoEdit1";
            MemoEdit1.StyleController = DataLayoutControl1;
            //
            //SimpleButton1
            //
            SimpleButton1.Name = "SimpleButton1";
            SimpleButton1.StyleController = DataLayoutControl1;
            SimpleButton1.Text = "Send WhatsApp";
            SimpleButton1.Click += SimpleButton1_Click;
            //
            //SimpleButton2
            //
            SimpleButton2.Name = "SimpleButton2";
            SimpleButton2.StyleController = DataLayoutControl1;
            SimpleButton2.Text = "Close";
            SimpleButton2.Click += SimpleButton2_Click;
            //
            //Root
            //
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] { LayoutControlItem1, LayoutControlItem2, LayoutControlItem3, LayoutControlItem4 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(460, 300);
            Root.TextVisible = false;
            //
            //LayoutControlItem1
            //
            LayoutControlItem1.Control = TextEdit1;
            LayoutControlItem1.Location = new System.Drawing.Point(0, 0);
            LayoutControlItem1.Name = "LayoutControlItem1";
            LayoutControlItem1.Size = new System.Drawing.Size(440, 30);
            LayoutControlItem1.Text = "Mobile";
            //
            //LayoutControlItem2
            //
            LayoutControlItem2.Control = MemoEdit1;
            LayoutControlItem2.Location = new System.Drawing.Point(0, 30);
            LayoutControlItem2.Name = "LayoutControlItem2";
            LayoutControlItem2.Size = new System.Drawing.Size(440, 210);
            LayoutControlItem2.Text = "Message";
            //
            //LayoutControlItem3
            //
            LayoutControlItem3.Control = SimpleButton1;
            LayoutControlItem3.Location = new System.Drawing.Point(220, 240);
            LayoutControlItem3.Name = "LayoutControlItem3";
            LayoutControlItem3.Size = new System.Drawing.Size(220, 40);
            LayoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem3.TextVisible = false;
            //
            //LayoutControlItem4
            //
            LayoutControlItem4.Control = SimpleButton2;
            LayoutControlItem4.Location = new System.Drawing.Point(0, 240);
            LayoutControlItem4.Name = "LayoutControlItem4";
            LayoutControlItem4.Size = new System.Drawing.Size(220, 40);
            LayoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem4.TextVisible = false;
            //
            //whatsap
            //
            AutoScaleDimensions = new System.Drawing.SizeF(9f, 19f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(460, 300);
            Controls.Add(DataLayoutControl1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "whatsap";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "WhatsApp";
            ((ISupportInitialize)DataLayoutControl1).EndInit();
            DataLayoutControl1.ResumeLayout(false);
            ((ISupportInitialize)Root).EndInit();
            ((ISupportInitialize)LayoutControlItem1).EndInit();
            ((ISupportInitialize)LayoutControlItem2).EndInit();
            ((ISupportInitialize)LayoutControlItem3).EndInit();
            ((ISupportInitialize)LayoutControlItem4).EndInit();
            ResumeLayout(false);
        }

        // The report open in bee: patient's mobile, name and web password.
        private void whatsap_Load(object sender, EventArgs e)
        {
            // Reads the default bee instance from MyProject.Forms, so the values are whatever that
            // form holds when this one loads.
            TextEdit1.Text = MyProject.Forms.bee.TextEdit4.Text;
            MemoEdit1.Text = "مرحباً " + MyProject.Forms.bee.TextEdit1.Text + "\r\n" +
                             "نتيجة تحليلك جاهزة على الموقع: " + MySettingsProperty.Settings.web + "\r\n" +
                             "الرمز السري: " + MyProject.Forms.bee.TextEdit8.Text;
        }

        // wa.me takes the number in international form, digits only.
        private void SimpleButton1_Click(object sender, EventArgs e)
        {
            // Example: "+964 770-123 4567" becomes "9647701234567", and "00964..." loses its
            // leading 00 to become "964...". char.IsDigit also keeps decimal digits of other
            // scripts, such as Arabic-Indic ones, unchanged.
            string number = new string(TextEdit1.Text.Where(char.IsDigit).ToArray());
            if (number.StartsWith("00"))
                number = number.Substring(2);
            // Empty when the box held no digits or only "00"; the warning is shown and the form
            // stays open.
            if (number.Length == 0)
            {
                XtraMessageBox.Show("يجب ادخال رقم الهاتف", "تنبيه", MessageBoxButtons.OK);
                return;
            }
            // EscapeDataString turns the message's CRLF line breaks into %0D%0A and its Arabic
            // letters into UTF-8 percent codes.
            string url = "https://wa.me/" + number + "?text=" + Uri.EscapeDataString(MemoEdit1.Text);
            try
            {
                try
                {
                    Process.Start(url);
                }
                catch (Win32Exception)
                {
                    // Mono on Linux opens no address itself: hand it to the desktop's opener.
                    Process.Start("xdg-open", url);
                }
                // Reached only if a start call did not throw; an exception from the xdg-open call
                // also falls to the outer catch, which keeps the form open and shows the error.
                Close();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("تعذر فتح واتساب." + Environment.NewLine + ex.Message, "خطأ",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SimpleButton2_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

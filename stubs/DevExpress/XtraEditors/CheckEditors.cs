// Stand-in for DevExpress CheckEdit, ToggleSwitch and PictureEdit: a WinForms CheckBox / PictureBox inside the editor control.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    // EditValue is ValueChecked / ValueUnchecked (true / false unless set).
    public class CheckEdit : BaseEdit
    {
        internal readonly CheckBox check = new CheckBox { Dock = DockStyle.Fill, AutoSize = false };
        private bool updating;

        public CheckEdit()
        {
            Controls.Add(check);
            Forward(check);
            check.CheckStateChanged += (s, e) =>
            {
                if (!updating && !Properties.ReadOnly) SetEditValue(check.Checked ? Properties.ValueChecked : Properties.ValueUnchecked, true);
            };
            EditValue = Properties.ValueUnchecked;
            RefreshFromProperties();
        }

        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();
        protected override Control InnerControl => check;

        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;

        public override string Text { get => Properties.Caption; set => Properties.Caption = value; }

        public bool Checked { get => CheckState == CheckState.Checked; set => EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; }

        public CheckState CheckState
        {
            get => Properties.StateOf(EditValue);
            set => EditValue = value == CheckState.Checked ? Properties.ValueChecked : value == CheckState.Unchecked ? Properties.ValueUnchecked : null;
        }

        protected override void OnPropertiesChanged()
        {
            check.Text = CaptionText;
            check.Enabled = !Properties.ReadOnly;
            check.ThreeState = Properties.NullStyle == StyleIndeterminate.Grayed && (EditValue == null || EditValue is DBNull);
        }

        protected virtual string CaptionText => Properties.Caption;

        protected override void ApplyAppearance()
        {
            base.ApplyAppearance();
            check.RightToLeft = RightToLeft;
        }

        protected override void UpdateDisplay()
        {
            updating = true;
            try { check.CheckState = CheckState; check.Text = CaptionText; } finally { updating = false; }
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
            CheckStateChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class ToggleSwitch : CheckEdit
    {
        public ToggleSwitch()
        {
            // The switch is drawn here as a push-button style check box with centered text; the
            // library's ToggleSwitch draws a sliding switch.
            check.Appearance = Appearance.Button;
            check.TextAlign = ContentAlignment.MiddleCenter;
        }

        public new RepositoryItemToggleSwitch Properties => (RepositoryItemToggleSwitch)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemToggleSwitch();
        protected override string CaptionText => IsOn ? Properties.OnText : Properties.OffText;

        public bool IsOn => Checked;
    }

    // EditValue is an Image or the bytes of one (as read from a database).
    public class PictureEdit : BaseEdit
    {
        private readonly PictureBox picture = new PictureBox { Dock = DockStyle.Fill };
        private Image decoded;

        public PictureEdit()
        {
            Controls.Add(picture);
            Forward(picture);
            RefreshFromProperties();
        }

        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPictureEdit();
        protected override Control InnerControl => picture;

        public Image Image
        {
            get
            {
                if (EditValue is Image i) return i;
                if (decoded == null && EditValue is byte[] b && b.Length > 0)
                {
                    try { decoded = Image.FromStream(new MemoryStream(b)); } catch (ArgumentException) { }
                }
                return decoded;
            }
            set
            {
                if (value != null && Properties.PictureStoreMode == PictureStoreMode.ByteArray)
                {
                    using (var ms = new MemoryStream()) { value.Save(ms, System.Drawing.Imaging.ImageFormat.Png); EditValue = ms.ToArray(); }
                }
                else EditValue = value;
            }
        }

        protected override void UpdateDisplay()
        {
            decoded = null;
            picture.Image = Image;
        }

        protected override void OnPropertiesChanged()
        {
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Stretch: picture.SizeMode = PictureBoxSizeMode.StretchImage; break;
                case PictureSizeMode.Zoom: case PictureSizeMode.Squeeze: picture.SizeMode = PictureBoxSizeMode.Zoom; break;
                default: picture.SizeMode = PictureBoxSizeMode.Normal; break;
            }
        }

        // Takes a picture: no camera is reachable here, so the picture is chosen from an image file; cancel leaves Image unchanged.
        public void ShowTakePictureDialog()
        {
            using (var dlg = new OpenFileDialog { Title = "Take Picture", Filter = "Images|*.png;*.jpg;*.jpeg;*.bmp;*.gif;*.tif;*.tiff|All files|*.*" })
            {
                if (dlg.ShowDialog(FindForm()) != DialogResult.OK) return;
                using (var img = Image.FromFile(dlg.FileName)) Image = new Bitmap(img);
            }
        }
    }
}

// Stand-in for DevExpress.XtraEditors.RichTextEdit: an editor holding a rich-edit control; EditValue is the RTF text.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraRichEdit;

namespace DevExpress.XtraEditors
{
    public class RichTextEdit : BaseEdit
    {
        private readonly RichEditControl rich = new RichEditControl { Dock = DockStyle.Fill, BorderStyle = BorderStyle.FixedSingle };
        private bool updating;

        public RichTextEdit()
        {
            Controls.Add(rich);
            Forward(rich);
            rich.TextChanged += (s, e) => { if (!updating && !rich.ReadOnly) SetEditValue(rich.Rtf, true); };
            RefreshFromProperties();
        }

        public new RepositoryItemRichTextEdit Properties => (RepositoryItemRichTextEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemRichTextEdit();
        protected override Control InnerControl => rich;

        protected override void OnPropertiesChanged() => rich.ReadOnly = Properties.ReadOnly;

        protected override void UpdateDisplay()
        {
            var s = EditValue == null || EditValue is DBNull ? "" : Convert.ToString(EditValue);
            updating = true;
            try
            {
                if (s.TrimStart().StartsWith(@"{\rtf")) { if (rich.Rtf != s) rich.Rtf = s; }
                else if (rich.Text != s) rich.Text = s;
            }
            catch (ArgumentException) { rich.Text = s; }
            finally { updating = false; }
        }
    }
}

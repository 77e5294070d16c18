// Stand-in for the DevExpress WinForms suite: skeleton types (members added as the code needs them).
namespace DevExpress.XtraEditors
{
    public class XtraForm : System.Windows.Forms.Form
    {
    }

    public class XtraUserControl : System.Windows.Forms.UserControl
    {
    }

    public class BaseEdit : System.Windows.Forms.Control
    {
    }

    public class TextEdit : BaseEdit
    {
    }

    public class ButtonEdit : TextEdit
    {
    }

    public class MemoEdit : TextEdit
    {
    }

    public class DateEdit : ButtonEdit
    {
    }

    public class SpinEdit : ButtonEdit
    {
    }

    public class ComboBoxEdit : ButtonEdit
    {
    }

    public class LookUpEdit : ButtonEdit
    {
    }

    public class SearchLookUpEdit : ButtonEdit
    {
    }

    public class FontEdit : ComboBoxEdit
    {
    }

    public class ColorPickEdit : ButtonEdit
    {
    }

    public class CheckEdit : BaseEdit
    {
    }

    public class ToggleSwitch : BaseEdit
    {
    }

    public class PictureEdit : BaseEdit
    {
    }

    public class SimpleButton : System.Windows.Forms.Button
    {
    }

    public class LabelControl : System.Windows.Forms.Label
    {
    }

    public class SplitContainerControl : System.Windows.Forms.SplitContainer
    {
    }

    public class XtraOpenFileDialog : System.ComponentModel.Component
    {
    }

}

namespace DevExpress.XtraEditors.Controls
{
    public class ButtonPressedEventArgs : System.EventArgs
    {
    }

    public class ChangingEventArgs : System.ComponentModel.CancelEventArgs
    {
    }

}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : System.ComponentModel.Component
    {
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemDateTimeOffsetEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemFontEdit : RepositoryItemComboBox
    {
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemCalcEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemRichTextEdit : RepositoryItem
    {
    }

}


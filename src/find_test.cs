using DevExpress.XtraEditors;

namespace QuaveRen
{
    // TODO(missing-forms helper)
    public partial class find_test : XtraForm
    {
    }
}

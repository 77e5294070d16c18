using DevExpress.XtraEditors;

namespace QuaveRen
{
    // TODO(missing-forms helper)
    public partial class grdMwad : XtraForm
    {
    }
}

// Stand-in for the DevExpress WinForms suite: skeleton types (members added as the code needs them).
namespace DevExpress.Drawing
{
}


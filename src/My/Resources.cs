// The VB "My.Resources" of QuaveRen: the images the code names. The art is not in the
// first commit, so each is a blank placeholder of its size.
using System.Drawing;

namespace QuaveRen.My.Resources
{
    internal static class Resources
    {
        internal static Bitmap saveall_32x32
        {
            get { return new Bitmap(32, 32); }
        }

        internal static Bitmap customization_32x32
        {
            get { return new Bitmap(32, 32); }
        }

        internal static Bitmap newemployee_32x32
        {
            get { return new Bitmap(32, 32); }
        }
    }
}

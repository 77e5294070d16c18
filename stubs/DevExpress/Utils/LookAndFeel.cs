// Stand-in for DevExpress.LookAndFeel: the chosen skin is only remembered (controls keep the WinForms look).
using System.Drawing;

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public string SkinName { get; set; } = "DevExpress Style";
        public bool UseDefaultLookAndFeel { get; set; } = true;

        public string ActiveSkinName => UseDefaultLookAndFeel && this != Default ? Default.SkinName : SkinName;

        /// <summary>
        /// Only stores the name; DevExpress also restyles the controls using this look.
        /// </summary>
        public void SetSkinStyle(string skinName) { SkinName = skinName; UseDefaultLookAndFeel = false; }
    }

    public static class DXSkinColors
    {
        public static class ForeColors
        {
            public static Color Question => Color.FromArgb(0x4F, 0x81, 0xBD);
        }
    }
}

/*
 * Shows a form as an MDI child of a tabbed view's manager host, but only after a permission check.
 */
using System;
using System.Linq;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace QuaveRen
{
    internal static class DocumentManagerExtensions
    {
        public static void ShowAsTabbedDocument(this Form form, TabbedView view)
        {
            // Access passes if check_user_form holds command_click, with or without a leading
            // space and ignoring case, or if the saved user_id is 1.
            if (connect.check_user_form.Contains(connect.command_click, StringComparer.CurrentCultureIgnoreCase) | 
                connect.check_user_form.Contains(" " + connect.command_click, StringComparer.CurrentCultureIgnoreCase) | 
                My.MySettingsProperty.Settings.user_id == 1)
            {
                form.MdiParent = view.Manager.MdiParent;
                form.Show();
                form.Activate();
            }
            else
            {
                // Otherwise the form is never shown and an Arabic access-denied message appears
                // instead.
                XtraMessageBox.Show("لاتملك صلاحية الدخول   ");
            }
        }
    }
}

// The VB "My.MyProject" of QuaveRen: one default instance per form, made anew once disposed,
// and the start that a VB application gives: main_2 runs as the start form (once the login let
// someone in) and the settings are saved on exit.
using System;
using System.Windows.Forms;

namespace QuaveRen.My
{
    /// <summary>
    /// This is the Visual Basic style "My" default-instance access: each form type is reached
    /// through one shared property.
    /// </summary>
    internal static class MyProject
    {
        /// <summary>
        /// A single static MyForms object, so each form's backing field exists once for the whole
        /// application.
        /// </summary>
        internal static readonly MyForms Forms = new MyForms();

        internal sealed class MyForms
        {
            /// <summary>
            /// The form is created lazily on first get. The new() constraint means each form type
            /// needs a public parameterless constructor. There is no lock, so calls belong on the
            /// UI thread.
            /// </summary>
            private static T Create<T>(ref T instance) where T : Form, new()
            {
                // A closed, non-modal form is disposed, so the next access builds a fresh instance
                // without the old one's grid contents or field values.
                if (instance == null || instance.IsDisposed)
                {
                    instance = new T();
                }
                return instance;
            }

            private Cbee m_Cbee;
            public Cbee Cbee
            {
                get { return Create(ref m_Cbee); }
                // Any setter only stores the value. Storing null, or a form that is later
                // disposed, makes the next get create a new instance.
                set { m_Cbee = value; }
            }

            private FrmAuditTrail m_FrmAuditTrail;
            public FrmAuditTrail FrmAuditTrail
            {
                get { return Create(ref m_FrmAuditTrail); }
                set { m_FrmAuditTrail = value; }
            }

            private Outmaterials m_Outmaterials;
            public Outmaterials Outmaterials
            {
                get { return Create(ref m_Outmaterials); }
                set { m_Outmaterials = value; }
            }

            private add_DR m_add_DR;
            public add_DR add_DR
            {
                get { return Create(ref m_add_DR); }
                set { m_add_DR = value; }
            }

            private add_mwad m_add_mwad;
            public add_mwad add_mwad
            {
                get { return Create(ref m_add_mwad); }
                set { m_add_mwad = value; }
            }

            private add_test m_add_test;
            public add_test add_test
            {
                get { return Create(ref m_add_test); }
                set { m_add_test = value; }
            }

            private addfrom m_addfrom;
            public addfrom addfrom
            {
                get { return Create(ref m_addfrom); }
                set { m_addfrom = value; }
            }

            private bee m_bee;
            public bee bee
            {
                get { return Create(ref m_bee); }
                set { m_bee = value; }
            }

            private color_normal m_color_normal;
            public color_normal color_normal
            {
                get { return Create(ref m_color_normal); }
                set { m_color_normal = value; }
            }

            private conect_form m_conect_form;
            public conect_form conect_form
            {
                get { return Create(ref m_conect_form); }
                set { m_conect_form = value; }
            }

            private conet_web m_conet_web;
            public conet_web conet_web
            {
                get { return Create(ref m_conet_web); }
                set { m_conet_web = value; }
            }

            private dataWeb m_dataWeb;
            public dataWeb dataWeb
            {
                get { return Create(ref m_dataWeb); }
                set { m_dataWeb = value; }
            }

            private find_test m_find_test;
            public find_test find_test
            {
                get { return Create(ref m_find_test); }
                set { m_find_test = value; }
            }

            private frmLaboratoryStatistics m_frmLaboratoryStatistics;
            public frmLaboratoryStatistics frmLaboratoryStatistics
            {
                get { return Create(ref m_frmLaboratoryStatistics); }
                set { m_frmLaboratoryStatistics = value; }
            }

            private grdMwad m_grdMwad;
            public grdMwad grdMwad
            {
                get { return Create(ref m_grdMwad); }
                set { m_grdMwad = value; }
            }

            private incomplet m_incomplet;
            public incomplet incomplet
            {
                get { return Create(ref m_incomplet); }
                set { m_incomplet = value; }
            }

            private login m_login;
            public login login
            {
                get { return Create(ref m_login); }
                set { m_login = value; }
            }

            private mony m_mony;
            public mony mony
            {
                get { return Create(ref m_mony); }
                set { m_mony = value; }
            }

            private name_z m_name_z;
            public name_z name_z
            {
                get { return Create(ref m_name_z); }
                set { m_name_z = value; }
            }

            private setup m_setup;
            public setup setup
            {
                get { return Create(ref m_setup); }
                set { m_setup = value; }
            }

            private shera m_shera;
            public shera shera
            {
                get { return Create(ref m_shera); }
                set { m_shera = value; }
            }

            private tree_master m_tree_master;
            public tree_master tree_master
            {
                get { return Create(ref m_tree_master); }
                set { m_tree_master = value; }
            }

            private user m_user;
            public user user
            {
                get { return Create(ref m_user); }
                set { m_user = value; }
            }

            private whatsap m_whatsap;
            public whatsap whatsap
            {
                get { return Create(ref m_whatsap); }
                set { m_whatsap = value; }
            }
        }
    }

    internal static class MyApplication
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment for dialogs, the clipboard and drag and
        /// drop.
        /// </summary>
        [STAThread]
        internal static void Main()
        {
            // Both calls must come before the first control is created;
            // SetCompatibleTextRenderingDefault throws once a window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // As on .NET: an exception a handler lets out shows the exception dialog (Mono's own handling, with
            // no user-interactive session, ends the program); Abort quits.
            Application.ThreadException += (s, e) =>
            {
                // Only exceptions raised on the UI message loop reach this handler; exceptions on
                // other threads bypass it. Continue returns to the loop.
                using (var dialog = new ThreadExceptionDialog(e.Exception))
                    if (dialog.ShowDialog() == DialogResult.Abort) Application.Exit();
            };
            // main_2 shows the login; its Exit leaves run_app unset, and the main window is not run.
            var main = new main_2();
            // main_2 is constructed even when it will not run, because its construction is what
            // shows the login and decides run_app.
            if (connect.run_app) Application.Run(main);
            // This runs whether the main window ran or the login was left, so settings changed
            // during login are saved either way.
            MySettings.Default.Save();
        }
    }
}

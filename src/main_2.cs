/*
 * Main window of the application, built as a ribbon MDI container whose child forms open as tabs
 * in TabbedView1. Before the window appears, the constructor does the startup work in order: it
 * applies the saved font and skin, runs the login dialog, loads the user's permission list, makes
 * a database backup, and reads a few settings. It can also start the LabDevice process and listen
 * for its pipe messages, then it adds the home tab. Most ribbon handlers copy their button's Tag
 * into connect.command_click and then open a form as a tab. Pipe messages "sampleId,msgNo" are
 * handled on the UI thread: they can reload the matching test and they show an alert. On closing,
 * the device process is stopped; once closed, the user is logged out and a changed skin is saved.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.Parameters;
using DevExpress.LookAndFeel;

using DevExpress.XtraBars;
using DevExpress.XtraSplashScreen;

using System.Net;
using System.Diagnostics;
using System.IO;
using System.Media;
using DevExpress.XtraBars.Alerter;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;


namespace QuaveRen
{
    public partial class main_2
    {
        /// <summary>
        /// Set by StartLabDevice, either to a LabDevice process already running or to one it starts
        /// itself; main_2_Closing kills it if it has not exited.
        /// </summary>
        private Process deviceProcess;
        /// <summary>
        /// True from the start of the constructor until its last statement. While it is set, both
        /// font editor handlers return at once, so filling the editors with saved values neither
        /// rebuilds the default font nor saves settings. If the constructor returns early after
        /// login, it stays true.
        /// </summary>
        private bool IsLoadingSettings;
        /// <summary>
        /// Set by DownloadFile on any failure. The update handler reads it after both downloads,
        /// resets it, and stops before launching the updater.
        /// </summary>
        private bool error_doenload;


        public main_2()
        {
            // These handlers are attached here, not in InitializeComponent, so they are in place
            // before any startup step below can close or load the form.
            Load += main_2_Load;
            Closed += main_2_Closed;
            Closing += main_2_Closing;

            IsLoadingSettings = true;
            error_doenload = false;
            try
            {

                // The saved font is applied only when its name is not blank and its size is above
                // zero. It is set before InitializeComponent so that the controls created there
                // use it. Any failure here or in the skin step is swallowed, and the defaults stay
                // in effect.
                if (!string.IsNullOrWhiteSpace(My.MySettingsProperty.Settings.foont) && My.MySettingsProperty.Settings.siz_font > 0)
                {
                    DevExpress.XtraEditors.WindowsFormsSettings.DefaultFont = new System.Drawing.Font(My.MySettingsProperty.Settings.foont, My.MySettingsProperty.Settings.siz_font, System.Drawing.FontStyle.Regular);
                }

                if (!string.IsNullOrWhiteSpace(My.MySettingsProperty.Settings.skin))
                {
                    DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(My.MySettingsProperty.Settings.skin);
                }

            }
            catch (Exception ex)
            {
            }
            InitializeComponent();



            // Setting EditValue raises EditValueChanged, but IsLoadingSettings makes both handlers
            // return.
            BarEditItem1.EditValue = My.MySettingsProperty.Settings.foont;
            BarEditItem2.EditValue = My.MySettingsProperty.Settings.siz_font;

            // Login runs as a modal dialog. If connect.run_app is false afterwards, the
            // constructor stops here: no permissions, backup, device or home tab are set up.
            My.MyProject.Forms.login.ShowDialog();
            if (!connect.run_app) return;
            // Must run after login, because it reads the permission row for the current
            // Settings.user_id.
            array_command();


            // The wait splash stays up during the backup, settings and device steps, and is closed
            // near the end of the constructor.
            SplashScreenManager.ShowForm(this, typeof(wait), true, true);





            try
            {
                // Demo mode skips the backup. A "]" in the database name is doubled so the
                // bracketed name stays intact, e.g. lab]x becomes [lab]]x]. The file name uses
                // only the time of day, e.g. 14:05:09 gives baiklab140509.bak under backup_path.
                if (!connect.IsDemo)
                {

                    var cmd = new SqlCommand();
                    cmd = new SqlCommand("backup database [" + My.MySettingsProperty.Settings.data_name.Replace("]", "]]") + "]" + "\r\n" + "to disk=@path", connect.con);
                    cmd.Parameters.AddWithValue("@path", My.MySettingsProperty.Settings.backup_path + @"\baiklab" + System.DateTime.Now.ToString("HHmmss") + ".bak");
                    connect.con.Open();
                    cmd.ExecuteNonQuery();
                    connect.con.Close();
                }



            }
            catch (Exception ex)
            {
                // A failed backup only warns. The connection is closed so that later steps, which
                // may open it, start from a closed state.
                XtraMessageBox.Show("حصل خطأ لايمكن حفظ نسخة احتياطية", "تنبيه", MessageBoxButtons.OK);
                connect.con.Close();
            }
            // نسخة احتياطية

            try
            {

                var dtb = new DataTable();
                // Reads plas_nom of the row with ID_user 1 into connect.nom_rep. A missing row, a
                // null or a non-numeric value throws, and nom_rep becomes 0.
                dtb = connect.read_sql("SELECT plas_nom" + "\r\n" + "FROM   login" + "\r\n" + "WHERE (ID_user = 1)");
                connect.nom_rep = Conversions.ToInteger(dtb.Rows[0]["plas_nom"]);
            }
            catch (Exception ex)
            {
                connect.nom_rep = 0;
            }
            /// نسخة الويب
            try
            {
                // ver_web comes from the length of conection_web: more than 10 characters gives 2
                // and shows BarButtonItem12; otherwise it is 1 and the button is hidden. A null
                // setting throws into the empty catch, leaving both unchanged.
                if (My.MySettingsProperty.Settings.conection_web.Length > 10)
                    connect.ver_web = 2;
                else
                    connect.ver_web = 1;


                switch (connect.ver_web)
                {
                    case 0:
                        {
                            BarButtonItem12.Visibility = BarItemVisibility.Always;
                            break;
                        }

                    case 1:
                        {
                            BarButtonItem12.Visibility = BarItemVisibility.Never;
                            break;
                        }

                    case 2:
                        {
                            BarButtonItem12.Visibility = BarItemVisibility.Always;

                            break;
                        }
                }
            }
            catch (Exception ex)
            {

            }

            /// read device
            if ((connect.ReadOrCreateLine(7)) == "True")
            {
                // Runs only when ReadOrCreateLine(7) returns exactly "True". The device connection
                // is set up and LabDevice is running before the pipe starts, and OnMessageReceived
                // is attached right after PipeStart.
                connect.con_device();
                StartLabDevice();


                PipeManager.PipeStart("MyUniquePipeName", true);
                PipeManager.MessageReceived += OnMessageReceived;



            }
            // The home tab is added last, after all startup work has finished.
            ShowHomePage();



            SplashScreenManager.CloseForm();

            // From here on, changes in the font editors are applied and saved.
            IsLoadingSettings = false;
        }

        /// <summary>
        /// Adds XtraUserControl1 as a fixed tab in TabbedView1: it cannot be closed or floated.
        /// </summary>
        private void ShowHomePage()
        {
            var homeInfo = new XtraUserControl1();
            var doc = TabbedView1.AddDocument(homeInfo);
            doc.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.False;
            doc.Properties.AllowFloat = DevExpress.Utils.DefaultBoolean.False;
            doc.Properties.AllowActivate = DevExpress.Utils.DefaultBoolean.False;
            doc.Properties.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;

        }

        private void main_2_Load(System.Object sender, System.EventArgs e)
        {
            connect.color_val.Clear();
            connect.color_val = connect.read_sql("SELECT *  FROM color");
            connect.name_mktber = connect.ReadOrCreateLine(1);

        }

        /// <summary>
        /// When a child form's ribbon merges in, the first merged page is selected. With
        /// MdiMergeStyle set to OnlyWhenMaximized, this happens only for maximized children. If
        /// there are no merged pages, the index fails and the error is ignored.
        /// </summary>
        private void RibbonControl_Merge(System.Object sender, DevExpress.XtraBars.Ribbon.RibbonMergeEventArgs e)
        {
            try
            {

                this.Ribbon.SelectedPage = this.Ribbon.MergedPages[0];
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Same pattern as the other tab buttons: command_click receives the button's Tag ("1"
        /// here) before the form opens as a tab, so it already holds that value when the form is
        /// shown.
        /// </summary>
        private void BarButtonItem1_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            connect.command_click = BarButtonItem1.Tag.ToString();
            My.MyProject.Forms.tree_master.ShowAsTabbedDocument(TabbedView1);
        }

        private void BarButtonItem2_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            connect.command_click = BarButtonItem2.Tag.ToString();
            My.MyProject.Forms.add_test.ShowAsTabbedDocument(TabbedView1);
        }

        private void BarButtonItem3_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            connect.command_click = BarButtonItem3.Tag.ToString();
            My.MyProject.Forms.bee.ShowAsTabbedDocument(TabbedView1);
        }

        /// <summary>
        /// Builds the default font from both editors, e.g. font name "Tahoma" and size 12 give
        /// Tahoma 12pt Regular, but saves only the font name. The size is saved by the size
        /// handler. A null editor value or a non-numeric size throws, and nothing is saved.
        /// </summary>
        private void BarEditItem1_EditValueChanged(System.Object sender, System.EventArgs e)
        {
            if (IsLoadingSettings)
                return;
            try
            {
                DevExpress.XtraEditors.WindowsFormsSettings.DefaultFont = new System.Drawing.Font(BarEditItem1.EditValue.ToString()
                        , (float)Conversions.ToInteger(BarEditItem2.EditValue), System.Drawing.FontStyle.Regular);

                My.MySettingsProperty.Settings.foont = BarEditItem1.EditValue.ToString();
                My.MySettingsProperty.Settings.Save();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Mirror of the font-name handler: it rebuilds the same font but saves only the integer
        /// size.
        /// </summary>
        private void BarEditItem2_EditValueChanged(System.Object sender, System.EventArgs e)
        {
            if (IsLoadingSettings)
                return;
            try
            {
                DevExpress.XtraEditors.WindowsFormsSettings.DefaultFont = new System.Drawing.Font(BarEditItem1.EditValue.ToString()
                        , (float)Conversions.ToInteger(BarEditItem2.EditValue), System.Drawing.FontStyle.Regular);

                My.MySettingsProperty.Settings.siz_font = Conversions.ToInteger(BarEditItem2.EditValue);
                My.MySettingsProperty.Settings.Save();
            }
            catch (Exception ex)
            {
            }
        }

        private void BarButtonItem4_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            connect.command_click = BarButtonItem4.Tag.ToString();
            My.MyProject.Forms.setup.ShowAsTabbedDocument(TabbedView1);
        }

        /// <summary>
        /// Opens the address in Settings.web. If that start fails in any way other than the handled
        /// Win32Exception, including the fallback failing, the user is asked to correct the address
        /// in settings.
        /// </summary>
        private void BarButtonItem6_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string target = My.MySettingsProperty.Settings.web;
                try
                {
                    Process.Start(target);
                }
                catch (System.ComponentModel.Win32Exception)
                {
                    // Mono 6.8 opens no address itself (mono#19836): hand it to the desktop's opener.
                    Process.Start("xdg-open", target);
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("يجب ادخال عنوان الصغحة بشكل صحيح  داخل الاعدادات", "تنبيه", MessageBoxButtons.OK);
            }

        }

        private void BarButtonItem7_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Interaction.MsgBox(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveSkinName, MsgBoxStyle.OkOnly);
        }

        /// <summary>
        /// Reopens the shared connection if it is closed before writing login=0 for the user id
        /// (Val of user_id). user_id is then zeroed in memory, and settings are saved only when the
        /// active skin differs from the stored one.
        /// </summary>
        private void main_2_Closed(object sender, EventArgs e)
        {
            if ((connect.con.State == System.Data.ConnectionState.Closed))
                connect.con.Open();
            connect.write_sql("UPDATE login SET login=0"
                           + "\r\n" + "        WHERE  ID_user=" + Microsoft.VisualBasic.Conversion.Val(My.MySettingsProperty.Settings.user_id).ToString());
            // تسجيل الخروج من المستخدم

            My.MySettingsProperty.Settings.user_id = 0;
            if ((My.MySettingsProperty.Settings.skin != DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveSkinName))
            {
                My.MySettingsProperty.Settings.skin = DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveSkinName;
                My.MySettingsProperty.Settings.Save();
            }

        }

        private void BarButtonItem7_ItemClick_1(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            connect.command_click = BarButtonItem7.Tag.ToString();
            My.MyProject.Forms.shera.ShowAsTabbedDocument(TabbedView1);
        }

        private void BarButtonItem8_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            connect.command_click = BarButtonItem8.Tag.ToString();
            My.MyProject.Forms.Outmaterials.ShowAsTabbedDocument(TabbedView1);
        }

        private void BarButtonItem9_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            connect.command_click = BarButtonItem9.Tag.ToString();
            My.MyProject.Forms.add_mwad.ShowAsTabbedDocument(TabbedView1);
        }

        private void BarButtonItem10_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            connect.command_click = BarButtonItem10.Tag.ToString();
            My.MyProject.Forms.grdMwad.ShowAsTabbedDocument(TabbedView1);
        }

        /// <summary>
        /// Loads all users ordered by ID_user and opens the user form only when the current user_id
        /// equals the first row's ID_user. For users 1, 4 and 7, only user 1 gets in. An empty
        /// table throws and shows the access message. Fill opens and closes the connection itself,
        /// which is why it is closed first.
        /// </summary>
        private void BarButtonItem11_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var sqladpter = new SqlDataAdapter("SELECT ID_user, name_, pasword, login, not1, not2, not3" + "\r\n" + "FROM   login" + "\r\n" + "ORDER BY ID_user ", connect.con);

            connect.con.Close();

            var dt2 = new DataTable();
            dt2.Clear();
            sqladpter.Fill(dt2);
            try
            {
                if ((My.MySettingsProperty.Settings.user_id == Microsoft.VisualBasic.Conversion.Val(dt2.Rows[0]["ID_user"])))
                {
                    My.MyProject.Forms.user.ShowAsTabbedDocument(TabbedView1);
                }
                else
                {
                    XtraMessageBox.Show("لاتملك الصلاحية للدخول", "تنبيه", MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {

                connect.con.Close();
                XtraMessageBox.Show("لاتملك الصلاحية للدخول أو تسجيل الدخول خطأ", "تنبيه", MessageBoxButtons.OK);
            }

        }

        private void BarButtonItem12_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            connect.command_click = BarButtonItem12.Tag.ToString();
            My.MyProject.Forms.dataWeb.ShowAsTabbedDocument(TabbedView1);
        }

        /// <summary>
        /// Manual backup with the same command and file name as the startup backup, skipped in demo
        /// mode; this one reports success.
        /// </summary>
        private void BarButtonItem13_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (connect.IsDemo)
                return;
            try
            {
                var cmd = new SqlCommand();
                cmd = new SqlCommand("backup database[" + My.MySettingsProperty.Settings.data_name.Replace("]", "]]") + "]" + "\r\n" + "to disk=@path", connect.con);
                cmd.Parameters.AddWithValue("@path", My.MySettingsProperty.Settings.backup_path + @"\baiklab" + System.DateTime.Now.ToString("HHmmss") + ".bak");
                connect.con.Open();
                cmd.ExecuteNonQuery();
                connect.con.Close();
                XtraMessageBox.Show("تمت العملية بنجاح", "تنبيه", MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("حصل خطأ لايمكن حفظ نسخة احتياطية", "تنبيه", MessageBoxButtons.OK);
                connect.con.Close();

            }

        }

        /// <summary>
        /// Opens the mony form as a modal dialog, unlike the tab buttons, and only when the current
        /// user's not1 column reads "True". A missing row falls into the catch and shows the access
        /// message.
        /// </summary>
        private void BarButtonItem15_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (connect.IsDemo)
                XtraMessageBox.Show("لاتمتلك صلاحية الدخول لان النسخة تجريبية", "DEMO", MessageBoxButtons.OK);

            else
            {
                var sqladpter = new SqlDataAdapter("SELECT ID_user, name_, pasword, login, not1, not2, not3" + "\r\n" + "FROM login  " + "\r\n" + "where  ID_user = " + My.MySettingsProperty.Settings.user_id.ToString(), connect.con);

                connect.con.Close();


                var dt2 = new DataTable();
                dt2.Clear();
                sqladpter.Fill(dt2);
                try
                {
                    if ((dt2.Rows[0]["not1"].ToString() == "True"))
                    {
                        My.MyProject.Forms.mony.ShowDialog();
                    }
                    else
                    {
                        XtraMessageBox.Show("لاتملك الصلاحية للدخول", "تنبيه", MessageBoxButtons.OK);
                    }
                }
                catch (Exception ex)
                {

                    connect.con.Close();
                    XtraMessageBox.Show("لاتملك الصلاحية للدخول أو تسجيل الدخول خطأ", "تنبيه", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Downloads lastVlab.txt from update_host without using any cache and compares it as text
        /// with Settings.ver. Any text that differs, not only a higher number, leads to the update
        /// prompt.
        /// </summary>
        private void BarButtonItem14_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string lastVersion;


            WebClient myWebClient = new WebClient();
            try
            {

                myWebClient.CachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.NoCacheNoStore);
                lastVersion = myWebClient.DownloadString(My.MySettings.Default.update_host + "/mtt/lastVlab.txt");


                if (lastVersion != My.MySettingsProperty.Settings.ver.ToString())
                {
                    // Mesage Box asking for update
                    DialogResult msgAns = XtraMessageBox.Show("الاصدار " + My.MySettingsProperty.Settings.ver.ToString() + "\r\n" + "يوجد اصدار احدث للبرنامج " + lastVersion.ToString() + "  هل تريد التحديث", "تنبيه", MessageBoxButtons.YesNo);

                    // The splash is shown before the answer is acted on. It is closed when the
                    // user answers No, after a download failure, or in the catch; on success the
                    // application exits with it still up.
                    SplashScreenManager.ShowForm(this, typeof(wait), true, true);
                    myWebClient.CachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.NoCacheNoStore);
                    if (msgAns == System.Windows.Forms.DialogResult.Yes)
                    {

                        string startupPath = Application.StartupPath;
                        // Updater.exe is fetched first, then the new build is saved as
                        // QuaveRennew.exe in the startup folder. DownloadFile never throws, so
                        // success is judged only by error_doenload.
                        DownloadFile(My.MySettings.Default.update_host + @"/mtt/update1lab.exe", Path.Combine(startupPath, @"Updater.exe"));
                        DownloadFile(My.MySettings.Default.update_host + @"/mtt/QuaveRen.exe", Path.Combine(startupPath, @"QuaveRennew.exe"));

                        if (error_doenload)
                        {
                            error_doenload = false;
                            SplashScreenManager.CloseForm();
                            return;
                        }

                        // The updater is started from the startup folder, then the application
                        // exits.
                        var myProcess = @"Updater.exe";
                        System.Diagnostics.Process.Start(Path.Combine(startupPath + "", myProcess));
                        Application.Exit();
                    }

                    else
                    {
                        SplashScreenManager.CloseForm();

                        return;
                    }
                }

                else
                {
                    XtraMessageBox.Show("الاصدار " + My.MySettingsProperty.Settings.ver.ToString() + "\r\n" + "الاصدار الذي تستخدمه هو الاحدث لايوجد اصدار اخر ");
                }

            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseForm(false);
                XtraMessageBox.Show("حدث خطأ الرجاء التأكد من وجود اتصال  ");
            }
            finally
            {
                // Runs on every path, including the early returns.
                myWebClient.Dispose();
            }
        }


        /// <summary>
        /// Downloads url to destinationPath without using any cache. It never throws: a
        /// WebException or any other failure sets error_doenload and shows a message that includes
        /// the url or the exception text.
        /// </summary>
        void DownloadFile(string url, string destinationPath)
        {
            try
            {
                using (var client = new WebClient())
                {
                    client.CachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.NoCacheNoStore);
                    client.DownloadFile(url, destinationPath);


                }
            }
            catch (WebException ex)
            {
                error_doenload = true;
                XtraMessageBox.Show($"خطأ في تحميل الملف من {url}: {ex.Message}", "خطأ");
            }
            catch (Exception ex)
            {
                error_doenload = true;
                XtraMessageBox.Show($"حدث خطأ غير متوقع: {ex.Message}", "خطأ");
            }
        }



        /// <summary>
        /// Reads the current user's not3 column and splits it on commas into
        /// connect.check_user_form, e.g. "1,3,11" gives {"1","3","11"}. There is no catch, so a
        /// missing row throws out to the constructor.
        /// </summary>
        private void array_command()
        {
            System.Data.SqlClient.SqlDataAdapter sqladpter;
            connect.con.Open();



            sqladpter = new System.Data.SqlClient.SqlDataAdapter("SELECT not3" + "\r\n" + "FROM   login" + "\r\n" + "where  ID_user = " + My.MySettingsProperty.Settings.user_id.ToString(), connect.con);

            connect.con.Close();
            var dtb = new System.Data.DataTable();
            dtb.Clear();
            sqladpter.Fill(dtb);

            connect.check_user_form = dtb.Rows[0][0].ToString().Split(',');
        }

        private void BarButtonItem16_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            connect.command_click = BarButtonItem16.Tag.ToString();
            My.MyProject.Forms.Cbee.ShowAsTabbedDocument(TabbedView1);
        }

        private void BarButtonItem17_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            connect.command_click = BarButtonItem17.Tag.ToString();
            My.MyProject.Forms.FrmAuditTrail.ShowAsTabbedDocument(TabbedView1);
        }

        private void BarButtonItem18_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            connect.command_click = BarButtonItem18.Tag.ToString();
            My.MyProject.Forms.frmLaboratoryStatistics.ShowAsTabbedDocument(TabbedView1);
        }

        /// <summary>
        /// Outside demo mode, a report preview shows each mndob whose SUM(in_) minus SUM(out_) in
        /// [181_h] is above 0.5, skipping empty mndob values.
        /// </summary>
        private void BarButtonItem19_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            if (connect.IsDemo)
                XtraMessageBox.Show("لاتمتلك صلاحية الدخول لان النسخة تجريبية", "DEMO", MessageBoxButtons.OK);

            else
            {

                var report = new rep_den();
                var reportdesign = new DevExpress.XtraReports.UI.ReportDesignTool(report);
                report.DataSource = connect.read_sql("SELECT mndob, SUM(in_) - SUM(out_) AS bake" + "\r\n" + "FROM   [181_h]" + "\r\n" + "GROUP BY mndob" + "\r\n" + "HAVING (SUM(in_) - SUM(out_) > 0.5) AND mndob <>''");
                report.ShowPrintMarginsWarning = false;
                var printTool = new DevExpress.XtraReports.UI.ReportPrintTool(report,false);
                printTool.ShowRibbonPreviewDialog();
            }




        }

        /// <summary>
        /// Unlike the other buttons, this creates a new send_sms form on every click instead of
        /// using a My.MyProject.Forms instance.
        /// </summary>
        private void BarButtonItem20_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            connect.command_click = BarButtonItem20.Tag.ToString();
            new send_sms().ShowAsTabbedDocument(TabbedView1);
        }

        /// <summary>
        /// Unsubscribing first stops pipe messages from reaching a closing form. The kill applies
        /// to a LabDevice found already running as well as one started here. Any failure is
        /// ignored, including a Process that never started.
        /// </summary>
        private void main_2_Closing(object sender, CancelEventArgs e)
        {
            PipeManager.MessageReceived -= OnMessageReceived;

            try
            {
                if (deviceProcess != null && !deviceProcess.HasExited)
                    deviceProcess.Kill();
            }
            catch (Exception ex)
            {

            }


        }

        /// <summary>
        /// Invoke runs HandlePipeMessage on the form's UI thread and waits until it finishes before
        /// returning to the pipe's caller.
        /// </summary>
        private void OnMessageReceived(string message)
        {
            Invoke(new MethodInvoker(() => HandlePipeMessage(message)));
           
        }

        /// <summary>
        /// Expects "sampleId,msgNo" with integer parts, e.g. "125,3" gives sample 125 with the
        /// success alert, and any extra fields are ignored. Blank text, fewer than two parts or
        /// non-integer parts are dropped without any alert.
        /// </summary>
        private void HandlePipeMessage(string message)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(message))
                    return;

                string[] msgg = message.Split(',');

                if (msgg.Length < 2)
                    return;

                if (!int.TryParse(msgg[0].Trim(), out int sampleId))
                    return;

                if (!int.TryParse(msgg[1].Trim(), out int msgNo))
                    return;

               
                OnSampleProcessingCompleted(sampleId.ToString());
                ShowDeviceAlert(sampleId, msgNo);
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Acts only when a form named "bee" is open and the number in its ButtonEdit1 equals the
        /// incoming sample id. The value is then reassigned and open_test is called, so the open
        /// test reloads. Non-numeric or null values end the call quietly. The BeginInvoke branch
        /// covers callers from other threads.
        /// </summary>
        private void OnSampleProcessingCompleted(string sampleId)
        {
            try
            {


                if (IsDisposed)
                    return;

                // اذا جئنا من thread خارجي نرجع للواجهة
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(() =>
                    {
                        OnSampleProcessingCompleted(sampleId);
                    }));

                    return;
                }




                // الفورم موجود بالفعل؟
                var form = Application.OpenForms["bee"];
                if (form != null)
                {


                }
                else
                {
                    // اذا الفورم مو موجود اخرج 
                    return;
                }

                int currentId;
                int incomingId;

                if (!int.TryParse(My.MyProject.Forms.bee.ButtonEdit1.EditValue.ToString(), out currentId))
                    return;

                if (!int.TryParse(sampleId, out incomingId))
                    return;





                if (currentId == incomingId)
                {
                    My.MyProject.Forms.bee.ButtonEdit1.EditValue = currentId;

                    My.MyProject.Forms.bee.open_test();
                }



            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// A LabDevice process already running under that name is reused, wherever it was started
        /// from; otherwise LabDevice.exe is started from the startup folder. If the start fails, a
        /// message is shown and deviceProcess keeps the Process object that never started.
        /// </summary>
        private void StartLabDevice()
        {


            string processName = "LabDevice";
            string exePath = Path.Combine(Application.StartupPath, "LabDevice.exe");

            // لا تشغل نسخة إذا كانت شغالة
            var running = Process.GetProcessesByName(processName);
            if (running.Length > 0)
            {
                deviceProcess = running[0];
                return;
            }




            try
            {
                deviceProcess = new Process();
                deviceProcess.StartInfo.FileName = exePath;

                deviceProcess.Start();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("تعذر تشغيل برنامج الجهاز: " + ex.Message, "تنبيه", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// msgNo 1 to 5 choose the text and icon. Icon 0 is the apply image, used only for msgNo 3,
        /// and icon 1 is the cancel image from ImageCollection2. Any other msgNo gives empty text
        /// with icon 0. The beep runs on a pool thread so the UI does not block for 400 ms.
        /// </summary>
        private void ShowDeviceAlert(int sampleId, int msgNo)
        {
            // ==== عنوان الرسالة ====
            string title = "استلام من جهاز";

            // ==== محتوى الرسالة حسب النوع ====
            string text = "";
            int iconIndex =0;
            switch (msgNo)
            {
                case 1:
                    text = "لم يتم العثور على رقم التقرير   : " + sampleId;
                    iconIndex = 1;

                    break;

                case 2:
                    text = "ERROR HandleBS200 Error: : " + sampleId;
                    iconIndex = 1;
                    break;

                case 3:
                    text = "نجاح تحديث النتائج للتقرير رقم: " + sampleId;
                    iconIndex = 0;
                    break;
                case 4:
                    text = "بعض الفحوصات لم يتم العثور عليها: " + sampleId;
                    iconIndex = 1;
                    break;
                case 5:
                    text = "UpdateTestValue Error: اتصال الداتا خطأ" + sampleId;
                    iconIndex = 1;
                    break;


                    
            }

            // ==== إظهار التنبيه ====
            AlertControl11.Images = ImageCollection2;
            AlertControl11.Show(this, title, text, "", ImageCollection2.Images[iconIndex]);

            // ==== صوت التنبيه ====
            Task.Run(() => Console.Beep(1000, 400));
        }

        private void BarEditItem2_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }


    }
}

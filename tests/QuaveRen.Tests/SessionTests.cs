/*
 * These tests drive the program's real forms against its database. Ui.Main gives the main window,
 * Ui.Query runs SQL with @p0-style parameters, and Ui.Run evaluates code and returns its result.
 * Ui.Messaged returns the message texts shown during an action, and Ui.OnDialog receives each
 * dialog form and returns whether it took it. The tests share MySettings.Default, the static
 * connect fields and the current user's row in the login table, so a test that changes them puts
 * them back in a finally block.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuaveRen.My;
using Xunit;

namespace QuaveRen.Tests
{
    // Start, demo user, login, main window start and close, connection settings, web connection string.
    public class SessionTests
    {
        [Fact]
        public void Start_creates_the_demo_user_and_logs_it_in()
        {
            main_2 main = Ui.Main;
            // The sms_msg setting holds the demo user's name; the login tests below also type it
            // as the password.
            string user = MySettings.Default.sms_msg;
            Assert.StartsWith("DEMO", user);
            // Rows[0] throws if the start wrote no row for this user id.
            var row = Ui.Query("SELECT name_, login FROM login WHERE ID_user = @p0", MySettings.Default.user_id).Rows[0];
            Assert.Equal(user, row["name_"]);
            // Convert.ToBoolean reads the column whether it comes back as a bool or as a number.
            Assert.True(Convert.ToBoolean(row["login"]));
            Assert.True(Ui.Run(() => main.Visible));
        }

        // Without the database the login window says so and cannot be used.
        [Fact]
        public void Start_without_the_database_says_so_and_disables_the_login()
        {
            Ui.AsAtStart();
            _ = Ui.Main;
            string host = MySettings.Default.demo_host;
            try
            {
                // This uses SQL Server's host,port form to point at port 1 on this machine, which
                // the test expects to refuse the connection.
                MySettings.Default.demo_host = "127.0.0.1,1";
                (bool, string) state = (true, null);
                var messages = Ui.Messaged(() =>
                {
                    var form = new login();
                    form.Show();
                    // The state is read while the form is still alive; the starting (true, null)
                    // fails the assertion if this code never runs.
                    state = (form.SimpleButton2.Enabled, form.SimpleLabelItem1.Text);
                    // run_app is set back to true here and again in finally, so later tests see
                    // true even if Dispose or an assertion throws.
                    connect.run_app = true;
                    form.Dispose();
                });
                // The array comparison needs exactly one message, so a second message of any kind
                // fails it.
                Assert.Equal(new[] { "Not Connected!\r\nلايوجد اتصال بقاعدة البيانات" }, messages);
                Assert.Equal((false, "Not Connected"), state);
            }
            finally
            {
                // The finally block restores run_app and the host, then runs
                // connect.TestConnection again with the real host in place.
                connect.run_app = true;
                MySettings.Default.demo_host = host;
                connect.TestConnection();
            }
        }

        [Fact]
        public void Login_refuses_a_wrong_password()
        {
            Ui.AsAtStart();
            var main = Ui.Main;
            var messages = Ui.Messaged(() =>
            {
                var form = new login();
                // The name is the demo user's, but the password does not match it.
                form.TextEdit1.Text = MySettings.Default.sms_msg;
                form.TextEdit2.Text = "wrong";
                // The login button's click handler is invoked directly by its name.
                Ui.Call(form, "SimpleButton2_Click", null, EventArgs.Empty);
                form.Dispose();
            });
            // Contains only checks for this text, so other messages may appear as well.
            Assert.Contains("الرجاء التأكد من اسم المستخدم أو كلمة السر", messages);
        }

        // A user still marked as logged in is asked first (the first button, "Yes", goes on); login marks the user in.
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void Login_asks_when_the_user_is_still_logged_in(bool loggedIn)
        {
            Ui.AsAtStart();
            _ = Ui.Main;
            int user = MySettings.Default.user_id;
            // The flag is set before the form opens; only the true case should raise the "still
            // logged in" question.
            Ui.Query("UPDATE login SET login = @p0 WHERE ID_user = @p1", loggedIn, user);
            bool closed = false;
            var messages = Ui.Messaged(() =>
            {
                var form = new login();
                // The sms_msg value is both name and password here, which are the demo credentials
                // these tests use.
                form.TextEdit1.Text = form.TextEdit2.Text = MySettings.Default.sms_msg;
                Ui.Call(form, "SimpleButton2_Click", null, EventArgs.Empty);
                // IsDisposed is read before the Dispose below, so it shows whether the click
                // itself closed the form.
                closed = form.IsDisposed;
                form.Dispose();
            });
            // The question must appear exactly when the flag was set beforehand.
            Assert.Equal(loggedIn, messages.Contains("المستخدم في وضع الدخول، هل تريد الاستمرار؟"));
            Assert.True(closed, "login did not go on: " + string.Join(" | ", messages));
            // Whatever the flag was at the start, a successful login leaves it set.
            Assert.True(Convert.ToBoolean(Ui.Query("SELECT login FROM login WHERE ID_user = @p0", user).Rows[0][0]));
        }

        [Fact]
        public void Main_window_starts_with_the_report_base_web_mode_colour_rules_and_home_tab()
        {
            var main = Ui.Main;
            object plas = Ui.Query("SELECT plas_nom FROM login WHERE ID_user = 1").Rows[0][0];
            // User 1's plas_nom must equal connect.nom_rep, with DBNull counted as 0.
            Assert.Equal(plas is DBNull ? 0 : Convert.ToInt32(plas), connect.nom_rep);
            // A web connection string longer than 10 characters means mode 2, anything else mode
            // 1; an empty string, for example, gives 1.
            Assert.Equal(MySettings.Default.conection_web.Length > 10 ? 2 : 1, connect.ver_web);
            // BarButtonItem12 must be Always visible in mode 2 and not in mode 1.
            Assert.Equal(connect.ver_web == 2, Ui.Run(() => main.BarButtonItem12.Visibility == DevExpress.XtraBars.BarItemVisibility.Always));
            Assert.True(connect.color_val.Columns.Contains("val_1"), "colour rules not read");
            // The home tab counts as present when an MDI child holds an XtraUserControl1.
            Assert.True(Ui.Run(() => main.MdiChildren.Any(f => f.Controls.OfType<XtraUserControl1>().Any())), "no home tab");
        }

        // A second start and close of the main window: the skin picked in the ribbon is kept, the user logged out.
        [Fact]
        public void Closing_the_main_window_logs_the_user_out_and_keeps_the_skin()
        {
            Ui.AsAtStart();
            _ = Ui.Main;
            int user = MySettings.Default.user_id;
            string skin = DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveSkinName;
            try
            {
                // The new main window opens a login dialog. This handler takes login forms only
                // and returns true to mark them handled. BeginInvoke queues the button click so it
                // runs once the dialog's message loop is running.
                Ui.OnDialog = form =>
                {
                    if (!(form is login l)) return false;
                    l.BeginInvoke((MethodInvoker)l.SimpleButton2.PerformClick);
                    return true;
                };
                var second = Ui.Run(() => { var m = new main_2(); m.Show(); return m; });
                Ui.Run(() =>
                {
                    // CreateSkinMenu builds the ribbon's skin menu; Single fails unless exactly
                    // one item is named Coffee.
                    var menu = (ContextMenuStrip)Ui.Call(second.SkinDropDownButtonItem1, "CreateSkinMenu");
                    menu.Items.Cast<ToolStripItem>().Single(i => i.Text == "Coffee").PerformClick();
                    second.Close();
                });
                // A new MySettings instance loads the stored settings rather than the in-memory
                // default, which proves that closing saved the skin.
                Assert.False(Convert.ToBoolean(Ui.Query("SELECT login FROM login WHERE ID_user = @p0", user).Rows[0][0]));
                // Closing the window also clears the user id to 0.
                Assert.Equal(0, MySettings.Default.user_id);
                Assert.Equal("Coffee", new MySettings().skin);
            }
            finally
            {
                Ui.OnDialog = null;
                MySettings.Default.user_id = user;
                MySettings.Default.skin = skin;
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(skin);
                // The finally block puts back the login flag, the user id and the skin for the
                // tests that follow.
                Ui.Query("UPDATE login SET login = 1 WHERE ID_user = @p0", user);
                Ui.Run(() => connect.con.Close());
            }
        }

        // Double-clicking the login picture opens the connection settings; their test connection reports the
        // result and leaves the program's connection alone when it fails; the edits are saved on close.
        [Theory]
        [InlineData(true, " Connected!\r\n  نجاح الاتصال بقاعدة البيانات")]
        [InlineData(false, "Not Connected!\r\nلايوجد اتصال بقاعدة البيانات")]
        public void Connection_settings_test_the_connection_and_are_saved_on_close(bool reachable, string result)
        {
            Ui.AsAtStart();
            _ = Ui.Main;
            // The server name carries the case, for example "srv-True", so the saved value shows
            // which run wrote it.
            string host = MySettings.Default.demo_host, server = "srv-" + reachable;
            try
            {
                Ui.OnDialog = form =>
                {
                    if (!(form is conect_form f)) return false;
                    // The handler clears itself, so it acts on this connection dialog only.
                    Ui.OnDialog = null;
                    form.BeginInvoke((MethodInvoker)(() =>
                    {
                        f.ComboBoxEdit1.EditValue = server;
                        // In the failing case the host is broken only after the form is open, just
                        // before the test button is clicked.
                        if (!reachable) MySettings.Default.demo_host = "127.0.0.1,1";
                        // SimpleButton3 produces the single result message asserted below.
                        f.SimpleButton3.PerformClick();
                        f.Close();
                    }));
                    return true;
                };
                var messages = Ui.Messaged(() =>
                {
                    var l = new login();
                    // The double-click is raised by calling the picture's OnDoubleClick.
                    Ui.Call(l.PictureEdit1, "OnDoubleClick", EventArgs.Empty);
                    l.Dispose();
                });
                Assert.Equal(new[] { result }, messages);
                // A failed test must leave connect.con without the broken host.
                Assert.DoesNotContain("127.0.0.1,1;", connect.con.ConnectionString);
                // The value is read from stored settings, so closing the form must have saved the
                // combo's value.
                Assert.Equal(server, new MySettings().server_name);
            }
            finally
            {
                Ui.OnDialog = null;
                MySettings.Default.demo_host = host;
                connect.TestConnection();
            }
        }

        // From the settings' web address button: after the warning the web database's connection string is kept
        // encrypted with the `pasw` key, and the code that reads it back decrypts it with that key alone.
        [Fact]
        public void Web_connection_string_is_saved_encrypted()
        {
            var main = Ui.Main;
            string before = MySettings.Default.conection_web, plain = "Data Source=web.example;Initial Catalog=web_db";
            // BarButtonItem4 opens the setup form, whose instance is then taken from
            // MyProject.Forms.
            var setup = Ui.Run(() => { SessionHelpers.Click(main.BarButtonItem4); return MyProject.Forms.setup; });
            try
            {
                Ui.OnDialog = form =>
                {
                    if (!(form is conet_web w)) return false;
                    Ui.OnDialog = null;
                    form.BeginInvoke((MethodInvoker)(() =>
                    {
                        w.TextEdit1.Text = plain;
                        // SimpleButton1 and then SimpleButton2 produce the two expected messages,
                        // the warning and then the save notice.
                        w.SimpleButton1.PerformClick();
                        w.SimpleButton2.PerformClick();
                    }));
                    return true;
                };
                // The web address dialog is opened by raising the first editor button of
                // ButtonEdit2.
                var messages = Ui.Messaged(() => Ui.Call(setup.ButtonEdit2, "OnEditorButtonClick", setup.ButtonEdit2.Properties.Buttons[0]));
                string saved = MySettings.Default.conection_web, read = null, wrong = null;
                Assert.Equal(new[] { "سيتم تشفير البيانات ولن تتمكن من الاتصال بقاهدة البيانات  ", "تم الحفظ" }, messages);
                Assert.NotEqual(plain, saved);
                // The stored settings must hold the same encrypted text as the in-memory setting.
                Assert.Equal(saved, new MySettings().conection_web);
                Assert.True(connect.Decrypt3DES(saved, MySettings.Default.pasw, ref read));
                Assert.Equal(plain, read);
                // A key with one extra character must fail to decrypt, so decryption depends on
                // the exact pasw value.
                Assert.False(connect.Decrypt3DES(saved, MySettings.Default.pasw + "x", ref wrong));
            }
            finally
            {
                Ui.OnDialog = null;
                MySettings.Default.conection_web = before;
                // Save writes the restored value back to the stored settings as well.
                MySettings.Default.Save();
                Ui.Run(() => setup.Close());
            }
        }
    }

    /// <summary>
    /// SessionHelpers holds the bar-item click helper that the web connection test uses to open the
    /// setup form.
    /// </summary>
    internal static class SessionHelpers
    {
        // A click on a ribbon or bar item, raised through the item as its button raises it.
        public static void Click(DevExpress.XtraBars.BarItem item) => Ui.Call(item, "PerformClick", new object[] { null });
    }
}

using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QuaveRen.Tests
{
    // Jobs 1-3: start, demo user, login, main window.
    public class SessionTests
    {
        [Fact]
        public void Start_creates_the_demo_user_and_logs_it_in()
        {
            main_2 main = Ui.Main;
            string user = QuaveRen.My.MySettings.Default.sms_msg;
            Assert.StartsWith("DEMO", user);
            var row = Ui.Query("SELECT name_, login FROM login WHERE ID_user = @p0", QuaveRen.My.MySettings.Default.user_id).Rows[0];
            Assert.Equal(user, row["name_"]);
            Assert.True(System.Convert.ToBoolean(row["login"]));
            Assert.True(Ui.Run(() => main.Visible));
        }

        [Fact]
        public void Login_refuses_a_wrong_password()
        {
            var main = Ui.Main;
            var messages = Ui.Messaged(() =>
            {
                var form = new login();
                form.TextEdit1.Text = QuaveRen.My.MySettings.Default.sms_msg;
                form.TextEdit2.Text = "wrong";
                Ui.Call(form, "SimpleButton2_Click", null, System.EventArgs.Empty);
                form.Dispose();
            });
            Assert.Contains("الرجاء التأكد من اسم المستخدم أو كلمة السر", messages);
        }
    }
}

/*
 * Drives the login form and the main menu on the UI thread. Login remakes the database, clears
 * Session.user, types a name and password and clicks the login button, then hands back the message
 * box texts. The tests check who ends up in Session.user, which forms are visible, and which
 * screens the menu buttons open.
 */
using System.Linq;
using System.Windows.Forms;
using TeldeLia.Data;
using TeldeLia.Forms;
using Xunit;

namespace TeldeLia.Tests
{
    public class LoginTests
    {
        static frmLogin Login(string name, string password, out System.Collections.Generic.List<string> dialogs)
        {
            Ui.NewDatabase();
            // NewDatabase logs in the seeded admin, so the session is cleared here. Without this,
            // a refused login would still leave a user in Session.user.
            Session.user = null;
            var login = new frmLogin();
            login.Show();
            Ui.Get<TextBox>(login, "txtUserName").Text = name;
            Ui.Get<TextBox>(login, "txtPassword").Text = password;
            dialogs = Ui.Click(login, "btnLogin");
            return login;
        }

        [Fact]
        public void SeededUserLogsInAndTheMenuOpens()
        {
            Ui.Run(() =>
            {
                // A good login hides the login form and shows a main menu. Last picks the newest
                // frmMain, because menus hidden by earlier tests stay among the open forms.
                var login = Login("tech", "123456", out var dialogs);
                Assert.Empty(dialogs);
                Assert.Equal("tech", Session.user.UserName);
                Assert.False(login.Visible);
                var menu = Application.OpenForms.OfType<frmMain>().Last();
                Assert.True(menu.Visible);
                menu.Hide();
            });
        }

        [Fact]
        public void WrongPasswordAndEmptyNameAreRefused()
        {
            Ui.Run(() =>
            {
                var login = Login("admin", "654321", out var dialogs);
                Assert.Equal(new[] { "اسم المستخدم أو كلمة المرور غير صحيحة" }, dialogs);
                Assert.Null(Session.user);
                Assert.True(login.Visible);

                // Only the name is emptied, and the wrong password stays. The empty-name warning
                // is the one that shows.
                Ui.Get<TextBox>(login, "txtUserName").Text = "";
                Assert.Equal(new[] { "يجب إدخال اسم المستخدم" }, Ui.Click(login, "btnLogin"));
                Assert.Null(Session.user);
                login.Hide();
            });
        }

        [Fact]
        public void EachMenuButtonOpensItsScreen()
        {
            Ui.Run(() =>
            {
                Ui.NewDatabase();
                var menu = new frmMain();
                menu.Show();
                // Forms that were open before the clicks are removed from the list. What remains
                // is exactly the three screens the buttons opened, one of each type.
                var before = Application.OpenForms.Cast<Form>().ToList();
                Ui.Click(menu, "btnDeviceReceipt");
                Ui.Click(menu, "btnJournal");
                Ui.Click(menu, "btnAccounts");
                var opened = Application.OpenForms.Cast<Form>().Except(before).ToList();
                Assert.Single(opened.OfType<frmDeviceReceipt>());
                Assert.Single(opened.OfType<frmJournal>());
                Assert.Single(opened.OfType<frmAccounts>());
                Assert.Equal(3, opened.Count);
                foreach (var f in opened) f.Hide();
                menu.Hide();
            });
        }
    }
}

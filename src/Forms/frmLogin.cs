/*
 * Checks a user name and password against the stored user, records the signed-in user in Session
 * and opens the main menu. The login button is the only way in. An empty name stops with a warning
 * before any lookup. An unknown name and a wrong password both show the same message. Closing this
 * window exits the program unless Session.user has already been set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TeldeLia.Data;
using TeldeLia.Data.Services;

namespace TeldeLia.Forms
{
    public partial class frmLogin : Form
    {
        public frmLogin()
        {
            InitializeComponent();
            Icon = Properties.Resources.GLIcon;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (txtUserName.Text == "")
            {
                MessageBox.Show("يجب إدخال اسم المستخدم", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtUserName.Select();
                return;
            }
            // The password is compared as clsUser stores it.
            var user = new clsUser().Load_By_UserName(txtUserName.Text);
            // A null user short-circuits the check, so Password is read only when a user was
            // found.
            if (user == null || user.Password != txtPassword.Text)
            {
                MessageBox.Show("اسم المستخدم أو كلمة المرور غير صحيحة", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPassword.Select();
                return;
            }
            // Session.user is set before frmMain opens, so frmLogin_FormClosed no longer calls
            // Application.Exit once login has succeeded.
            Session.user = user;
            new frmMain().Show();
            // Hide keeps this form alive instead of closing it, so FormClosed does not fire here.
            Hide();
        }

        /// <summary>
        /// frmLoading is only hidden, so closing the login without logging in ends the program.
        /// </summary>
        private void frmLogin_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Session.user == null) Application.Exit();
        }

        private void txt_Enter(object sender, EventArgs e)
        {
            var txt = (TextBox)sender;
            // BeginInvoke defers SelectAll until focus handling has finished, so a mouse click
            // that entered the box does not replace the selection with a caret.
            BeginInvoke(new Action(() => { txt.SelectAll(); txt.BackColor = Color.White; }));
        }

        private void txt_Leave(object sender, EventArgs e)
        {
            var txt = (TextBox)sender;
            txt.BackColor = Color.DeepSkyBlue;
        }
    }
}

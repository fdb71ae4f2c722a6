/*
 * The main menu shown after login. Each button opens a new instance of its form with Show, so
 * several copies can be open at once. Closing the menu ends the whole program, including any open
 * child windows.
 */
using System;
using System.Windows.Forms;

namespace TeldeLia.Forms
{
    public partial class frmMain : Form
    {
        public frmMain()
        {
            InitializeComponent();
            Icon = Properties.Resources.GLIcon;
        }

        private void btnDeviceReceipt_Click(object sender, EventArgs e)
        {
            // This is modeless and keeps no reference, so the menu does not track the receipt
            // window.
            new frmDeviceReceipt().Show();
        }

        private void btnJournal_Click(object sender, EventArgs e)
        {
            new frmJournal().Show();
        }

        private void btnAccounts_Click(object sender, EventArgs e)
        {
            new frmAccounts().Show();
        }

        /// <summary>
        /// frmLoading and frmLogin are only hidden, so closing the menu ends the program.
        /// </summary>
        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }
    }
}

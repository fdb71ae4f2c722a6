/*
 * Edits the stored operations limit. On load, the form reads the first license record and shows
 * either its positive count or "∞" in a disabled box when the count is zero or less. Toggling the
 * check box switches between these two modes. Save writes the count back, storing 0 for "∞", and
 * then exits the application.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TeldeLia.Data.Services;

namespace TeldeLia.Forms
{
    public partial class frmLicense : Form
    {
        public frmLicense()
        {
            InitializeComponent();
            Icon = Properties.Resources.GLIcon;
        }

        private void frmLicense_Load(object sender, EventArgs e)
        {
            var lic = new clsLicense().Load_First();

            // A count of 0 or below is shown as unlimited, which matches the 0 that Save stores
            // for "∞".
            if(lic.OperationsNo > 0)
            {
                chkOperationsNo.Checked = true;
                chkOperationsNo.Text = "عدد العمليات";
                chkOperationsNo.Location = new Point(161,96);
                txtOperationsNo.Text = lic.OperationsNo.ToString();
                txtOperationsNo.Enabled = true;
            }
            else
            {
                chkOperationsNo.Checked = false;
                chkOperationsNo.Text = "نسخة كاملة";
                chkOperationsNo.Location = new Point(164, 96);
                txtOperationsNo.Text = "∞";
                txtOperationsNo.Enabled = false;

            }
        }

        private  void btnSave_Click(object sender, EventArgs e)
        {
            int No = 0;
            // "∞" maps to 0; any other text goes through int.Parse, which throws on non-numeric
            // input.
            if(txtOperationsNo.Text != "∞")
            {
                No = int.Parse(txtOperationsNo.Text);
            }
            new clsLicense().Edit_OperationsNo(No);
            // Application.Exit closes the whole program after saving, not just this form.
            Application.Exit();
        }

        private void chkOperationsNo_CheckedChanged(object sender, EventArgs e)
        {
            if(chkOperationsNo.Checked)
            {
                // Re-checking the box resets the limit to 30, which replaces any value loaded from
                // the record.
                txtOperationsNo.Text = "30";
                txtOperationsNo.Enabled = true;
                chkOperationsNo.Text = "عدد العمليات";
                chkOperationsNo.Location = new Point(161, 96);
            }
            else
            {
                txtOperationsNo.Text = "∞";
                txtOperationsNo.Enabled = false;
                chkOperationsNo.Text = "نسخة كاملة";
                chkOperationsNo.Location = new Point(164, 96);
            }
        }

        private void txtOperationsNo_TextChanged(object sender, EventArgs e)
        {
            // An emptied box is refilled with 100 and selected, so the next keystroke replaces it.
            if (txtOperationsNo.Text == "")
            {
                txtOperationsNo.Text = "100";
                txtOperationsNo.SelectAll();
            }
        }

        private void txt_Enter(object sender, EventArgs e)
        {
            var txt = (TextBox)sender;

            // BeginInvoke queues the selection to run after the Enter event returns, so it happens
            // once focus handling has finished.
            BeginInvoke(new Action(() =>
            {
                txt.SelectAll();
                txt.BackColor = Color.White;
            }));
        }

        private void txt_Leave(object sender, EventArgs e)
        {
            var txt = (TextBox)sender;

            // Restores the unfocused colour the designer assigns.
            txt.BackColor = Color.DeepSkyBlue;
        }

    }
}

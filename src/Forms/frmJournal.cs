/*
 * Builds one balanced journal entry from two grids, debit lines on one side and credit lines on
 * the other, and writes it through clsJournal, clsJournalDebit and clsJournalCredit. form_load
 * resets every control, fills both account combos and, when the static clsJournal.balance flag is
 * set, pre-fills one side from clsJournal.status and clsJournal.value. Each add button validates
 * the chosen account and value, appends a grid row, then calls CalcDebit or CalcCredit, which
 * re-sum that grid, refresh the difference label and ready the inputs for the next line. Saving
 * creates the journal header first and then one line record per grid row, all under the header's
 * id.
 */
using TeldeLia.Data;
using TeldeLia.Data.Model;
using TeldeLia.Data.Services;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TeldeLia.Forms
{
    public partial class frmJournal : Form
    {
        public frmJournal()
        {
            // The designer controls must exist before the icon and size are applied to the form.
            InitializeComponent();
            Icon = TeldeLia.Properties.Resources.GLIcon;

            // The form is sized to 90% of the working area, with its left and top offsets at 10%
            // of it. For example, a 1920-wide area gives width = 192, so Width is 1728 and Left is
            // 192, and the right edge lands at 1920.
            Rectangle resolution = Screen.PrimaryScreen.WorkingArea;
            int width = (int)(resolution.Width * 0.1);
            int height = (int)(resolution.Height * 0.1);
            this.Width = resolution.Width - width;
            this.Height = resolution.Height - height;
            this.Left = resolution.Left + width;
            this.Top = resolution.Top + height;
        }

        private void frmJournal_Load(object sender, EventArgs e)
        {

            form_load();
        }

        /// <summary>
        /// Resets the form to an empty entry and is also called after a successful save. The order
        /// matters: the combos are rebound before the pre-fill branch, and the pre-fill needs the
        /// totals to already read 0.00.
        /// </summary>
        private void form_load()
        {
            txtJournalNo.Text = "";
            txtJournalNo.Enabled = false;
            lblJournalNo.Visible = false;
            txtJournalNo.Visible = false;

            lblSub.Text = "";
            lblSub.Visible = false;

            txtStatement.Text = "";

            cmbAccountDebit.SelectedIndex = -1;
            cmbAccountDebit.Enabled = false;

            cmbAccountCredit.SelectedIndex = -1;
            cmbAccountCredit.Enabled = false;

            decimal value = 0;
            txtValueDebit.Text = value.ToString("N2");
            txtValueCredit.Text = value.ToString("N2");

            dgvDebit.Rows.Clear();
            dgvCredit.Rows.Clear();

            txtTotalDebit.Text = value.ToString("N2");
            txtTotalDebit.Enabled = false;
            txtTotalCredit.Text = value.ToString("N2");
            txtTotalCredit.Enabled = false;
            txtStatement.Enabled = true;
            cmbAccountDebit.Enabled = true;
            cmbAccountCredit.Enabled = true;

            // Rebinding leaves both combos with no selection, so no account is picked by default.
            Load_AccountDebit();
            Load_AccountCredit();

            // These are static members of clsJournal, so their values come from whatever set them
            // before this form loaded.
            if (clsJournal.balance == true)
            {
                btnSave.Enabled = true;

                // When the status matches this literal, the debit side gets one fixed row and its
                // inputs are locked, so the user only enters credit lines. Any other status does
                // the same for the credit side instead.
                if (clsJournal.status == "مقبوضات")
                {
                    cmbAccountDebit.Enabled = false;
                    txtValueDebit.Enabled = false;
                    btnAddDebit.Enabled = false;

                    // The row's account is looked up by a fixed code. Its id goes in the hidden id
                    // column, which is the column that both the duplicate check and the save read.
                    Account account = new clsAccount().Load_By_AccountCode(1, "1-2-1-1");

                    double num = clsJournal.value;
                    // The value is stored as N2 text. CalcDebit later parses that text back, so
                    // every value cell has to stay in this format.
                    dgvDebit.Rows.Add(account.AccountId, account.AccountCode + " - " + account.AccountName, num.ToString("N2"));
                    txtTotalDebit.Text = num.ToString("N2");

                    dgvDebit.AutoResizeColumns();
                    dgvDebit.ClearSelection();
                    foreach (DataGridViewRow row in dgvDebit.Rows)
                    {
                        if (row.Index % 2 != 0)
                        {
                            row.DefaultCellStyle.BackColor = Color.LightCyan;
                        }
                    }
                }
                else
                {
                    cmbAccountCredit.Enabled = false;
                    txtValueCredit.Enabled = false;
                    btnAddCredit.Enabled = false;

                    Account account = new clsAccount().Load_By_AccountCode(1, "1-2-1-1");

                    double num = clsJournal.value;
                    dgvCredit.Rows.Add(account.AccountId, account.AccountCode + " - " + account.AccountName, num.ToString("N2"));
                    txtTotalCredit.Text = num.ToString("N2");

                    dgvCredit.AutoResizeColumns();
                    dgvCredit.ClearSelection();
                    foreach (DataGridViewRow row in dgvCredit.Rows)
                    {
                        if (row.Index % 2 != 0)
                        {
                            row.DefaultCellStyle.BackColor = Color.LightCyan;
                        }
                    }
                }
            }
            else
            {
                btnSave.Enabled = true;
                txtJournalNo.Text = "";
                txtJournalNo.Enabled = false;
            }
        }

        /// <summary>
        /// The combo shows "id - code - name", and SelectedValue is the int AccountId. The add
        /// handlers cast SelectedValue to int, so they depend on ValueMember being AccountId.
        /// </summary>
        private void Load_AccountCredit()
        {
            var accounts = new clsAccount().Load_All();
            var data = from s in accounts
                       select new
                       {
                           s.AccountId,
                           AccName = s.AccountId.ToString() + " - " + s.AccountCode + " - " + s.AccountName
                       };
            cmbAccountCredit.DisplayMember = "AccName";
            cmbAccountCredit.ValueMember = "AccountId";
            // DisplayMember and ValueMember are set before DataSource, so the binding uses them
            // right away. Binding selects the first item, which is why the next line clears the
            // selection again.
            cmbAccountCredit.DataSource = data.ToList();
            cmbAccountCredit.SelectedIndex = -1;
        }

        /// <summary>
        /// Mirrors Load_AccountCredit for the debit combo. Each call fetches its own account list.
        /// </summary>
        private void Load_AccountDebit()
        {
            var accounts = new clsAccount().Load_All();
            var data = from s in accounts
                       select new
                       {
                           s.AccountId,
                           AccName = s.AccountId.ToString() + " - " + s.AccountCode + " - " + s.AccountName
                       };
            cmbAccountDebit.DisplayMember = "AccName";
            cmbAccountDebit.ValueMember = "AccountId";
            cmbAccountDebit.DataSource = data.ToList();
            cmbAccountDebit.SelectedIndex = -1;
        }

        private void txt_Enter(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            // Selecting inside Enter would be undone by the focus and click handling that follows.
            // BeginInvoke posts the select-all and the white background so they run after that
            // handling finishes.
            this.BeginInvoke((Action)delegate ()
            {
                txt.SelectAll();
                txt.BackColor = Color.White;
            });
        }

        /// <summary>
        /// Restores the resting colour that the designer gives these boxes.
        /// </summary>
        private void txt_Leave(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            txt.BackColor = Color.DeepSkyBlue;
        }

        private void txtValueDebit_TextChanged(object sender, EventArgs e)
        {
            // An emptied box snaps back to 0.00. Setting Text fires this handler again, but the
            // text is then non-empty, so there is no loop. SelectAll lets the next typed digits
            // replace the zero.
            if (txtValueDebit.Text == "")
            {
                decimal value = 0;
                txtValueDebit.Text = value.ToString("N2");
                txtValueDebit.SelectAll();
            }
        }

        private void txtValueCredit_TextChanged(object sender, EventArgs e)
        {
            if (txtValueCredit.Text == "")
            {
                decimal value = 0;
                txtValueCredit.Text = value.ToString("N2");
                txtValueCredit.SelectAll();
            }
        }

        /// <summary>
        /// The checks run in this order: statement, account chosen, account is a leaf, value above
        /// zero, account not already in the grid. Only one message is shown per click. Any
        /// exception, such as a value that is not a number, falls to the generic message in the
        /// catch.
        /// </summary>
        private void btnAddDebit_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtStatement.Text == "")
                {
                    MessageBox.Show("يجب إدخال وصف القيد");
                    txtStatement.Select();
                }
                else if (cmbAccountDebit.SelectedIndex == -1)
                {
                    MessageBox.Show("يجب اختيار الحساب المدين");
                    cmbAccountDebit.Select();
                    cmbAccountDebit.DroppedDown = true;
                }
                else
                {
                    Account account1 = new clsAccount().Load_By_AccountId(1, (int)cmbAccountDebit.SelectedValue);
                    // If another account has this account as its parent, this one is refused,
                    // unless its code equals the single exempt literal.
                    Account account1_child = new clsAccount().Load_By_BeforeId(1, account1.AccountId);
                    if (account1_child != null && account1.AccountCode != "5-1")
                    {
                        MessageBox.Show("يوجد حساب تحته");
                        cmbAccountDebit.Select();
                        cmbAccountDebit.DroppedDown = true;
                    }
                    else if (decimal.Parse(txtValueDebit.Text) <= 0)
                    {
                        MessageBox.Show("يجب إدخال القيمة المدينة");
                        txtValueDebit.Select();
                    }
                    else
                    {
                        bool check = false;
                        // This is a linear scan over the hidden id column. An account can appear
                        // once per side, but the same account may still appear on both sides.
                        foreach (DataGridViewRow row in dgvDebit.Rows)
                        {
                            int x = (int)cmbAccountDebit.SelectedValue;
                            int y = (int)row.Cells["AccountIdDebit"].Value;
                            if (x == y)
                            {
                                check = true;
                                break;
                            }
                        }
                        if (check)
                        {
                            MessageBox.Show("هذا الحساب تم إدخاله");
                            cmbAccountDebit.Select();
                        }
                        else
                        {
                            dgvDebit.Rows.Add((int)cmbAccountDebit.SelectedValue, cmbAccountDebit.Text, decimal.Parse(txtValueDebit.Text).ToString("N2"));
                            CalcDebit();
                        }
                    }
                }
            }
            catch
            {
                MessageBox.Show("هناك بعض البيانات المدخلة غير صحيحة");
            }
        }

        /// <summary>
        /// Sums the value cells, then takes the difference from the two total boxes. For example,
        /// debit rows of 1,000.00 and 250.00 give a total of 1,250.00. Against a credit total of
        /// 1,000.00, sub is 250.00 and lblSub shows it; when sub is 0 the label is hidden. A cell
        /// that is not a number makes decimal.Parse throw out of this method, and the callers catch
        /// that.
        /// </summary>
        private void CalcDebit()
        {
            decimal num = 0;

            foreach (DataGridViewRow row in dgvDebit.Rows)
            {
                num = num + decimal.Parse(row.Cells["ValueDebit"].Value.ToString());
            }
            txtTotalDebit.Text = num.ToString("N2");

            var sub = decimal.Parse(txtTotalDebit.Text) - decimal.Parse(txtTotalCredit.Text);
            if (sub == 0)
            {
                lblSub.Visible = false;
            }
            else
            {
                lblSub.Visible = true;
                lblSub.Text = sub.ToString();
            }

            dgvDebit.AutoResizeColumns();
            dgvDebit.ClearSelection();
            // Zebra shading: rows at odd indexes get LightCyan.
            foreach (DataGridViewRow row in dgvDebit.Rows)
            {
                if (row.Index % 2 != 0)
                {
                    row.DefaultCellStyle.BackColor = Color.LightCyan;
                }
            }

            // Once any line exists, the statement is locked for the rest of this entry. The inputs
            // are then cleared and focus returns to the combo for the next line.
            txtStatement.Enabled = false;
            cmbAccountDebit.SelectedIndex = -1;
            decimal value = 0;
            txtValueDebit.Text = value.ToString("N2");
            cmbAccountDebit.Select();
        }

        /// <summary>
        /// Mirrors btnAddDebit_Click for the credit grid, with its own messages and the same order
        /// of checks.
        /// </summary>
        private void btnAddCredit_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtStatement.Text == "")
                {
                    MessageBox.Show("يجب إدخال وصف القيد");
                    txtStatement.Select();
                }
                else if (cmbAccountCredit.SelectedIndex == -1)
                {
                    MessageBox.Show("يجب اختيار الحساب الدائن");
                    cmbAccountCredit.Select();
                    cmbAccountCredit.DroppedDown = true;
                }
                else
                {
                    Account account1 = new clsAccount().Load_By_AccountId(1, (int)cmbAccountCredit.SelectedValue);
                    Account account1_child = new clsAccount().Load_By_BeforeId(1, account1.AccountId);
                    if (account1_child != null && account1.AccountCode != "5-1")
                    {
                        MessageBox.Show("يوجد حساب تحته");
                        cmbAccountCredit.Select();
                        cmbAccountCredit.DroppedDown = true;
                    }
                    else if (decimal.Parse(txtValueCredit.Text) <= 0)
                    {
                        MessageBox.Show("يجب إدخال القيمة الدائنة");
                        txtValueCredit.Select();
                    }
                    else
                    {
                        bool check = false;
                        foreach (DataGridViewRow row in dgvCredit.Rows)
                        {
                            int x = (int)cmbAccountCredit.SelectedValue;
                            int y = (int)row.Cells["AccountIdCredit"].Value;
                            if (x == y)
                            {
                                check = true;
                                break;
                            }
                        }
                        if (check)
                        {
                            MessageBox.Show("هذا الحساب تم إدخاله");
                            cmbAccountCredit.Select();
                        }
                        else
                        {
                            dgvCredit.Rows.Add((int)cmbAccountCredit.SelectedValue, cmbAccountCredit.Text, decimal.Parse(txtValueCredit.Text).ToString("N2"));
                            CalcCredit();
                        }
                    }
                }
            }
            catch
            {
                MessageBox.Show("هناك بعض البيانات المدخلة غير صحيحة");
            }
        }

        /// <summary>
        /// Mirrors CalcDebit. The difference is still debit minus credit, so a larger credit side
        /// shows a negative number.
        /// </summary>
        private void CalcCredit()
        {
            decimal num = 0;

            foreach (DataGridViewRow row in dgvCredit.Rows)
            {
                num = num + decimal.Parse(row.Cells["ValueCredit"].Value.ToString());
            }
            txtTotalCredit.Text = num.ToString("N2");

            var sub = decimal.Parse(txtTotalDebit.Text) - decimal.Parse(txtTotalCredit.Text);
            if (sub == 0)
            {
                lblSub.Visible = false;
            }
            else
            {
                lblSub.Visible = true;
                lblSub.Text = sub.ToString();
            }

            dgvCredit.AutoResizeColumns();
            dgvCredit.ClearSelection();
            foreach (DataGridViewRow row in dgvCredit.Rows)
            {
                if (row.Index % 2 != 0)
                {
                    row.DefaultCellStyle.BackColor = Color.LightCyan;
                }
            }

            txtStatement.Enabled = false;
            cmbAccountCredit.SelectedIndex = -1;
            decimal value = 0;
            txtValueCredit.Text = value.ToString("N2");
            cmbAccountCredit.Select();
        }

        /// <summary>
        /// The value column is editable in place, so totals are recomputed after every edit. A
        /// value left empty or not a number is refused and snaps back to 0.00, like the value boxes.
        /// </summary>
        private void dgvDebit_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                CalcDebit();
            }
            catch
            {
                MessageBox.Show("هناك بعض البيانات المدخلة غير صحيحة");
                decimal value = 0;
                dgvDebit.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = value.ToString("N2");
                CalcDebit();
            }
        }

        /// <summary>
        /// Same recovery as the debit grid: a cell that fails to parse is reset to 0.00, and the
        /// totals are recomputed.
        /// </summary>
        private void dgvCredit_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                CalcCredit();
            }
            catch
            {
                MessageBox.Show("هناك بعض البيانات المدخلة غير صحيحة");
                decimal value = 0;
                dgvCredit.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = value.ToString("N2");
                CalcCredit();
            }
        }

        /// <summary>
        /// The grid removes the selected rows on Delete before KeyUp fires, so recalculating here
        /// drops their values from the total.
        /// </summary>
        private void dgvDebit_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                CalcDebit();
            }
        }

        /// <summary>
        /// Keeps the credit total in step after rows are deleted.
        /// </summary>
        private void dgvCredit_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                CalcCredit();
            }
        }

        /// <summary>
        /// Checks the statement, then that each side has at least one row, then balance. Balance is
        /// compared as N2 text, which works because both totals are written by the same format.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtStatement.Text == "")
            {
                MessageBox.Show("يجب إدخال وصف القيد");
                txtStatement.Select();
            }
            else if (dgvDebit.Rows.Count == 0)
            {
                MessageBox.Show("يجب إدخال الحسابات المدينة");
                cmbAccountDebit.Select();
                cmbAccountDebit.DroppedDown = true;
            }
            else if (dgvCredit.Rows.Count == 0)
            {
                MessageBox.Show("يجب إدخال الحسابات الدائنة");
                cmbAccountCredit.Select();
                cmbAccountCredit.DroppedDown = true;
            }
            else if (txtTotalDebit.Text != txtTotalCredit.Text)
            {
                MessageBox.Show("قيد غير متزن");
            }
            else
            {
                // This same label is passed to every line record written for this entry.
                string title = "قيد تسوية";

                // The header is written first, and its returned id links every debit and credit
                // line that follows. The entry's number is read back from the stored header so it
                // can be shown to the user.
                int id = new clsJournal().Create_By(1, dtpDate.Value, txtStatement.Text, null);

                Journal journal = new clsJournal().Load_By_Id(id);

                int journalNo = journal.JournalNo;

                foreach (DataGridViewRow row in dgvDebit.Rows)
                {
                    // Each cell is turned back into a number from its text: the id through
                    // ToString then int.Parse, and the N2 value through double.Parse.
                    new clsJournalDebit().Create_By(1, id, int.Parse(row.Cells["AccountIdDebit"].Value.ToString()), double.Parse(row.Cells["ValueDebit"].Value.ToString()), dtpDate.Value, title);
                }
                foreach (DataGridViewRow row in dgvCredit.Rows)
                {
                    new clsJournalCredit().Create_By(1, id, int.Parse(row.Cells["AccountIdCredit"].Value.ToString()), double.Parse(row.Cells["ValueCredit"].Value.ToString()), dtpDate.Value, title);
                }

                // The form is reset before the confirmation message and Close. The number shown
                // comes from journalNo, which was captured earlier.
                form_load();

                MessageBox.Show("تم تسجيل قيد رقم " + journalNo.ToString() + " بنجاح");
                Close();
            }
        }

        /// <summary>
        /// Rebinds both account lists so changes to the account data show up. The wait cursor
        /// covers both loads, and each combo ends up with no selection.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Load_AccountDebit();
            Load_AccountCredit();
            this.Cursor = Cursors.Default;
        }
    }
}

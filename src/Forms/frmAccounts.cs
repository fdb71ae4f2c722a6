/*
 * Shows the account tree in a grid, with each account's parent name. It lets the user add a child
 * account under a chosen parent, rename or delete the selected account, or filter the list. The
 * field id carries the selected account from dgvData_Select to the Edit and Delete handlers. The
 * field enter keeps CellEnter from reacting until the user has clicked a cell. form_load rebuilds
 * the grid, parent list and button states, and runs at load, after every add, edit or delete, and
 * on New. A child's code is the parent's code plus the next sequence number after the parent's
 * last child.
 */
using TeldeLia.Data;
using TeldeLia.Data.Model;
using TeldeLia.Data.Services;
using TeldeLia.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TeldeLia.Forms
{
    public class frmAccounts : Form
    {
        #region Fields

        /// <summary>
        /// Account id of the row last picked in the grid, used by Edit and Delete; form_load does
        /// not clear it, but it disables both buttons until a row is picked again.
        /// </summary>
        private int id;
        /// <summary>
        /// Becomes true only on a real cell click; false while rows are rebuilt, so Rows.Clear/Add
        /// and focus changes do not run dgvData_Select through CellEnter.
        /// </summary>
        private bool enter;

        private TableLayoutPanel tableLayoutPanel1;
        private DataGridView dgvData;
        private DataGridViewTextBoxColumn AccountId;
        private DataGridViewTextBoxColumn AccountBeforeName;
        private DataGridViewTextBoxColumn AccountName;
        private DataGridViewTextBoxColumn AccountCode;
        private DataGridViewTextBoxColumn NatureAccount;
        private DataGridViewTextBoxColumn PlaceDeportation;
        private Button btnSearch;
        private Button btnNew;
        private Button btnAdd;
        private Button btnEdit;
        private Button btnDelete;
        private Label label1;
        private Label label2;
        private TextBox txtAccountName;
        private ComboBox cmbAccountBeforeName;
        private IContainer components = null;

        #endregion Fields

        #region Constructors

        public frmAccounts()
        {
            InitializeComponent();

            // Set after InitializeComponent, so it replaces any icon the designer code might
            // assign.
            Icon = Resources.GLIcon;
        }

        #endregion Constructors

        #region Methods

        private void frmAccounts_Load(object sender, EventArgs e)
        {
            form_load();
        }

        private void form_load()
        {
            Cursor = Cursors.WaitCursor;

            enter = false;

            // 1-2-4 and every account whose code starts with "1-2-4-" (its sub-accounts at any
            // depth) are skipped; "1-2-40" or "3-1-2-4" stay listed.
            var accounts = new clsAccount().Load_All()
                    .Where(w => w.AccountCode != "1-2-4" && !w.AccountCode.StartsWith("1-2-4-")) // لا تنعرض بنود دفتر اليومية
                    ;

            // Materialized once with ToList, so the data source is read a single time before the
            // grid is filled.
            var rows = accounts.Select(s => new
            {
                AccountId = s.AccountId,
                AccountIdBefore2AccountId = s.AccountIdBefore2AccountId,
                AccountName = s.AccountName,
                AccountCode = s.AccountCode,
                NatureAccount = s.NatureAccount,
                PlaceDeportation = s.PlaceDeportation,
            }).ToList();

            dgvData.Rows.Clear();
            foreach (var m in rows)
            {
                // Root accounts, with no parent id, show an empty parent cell; the others cost one
                // Load_By_AccountId call each.
                var AccountBeforeName = "";
                if (m.AccountIdBefore2AccountId.HasValue)
                {
                    var parent = new clsAccount().Load_By_AccountId(CompanyId: 1,
                        m.AccountIdBefore2AccountId.Value);
                    AccountBeforeName = parent.AccountName;
                }

                dgvData.Rows.Add(m.AccountId, AccountBeforeName, m.AccountName, m.AccountCode,
                m.NatureAccount, m.PlaceDeportation);
            }

            dgvData.AutoResizeColumns();
            dgvData.ClearSelection();
            dgvData.ReadOnly = true;
            // Tints odd indexes (the 2nd, 4th, ... rows) LightCyan; row 0 keeps the default
            // colour.
            foreach (DataGridViewRow r in dgvData.Rows)
            {
                if (r.Index % 2 != 0)
                {
                    r.DefaultCellStyle.BackColor = System.Drawing.Color.LightCyan;
                }
            }

            // Refreshed here so an account that was just added can be chosen as a parent at once.
            Load_AccountsBefore();
            txtAccountName.Text = "";

            // Back to add mode: Edit and Delete stay off until dgvData_Select enables them, and
            // the Enter key presses Add.
            btnAdd.Enabled = true;

            btnEdit.Enabled = false;

            btnDelete.Enabled = false;

            AcceptButton = btnAdd;
            cmbAccountBeforeName.Select();

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Fills the parent combo from the same filtered list, showing "code - name" (e.g. "1-2-3 -
        /// Bank") while the value stays the AccountId.
        /// </summary>
        private void Load_AccountsBefore()
        {
            var accounts = new clsAccount().Load_All()
                    .Where(w => w.AccountCode != "1-2-4" && !w.AccountCode.StartsWith("1-2-4-")) // لا تنعرض بنود دفتر اليومية
                    ;

            var rows = accounts.Select(s => new
            {
                AccountId = s.AccountId,
                AccountName = s.AccountCode + " - " + s.AccountName,
            }).ToList();

            cmbAccountBeforeName.DisplayMember = "AccountName";
            cmbAccountBeforeName.ValueMember = "AccountId";
            cmbAccountBeforeName.DataSource = rows;
            // Binding a data source selects its first item, so this clears it; Add then refuses to
            // run until a parent is picked by hand.
            cmbAccountBeforeName.SelectedIndex = -1;
        }

        private void txt_Enter(object sender, EventArgs e)
        {
            var txt = (TextBox)sender;
            // BeginInvoke defers the select-all until focus handling has finished, so the click
            // that gave focus does not undo it.
            BeginInvoke(new Action(() => { txt.SelectAll(); txt.BackColor = System.Drawing.Color.White; }));
        }

        private void txt_Leave(object sender, EventArgs e)
        {
            var txt = (TextBox)sender;
            // The unfocused colour matches the designer's, so only the focused box shows white.
            txt.BackColor = System.Drawing.Color.DeepSkyBlue;
        }

        /// <summary>
        /// Checks run in order: parent chosen, name not empty, name not already used under that
        /// parent; only then is the account created.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (cmbAccountBeforeName.SelectedIndex == -1)
            {
                MessageBox.Show("يجب إختيار الحساب الرئيسي", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmbAccountBeforeName.Select();
                cmbAccountBeforeName.DroppedDown = true;
            }
            else
            {
                if (txtAccountName.Text == "")
                {
                    MessageBox.Show("يجب إدخال إسم الحساب", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtAccountName.Select();
                }
                else
                {
                    // An exact, case-sensitive match limited to siblings; the same name under a
                    // different parent is accepted.
                    var existing = new clsAccount().Load_All()
                        .Where(w => w.AccountName == txtAccountName.Text
                        && w.AccountIdBefore2AccountId == (int)cmbAccountBeforeName.SelectedValue)
                        .FirstOrDefault();
                    if (existing != null)
                    {
                        MessageBox.Show("إسم الحساب مسجل بالفعل تحت الحساب الرئيسي المحدد", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtAccountName.Select();
                    }
                    else
                    {
                        // Example: parent "2-1" whose last child from Load_Last_Before has Code 3
                        // gives Code 4 and AccountCode "2-1-4"; with no child, the code is
                        // "2-1-1".
                        var Code = 1;

                        var lastChild = new clsAccount().Load_Last_Before(CompanyId: 1,
                            ((int)cmbAccountBeforeName.SelectedValue));

                        if (lastChild != null)
                            Code = lastChild.Code + 1;

                        var parent = new clsAccount().Load_By_AccountId(1, (int)cmbAccountBeforeName.SelectedValue);

                        var levelNo = parent.LevelNo + 1;

                        // The child takes its nature and posting place from the parent, is one
                        // level deeper, and starts at the session's current time.
                        new clsAccount().Create_By(CompanyId: 1,
                            AccountIdBefore: (int)cmbAccountBeforeName.SelectedValue,
                            AccountCode: parent.AccountCode + "-" + Code.ToString(),
                            Code: Code,
                            AccountName: txtAccountName.Text,
                            LevelNo: levelNo,
                            NatureAccount: parent.NatureAccount,
                            PlaceDeportation: parent.PlaceDeportation,
                            StartDate: Session.Get_DateTimeNow());

                        // Reloaded before the message, so the new row is already visible behind
                        // the dialog.
                        form_load();

                        MessageBox.Show("تم تسجيل البيانات بنجاح", "تأكيد", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        /// <summary>
        /// enter is set after the selection, so from now on keyboard moves through CellEnter also
        /// load the row.
        /// </summary>
        private void dgvData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            dgvData_Select();

            enter = true;
        }

        private void dgvData_Select()
        {
            try
            {
                // Reads the hidden AccountId column of the current row; an exception anywhere in
                // the block (e.g. no current row) ends it silently, keeping whatever was already
                // set.
                id = int.Parse(dgvData.CurrentRow.Cells[AccountId.Name].Value.ToString());

                var account = new clsAccount().Load_By_AccountId(CompanyId: 1, id);

                btnAdd.Enabled = false;

                btnEdit.Enabled = true;

                btnDelete.Enabled = true;
                // Accounts flagged UnderAccount can be viewed but not edited or deleted here.
                if (account.UnderAccount == true)
                {
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }

                // Enter now presses Edit instead of Add.
                AcceptButton = btnEdit;

                if (account.AccountIdBefore2AccountId == null)
                {
                    cmbAccountBeforeName.SelectedIndex = -1;
                }
                else
                {
                    // Shows the stored parent in the combo; a root account leaves the combo empty.
                    cmbAccountBeforeName.SelectedValue = account.AccountIdBefore2AccountId;
                }

                txtAccountName.Text = account.AccountName;
            }
            catch
            { }
        }

        /// <summary>
        /// CellEnter also fires when rows are rebuilt or the grid gets focus, hence the enter
        /// guard.
        /// </summary>
        private void dgvData_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (enter == true)
            {
                dgvData_Select();
            }
        }

        /// <summary>
        /// Checks a parent and name like Add does, but only the name is saved: a different parent
        /// chosen in the combo does not change the stored account.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (cmbAccountBeforeName.SelectedIndex == -1)
            {
                MessageBox.Show("يجب إختيار الحساب الرئيسي", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmbAccountBeforeName.Select();
                cmbAccountBeforeName.DroppedDown = true;
            }
            else
            {
                if (txtAccountName.Text == "")
                {
                    MessageBox.Show("يجب إدخال إسم الحساب", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtAccountName.Select();
                }
                else
                {
                    new clsAccount().Edit_Name(id, txtAccountName.Text);

                    form_load();

                    MessageBox.Show("تم تعديل البيانات بنجاح", "تأكيد", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// An exception from Delete_By or from the reload that follows shows the cannot-delete
        /// message instead of the success one.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            var answer = MessageBox.Show("هل أنت متأكد من عملية الحذف", "! حذف حساب", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (answer == DialogResult.Yes)
            {
                try
                {
                    new clsAccount().Delete_By(id);

                    form_load();

                    MessageBox.Show("تم حذف البيانات بنجاح");
                }
                catch
                {
                    MessageBox.Show("لا يمكن حذف هذا الحساب");
                }
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Clears the inputs and selection and reloads the full list.
            form_load();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // As in form_load, CellEnter must not react while the rows are rebuilt.
            enter = false;
            var accounts = new clsAccount().Load_All()
                    .Where(w => w.AccountCode != "1-2-4" && !w.AccountCode.StartsWith("1-2-4-")) // لا تنعرض بنود دفتر اليومية
                    ;

            // The filters combine with AND: by the chosen parent, then by name.
            if (cmbAccountBeforeName.SelectedIndex != -1)
            {
                // The deferred Where reads the combo when enumerated; ToList below runs it at
                // once, before the selection can change.
                accounts = accounts.Where(w => w.AccountIdBefore2AccountId == (int)cmbAccountBeforeName.SelectedValue);
            }
            if (txtAccountName.Text != "")
            {
                // A case-sensitive substring match; an empty box means no name filter.
                accounts = accounts.Where(w => w.AccountName.Contains(txtAccountName.Text));
            }
            var rows = accounts.Select(s => new
            {
                AccountId = s.AccountId,
                AccountIdBefore2AccountId = s.AccountIdBefore2AccountId,
                AccountName = s.AccountName,
                AccountCode = s.AccountCode,
                NatureAccount = s.NatureAccount,
                PlaceDeportation = s.PlaceDeportation,
            }).ToList();

            dgvData.Rows.Clear();
            foreach (var m in rows)
            {
                var AccountBeforeName = "";
                if (m.AccountIdBefore2AccountId.HasValue)
                {
                    var parent = new clsAccount().Load_By_AccountId(CompanyId: 1,
                        m.AccountIdBefore2AccountId.Value);
                    AccountBeforeName = parent.AccountName;
                }

                dgvData.Rows.Add(m.AccountId, AccountBeforeName, m.AccountName, m.AccountCode,
                    m.NatureAccount, m.PlaceDeportation);
            }

            // Same grid finishing as form_load, but buttons, inputs and the combo are left as they
            // are.
            dgvData.AutoResizeColumns();
            dgvData.ClearSelection();
            dgvData.ReadOnly = true;
            foreach (DataGridViewRow r in dgvData.Rows)
            {
                if (r.Index % 2 != 0)
                {
                    r.DefaultCellStyle.BackColor = System.Drawing.Color.LightCyan;
                }
            }
        }

        /// <summary>
        /// components holds designer-created components that need disposing along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Methods

        #region Designer

        /// <summary>
        /// Lays out a 5-column, 6-row table. The grid spans all columns in the 70% bottom row, and
        /// the buttons fill the first column. The event handlers are wired here too.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle codeCellStyle = new DataGridViewCellStyle();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.dgvData = new DataGridView();
            this.AccountId = new DataGridViewTextBoxColumn();
            this.AccountBeforeName = new DataGridViewTextBoxColumn();
            this.AccountName = new DataGridViewTextBoxColumn();
            this.AccountCode = new DataGridViewTextBoxColumn();
            this.NatureAccount = new DataGridViewTextBoxColumn();
            this.PlaceDeportation = new DataGridViewTextBoxColumn();
            this.btnSearch = new Button();
            this.btnNew = new Button();
            this.btnAdd = new Button();
            this.btnEdit = new Button();
            this.btnDelete = new Button();
            this.label1 = new Label();
            this.label2 = new Label();
            this.txtAccountName = new TextBox();
            this.cmbAccountBeforeName = new ComboBox();
            this.tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)(this.dgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = Color.LightSkyBlue;
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 38F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2F));
            this.tableLayoutPanel1.Controls.Add(this.dgvData, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.btnSearch, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnNew, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnAdd, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnEdit, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnDelete, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.label1, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.label2, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtAccountName, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbAccountBeforeName, 2, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 6F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 6F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 6F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 6F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 6F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 70F));
            this.tableLayoutPanel1.Size = new Size(1008, 641);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.BackgroundColor = Color.DodgerBlue;
            this.dgvData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.Columns.AddRange(new DataGridViewColumn[] {
            this.AccountId,
            this.AccountBeforeName,
            this.AccountName,
            this.AccountCode,
            this.NatureAccount,
            this.PlaceDeportation});
            this.tableLayoutPanel1.SetColumnSpan(this.dgvData, 5);
            this.dgvData.Dock = DockStyle.Fill;
            this.dgvData.Location = new Point(3, 193);
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RightToLeft = RightToLeft.Yes;
            this.dgvData.RowHeadersWidth = 51;
            this.dgvData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new Size(1002, 445);
            this.dgvData.TabIndex = 5;
            this.dgvData.CellClick += new DataGridViewCellEventHandler(this.dgvData_CellClick);
            this.dgvData.CellEnter += new DataGridViewCellEventHandler(this.dgvData_CellEnter);
            // 
            // AccountId
            // 
            this.AccountId.DataPropertyName = "AccountId";
            this.AccountId.HeaderText = "AccountId";
            this.AccountId.MinimumWidth = 6;
            this.AccountId.Name = "AccountId";
            this.AccountId.ReadOnly = true;
            this.AccountId.Visible = false;
            this.AccountId.Width = 125;
            // 
            // AccountBeforeName
            // 
            this.AccountBeforeName.DataPropertyName = "AccountBeforeName";
            this.AccountBeforeName.HeaderText = "الحساب_الرئيسي";
            this.AccountBeforeName.MinimumWidth = 6;
            this.AccountBeforeName.Name = "AccountBeforeName";
            this.AccountBeforeName.ReadOnly = true;
            this.AccountBeforeName.Width = 125;
            // 
            // AccountName
            // 
            this.AccountName.DataPropertyName = "AccountName";
            this.AccountName.HeaderText = "الحساب";
            this.AccountName.MinimumWidth = 6;
            this.AccountName.Name = "AccountName";
            this.AccountName.ReadOnly = true;
            this.AccountName.Width = 125;
            // 
            // AccountCode
            // 
            this.AccountCode.DataPropertyName = "AccountCode";
            codeCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.AccountCode.DefaultCellStyle = codeCellStyle;
            this.AccountCode.HeaderText = "كود_الحساب";
            this.AccountCode.MinimumWidth = 6;
            this.AccountCode.Name = "AccountCode";
            this.AccountCode.ReadOnly = true;
            this.AccountCode.Width = 125;
            // 
            // NatureAccount
            // 
            this.NatureAccount.DataPropertyName = "NatureAccount";
            this.NatureAccount.HeaderText = "طبيعة_الحساب";
            this.NatureAccount.MinimumWidth = 6;
            this.NatureAccount.Name = "NatureAccount";
            this.NatureAccount.ReadOnly = true;
            this.NatureAccount.Width = 125;
            // 
            // PlaceDeportation
            // 
            this.PlaceDeportation.DataPropertyName = "PlaceDeportation";
            this.PlaceDeportation.HeaderText = "مكان_الترحيل";
            this.PlaceDeportation.MinimumWidth = 6;
            this.PlaceDeportation.Name = "PlaceDeportation";
            this.PlaceDeportation.ReadOnly = true;
            this.PlaceDeportation.Width = 125;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnSearch.BackColor = Color.DeepSkyBlue;
            this.btnSearch.Location = new Point(3, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(145, 32);
            this.btnSearch.TabIndex = 9;
            this.btnSearch.Text = "بحث";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnNew.BackColor = Color.DeepSkyBlue;
            this.btnNew.Location = new Point(3, 41);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(145, 32);
            this.btnNew.TabIndex = 8;
            this.btnNew.Text = "جديد";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnAdd.BackColor = Color.DeepSkyBlue;
            this.btnAdd.Location = new Point(3, 79);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(145, 32);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "إضافة";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnEdit.BackColor = Color.DeepSkyBlue;
            this.btnEdit.Location = new Point(3, 117);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(145, 32);
            this.btnEdit.TabIndex = 6;
            this.btnEdit.Text = "تعديل";
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnDelete.BackColor = Color.DeepSkyBlue;
            this.btnDelete.Location = new Point(3, 155);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(145, 32);
            this.btnDelete.TabIndex = 7;
            this.btnDelete.Text = "حذف";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(789, 49);
            this.label1.Name = "label1";
            this.label1.Size = new Size(114, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "الحساب الرئيسي";
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(789, 87);
            this.label2.Name = "label2";
            this.label2.Size = new Size(88, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "اسم الحساب";
            // 
            // txtAccountName
            // 
            this.txtAccountName.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.txtAccountName.BackColor = Color.DeepSkyBlue;
            this.txtAccountName.BorderStyle = BorderStyle.FixedSingle;
            this.txtAccountName.Location = new Point(537, 83);
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.RightToLeft = RightToLeft.Yes;
            this.txtAccountName.Size = new Size(246, 23);
            this.txtAccountName.TabIndex = 3;
            this.txtAccountName.Enter += new EventHandler(this.txt_Enter);
            this.txtAccountName.Leave += new EventHandler(this.txt_Leave);
            // 
            // cmbAccountBeforeName
            // 
            this.cmbAccountBeforeName.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.cmbAccountBeforeName.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cmbAccountBeforeName.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbAccountBeforeName.FormattingEnabled = true;
            this.cmbAccountBeforeName.Location = new Point(537, 46);
            this.cmbAccountBeforeName.Name = "cmbAccountBeforeName";
            this.cmbAccountBeforeName.RightToLeft = RightToLeft.Yes;
            this.cmbAccountBeforeName.Size = new Size(246, 24);
            this.cmbAccountBeforeName.TabIndex = 1;
            // 
            // frmAccounts
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ClientSize = new Size(1008, 641);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAccounts";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "الحسابات";
            this.Load += new EventHandler(this.frmAccounts_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)(this.dgvData)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Designer
    }
}

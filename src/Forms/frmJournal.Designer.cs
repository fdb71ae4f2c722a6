namespace TeldeLia.Forms
{
    partial class frmJournal
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblSub = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.txtTotalDebit = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtTotalCredit = new System.Windows.Forms.TextBox();
            this.dgvDebit = new System.Windows.Forms.DataGridView();
            this.AccountIdDebit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccountDebit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValueDebit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCredit = new System.Windows.Forms.DataGridView();
            this.AccountIdCredit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccountCredit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValueCredit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAddDebit = new System.Windows.Forms.Button();
            this.txtValueDebit = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbAccountDebit = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtStatement = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.btnAddCredit = new System.Windows.Forms.Button();
            this.txtValueCredit = new System.Windows.Forms.TextBox();
            this.cmbAccountCredit = new System.Windows.Forms.ComboBox();
            this.txtJournalNo = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lblJournalNo = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDebit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCredit)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.LightSkyBlue;
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.Controls.Add(this.lblSub, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.btnSave, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.txtTotalDebit, 4, 7);
            this.tableLayoutPanel1.Controls.Add(this.label9, 5, 7);
            this.tableLayoutPanel1.Controls.Add(this.label10, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.txtTotalCredit, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.dgvDebit, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.dgvCredit, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.btnAddDebit, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtValueDebit, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.label7, 5, 4);
            this.tableLayoutPanel1.Controls.Add(this.cmbAccountDebit, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.label5, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtStatement, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.label4, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.dtpDate, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.label3, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnAddCredit, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtValueCredit, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.cmbAccountCredit, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtJournalNo, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label6, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblJournalNo, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.label8, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.btnRefresh, 3, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tableLayoutPanel1.RowCount = 9;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1008, 641);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // lblSub
            // 
            this.lblSub.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSub.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblSub, 2);
            this.lblSub.ForeColor = System.Drawing.Color.Red;
            this.lblSub.Location = new System.Drawing.Point(3, 612);
            this.lblSub.Name = "lblSub";
            this.lblSub.Size = new System.Drawing.Size(42, 16);
            this.lblSub.TabIndex = 25;
            this.lblSub.Text = "الفرق";
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.tableLayoutPanel1.SetColumnSpan(this.btnSave, 2);
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSave.Location = new System.Drawing.Point(405, 602);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(144, 36);
            this.btnSave.TabIndex = 24;
            this.btnSave.Text = "حفظ";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtTotalDebit
            // 
            this.txtTotalDebit.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.txtTotalDebit.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.txtTotalDebit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalDebit.Location = new System.Drawing.Point(801, 568);
            this.txtTotalDebit.Name = "txtTotalDebit";
            this.txtTotalDebit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTotalDebit.Size = new System.Drawing.Size(100, 23);
            this.txtTotalDebit.TabIndex = 14;
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(907, 572);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(62, 16);
            this.label9.TabIndex = 13;
            this.label9.Text = "الاجمالي";
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(405, 572);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(62, 16);
            this.label10.TabIndex = 22;
            this.label10.Text = "الاجمالي";
            // 
            // txtTotalCredit
            // 
            this.txtTotalCredit.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.txtTotalCredit.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.txtTotalCredit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalCredit.Location = new System.Drawing.Point(299, 568);
            this.txtTotalCredit.Name = "txtTotalCredit";
            this.txtTotalCredit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTotalCredit.Size = new System.Drawing.Size(100, 23);
            this.txtTotalCredit.TabIndex = 23;
            // 
            // dgvDebit
            // 
            this.dgvDebit.AllowUserToAddRows = false;
            this.dgvDebit.BackgroundColor = System.Drawing.Color.DodgerBlue;
            this.dgvDebit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDebit.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AccountIdDebit,
            this.AccountDebit,
            this.ValueDebit});
            this.tableLayoutPanel1.SetColumnSpan(this.dgvDebit, 3);
            this.dgvDebit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDebit.Location = new System.Drawing.Point(505, 257);
            this.dgvDebit.Name = "dgvDebit";
            this.dgvDebit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvDebit.RowHeadersWidth = 51;
            this.dgvDebit.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDebit.Size = new System.Drawing.Size(500, 301);
            this.dgvDebit.TabIndex = 12;
            this.dgvDebit.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDebit_CellEndEdit);
            this.dgvDebit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgvDebit_KeyUp);
            // 
            // AccountIdDebit
            // 
            this.AccountIdDebit.DataPropertyName = "AccountIdDebit";
            this.AccountIdDebit.HeaderText = "AccountIdDebit";
            this.AccountIdDebit.MinimumWidth = 6;
            this.AccountIdDebit.Name = "AccountIdDebit";
            this.AccountIdDebit.Visible = false;
            this.AccountIdDebit.Width = 125;
            // 
            // AccountDebit
            // 
            this.AccountDebit.DataPropertyName = "AccountDebit";
            this.AccountDebit.HeaderText = "الحساب";
            this.AccountDebit.MinimumWidth = 6;
            this.AccountDebit.Name = "AccountDebit";
            this.AccountDebit.ReadOnly = true;
            this.AccountDebit.Width = 125;
            // 
            // ValueDebit
            // 
            this.ValueDebit.DataPropertyName = "ValueDebit";
            this.ValueDebit.HeaderText = "القيمة";
            this.ValueDebit.MinimumWidth = 6;
            this.ValueDebit.Name = "ValueDebit";
            this.ValueDebit.Width = 125;
            // 
            // dgvCredit
            // 
            this.dgvCredit.AllowUserToAddRows = false;
            this.dgvCredit.BackgroundColor = System.Drawing.Color.DodgerBlue;
            this.dgvCredit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCredit.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AccountIdCredit,
            this.AccountCredit,
            this.ValueCredit});
            this.tableLayoutPanel1.SetColumnSpan(this.dgvCredit, 3);
            this.dgvCredit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCredit.Location = new System.Drawing.Point(3, 257);
            this.dgvCredit.Name = "dgvCredit";
            this.dgvCredit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvCredit.RowHeadersWidth = 51;
            this.dgvCredit.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCredit.Size = new System.Drawing.Size(496, 301);
            this.dgvCredit.TabIndex = 21;
            this.dgvCredit.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCredit_CellEndEdit);
            this.dgvCredit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgvCredit_KeyUp);
            // 
            // AccountIdCredit
            // 
            this.AccountIdCredit.DataPropertyName = "AccountIdCredit";
            this.AccountIdCredit.HeaderText = "AccountIdCredit";
            this.AccountIdCredit.MinimumWidth = 6;
            this.AccountIdCredit.Name = "AccountIdCredit";
            this.AccountIdCredit.Visible = false;
            this.AccountIdCredit.Width = 125;
            // 
            // AccountCredit
            // 
            this.AccountCredit.DataPropertyName = "AccountCredit";
            this.AccountCredit.HeaderText = "الحساب";
            this.AccountCredit.MinimumWidth = 6;
            this.AccountCredit.Name = "AccountCredit";
            this.AccountCredit.ReadOnly = true;
            this.AccountCredit.Width = 125;
            // 
            // ValueCredit
            // 
            this.ValueCredit.DataPropertyName = "ValueCredit";
            this.ValueCredit.HeaderText = "القيمة";
            this.ValueCredit.MinimumWidth = 6;
            this.ValueCredit.Name = "ValueCredit";
            this.ValueCredit.Width = 125;
            // 
            // btnAddDebit
            // 
            this.btnAddDebit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddDebit.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnAddDebit.Location = new System.Drawing.Point(826, 219);
            this.btnAddDebit.Name = "btnAddDebit";
            this.btnAddDebit.Size = new System.Drawing.Size(75, 32);
            this.btnAddDebit.TabIndex = 11;
            this.btnAddDebit.Text = "إضافة";
            this.btnAddDebit.UseVisualStyleBackColor = false;
            this.btnAddDebit.Click += new System.EventHandler(this.btnAddDebit_Click);
            // 
            // txtValueDebit
            // 
            this.txtValueDebit.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.txtValueDebit.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.txtValueDebit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValueDebit.Location = new System.Drawing.Point(801, 185);
            this.txtValueDebit.Name = "txtValueDebit";
            this.txtValueDebit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtValueDebit.Size = new System.Drawing.Size(100, 23);
            this.txtValueDebit.TabIndex = 10;
            this.txtValueDebit.TextChanged += new System.EventHandler(this.txtValueDebit_TextChanged);
            this.txtValueDebit.Enter += new System.EventHandler(this.txt_Enter);
            this.txtValueDebit.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(907, 189);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 16);
            this.label7.TabIndex = 9;
            this.label7.Text = "القيمة";
            // 
            // cmbAccountDebit
            // 
            this.cmbAccountDebit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbAccountDebit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAccountDebit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAccountDebit.FormattingEnabled = true;
            this.cmbAccountDebit.Location = new System.Drawing.Point(555, 148);
            this.cmbAccountDebit.Name = "cmbAccountDebit";
            this.cmbAccountDebit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbAccountDebit.Size = new System.Drawing.Size(346, 24);
            this.cmbAccountDebit.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(907, 151);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 16);
            this.label5.TabIndex = 6;
            this.label5.Text = "/من حـ";
            // 
            // txtStatement
            // 
            this.txtStatement.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStatement.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.txtStatement.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStatement.Location = new System.Drawing.Point(555, 109);
            this.txtStatement.Name = "txtStatement";
            this.txtStatement.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtStatement.Size = new System.Drawing.Size(346, 23);
            this.txtStatement.TabIndex = 3;
            this.txtStatement.Enter += new System.EventHandler(this.txt_Enter);
            this.txtStatement.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(907, 113);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 16);
            this.label4.TabIndex = 2;
            this.label4.Text = "وصف القيد";
            // 
            // dtpDate
            // 
            this.dtpDate.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.dtpDate.CustomFormat = "yyyy/MM/dd";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(781, 71);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtpDate.RightToLeftLayout = true;
            this.dtpDate.Size = new System.Drawing.Size(120, 23);
            this.dtpDate.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(907, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 16);
            this.label3.TabIndex = 0;
            this.label3.Text = "التاريخ";
            // 
            // btnAddCredit
            // 
            this.btnAddCredit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddCredit.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnAddCredit.Location = new System.Drawing.Point(324, 219);
            this.btnAddCredit.Name = "btnAddCredit";
            this.btnAddCredit.Size = new System.Drawing.Size(75, 32);
            this.btnAddCredit.TabIndex = 20;
            this.btnAddCredit.Text = "إضافة";
            this.btnAddCredit.UseVisualStyleBackColor = false;
            this.btnAddCredit.Click += new System.EventHandler(this.btnAddCredit_Click);
            // 
            // txtValueCredit
            // 
            this.txtValueCredit.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.txtValueCredit.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.txtValueCredit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValueCredit.Location = new System.Drawing.Point(299, 185);
            this.txtValueCredit.Name = "txtValueCredit";
            this.txtValueCredit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtValueCredit.Size = new System.Drawing.Size(100, 23);
            this.txtValueCredit.TabIndex = 19;
            this.txtValueCredit.TextChanged += new System.EventHandler(this.txtValueCredit_TextChanged);
            this.txtValueCredit.Enter += new System.EventHandler(this.txt_Enter);
            this.txtValueCredit.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // cmbAccountCredit
            // 
            this.cmbAccountCredit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbAccountCredit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAccountCredit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAccountCredit.FormattingEnabled = true;
            this.cmbAccountCredit.Location = new System.Drawing.Point(53, 148);
            this.cmbAccountCredit.Name = "cmbAccountCredit";
            this.cmbAccountCredit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbAccountCredit.Size = new System.Drawing.Size(346, 24);
            this.cmbAccountCredit.TabIndex = 16;
            // 
            // txtJournalNo
            // 
            this.txtJournalNo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.txtJournalNo.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.txtJournalNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtJournalNo.Location = new System.Drawing.Point(299, 71);
            this.txtJournalNo.Name = "txtJournalNo";
            this.txtJournalNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtJournalNo.Size = new System.Drawing.Size(100, 23);
            this.txtJournalNo.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(405, 151);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 16);
            this.label6.TabIndex = 15;
            this.label6.Text = "/إلى حـ";
            // 
            // lblJournalNo
            // 
            this.lblJournalNo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblJournalNo.AutoSize = true;
            this.lblJournalNo.Location = new System.Drawing.Point(405, 75);
            this.lblJournalNo.Name = "lblJournalNo";
            this.lblJournalNo.Size = new System.Drawing.Size(61, 16);
            this.lblJournalNo.TabIndex = 4;
            this.lblJournalNo.Text = "رقم القيد";
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(405, 189);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(45, 16);
            this.label8.TabIndex = 18;
            this.label8.Text = "القيمة";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnRefresh.BackgroundImage = global::TeldeLia.Properties.Resources.refresh;
            this.btnRefresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRefresh.Location = new System.Drawing.Point(505, 3);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(44, 58);
            this.btnRefresh.TabIndex = 24;
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // frmJournal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(1008, 641);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmJournal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "قيود اليومية";
            this.Load += new System.EventHandler(this.frmJournal_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDebit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCredit)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblSub;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.TextBox txtTotalDebit;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtTotalCredit;
        private System.Windows.Forms.DataGridView dgvDebit;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccountIdDebit;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccountDebit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValueDebit;
        private System.Windows.Forms.DataGridView dgvCredit;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccountIdCredit;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccountCredit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValueCredit;
        private System.Windows.Forms.Button btnAddDebit;
        private System.Windows.Forms.TextBox txtValueDebit;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbAccountDebit;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtStatement;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnAddCredit;
        private System.Windows.Forms.TextBox txtValueCredit;
        private System.Windows.Forms.ComboBox cmbAccountCredit;
        private System.Windows.Forms.TextBox txtJournalNo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblJournalNo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnRefresh;
    }
}

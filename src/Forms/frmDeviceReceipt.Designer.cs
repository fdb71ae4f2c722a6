namespace TeldeLia.Forms
{
    partial class frmDeviceReceipt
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
            this.label1 = new System.Windows.Forms.Label();
            this.dtpReceiptDate = new System.Windows.Forms.DateTimePicker();
            this.txtCustName = new System.Windows.Forms.TextBox();
            this.txtCost = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtReceiptNo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCustPhone = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbDeviceType = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtModel = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtSerialNo = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtSecretNo = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbAccessories = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.btnDeviceType = new System.Windows.Forms.Button();
            this.btnAccessories = new System.Windows.Forms.Button();
            this.btnAccessoriesAdd = new System.Windows.Forms.Button();
            this.dgvAccessories = new System.Windows.Forms.DataGridView();
            this.AccessoriesId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccessoriesName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblDeliveryDate = new System.Windows.Forms.Label();
            this.dtpDeliveryDate = new System.Windows.Forms.DateTimePicker();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtProblem = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtDeposit = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.chkPrintST = new System.Windows.Forms.CheckBox();
            this.chkPrintWarranty = new System.Windows.Forms.CheckBox();
            this.chkPrint = new System.Windows.Forms.CheckBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccessories)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.LightSkyBlue;
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dtpReceiptDate, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtCustName, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtCost, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label2, 6, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtReceiptNo, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.label4, 6, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtCustPhone, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.label6, 6, 3);
            this.tableLayoutPanel1.Controls.Add(this.cmbDeviceType, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.label7, 6, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtModel, 5, 4);
            this.tableLayoutPanel1.Controls.Add(this.label8, 6, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtSerialNo, 5, 5);
            this.tableLayoutPanel1.Controls.Add(this.label9, 6, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtSecretNo, 5, 6);
            this.tableLayoutPanel1.Controls.Add(this.label10, 6, 7);
            this.tableLayoutPanel1.Controls.Add(this.cmbAccessories, 5, 7);
            this.tableLayoutPanel1.Controls.Add(this.label3, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.label5, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.label11, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnDeviceType, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnAccessories, 4, 7);
            this.tableLayoutPanel1.Controls.Add(this.btnAccessoriesAdd, 6, 8);
            this.tableLayoutPanel1.Controls.Add(this.dgvAccessories, 5, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblDeliveryDate, 3, 11);
            this.tableLayoutPanel1.Controls.Add(this.dtpDeliveryDate, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.txtNotes, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.label13, 3, 8);
            this.tableLayoutPanel1.Controls.Add(this.txtProblem, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.label12, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.label14, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtDeposit, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.btnSave, 2, 15);
            this.tableLayoutPanel1.Controls.Add(this.btnClear, 1, 15);
            this.tableLayoutPanel1.Controls.Add(this.btnClose, 0, 15);
            this.tableLayoutPanel1.Controls.Add(this.chkPrintST, 3, 14);
            this.tableLayoutPanel1.Controls.Add(this.chkPrintWarranty, 3, 15);
            this.tableLayoutPanel1.Controls.Add(this.chkPrint, 3, 13);
            this.tableLayoutPanel1.Controls.Add(this.btnPrint, 4, 15);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 16;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1006, 653);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.label1, 7);
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(393, 24);
            this.label1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(220, 29);
            this.label1.TabIndex = 0;
            this.label1.Text = "إيصال استلام جهاز";
            // 
            // dtpReceiptDate
            // 
            this.dtpReceiptDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.dtpReceiptDate, 3);
            this.dtpReceiptDate.CustomFormat = "yyyy/MM/dd";
            this.dtpReceiptDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpReceiptDate.Location = new System.Drawing.Point(5, 84);
            this.dtpReceiptDate.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.dtpReceiptDate.Name = "dtpReceiptDate";
            this.dtpReceiptDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtpReceiptDate.RightToLeftLayout = true;
            this.dtpReceiptDate.Size = new System.Drawing.Size(290, 27);
            this.dtpReceiptDate.TabIndex = 4;
            this.dtpReceiptDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            // 
            // txtCustName
            // 
            this.txtCustName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustName.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.txtCustName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.txtCustName, 3);
            this.txtCustName.Location = new System.Drawing.Point(5, 123);
            this.txtCustName.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.txtCustName.Name = "txtCustName";
            this.txtCustName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCustName.Size = new System.Drawing.Size(290, 27);
            this.txtCustName.TabIndex = 8;
            this.txtCustName.Enter += new System.EventHandler(this.txt_Enter);
            this.txtCustName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            this.txtCustName.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // txtCost
            // 
            this.txtCost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCost.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.txtCost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.txtCost, 3);
            this.txtCost.Location = new System.Drawing.Point(5, 162);
            this.txtCost.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.txtCost.Name = "txtCost";
            this.txtCost.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCost.Size = new System.Drawing.Size(290, 27);
            this.txtCost.TabIndex = 24;
            this.txtCost.Text = "0";
            this.txtCost.TextChanged += new System.EventHandler(this.txtCost_TextChanged);
            this.txtCost.Enter += new System.EventHandler(this.txt_Enter);
            this.txtCost.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            this.txtCost.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(907, 78);
            this.label2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 38);
            this.label2.TabIndex = 1;
            this.label2.Text = "رقم الإيصال";
            // 
            // txtReceiptNo
            // 
            this.txtReceiptNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReceiptNo.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.txtReceiptNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReceiptNo.Location = new System.Drawing.Point(606, 84);
            this.txtReceiptNo.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.txtReceiptNo.Name = "txtReceiptNo";
            this.txtReceiptNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtReceiptNo.Size = new System.Drawing.Size(291, 27);
            this.txtReceiptNo.TabIndex = 2;
            this.txtReceiptNo.TextChanged += new System.EventHandler(this.txtReceiptNo_TextChanged);
            this.txtReceiptNo.Enter += new System.EventHandler(this.txt_Enter);
            this.txtReceiptNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtReceiptNo_KeyDown);
            this.txtReceiptNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            this.txtReceiptNo.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(907, 127);
            this.label4.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(87, 19);
            this.label4.TabIndex = 5;
            this.label4.Text = "رقم الهاتف";
            // 
            // txtCustPhone
            // 
            this.txtCustPhone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustPhone.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.txtCustPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustPhone.Location = new System.Drawing.Point(606, 123);
            this.txtCustPhone.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.txtCustPhone.Name = "txtCustPhone";
            this.txtCustPhone.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCustPhone.Size = new System.Drawing.Size(291, 27);
            this.txtCustPhone.TabIndex = 6;
            this.txtCustPhone.Enter += new System.EventHandler(this.txt_Enter);
            this.txtCustPhone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCustPhone_KeyDown);
            this.txtCustPhone.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            this.txtCustPhone.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(907, 166);
            this.label6.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 19);
            this.label6.TabIndex = 9;
            this.label6.Text = "نوع الجهاز";
            // 
            // cmbDeviceType
            // 
            this.cmbDeviceType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbDeviceType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDeviceType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDeviceType.FormattingEnabled = true;
            this.cmbDeviceType.Location = new System.Drawing.Point(606, 165);
            this.cmbDeviceType.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.cmbDeviceType.Name = "cmbDeviceType";
            this.cmbDeviceType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbDeviceType.Size = new System.Drawing.Size(291, 27);
            this.cmbDeviceType.TabIndex = 10;
            this.cmbDeviceType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(907, 205);
            this.label7.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 19);
            this.label7.TabIndex = 12;
            this.label7.Text = "الموديل";
            // 
            // txtModel
            // 
            this.txtModel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtModel.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.txtModel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtModel.Location = new System.Drawing.Point(606, 201);
            this.txtModel.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.txtModel.Name = "txtModel";
            this.txtModel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtModel.Size = new System.Drawing.Size(291, 27);
            this.txtModel.TabIndex = 13;
            this.txtModel.Enter += new System.EventHandler(this.txt_Enter);
            this.txtModel.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            this.txtModel.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(907, 244);
            this.label8.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(72, 19);
            this.label8.TabIndex = 14;
            this.label8.Text = "السيريال";
            // 
            // txtSerialNo
            // 
            this.txtSerialNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerialNo.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.txtSerialNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSerialNo.Location = new System.Drawing.Point(606, 240);
            this.txtSerialNo.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.txtSerialNo.Name = "txtSerialNo";
            this.txtSerialNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSerialNo.Size = new System.Drawing.Size(291, 27);
            this.txtSerialNo.TabIndex = 15;
            this.txtSerialNo.Text = "0";
            this.txtSerialNo.TextChanged += new System.EventHandler(this.txtSerialNo_TextChanged);
            this.txtSerialNo.Enter += new System.EventHandler(this.txt_Enter);
            this.txtSerialNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            this.txtSerialNo.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(907, 273);
            this.label9.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 38);
            this.label9.TabIndex = 16;
            this.label9.Text = "الرقم السري";
            // 
            // txtSecretNo
            // 
            this.txtSecretNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSecretNo.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.txtSecretNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSecretNo.Location = new System.Drawing.Point(606, 279);
            this.txtSecretNo.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.txtSecretNo.Name = "txtSecretNo";
            this.txtSecretNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSecretNo.Size = new System.Drawing.Size(291, 27);
            this.txtSecretNo.TabIndex = 17;
            this.txtSecretNo.Text = "0";
            this.txtSecretNo.TextChanged += new System.EventHandler(this.txtSecretNo_TextChanged);
            this.txtSecretNo.Enter += new System.EventHandler(this.txt_Enter);
            this.txtSecretNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            this.txtSecretNo.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(907, 322);
            this.label10.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(76, 19);
            this.label10.TabIndex = 18;
            this.label10.Text = "الملحقات";
            // 
            // cmbAccessories
            // 
            this.cmbAccessories.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbAccessories.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAccessories.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAccessories.FormattingEnabled = true;
            this.cmbAccessories.Location = new System.Drawing.Point(606, 321);
            this.cmbAccessories.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.cmbAccessories.Name = "cmbAccessories";
            this.cmbAccessories.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbAccessories.Size = new System.Drawing.Size(291, 27);
            this.cmbAccessories.TabIndex = 19;
            this.cmbAccessories.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(305, 88);
            this.label3.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(111, 19);
            this.label3.TabIndex = 3;
            this.label3.Text = "تاريخ الاستلام";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(305, 127);
            this.label5.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(96, 19);
            this.label5.TabIndex = 7;
            this.label5.Text = "اسم العميل";
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(305, 166);
            this.label11.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(122, 19);
            this.label11.TabIndex = 23;
            this.label11.Text = "التكلفة المبدئية";
            // 
            // btnDeviceType
            // 
            this.btnDeviceType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeviceType.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnDeviceType.Location = new System.Drawing.Point(552, 160);
            this.btnDeviceType.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.btnDeviceType.Name = "btnDeviceType";
            this.btnDeviceType.Size = new System.Drawing.Size(44, 31);
            this.btnDeviceType.TabIndex = 11;
            this.btnDeviceType.Text = "...";
            this.btnDeviceType.UseVisualStyleBackColor = false;
            this.btnDeviceType.Click += new System.EventHandler(this.btnDeviceType_Click);
            // 
            // btnAccessories
            // 
            this.btnAccessories.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAccessories.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnAccessories.Location = new System.Drawing.Point(552, 316);
            this.btnAccessories.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.btnAccessories.Name = "btnAccessories";
            this.btnAccessories.Size = new System.Drawing.Size(44, 31);
            this.btnAccessories.TabIndex = 20;
            this.btnAccessories.Text = "...";
            this.btnAccessories.UseVisualStyleBackColor = false;
            this.btnAccessories.Click += new System.EventHandler(this.btnAccessories_Click);
            // 
            // btnAccessoriesAdd
            // 
            this.btnAccessoriesAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAccessoriesAdd.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnAccessoriesAdd.Location = new System.Drawing.Point(907, 355);
            this.btnAccessoriesAdd.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.btnAccessoriesAdd.Name = "btnAccessoriesAdd";
            this.btnAccessoriesAdd.Size = new System.Drawing.Size(94, 31);
            this.btnAccessoriesAdd.TabIndex = 21;
            this.btnAccessoriesAdd.Text = "إضافة";
            this.btnAccessoriesAdd.UseVisualStyleBackColor = false;
            this.btnAccessoriesAdd.Click += new System.EventHandler(this.btnAccessoriesAdd_Click);
            // 
            // dgvAccessories
            // 
            this.dgvAccessories.AllowUserToAddRows = false;
            this.dgvAccessories.BackgroundColor = System.Drawing.Color.DodgerBlue;
            this.dgvAccessories.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAccessories.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AccessoriesId,
            this.AccessoriesName});
            this.dgvAccessories.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAccessories.Location = new System.Drawing.Point(605, 355);
            this.dgvAccessories.Margin = new System.Windows.Forms.Padding(4);
            this.dgvAccessories.Name = "dgvAccessories";
            this.dgvAccessories.ReadOnly = true;
            this.dgvAccessories.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvAccessories.RowHeadersWidth = 51;
            this.tableLayoutPanel1.SetRowSpan(this.dgvAccessories, 3);
            this.dgvAccessories.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAccessories.Size = new System.Drawing.Size(293, 109);
            this.dgvAccessories.TabIndex = 22;
            this.dgvAccessories.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvAccessories_UserDeletedRow);
            this.dgvAccessories.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            // 
            // AccessoriesId
            // 
            this.AccessoriesId.DataPropertyName = "AccessoriesId";
            this.AccessoriesId.HeaderText = "AccessoriesId";
            this.AccessoriesId.MinimumWidth = 6;
            this.AccessoriesId.Name = "AccessoriesId";
            this.AccessoriesId.ReadOnly = true;
            this.AccessoriesId.Visible = false;
            this.AccessoriesId.Width = 125;
            // 
            // AccessoriesName
            // 
            this.AccessoriesName.DataPropertyName = "AccessoriesName";
            this.AccessoriesName.HeaderText = "الملحق";
            this.AccessoriesName.MinimumWidth = 6;
            this.AccessoriesName.Name = "AccessoriesName";
            this.AccessoriesName.ReadOnly = true;
            this.AccessoriesName.Width = 125;
            // 
            // lblDeliveryDate
            // 
            this.lblDeliveryDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDeliveryDate.AutoSize = true;
            this.lblDeliveryDate.Location = new System.Drawing.Point(305, 478);
            this.lblDeliveryDate.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblDeliveryDate.Name = "lblDeliveryDate";
            this.lblDeliveryDate.Size = new System.Drawing.Size(106, 19);
            this.lblDeliveryDate.TabIndex = 29;
            this.lblDeliveryDate.Text = "تاريخ التسليم";
            // 
            // dtpDeliveryDate
            // 
            this.dtpDeliveryDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.dtpDeliveryDate, 3);
            this.dtpDeliveryDate.CustomFormat = "yyyy/MM/dd hh:mm tt";
            this.dtpDeliveryDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDeliveryDate.Location = new System.Drawing.Point(5, 474);
            this.dtpDeliveryDate.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.dtpDeliveryDate.Name = "dtpDeliveryDate";
            this.dtpDeliveryDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtpDeliveryDate.RightToLeftLayout = true;
            this.dtpDeliveryDate.Size = new System.Drawing.Size(290, 27);
            this.dtpDeliveryDate.TabIndex = 30;
            this.dtpDeliveryDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            // 
            // txtNotes
            // 
            this.txtNotes.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.txtNotes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.txtNotes, 3);
            this.txtNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNotes.Location = new System.Drawing.Point(5, 355);
            this.txtNotes.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.SetRowSpan(this.txtNotes, 3);
            this.txtNotes.Size = new System.Drawing.Size(290, 109);
            this.txtNotes.TabIndex = 28;
            this.txtNotes.Enter += new System.EventHandler(this.txt_Enter);
            this.txtNotes.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            this.txtNotes.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(305, 361);
            this.label13.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(77, 19);
            this.label13.TabIndex = 27;
            this.label13.Text = "ملاحظات";
            // 
            // txtProblem
            // 
            this.txtProblem.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.txtProblem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.txtProblem, 3);
            this.txtProblem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtProblem.Location = new System.Drawing.Point(5, 238);
            this.txtProblem.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.txtProblem.Multiline = true;
            this.txtProblem.Name = "txtProblem";
            this.txtProblem.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.SetRowSpan(this.txtProblem, 3);
            this.txtProblem.Size = new System.Drawing.Size(290, 109);
            this.txtProblem.TabIndex = 26;
            this.txtProblem.Enter += new System.EventHandler(this.txt_Enter);
            this.txtProblem.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            this.txtProblem.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(305, 244);
            this.label12.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(74, 19);
            this.label12.TabIndex = 25;
            this.label12.Text = "المشكلة";
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(305, 205);
            this.label14.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(61, 19);
            this.label14.TabIndex = 23;
            this.label14.Text = "العربون";
            // 
            // txtDeposit
            // 
            this.txtDeposit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDeposit.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.txtDeposit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.txtDeposit, 3);
            this.txtDeposit.Location = new System.Drawing.Point(5, 201);
            this.txtDeposit.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.txtDeposit.Name = "txtDeposit";
            this.txtDeposit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDeposit.Size = new System.Drawing.Size(290, 27);
            this.txtDeposit.TabIndex = 24;
            this.txtDeposit.Text = "0";
            this.txtDeposit.TextChanged += new System.EventHandler(this.txtDeposit_TextChanged);
            this.txtDeposit.Enter += new System.EventHandler(this.txt_Enter);
            this.txtDeposit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            this.txtDeposit.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnSave.Location = new System.Drawing.Point(205, 615);
            this.btnSave.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 34);
            this.btnSave.TabIndex = 31;
            this.btnSave.Text = "حفظ";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnClear.Location = new System.Drawing.Point(105, 615);
            this.btnClear.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(90, 34);
            this.btnClear.TabIndex = 32;
            this.btnClear.Text = "حذف البيانات";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnClose.Location = new System.Drawing.Point(5, 615);
            this.btnClose.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 34);
            this.btnClose.TabIndex = 33;
            this.btnClose.Text = "خروج";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // chkPrintST
            // 
            this.chkPrintST.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chkPrintST.AutoSize = true;
            this.chkPrintST.Location = new System.Drawing.Point(354, 580);
            this.chkPrintST.Margin = new System.Windows.Forms.Padding(4);
            this.chkPrintST.Name = "chkPrintST";
            this.chkPrintST.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkPrintST.Size = new System.Drawing.Size(123, 23);
            this.chkPrintST.TabIndex = 34;
            this.chkPrintST.Text = "طباعة باركود";
            this.chkPrintST.UseVisualStyleBackColor = true;
            // 
            // chkPrintWarranty
            // 
            this.chkPrintWarranty.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chkPrintWarranty.AutoSize = true;
            this.chkPrintWarranty.Location = new System.Drawing.Point(345, 620);
            this.chkPrintWarranty.Margin = new System.Windows.Forms.Padding(4);
            this.chkPrintWarranty.Name = "chkPrintWarranty";
            this.chkPrintWarranty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkPrintWarranty.Size = new System.Drawing.Size(132, 23);
            this.chkPrintWarranty.TabIndex = 34;
            this.chkPrintWarranty.Text = "طباعة الضمان";
            this.chkPrintWarranty.UseVisualStyleBackColor = true;
            // 
            // chkPrint
            // 
            this.chkPrint.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chkPrint.AutoSize = true;
            this.chkPrint.Location = new System.Drawing.Point(345, 541);
            this.chkPrint.Margin = new System.Windows.Forms.Padding(4);
            this.chkPrint.Name = "chkPrint";
            this.chkPrint.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkPrint.Size = new System.Drawing.Size(132, 23);
            this.chkPrint.TabIndex = 34;
            this.chkPrint.Text = "طباعة الايصال";
            this.chkPrint.UseVisualStyleBackColor = true;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnPrint.Location = new System.Drawing.Point(486, 615);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(110, 34);
            this.btnPrint.TabIndex = 31;
            this.btnPrint.Text = "طباعة";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // frmDeviceReceipt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(1006, 653);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "frmDeviceReceipt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "إيصال استلام جهاز";
            this.Load += new System.EventHandler(this.frmDeviceReceipt_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccessories)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpReceiptDate;
        private System.Windows.Forms.TextBox txtCustName;
        private System.Windows.Forms.TextBox txtCost;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtReceiptNo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtCustPhone;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbDeviceType;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtModel;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtSerialNo;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtSecretNo;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbAccessories;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnDeviceType;
        private System.Windows.Forms.Button btnAccessories;
        private System.Windows.Forms.Button btnAccessoriesAdd;
        private System.Windows.Forms.DataGridView dgvAccessories;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccessoriesId;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccessoriesName;
        private System.Windows.Forms.Label lblDeliveryDate;
        private System.Windows.Forms.DateTimePicker dtpDeliveryDate;
        private System.Windows.Forms.TextBox txtNotes;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtProblem;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtDeposit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.CheckBox chkPrintST;
        private System.Windows.Forms.CheckBox chkPrintWarranty;
        private System.Windows.Forms.CheckBox chkPrint;
        private System.Windows.Forms.Button btnPrint;
    }
}

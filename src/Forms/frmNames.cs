/*
 * A list-and-edit screen for simple named records. Subclasses supply five operations (Load_All,
 * Create_By, Load_By_Id, Edit_By, Delete_By), plus a title and a label, and this form drives them
 * from its grid and four buttons. form_load is the reset point: it refills the grid, clears the
 * name box and returns to add mode. It runs on Load, after each successful add, edit or delete,
 * and on New. Clicking a row switches to edit mode and stores that row's key in id, which Edit and
 * Delete then use.
 */
using TeldeLia.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TeldeLia.Forms
{
    /// <summary>
    /// The list of names that frmDeviceType and frmAccessories share, in the pattern of
    /// frmAccounts: a grid, one name box and new / add / edit / delete. Each of the two hands it
    /// the members of its own service.
    /// </summary>
    public abstract class frmNames : Form
    {
        #region Fields

        /// <summary>
        /// The key of the row last selected. form_load does not reset it, but it disables Edit and
        /// Delete, so a stale value cannot be used.
        /// </summary>
        private int id;
        /// <summary>
        /// Reset to false by each reload, so CellEnter events before the user's first click do not
        /// switch to edit mode. dgvData_CellClick sets it to true.
        /// </summary>
        private bool enter;

        private TableLayoutPanel tableLayoutPanel1;
        private DataGridView dgvData;
        private DataGridViewTextBoxColumn Id;
        private DataGridViewTextBoxColumn ItemName;
        private Button btnNew;
        private Button btnAdd;
        private Button btnEdit;
        private Button btnDelete;
        private Label label1;
        private TextBox txtName;
        private IContainer components = null;

        #endregion Fields

        #region Constructors

        protected frmNames(string title, string nameLabel)
        {
            InitializeComponent();

            Icon = Resources.GLIcon;
            Text = title;
            label1.Text = nameLabel;
            // A single label text serves as both the caption next to the text box and the grid
            // column header.
            ItemName.HeaderText = nameLabel;
        }

        #endregion Constructors

        #region Methods

        protected abstract List<KeyValuePair<int, string>> Load_All();

        protected abstract bool Create_By(string name);

        protected abstract string Load_By_Id(int id);

        protected abstract void Edit_By(int id, string name);

        protected abstract void Delete_By(int id);

        private void frmNames_Load(object sender, EventArgs e)
        {
            form_load();
        }

        private void form_load()
        {
            Cursor = Cursors.WaitCursor;

            enter = false;

            // Clearing first stops each reload from appending a second copy of every row.
            dgvData.Rows.Clear();
            foreach (var m in Load_All())
            {
                dgvData.Rows.Add(m.Key, m.Value);
            }

            dgvData.AutoResizeColumns();
            // No row appears selected while the form is in add mode.
            dgvData.ClearSelection();
            foreach (DataGridViewRow r in dgvData.Rows)
            {
                // This shades every odd index. With five rows, indices 1 and 3 (the second and
                // fourth rows) turn light cyan.
                if (r.Index % 2 != 0)
                {
                    r.DefaultCellStyle.BackColor = Color.LightCyan;
                }
            }

            txtName.Text = "";

            btnAdd.Enabled = true;

            btnEdit.Enabled = false;

            btnDelete.Enabled = false;

            // In add mode, pressing Enter triggers Add. dgvData_Select switches this to Edit.
            AcceptButton = btnAdd;
            txtName.Select();

            Cursor = Cursors.Default;
        }

        private void txt_Enter(object sender, EventArgs e)
        {
            var txt = (TextBox)sender;
            BeginInvoke(new Action(() => { txt.SelectAll(); txt.BackColor = Color.White; }));
        }

        private void txt_Leave(object sender, EventArgs e)
        {
            var txt = (TextBox)sender;
            txt.BackColor = Color.DeepSkyBlue;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (txtName.Text == "")
            {
                MessageBox.Show("يجب إدخال الاسم", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtName.Select();
            }
            else if (!Create_By(txtName.Text))
            {
                MessageBox.Show("الاسم مسجل بالفعل", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtName.Select();
            }
            else
            {
                // form_load runs before the confirmation, so the new row is already in the list
                // when the message appears.
                form_load();

                MessageBox.Show("تم تسجيل البيانات بنجاح", "تأكيد", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void dgvData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            dgvData_Select();

            enter = true;
        }

        private void dgvData_Select()
        {
            try
            {
                // The key comes from the hidden Id column, looked up by its Name. It is not taken
                // from the row index, which changes on every reload.
                id = int.Parse(dgvData.CurrentRow.Cells[Id.Name].Value.ToString());

                txtName.Text = Load_By_Id(id);

                btnAdd.Enabled = false;

                btnEdit.Enabled = true;

                btnDelete.Enabled = true;

                AcceptButton = btnEdit;
            }
            catch
            { }
        }

        /// <summary>
        /// After the first click, moving the current cell with the keyboard also loads that row
        /// into the text box.
        /// </summary>
        private void dgvData_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (enter == true)
            {
                dgvData_Select();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (txtName.Text == "")
            {
                MessageBox.Show("يجب إدخال الاسم", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtName.Select();
            }
            else
            {
                // The id used here is the one stored by the last row selection, not anything read
                // from the text box.
                Edit_By(id, txtName.Text);

                form_load();

                MessageBox.Show("تم تعديل البيانات بنجاح", "تأكيد", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            var answer = MessageBox.Show("هل أنت متأكد من عملية الحذف", "! حذف", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (answer == DialogResult.Yes)
            {
                try
                {
                    // If Delete_By throws, form_load is skipped. The form then stays in edit mode
                    // on the same row and shows the refusal message.
                    Delete_By(id);

                    form_load();

                    MessageBox.Show("تم حذف البيانات بنجاح");
                }
                catch
                {
                    MessageBox.Show("لا يمكن حذف هذه البيانات");
                }
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // This discards any unsaved text and returns to add mode without writing anything.
            form_load();
        }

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

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.dgvData = new DataGridView();
            this.Id = new DataGridViewTextBoxColumn();
            this.ItemName = new DataGridViewTextBoxColumn();
            this.btnNew = new Button();
            this.btnAdd = new Button();
            this.btnEdit = new Button();
            this.btnDelete = new Button();
            this.label1 = new Label();
            this.txtName = new TextBox();
            this.tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)(this.dgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = Color.LightSkyBlue;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.dgvData, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.btnNew, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnAdd, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnEdit, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnDelete, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label1, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtName, 1, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 8F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 8F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 8F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 8F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 68F));
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.BackgroundColor = Color.DodgerBlue;
            this.dgvData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.Columns.AddRange(new DataGridViewColumn[] {
            this.Id,
            this.ItemName});
            this.tableLayoutPanel1.SetColumnSpan(this.dgvData, 3);
            this.dgvData.Dock = DockStyle.Fill;
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RightToLeft = RightToLeft.Yes;
            this.dgvData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.TabIndex = 5;
            this.dgvData.CellClick += new DataGridViewCellEventHandler(this.dgvData_CellClick);
            this.dgvData.CellEnter += new DataGridViewCellEventHandler(this.dgvData_CellEnter);
            // 
            // Id
            // 
            this.Id.HeaderText = "Id";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Visible = false;
            // 
            // ItemName
            // 
            this.ItemName.Name = "ItemName";
            this.ItemName.ReadOnly = true;
            // 
            // btnNew
            // 
            this.btnNew.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnNew.BackColor = Color.DeepSkyBlue;
            this.btnNew.Name = "btnNew";
            this.btnNew.TabIndex = 4;
            this.btnNew.Text = "جديد";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnAdd.BackColor = Color.DeepSkyBlue;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "إضافة";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnEdit.BackColor = Color.DeepSkyBlue;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.TabIndex = 2;
            this.btnEdit.Text = "تعديل";
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnDelete.BackColor = Color.DeepSkyBlue;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "حذف";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            // 
            // txtName
            // 
            this.txtName.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.txtName.BackColor = Color.DeepSkyBlue;
            this.txtName.BorderStyle = BorderStyle.FixedSingle;
            this.txtName.Name = "txtName";
            this.txtName.RightToLeft = RightToLeft.Yes;
            this.txtName.TabIndex = 0;
            this.txtName.Enter += new EventHandler(this.txt_Enter);
            this.txtName.Leave += new EventHandler(this.txt_Leave);
            // 
            // frmNames
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(600, 450);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNames";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.frmNames_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)(this.dgvData)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Designer
    }
}

namespace TeldeLia.Forms
{
    partial class frmLicense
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
            this.txtOperationsNo = new System.Windows.Forms.TextBox();
            this.chkOperationsNo = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtOperationsNo
            // 
            this.txtOperationsNo.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.txtOperationsNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOperationsNo.Location = new System.Drawing.Point(85, 95);
            this.txtOperationsNo.Name = "txtOperationsNo";
            this.txtOperationsNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtOperationsNo.Size = new System.Drawing.Size(43, 23);
            this.txtOperationsNo.TabIndex = 18;
            this.txtOperationsNo.Text = "100";
            this.txtOperationsNo.TextChanged += new System.EventHandler(this.txtOperationsNo_TextChanged);
            this.txtOperationsNo.Enter += new System.EventHandler(this.txt_Enter);
            this.txtOperationsNo.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // chkOperationsNo
            // 
            this.chkOperationsNo.AutoSize = true;
            this.chkOperationsNo.Location = new System.Drawing.Point(161, 96);
            this.chkOperationsNo.Name = "chkOperationsNo";
            this.chkOperationsNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkOperationsNo.Size = new System.Drawing.Size(104, 20);
            this.chkOperationsNo.TabIndex = 17;
            this.chkOperationsNo.Text = "عدد العمليات";
            this.chkOperationsNo.UseVisualStyleBackColor = true;
            this.chkOperationsNo.CheckedChanged += new System.EventHandler(this.chkOperationsNo_CheckedChanged);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnSave.Location = new System.Drawing.Point(134, 127);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 30);
            this.btnSave.TabIndex = 19;
            this.btnSave.Text = "حفظ";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmLicense
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ClientSize = new System.Drawing.Size(382, 253);
            this.Controls.Add(this.txtOperationsNo);
            this.Controls.Add(this.chkOperationsNo);
            this.Controls.Add(this.btnSave);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLicense";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "الترخيص";
            this.Load += new System.EventHandler(this.frmLicense_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox txtOperationsNo;
        private System.Windows.Forms.CheckBox chkOperationsNo;
        private System.Windows.Forms.Button btnSave;
    }
}

namespace TeldeLia.Forms
{
    partial class frmMain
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
            this.btnDeviceReceipt = new System.Windows.Forms.Button();
            this.btnJournal = new System.Windows.Forms.Button();
            this.btnAccounts = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnDeviceReceipt
            // 
            this.btnDeviceReceipt.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnDeviceReceipt.Location = new System.Drawing.Point(40, 30);
            this.btnDeviceReceipt.Name = "btnDeviceReceipt";
            this.btnDeviceReceipt.Size = new System.Drawing.Size(300, 40);
            this.btnDeviceReceipt.TabIndex = 0;
            this.btnDeviceReceipt.Text = "إيصال استلام جهاز";
            this.btnDeviceReceipt.UseVisualStyleBackColor = false;
            this.btnDeviceReceipt.Click += new System.EventHandler(this.btnDeviceReceipt_Click);
            // 
            // btnJournal
            // 
            this.btnJournal.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnJournal.Location = new System.Drawing.Point(40, 85);
            this.btnJournal.Name = "btnJournal";
            this.btnJournal.Size = new System.Drawing.Size(300, 40);
            this.btnJournal.TabIndex = 1;
            this.btnJournal.Text = "قيود اليومية";
            this.btnJournal.UseVisualStyleBackColor = false;
            this.btnJournal.Click += new System.EventHandler(this.btnJournal_Click);
            // 
            // btnAccounts
            // 
            this.btnAccounts.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnAccounts.Location = new System.Drawing.Point(40, 140);
            this.btnAccounts.Name = "btnAccounts";
            this.btnAccounts.Size = new System.Drawing.Size(300, 40);
            this.btnAccounts.TabIndex = 2;
            this.btnAccounts.Text = "الحسابات";
            this.btnAccounts.UseVisualStyleBackColor = false;
            this.btnAccounts.Click += new System.EventHandler(this.btnAccounts_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ClientSize = new System.Drawing.Size(382, 210);
            this.Controls.Add(this.btnDeviceReceipt);
            this.Controls.Add(this.btnJournal);
            this.Controls.Add(this.btnAccounts);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "القائمة الرئيسية";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnDeviceReceipt;
        private System.Windows.Forms.Button btnJournal;
        private System.Windows.Forms.Button btnAccounts;
    }
}

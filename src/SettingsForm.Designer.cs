namespace ValdeZa
{
    partial class SettingsForm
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
            this.autosaveChk = new System.Windows.Forms.CheckBox();
            this.emkeyChk = new System.Windows.Forms.CheckBox();
            this.minimizeChk = new System.Windows.Forms.CheckBox();
            this.checkupdChk = new System.Windows.Forms.CheckBox();
            this.okBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // autosaveChk
            // 
            this.autosaveChk.AutoSize = true;
            this.autosaveChk.Location = new System.Drawing.Point(12, 12);
            this.autosaveChk.Name = "autosaveChk";
            this.autosaveChk.Size = new System.Drawing.Size(180, 17);
            this.autosaveChk.TabIndex = 0;
            this.autosaveChk.Text = "Save the open project automatically";
            this.autosaveChk.UseVisualStyleBackColor = true;
            // 
            // emkeyChk
            // 
            this.emkeyChk.AutoSize = true;
            this.emkeyChk.Location = new System.Drawing.Point(12, 35);
            this.emkeyChk.Name = "emkeyChk";
            this.emkeyChk.Size = new System.Drawing.Size(300, 17);
            this.emkeyChk.TabIndex = 1;
            this.emkeyChk.Text = "Emergency stop: Ctrl+Shift+E switches the supply output off";
            this.emkeyChk.UseVisualStyleBackColor = true;
            // 
            // minimizeChk
            // 
            this.minimizeChk.AutoSize = true;
            this.minimizeChk.Location = new System.Drawing.Point(12, 58);
            this.minimizeChk.Name = "minimizeChk";
            this.minimizeChk.Size = new System.Drawing.Size(180, 17);
            this.minimizeChk.TabIndex = 2;
            this.minimizeChk.Text = "Minimize to the tray on close";
            this.minimizeChk.UseVisualStyleBackColor = true;
            // 
            // checkupdChk
            // 
            this.checkupdChk.AutoSize = true;
            this.checkupdChk.Location = new System.Drawing.Point(12, 81);
            this.checkupdChk.Name = "checkupdChk";
            this.checkupdChk.Size = new System.Drawing.Size(180, 17);
            this.checkupdChk.TabIndex = 3;
            this.checkupdChk.Text = "Check for updates at start";
            this.checkupdChk.UseVisualStyleBackColor = true;
            // 
            // okBtn
            // 
            this.okBtn.Location = new System.Drawing.Point(216, 112);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(75, 23);
            this.okBtn.TabIndex = 4;
            this.okBtn.Text = "OK";
            this.okBtn.UseVisualStyleBackColor = true;
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.Location = new System.Drawing.Point(297, 112);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(75, 23);
            this.cancelBtn.TabIndex = 5;
            this.cancelBtn.Text = "Cancel";
            this.cancelBtn.UseVisualStyleBackColor = true;
            this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
            // 
            // SettingsForm
            // 
            this.AcceptButton = this.okBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(384, 147);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.checkupdChk);
            this.Controls.Add(this.minimizeChk);
            this.Controls.Add(this.emkeyChk);
            this.Controls.Add(this.autosaveChk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public System.Windows.Forms.CheckBox autosaveChk;
        public System.Windows.Forms.CheckBox emkeyChk;
        public System.Windows.Forms.CheckBox minimizeChk;
        public System.Windows.Forms.CheckBox checkupdChk;
        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.Button cancelBtn;
    }
}

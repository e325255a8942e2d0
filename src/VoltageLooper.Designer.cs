namespace ValdeZa
{
    partial class VoltageLooper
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
            this.label1 = new System.Windows.Forms.Label();
            this.portList = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.startBox = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.endBox = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.stepBox = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.timeBox = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.cyclesBox = new System.Windows.Forms.NumericUpDown();
            this.startBtn = new System.Windows.Forms.Button();
            this.stopBtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.startBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stepBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cyclesBox)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Port";
            // 
            // portList
            // 
            this.portList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.portList.Location = new System.Drawing.Point(120, 12);
            this.portList.Name = "portList";
            this.portList.Size = new System.Drawing.Size(140, 21);
            this.portList.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Start voltage (V)";
            // 
            // startBox
            // 
            this.startBox.DecimalPlaces = 1;
            this.startBox.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.startBox.Location = new System.Drawing.Point(120, 41);
            this.startBox.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            65536});
            this.startBox.Name = "startBox";
            this.startBox.Size = new System.Drawing.Size(140, 20);
            this.startBox.TabIndex = 3;
            this.startBox.Value = new decimal(new int[] {
            50,
            0,
            0,
            65536});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "End voltage (V)";
            // 
            // endBox
            // 
            this.endBox.DecimalPlaces = 1;
            this.endBox.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.endBox.Location = new System.Drawing.Point(120, 68);
            this.endBox.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            65536});
            this.endBox.Name = "endBox";
            this.endBox.Size = new System.Drawing.Size(140, 20);
            this.endBox.TabIndex = 5;
            this.endBox.Value = new decimal(new int[] {
            120,
            0,
            0,
            65536});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 98);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Step (V)";
            // 
            // stepBox
            // 
            this.stepBox.DecimalPlaces = 1;
            this.stepBox.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.stepBox.Location = new System.Drawing.Point(120, 95);
            this.stepBox.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            65536});
            this.stepBox.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.stepBox.Name = "stepBox";
            this.stepBox.Size = new System.Drawing.Size(140, 20);
            this.stepBox.TabIndex = 7;
            this.stepBox.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 125);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Step time (ms)";
            // 
            // timeBox
            // 
            this.timeBox.Location = new System.Drawing.Point(120, 122);
            this.timeBox.Maximum = new decimal(new int[] {
            3600000,
            0,
            0,
            0});
            this.timeBox.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.timeBox.Name = "timeBox";
            this.timeBox.Size = new System.Drawing.Size(140, 20);
            this.timeBox.TabIndex = 9;
            this.timeBox.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 152);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Cycles";
            // 
            // cyclesBox
            // 
            this.cyclesBox.Location = new System.Drawing.Point(120, 149);
            this.cyclesBox.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.cyclesBox.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.cyclesBox.Name = "cyclesBox";
            this.cyclesBox.Size = new System.Drawing.Size(140, 20);
            this.cyclesBox.TabIndex = 11;
            this.cyclesBox.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // startBtn
            // 
            this.startBtn.Location = new System.Drawing.Point(104, 181);
            this.startBtn.Name = "startBtn";
            this.startBtn.Size = new System.Drawing.Size(75, 23);
            this.startBtn.TabIndex = 12;
            this.startBtn.Text = "Start";
            this.startBtn.UseVisualStyleBackColor = true;
            this.startBtn.Click += new System.EventHandler(this.startBtn_Click);
            // 
            // stopBtn
            // 
            this.stopBtn.Enabled = false;
            this.stopBtn.Location = new System.Drawing.Point(185, 181);
            this.stopBtn.Name = "stopBtn";
            this.stopBtn.Size = new System.Drawing.Size(75, 23);
            this.stopBtn.TabIndex = 13;
            this.stopBtn.Text = "Stop";
            this.stopBtn.UseVisualStyleBackColor = true;
            this.stopBtn.Click += new System.EventHandler(this.stopBtn_Click);
            // 
            // VoltageLooper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(272, 216);
            this.Controls.Add(this.stopBtn);
            this.Controls.Add(this.startBtn);
            this.Controls.Add(this.cyclesBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.timeBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.stepBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.endBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.startBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.portList);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "VoltageLooper";
            this.Text = "Continuous voltage looper";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VoltageLooper_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.startBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stepBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cyclesBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox portList;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown startBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown endBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown stepBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown timeBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown cyclesBox;
        private System.Windows.Forms.Button startBtn;
        private System.Windows.Forms.Button stopBtn;
    }
}

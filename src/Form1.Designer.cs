namespace ValdeZa
{
    partial class Form1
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
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.comList = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.selectBtn = new System.Windows.Forms.Button();
            this.closeBtn = new System.Windows.Forms.Button();
            this.controlsPnl = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.currLbl = new System.Windows.Forms.Label();
            this.voltLbl = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.setcurrBtn = new System.Windows.Forms.Button();
            this.currBox = new System.Windows.Forms.NumericUpDown();
            this.voltBox = new System.Windows.Forms.NumericUpDown();
            this.setvoltBtn = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.offBtn = new System.Windows.Forms.Button();
            this.onBtn = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.logChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.savelogBtn = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.rateBox = new System.Windows.Forms.NumericUpDown();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startmultimBtn = new System.Windows.Forms.Button();
            this.stopmultimBtn = new System.Windows.Forms.Button();
            this.dmmList = new System.Windows.Forms.ComboBox();
            this.dmmChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.dmmLbl = new System.Windows.Forms.TextBox();
            this.acLbl = new System.Windows.Forms.Label();
            this.dcLbl = new System.Windows.Forms.Label();
            this.autoLbl = new System.Windows.Forms.Label();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearVolcraftChartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearDMMChartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearBothToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.holdLbl = new System.Windows.Forms.Label();
            this.maxLbl = new System.Windows.Forms.Label();
            this.minLbl = new System.Windows.Forms.Label();
            this.relLbl = new System.Windows.Forms.Label();
            this.controlsPnl.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.currBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.voltBox)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rateBox)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dmmChart)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // comList
            // 
            this.comList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comList.FormattingEnabled = true;
            this.comList.Location = new System.Drawing.Point(12, 46);
            this.comList.Name = "comList";
            this.comList.Size = new System.Drawing.Size(121, 21);
            this.comList.TabIndex = 0;
            this.comList.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(136, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Select COM instrument port";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // selectBtn
            // 
            this.selectBtn.Location = new System.Drawing.Point(151, 46);
            this.selectBtn.Name = "selectBtn";
            this.selectBtn.Size = new System.Drawing.Size(75, 23);
            this.selectBtn.TabIndex = 2;
            this.selectBtn.Text = "Select";
            this.selectBtn.UseVisualStyleBackColor = true;
            this.selectBtn.Click += new System.EventHandler(this.button1_Click);
            // 
            // closeBtn
            // 
            this.closeBtn.Enabled = false;
            this.closeBtn.Location = new System.Drawing.Point(232, 46);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new System.Drawing.Size(75, 23);
            this.closeBtn.TabIndex = 3;
            this.closeBtn.Text = "Close";
            this.closeBtn.UseVisualStyleBackColor = true;
            this.closeBtn.Click += new System.EventHandler(this.closeBtn_Click);
            // 
            // controlsPnl
            // 
            this.controlsPnl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlsPnl.Controls.Add(this.groupBox3);
            this.controlsPnl.Controls.Add(this.groupBox2);
            this.controlsPnl.Controls.Add(this.groupBox1);
            this.controlsPnl.Controls.Add(this.label2);
            this.controlsPnl.Enabled = false;
            this.controlsPnl.Location = new System.Drawing.Point(12, 83);
            this.controlsPnl.Name = "controlsPnl";
            this.controlsPnl.Size = new System.Drawing.Size(631, 129);
            this.controlsPnl.TabIndex = 4;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox3.Controls.Add(this.currLbl);
            this.groupBox3.Controls.Add(this.voltLbl);
            this.groupBox3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox3.Location = new System.Drawing.Point(345, 21);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(273, 100);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Current Values";
            // 
            // currLbl
            // 
            this.currLbl.AutoSize = true;
            this.currLbl.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.currLbl.Font = new System.Drawing.Font("DS-Digital", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.currLbl.ForeColor = System.Drawing.Color.Cyan;
            this.currLbl.Location = new System.Drawing.Point(148, 29);
            this.currLbl.Name = "currLbl";
            this.currLbl.Size = new System.Drawing.Size(111, 47);
            this.currLbl.TabIndex = 1;
            this.currLbl.Text = "0,0 A";
            // 
            // voltLbl
            // 
            this.voltLbl.AutoSize = true;
            this.voltLbl.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.voltLbl.Font = new System.Drawing.Font("DS-Digital", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.voltLbl.ForeColor = System.Drawing.Color.Red;
            this.voltLbl.Location = new System.Drawing.Point(6, 29);
            this.voltLbl.Name = "voltLbl";
            this.voltLbl.Size = new System.Drawing.Size(111, 47);
            this.voltLbl.TabIndex = 0;
            this.voltLbl.Text = "0,0 V";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.setcurrBtn);
            this.groupBox2.Controls.Add(this.currBox);
            this.groupBox2.Controls.Add(this.voltBox);
            this.groupBox2.Controls.Add(this.setvoltBtn);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Location = new System.Drawing.Point(188, 21);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(150, 99);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Set Voltage / Current";
            // 
            // setcurrBtn
            // 
            this.setcurrBtn.Location = new System.Drawing.Point(83, 64);
            this.setcurrBtn.Name = "setcurrBtn";
            this.setcurrBtn.Size = new System.Drawing.Size(48, 23);
            this.setcurrBtn.TabIndex = 7;
            this.setcurrBtn.Text = "Set";
            this.setcurrBtn.UseVisualStyleBackColor = true;
            this.setcurrBtn.Click += new System.EventHandler(this.setcurrBtn_Click);
            // 
            // currBox
            // 
            this.currBox.DecimalPlaces = 1;
            this.currBox.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.currBox.Location = new System.Drawing.Point(83, 38);
            this.currBox.Name = "currBox";
            this.currBox.Size = new System.Drawing.Size(47, 20);
            this.currBox.TabIndex = 6;
            // 
            // voltBox
            // 
            this.voltBox.DecimalPlaces = 1;
            this.voltBox.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.voltBox.Location = new System.Drawing.Point(9, 38);
            this.voltBox.Name = "voltBox";
            this.voltBox.Size = new System.Drawing.Size(48, 20);
            this.voltBox.TabIndex = 3;
            // 
            // setvoltBtn
            // 
            this.setvoltBtn.Location = new System.Drawing.Point(9, 64);
            this.setvoltBtn.Name = "setvoltBtn";
            this.setvoltBtn.Size = new System.Drawing.Size(48, 23);
            this.setvoltBtn.TabIndex = 5;
            this.setvoltBtn.Text = "Set";
            this.setvoltBtn.UseVisualStyleBackColor = true;
            this.setvoltBtn.Click += new System.EventHandler(this.setvcBtn_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(131, 40);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(14, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "A";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(58, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(14, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "V";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(80, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Set Current";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Set Voltage";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.offBtn);
            this.groupBox1.Controls.Add(this.onBtn);
            this.groupBox1.Location = new System.Drawing.Point(7, 21);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(175, 58);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "On / Off";
            // 
            // offBtn
            // 
            this.offBtn.Location = new System.Drawing.Point(88, 20);
            this.offBtn.Name = "offBtn";
            this.offBtn.Size = new System.Drawing.Size(75, 23);
            this.offBtn.TabIndex = 1;
            this.offBtn.Text = "Off";
            this.offBtn.UseVisualStyleBackColor = true;
            this.offBtn.Click += new System.EventHandler(this.offBtn_Click);
            // 
            // onBtn
            // 
            this.onBtn.Location = new System.Drawing.Point(7, 20);
            this.onBtn.Name = "onBtn";
            this.onBtn.Size = new System.Drawing.Size(75, 23);
            this.onBtn.TabIndex = 0;
            this.onBtn.Text = "On";
            this.onBtn.UseVisualStyleBackColor = true;
            this.onBtn.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(190, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Operations with Bramenex Power Supply";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // logChart
            // 
            this.logChart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.logChart.BorderlineColor = System.Drawing.Color.Black;
            chartArea1.AxisX.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea1.AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea1.AxisX.Title = "Time";
            chartArea1.AxisY.IsMarginVisible = false;
            chartArea1.AxisY.Maximum = 35D;
            chartArea1.AxisY.Minimum = 0D;
            chartArea1.AxisY.Title = "Volts";
            chartArea1.AxisY2.Maximum = 20D;
            chartArea1.AxisY2.Minimum = 0D;
            chartArea1.AxisY2.Title = "Amperes";
            chartArea1.BackColor = System.Drawing.Color.White;
            chartArea1.BackSecondaryColor = System.Drawing.Color.Black;
            chartArea1.CursorX.IsUserEnabled = true;
            chartArea1.CursorX.IsUserSelectionEnabled = true;
            chartArea1.Name = "ChartArea1";
            this.logChart.ChartAreas.Add(chartArea1);
            legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend1.Name = "Legend1";
            this.logChart.Legends.Add(legend1);
            this.logChart.Location = new System.Drawing.Point(0, 218);
            this.logChart.Name = "logChart";
            this.logChart.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series1.Color = System.Drawing.Color.Red;
            series1.IsXValueIndexed = true;
            series1.LabelBackColor = System.Drawing.Color.White;
            series1.Legend = "Legend1";
            series1.Name = "Voltage";
            series1.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series2.Color = System.Drawing.Color.Blue;
            series2.IsXValueIndexed = true;
            series2.Legend = "Legend1";
            series2.Name = "Current";
            series2.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            series2.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            this.logChart.Series.Add(series1);
            this.logChart.Series.Add(series2);
            this.logChart.Size = new System.Drawing.Size(482, 302);
            this.logChart.TabIndex = 4;
            this.logChart.Text = "Log Chart";
            this.logChart.Click += new System.EventHandler(this.chart1_Click);
            // 
            // savelogBtn
            // 
            this.savelogBtn.Location = new System.Drawing.Point(327, 46);
            this.savelogBtn.Name = "savelogBtn";
            this.savelogBtn.Size = new System.Drawing.Size(127, 23);
            this.savelogBtn.TabIndex = 5;
            this.savelogBtn.Text = "Save Log To File";
            this.savelogBtn.UseVisualStyleBackColor = true;
            this.savelogBtn.Click += new System.EventHandler(this.savelogBtn_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(470, 27);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(93, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "Sampling rate (ms)";
            // 
            // rateBox
            // 
            this.rateBox.Location = new System.Drawing.Point(473, 47);
            this.rateBox.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            0});
            this.rateBox.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.rateBox.Name = "rateBox";
            this.rateBox.Size = new System.Drawing.Size(143, 20);
            this.rateBox.TabIndex = 7;
            this.rateBox.Value = new decimal(new int[] {
            350,
            0,
            0,
            0});
            this.rateBox.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(948, 24);
            this.menuStrip1.TabIndex = 8;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openSToolStripMenuItem,
            this.toolStripSeparator1,
            this.closeToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            this.fileToolStripMenuItem.Click += new System.EventHandler(this.fileToolStripMenuItem_Click);
            // 
            // openSToolStripMenuItem
            // 
            this.openSToolStripMenuItem.Name = "openSToolStripMenuItem";
            this.openSToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.openSToolStripMenuItem.Text = "&Open CVL";
            this.openSToolStripMenuItem.Click += new System.EventHandler(this.openSToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.closeToolStripMenuItem.Text = "&Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.aboutToolStripMenuItem.Text = "Abou&t";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // startmultimBtn
            // 
            this.startmultimBtn.Location = new System.Drawing.Point(637, 47);
            this.startmultimBtn.Name = "startmultimBtn";
            this.startmultimBtn.Size = new System.Drawing.Size(66, 23);
            this.startmultimBtn.TabIndex = 9;
            this.startmultimBtn.Text = "Start DMM";
            this.startmultimBtn.UseVisualStyleBackColor = true;
            this.startmultimBtn.Click += new System.EventHandler(this.startmultimBtn_Click);
            // 
            // stopmultimBtn
            // 
            this.stopmultimBtn.Enabled = false;
            this.stopmultimBtn.Location = new System.Drawing.Point(709, 47);
            this.stopmultimBtn.Name = "stopmultimBtn";
            this.stopmultimBtn.Size = new System.Drawing.Size(66, 23);
            this.stopmultimBtn.TabIndex = 10;
            this.stopmultimBtn.Text = "Stop DMM";
            this.stopmultimBtn.UseVisualStyleBackColor = true;
            this.stopmultimBtn.Click += new System.EventHandler(this.stopmultimBtn_Click);
            // 
            // dmmList
            // 
            this.dmmList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dmmList.FormattingEnabled = true;
            this.dmmList.Location = new System.Drawing.Point(781, 48);
            this.dmmList.Name = "dmmList";
            this.dmmList.Size = new System.Drawing.Size(121, 21);
            this.dmmList.TabIndex = 11;
            // 
            // dmmChart
            // 
            this.dmmChart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dmmChart.BorderlineColor = System.Drawing.Color.Black;
            chartArea2.AlignmentOrientation = System.Windows.Forms.DataVisualization.Charting.AreaAlignmentOrientations.All;
            chartArea2.AxisX.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea2.AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea2.AxisX.Title = "Time";
            chartArea2.AxisY.Title = "Volts";
            chartArea2.AxisY2.Maximum = 20D;
            chartArea2.AxisY2.Minimum = 0D;
            chartArea2.AxisY2.Title = "Amperes";
            chartArea2.BackColor = System.Drawing.Color.White;
            chartArea2.BackSecondaryColor = System.Drawing.Color.Black;
            chartArea2.CursorX.IsUserEnabled = true;
            chartArea2.CursorX.IsUserSelectionEnabled = true;
            chartArea2.Name = "ChartArea1";
            this.dmmChart.ChartAreas.Add(chartArea2);
            this.dmmChart.Location = new System.Drawing.Point(482, 218);
            this.dmmChart.Name = "dmmChart";
            this.dmmChart.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series3.Color = System.Drawing.Color.Red;
            series3.IsVisibleInLegend = false;
            series3.IsXValueIndexed = true;
            series3.LabelBackColor = System.Drawing.Color.White;
            series3.Name = "Series1";
            series3.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            this.dmmChart.Series.Add(series3);
            this.dmmChart.Size = new System.Drawing.Size(466, 302);
            this.dmmChart.TabIndex = 12;
            this.dmmChart.Text = "Log Chart";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.relLbl);
            this.groupBox4.Controls.Add(this.minLbl);
            this.groupBox4.Controls.Add(this.maxLbl);
            this.groupBox4.Controls.Add(this.holdLbl);
            this.groupBox4.Controls.Add(this.autoLbl);
            this.groupBox4.Controls.Add(this.dcLbl);
            this.groupBox4.Controls.Add(this.acLbl);
            this.groupBox4.Controls.Add(this.dmmLbl);
            this.groupBox4.Location = new System.Drawing.Point(649, 83);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(286, 129);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "DMM Value";
            // 
            // dmmLbl
            // 
            this.dmmLbl.BackColor = System.Drawing.Color.Black;
            this.dmmLbl.Font = new System.Drawing.Font("Franklin Gothic Medium Cond", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dmmLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.dmmLbl.Location = new System.Drawing.Point(6, 23);
            this.dmmLbl.Name = "dmmLbl";
            this.dmmLbl.ReadOnly = true;
            this.dmmLbl.Size = new System.Drawing.Size(232, 62);
            this.dmmLbl.TabIndex = 3;
            this.dmmLbl.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // acLbl
            // 
            this.acLbl.AutoSize = true;
            this.acLbl.Font = new System.Drawing.Font("DS-Digital", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.acLbl.ForeColor = System.Drawing.Color.Gray;
            this.acLbl.Location = new System.Drawing.Point(7, 89);
            this.acLbl.Name = "acLbl";
            this.acLbl.Size = new System.Drawing.Size(46, 31);
            this.acLbl.TabIndex = 4;
            this.acLbl.Text = "AC";
            // 
            // dcLbl
            // 
            this.dcLbl.AutoSize = true;
            this.dcLbl.Font = new System.Drawing.Font("DS-Digital", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dcLbl.ForeColor = System.Drawing.Color.Gray;
            this.dcLbl.Location = new System.Drawing.Point(50, 89);
            this.dcLbl.Name = "dcLbl";
            this.dcLbl.Size = new System.Drawing.Size(46, 31);
            this.dcLbl.TabIndex = 5;
            this.dcLbl.Text = "DC";
            // 
            // autoLbl
            // 
            this.autoLbl.AutoSize = true;
            this.autoLbl.Font = new System.Drawing.Font("DS-Digital", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoLbl.ForeColor = System.Drawing.Color.Gray;
            this.autoLbl.Location = new System.Drawing.Point(91, 89);
            this.autoLbl.Name = "autoLbl";
            this.autoLbl.Size = new System.Drawing.Size(78, 31);
            this.autoLbl.TabIndex = 6;
            this.autoLbl.Text = "Auto";
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clearVolcraftChartToolStripMenuItem,
            this.clearDMMChartToolStripMenuItem,
            this.clearBothToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.editToolStripMenuItem.Text = "&Edit";
            // 
            // clearVolcraftChartToolStripMenuItem
            // 
            this.clearVolcraftChartToolStripMenuItem.Name = "clearVolcraftChartToolStripMenuItem";
            this.clearVolcraftChartToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.clearVolcraftChartToolStripMenuItem.Text = "Clear &Volcraft Chart";
            this.clearVolcraftChartToolStripMenuItem.Click += new System.EventHandler(this.clearVolcraftChartToolStripMenuItem_Click);
            // 
            // clearDMMChartToolStripMenuItem
            // 
            this.clearDMMChartToolStripMenuItem.Name = "clearDMMChartToolStripMenuItem";
            this.clearDMMChartToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.clearDMMChartToolStripMenuItem.Text = "Clear &DMM Chart";
            this.clearDMMChartToolStripMenuItem.Click += new System.EventHandler(this.clearDMMChartToolStripMenuItem_Click);
            // 
            // clearBothToolStripMenuItem
            // 
            this.clearBothToolStripMenuItem.Name = "clearBothToolStripMenuItem";
            this.clearBothToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.clearBothToolStripMenuItem.Text = "Clear &Both";
            this.clearBothToolStripMenuItem.Click += new System.EventHandler(this.clearBothToolStripMenuItem_Click);
            // 
            // holdLbl
            // 
            this.holdLbl.AutoSize = true;
            this.holdLbl.Font = new System.Drawing.Font("DS-Digital", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.holdLbl.ForeColor = System.Drawing.Color.Gray;
            this.holdLbl.Location = new System.Drawing.Point(166, 89);
            this.holdLbl.Name = "holdLbl";
            this.holdLbl.Size = new System.Drawing.Size(78, 31);
            this.holdLbl.TabIndex = 7;
            this.holdLbl.Text = "HOLD";
            // 
            // maxLbl
            // 
            this.maxLbl.AutoSize = true;
            this.maxLbl.Font = new System.Drawing.Font("DS-Digital", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxLbl.ForeColor = System.Drawing.Color.Gray;
            this.maxLbl.Location = new System.Drawing.Point(242, 27);
            this.maxLbl.Name = "maxLbl";
            this.maxLbl.Size = new System.Drawing.Size(38, 19);
            this.maxLbl.TabIndex = 8;
            this.maxLbl.Text = "max";
            // 
            // minLbl
            // 
            this.minLbl.AutoSize = true;
            this.minLbl.Font = new System.Drawing.Font("DS-Digital", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.minLbl.ForeColor = System.Drawing.Color.Gray;
            this.minLbl.Location = new System.Drawing.Point(244, 45);
            this.minLbl.Name = "minLbl";
            this.minLbl.Size = new System.Drawing.Size(34, 19);
            this.minLbl.TabIndex = 9;
            this.minLbl.Text = "min";
            // 
            // relLbl
            // 
            this.relLbl.AutoSize = true;
            this.relLbl.Font = new System.Drawing.Font("DS-Digital", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.relLbl.ForeColor = System.Drawing.Color.Gray;
            this.relLbl.Location = new System.Drawing.Point(242, 63);
            this.relLbl.Name = "relLbl";
            this.relLbl.Size = new System.Drawing.Size(39, 19);
            this.relLbl.TabIndex = 10;
            this.relLbl.Text = "rel";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(948, 515);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.dmmChart);
            this.Controls.Add(this.dmmList);
            this.Controls.Add(this.stopmultimBtn);
            this.Controls.Add(this.startmultimBtn);
            this.Controls.Add(this.rateBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.savelogBtn);
            this.Controls.Add(this.controlsPnl);
            this.Controls.Add(this.logChart);
            this.Controls.Add(this.closeBtn);
            this.Controls.Add(this.selectBtn);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comList);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(964, 554);
            this.Name = "Form1";
            this.Text = "PowerSupply and Multimeter All-in-one Solution";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.controlsPnl.ResumeLayout(false);
            this.controlsPnl.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.currBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voltBox)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.logChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rateBox)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dmmChart)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ComboBox comList;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button selectBtn;
        private System.Windows.Forms.Button closeBtn;
        private System.Windows.Forms.Panel controlsPnl;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button offBtn;
        private System.Windows.Forms.Button onBtn;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.NumericUpDown currBox;
        private System.Windows.Forms.NumericUpDown voltBox;
        private System.Windows.Forms.Button setvoltBtn;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button setcurrBtn;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label currLbl;
        private System.Windows.Forms.Label voltLbl;
        private System.Windows.Forms.DataVisualization.Charting.Chart logChart;
        private System.Windows.Forms.Button savelogBtn;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown rateBox;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openSToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.Button startmultimBtn;
        private System.Windows.Forms.Button stopmultimBtn;
        private System.Windows.Forms.ComboBox dmmList;
        private System.Windows.Forms.DataVisualization.Charting.Chart dmmChart;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox dmmLbl;
        private System.Windows.Forms.Label autoLbl;
        private System.Windows.Forms.Label dcLbl;
        private System.Windows.Forms.Label acLbl;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearVolcraftChartToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearDMMChartToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearBothToolStripMenuItem;
        private System.Windows.Forms.Label holdLbl;
        private System.Windows.Forms.Label maxLbl;
        private System.Windows.Forms.Label minLbl;
        private System.Windows.Forms.Label relLbl;
    }
}

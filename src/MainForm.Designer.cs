namespace ValdeZa
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;
        
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea4 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend3 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.openSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToExcelSpreadsheetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearVolcraftChartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearDMMChartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearBothToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsexitBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.newprjBtn = new System.Windows.Forms.ToolStripButton();
            this.loadprjBtn = new System.Windows.Forms.ToolStripButton();
            this.saveprjBtn = new System.Windows.Forms.ToolStripButton();
            this.settingsBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.syncstartBtn = new System.Windows.Forms.ToolStripButton();
            this.syncstopBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.clearBothToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.clearVictorChartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearBramenexChartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearallBtn = new System.Windows.Forms.ToolStripButton();
            this.exportexcelBtn = new System.Windows.Forms.ToolStripButton();
            this.tssavelogBtn = new System.Windows.Forms.ToolStripButton();
            this.showmbarBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshBtn = new System.Windows.Forms.ToolStripButton();
            this.tscomList = new System.Windows.Forms.ToolStripComboBox();
            this.tsselectBtn = new System.Windows.Forms.ToolStripButton();
            this.tscloseBtn = new System.Windows.Forms.ToolStripButton();
            this.rateLbl = new System.Windows.Forms.ToolStripLabel();
            this.tsrateBox = new ValdeZa.ToolStripNumberControl();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsdmmList = new System.Windows.Forms.ToolStripComboBox();
            this.tsstartmultimBtn = new System.Windows.Forms.ToolStripButton();
            this.tsstopmultimBtn = new System.Windows.Forms.ToolStripButton();
            this.measToolBar = new System.Windows.Forms.ToolStrip();
            this.voltCapTsLbl = new System.Windows.Forms.ToolStripLabel();
            this.volttsLbl = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.currCapTsLbl = new System.Windows.Forms.ToolStripLabel();
            this.currtsLbl = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.dmmCapTsLbl = new System.Windows.Forms.ToolStripLabel();
            this.dmmtsLbl = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.heatCapTsLbl = new System.Windows.Forms.ToolStripLabel();
            this.heattsLbl = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.heatexCapTsLbl = new System.Windows.Forms.ToolStripLabel();
            this.heatextsLbl = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.enCapTsLbl = new System.Windows.Forms.ToolStripLabel();
            this.entsLbl = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.powCapTsLbl = new System.Windows.Forms.ToolStripLabel();
            this.powtsLbl = new System.Windows.Forms.ToolStripLabel();
            this.leftPnl = new System.Windows.Forms.Panel();
            this.inputPnl = new System.Windows.Forms.Panel();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.okBtn = new System.Windows.Forms.Button();
            this.expressionBox = new System.Windows.Forms.TextBox();
            this.exprLbl = new System.Windows.Forms.Label();
            this.nameBox = new System.Windows.Forms.TextBox();
            this.nameLbl = new System.Windows.Forms.Label();
            this.prjlistTree = new System.Windows.Forms.TreeView();
            this.logsCMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.newLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renameLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteAllLogsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imgNodes = new System.Windows.Forms.ImageList(this.components);
            this.materialsLbl = new System.Windows.Forms.Label();
            this.mediumList = new System.Windows.Forms.ListBox();
            this.polyfunctsCMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addMaterialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editMaterialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteMaterialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.addTsBtn = new System.Windows.Forms.ToolStripButton();
            this.delTsBtn = new System.Windows.Forms.ToolStripButton();
            this.clrTsBtn = new System.Windows.Forms.ToolStripButton();
            this.editTsBtn = new System.Windows.Forms.ToolStripButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.mainPage = new System.Windows.Forms.TabPage();
            this.chartsTbl = new System.Windows.Forms.TableLayoutPanel();
            this.logChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.dmm_shredBtn = new System.Windows.Forms.Button();
            this.dmm_shgreenBtn = new System.Windows.Forms.Button();
            this.logsaveimageCMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.logSaveImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dmmChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.dmmsaveimageCMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dmmSaveImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainTopPnl = new System.Windows.Forms.Panel();
            this.controlsPnl = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.currLbl = new System.Windows.Forms.Label();
            this.voltLbl = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.setcurrBtn = new System.Windows.Forms.Button();
            this.setvoltBtn = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.currBox = new System.Windows.Forms.NumericUpDown();
            this.voltBox = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.offBtn = new System.Windows.Forms.Button();
            this.onBtn = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.dmmPnl = new System.Windows.Forms.Panel();
            this.relLbl = new System.Windows.Forms.Label();
            this.minLbl = new System.Windows.Forms.Label();
            this.maxLbl = new System.Windows.Forms.Label();
            this.holdLbl = new System.Windows.Forms.Label();
            this.autoLbl = new System.Windows.Forms.Label();
            this.dcLbl = new System.Windows.Forms.Label();
            this.acLbl = new System.Windows.Forms.Label();
            this.dmmLbl = new System.Windows.Forms.TextBox();
            this.heatexchangePage = new System.Windows.Forms.TabPage();
            this.heatChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.heat_shredBtn = new System.Windows.Forms.Button();
            this.heat_shgreenBtn = new System.Windows.Forms.Button();
            this.heatsaveimageCMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.heatSaveImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.heatexUnitLbl = new System.Windows.Forms.Label();
            this.powerBox = new System.Windows.Forms.Label();
            this.heatexCapLbl = new System.Windows.Forms.Label();
            this.heatbalUnitLbl = new System.Windows.Forms.Label();
            this.heatbalanceBox = new System.Windows.Forms.Label();
            this.heatbalCapLbl = new System.Windows.Forms.Label();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.tsbutton1 = new System.Windows.Forms.ToolStripButton();
            this.tsbutton2 = new System.Windows.Forms.ToolStripButton();
            this.powerPage = new System.Windows.Forms.TabPage();
            this.powChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.power_shredBtn = new System.Windows.Forms.Button();
            this.power_shgreenBtn = new System.Windows.Forms.Button();
            this.powUnitLbl = new System.Windows.Forms.Label();
            this.powLbl = new System.Windows.Forms.Label();
            this.powCapLbl = new System.Windows.Forms.Label();
            this.enerUnitLbl = new System.Windows.Forms.Label();
            this.enerLbl = new System.Windows.Forms.Label();
            this.enerCapLbl = new System.Windows.Forms.Label();
            this.powerTS = new System.Windows.Forms.ToolStrip();
            this.startPowBtn = new System.Windows.Forms.ToolStripButton();
            this.stopPowBtn = new System.Windows.Forms.ToolStripButton();
            this.notifyicon = new System.Windows.Forms.NotifyIcon(this.components);
            this.trayCMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.showInstruManToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.err = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.measToolBar.SuspendLayout();
            this.leftPnl.SuspendLayout();
            this.inputPnl.SuspendLayout();
            this.logsCMenu.SuspendLayout();
            this.polyfunctsCMenu.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.mainPage.SuspendLayout();
            this.chartsTbl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logChart)).BeginInit();
            this.logChart.SuspendLayout();
            this.logsaveimageCMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dmmChart)).BeginInit();
            this.dmmsaveimageCMenu.SuspendLayout();
            this.mainTopPnl.SuspendLayout();
            this.controlsPnl.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.currBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.voltBox)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.dmmPnl.SuspendLayout();
            this.heatexchangePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.heatChart)).BeginInit();
            this.heatChart.SuspendLayout();
            this.heatsaveimageCMenu.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.powerPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.powChart)).BeginInit();
            this.powChart.SuspendLayout();
            this.powerTS.SuspendLayout();
            this.trayCMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1170, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newProjectToolStripMenuItem,
            this.openProjectToolStripMenuItem,
            this.saveProjectToolStripMenuItem,
            this.toolStripSeparator1,
            this.openSToolStripMenuItem,
            this.exportToExcelSpreadsheetToolStripMenuItem,
            this.toolStripSeparator2,
            this.closeToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            this.fileToolStripMenuItem.Click += new System.EventHandler(this.fileToolStripMenuItem_Click);
            // 
            // newProjectToolStripMenuItem
            // 
            this.newProjectToolStripMenuItem.Name = "newProjectToolStripMenuItem";
            this.newProjectToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.newProjectToolStripMenuItem.Text = "New project";
            this.newProjectToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // openProjectToolStripMenuItem
            // 
            this.openProjectToolStripMenuItem.Name = "openProjectToolStripMenuItem";
            this.openProjectToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.openProjectToolStripMenuItem.Text = "Open project...";
            this.openProjectToolStripMenuItem.Click += new System.EventHandler(this.loadprjBtn_Click);
            // 
            // saveProjectToolStripMenuItem
            // 
            this.saveProjectToolStripMenuItem.Name = "saveProjectToolStripMenuItem";
            this.saveProjectToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.saveProjectToolStripMenuItem.Text = "Save project...";
            this.saveProjectToolStripMenuItem.Click += new System.EventHandler(this.saveprjBtn_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(229, 6);
            // 
            // openSToolStripMenuItem
            // 
            this.openSToolStripMenuItem.Name = "openSToolStripMenuItem";
            this.openSToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.openSToolStripMenuItem.Text = "Open CVL";
            this.openSToolStripMenuItem.Click += new System.EventHandler(this.openSToolStripMenuItem_Click);
            // 
            // exportToExcelSpreadsheetToolStripMenuItem
            // 
            this.exportToExcelSpreadsheetToolStripMenuItem.Name = "exportToExcelSpreadsheetToolStripMenuItem";
            this.exportToExcelSpreadsheetToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.exportToExcelSpreadsheetToolStripMenuItem.Text = "Export to Excel spreadsheet...";
            this.exportToExcelSpreadsheetToolStripMenuItem.Click += new System.EventHandler(this.exportToExcelSpreadsheetToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(229, 6);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.closeToolStripMenuItem.Text = "Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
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
            this.clearVolcraftChartToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.clearVolcraftChartToolStripMenuItem.Text = "Clear power supply chart";
            this.clearVolcraftChartToolStripMenuItem.Click += new System.EventHandler(this.clearVolcraftChartToolStripMenuItem_Click);
            // 
            // clearDMMChartToolStripMenuItem
            // 
            this.clearDMMChartToolStripMenuItem.Name = "clearDMMChartToolStripMenuItem";
            this.clearDMMChartToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.clearDMMChartToolStripMenuItem.Text = "Clear DMM chart";
            this.clearDMMChartToolStripMenuItem.Click += new System.EventHandler(this.clearDMMChartToolStripMenuItem_Click);
            // 
            // clearBothToolStripMenuItem
            // 
            this.clearBothToolStripMenuItem.Name = "clearBothToolStripMenuItem";
            this.clearBothToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.clearBothToolStripMenuItem.Text = "Clear both charts";
            this.clearBothToolStripMenuItem.Click += new System.EventHandler(this.clearBothToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsexitBtn,
            this.toolStripSeparator3,
            this.newprjBtn,
            this.loadprjBtn,
            this.saveprjBtn,
            this.settingsBtn,
            this.toolStripSeparator4,
            this.syncstartBtn,
            this.syncstopBtn,
            this.toolStripSplitButton1,
            this.clearallBtn,
            this.exportexcelBtn,
            this.tssavelogBtn,
            this.showmbarBtn,
            this.toolStripSeparator5,
            this.refreshBtn,
            this.tscomList,
            this.tsselectBtn,
            this.tscloseBtn,
            this.rateLbl,
            this.tsrateBox,
            this.toolStripSeparator6,
            this.tsdmmList,
            this.tsstartmultimBtn,
            this.tsstopmultimBtn});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1170, 50);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsexitBtn
            // 
            this.tsexitBtn.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton9.Image")));
            this.tsexitBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsexitBtn.Name = "tsexitBtn";
            this.tsexitBtn.Size = new System.Drawing.Size(45, 22);
            this.tsexitBtn.Text = "Exit";
            this.tsexitBtn.ToolTipText = "Exit InstruMan (click again to cancel)";
            this.tsexitBtn.Click += new System.EventHandler(this.toolStripButton9_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // newprjBtn
            // 
            this.newprjBtn.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton8.Image")));
            this.newprjBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newprjBtn.Name = "newprjBtn";
            this.newprjBtn.Size = new System.Drawing.Size(88, 22);
            this.newprjBtn.Text = "New project";
            this.newprjBtn.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // loadprjBtn
            // 
            this.loadprjBtn.Image = ((System.Drawing.Image)(resources.GetObject("loadprjBtn.Image")));
            this.loadprjBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.loadprjBtn.Name = "loadprjBtn";
            this.loadprjBtn.Size = new System.Drawing.Size(94, 22);
            this.loadprjBtn.Text = "Open project";
            this.loadprjBtn.Click += new System.EventHandler(this.loadprjBtn_Click);
            // 
            // saveprjBtn
            // 
            this.saveprjBtn.Image = ((System.Drawing.Image)(resources.GetObject("saveprjBtn.Image")));
            this.saveprjBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveprjBtn.Name = "saveprjBtn";
            this.saveprjBtn.Size = new System.Drawing.Size(90, 22);
            this.saveprjBtn.Text = "Save project";
            this.saveprjBtn.Click += new System.EventHandler(this.saveprjBtn_Click);
            // 
            // settingsBtn
            // 
            this.settingsBtn.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton7.Image")));
            this.settingsBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.settingsBtn.Name = "settingsBtn";
            this.settingsBtn.Size = new System.Drawing.Size(69, 22);
            this.settingsBtn.Text = "Settings";
            this.settingsBtn.Click += new System.EventHandler(this.toolStripButton7_Click_1);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // syncstartBtn
            // 
            this.syncstartBtn.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.syncstartBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.syncstartBtn.Name = "syncstartBtn";
            this.syncstartBtn.Size = new System.Drawing.Size(89, 22);
            this.syncstartBtn.Text = "Synced start";
            this.syncstartBtn.ToolTipText = "Start every instrument that is ready";
            this.syncstartBtn.Click += new System.EventHandler(this.syncedStartBtn_Click);
            // 
            // syncstopBtn
            // 
            this.syncstopBtn.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.syncstopBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.syncstopBtn.Name = "syncstopBtn";
            this.syncstopBtn.Size = new System.Drawing.Size(88, 22);
            this.syncstopBtn.Text = "Synced stop";
            this.syncstopBtn.ToolTipText = "Stop every running instrument";
            this.syncstopBtn.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clearBothToolStripMenuItem1,
            this.clearVictorChartToolStripMenuItem,
            this.clearBramenexChartToolStripMenuItem});
            this.toolStripSplitButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitButton1.Image")));
            this.toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Size = new System.Drawing.Size(66, 22);
            this.toolStripSplitButton1.Text = "Clear";
            this.toolStripSplitButton1.ToolTipText = "Clear the chosen chart(s)";
            this.toolStripSplitButton1.ButtonClick += new System.EventHandler(this.toolStripSplitButton1_ButtonClick_1);
            // 
            // clearBothToolStripMenuItem1
            // 
            this.clearBothToolStripMenuItem1.Checked = true;
            this.clearBothToolStripMenuItem1.CheckOnClick = true;
            this.clearBothToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.clearBothToolStripMenuItem1.Name = "clearBothToolStripMenuItem1";
            this.clearBothToolStripMenuItem1.Size = new System.Drawing.Size(212, 22);
            this.clearBothToolStripMenuItem1.Text = "Clear both";
            this.clearBothToolStripMenuItem1.Click += new System.EventHandler(this.clearBothToolStripMenuItem1_Click);
            // 
            // clearVictorChartToolStripMenuItem
            // 
            this.clearVictorChartToolStripMenuItem.CheckOnClick = true;
            this.clearVictorChartToolStripMenuItem.Name = "clearVictorChartToolStripMenuItem";
            this.clearVictorChartToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.clearVictorChartToolStripMenuItem.Text = "Clear DMM chart";
            this.clearVictorChartToolStripMenuItem.Click += new System.EventHandler(this.clearVictorChartToolStripMenuItem_Click);
            // 
            // clearBramenexChartToolStripMenuItem
            // 
            this.clearBramenexChartToolStripMenuItem.CheckOnClick = true;
            this.clearBramenexChartToolStripMenuItem.Name = "clearBramenexChartToolStripMenuItem";
            this.clearBramenexChartToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.clearBramenexChartToolStripMenuItem.Text = "Clear power supply chart";
            this.clearBramenexChartToolStripMenuItem.Click += new System.EventHandler(this.clearBramenexChartToolStripMenuItem_Click);
            // 
            // clearallBtn
            // 
            this.clearallBtn.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.clearallBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.clearallBtn.Name = "clearallBtn";
            this.clearallBtn.Size = new System.Drawing.Size(69, 22);
            this.clearallBtn.Text = "Clear all";
            this.clearallBtn.Click += new System.EventHandler(this.clearallBtn_Click);
            // 
            // exportexcelBtn
            // 
            this.exportexcelBtn.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.exportexcelBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.exportexcelBtn.Name = "exportexcelBtn";
            this.exportexcelBtn.Size = new System.Drawing.Size(89, 22);
            this.exportexcelBtn.Text = "Export Excel";
            this.exportexcelBtn.Click += new System.EventHandler(this.exportexcelBtn_Click);
            // 
            // tssavelogBtn
            // 
            this.tssavelogBtn.Image = ((System.Drawing.Image)(resources.GetObject("tssavelogBtn.Image")));
            this.tssavelogBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tssavelogBtn.Name = "tssavelogBtn";
            this.tssavelogBtn.Size = new System.Drawing.Size(75, 22);
            this.tssavelogBtn.Text = "Save CSV";
            this.tssavelogBtn.Click += new System.EventHandler(this.savelogBtn_Click);
            // 
            // showmbarBtn
            // 
            this.showmbarBtn.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.showmbarBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.showmbarBtn.Name = "showmbarBtn";
            this.showmbarBtn.Size = new System.Drawing.Size(124, 22);
            this.showmbarBtn.Text = "Measurements bar";
            this.showmbarBtn.ToolTipText = "Show or hide the measurements bar";
            this.showmbarBtn.Click += new System.EventHandler(this.showmbarBtn_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // refreshBtn
            // 
            this.refreshBtn.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.refreshBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.refreshBtn.Name = "refreshBtn";
            this.refreshBtn.Size = new System.Drawing.Size(66, 22);
            this.refreshBtn.Text = "Refresh";
            this.refreshBtn.ToolTipText = "Refresh the serial port and multimeter lists";
            this.refreshBtn.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // tscomList
            // 
            this.tscomList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscomList.Name = "tscomList";
            this.tscomList.Size = new System.Drawing.Size(110, 25);
            this.tscomList.ToolTipText = "Power supply serial port";
            // 
            // tsselectBtn
            // 
            this.tsselectBtn.Image = ((System.Drawing.Image)(resources.GetObject("tsselectBtn.Image")));
            this.tsselectBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsselectBtn.Name = "tsselectBtn";
            this.tsselectBtn.Size = new System.Drawing.Size(58, 22);
            this.tsselectBtn.Text = "Select";
            this.tsselectBtn.ToolTipText = "Open the power supply on the selected port";
            this.tsselectBtn.Click += new System.EventHandler(this.button1_Click);
            // 
            // tscloseBtn
            // 
            this.tscloseBtn.Enabled = false;
            this.tscloseBtn.Image = ((System.Drawing.Image)(resources.GetObject("tscloseBtn.Image")));
            this.tscloseBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tscloseBtn.Name = "tscloseBtn";
            this.tscloseBtn.Size = new System.Drawing.Size(56, 22);
            this.tscloseBtn.Text = "Close";
            this.tscloseBtn.ToolTipText = "Close the power supply port";
            this.tscloseBtn.Click += new System.EventHandler(this.closeBtn_Click);
            // 
            // rateLbl
            // 
            this.rateLbl.Name = "rateLbl";
            this.rateLbl.Size = new System.Drawing.Size(59, 22);
            this.rateLbl.Text = "Rate (ms)";
            // 
            // tsrateBox
            // 
            this.tsrateBox.AutoSize = false;
            this.tsrateBox.Name = "tsrateBox";
            this.tsrateBox.Size = new System.Drawing.Size(80, 23);
            this.tsrateBox.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.tsrateBox.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.tsrateBox.Value = new decimal(new int[] {
            350,
            0,
            0,
            0});
            this.tsrateBox.Click += new System.EventHandler(this.toolStripNumberControl1_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // tsdmmList
            // 
            this.tsdmmList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsdmmList.Name = "tsdmmList";
            this.tsdmmList.Size = new System.Drawing.Size(160, 25);
            this.tsdmmList.ToolTipText = "USB multimeter";
            // 
            // tsstartmultimBtn
            // 
            this.tsstartmultimBtn.Image = ((System.Drawing.Image)(resources.GetObject("tsstartmultimBtn.Image")));
            this.tsstartmultimBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsstartmultimBtn.Name = "tsstartmultimBtn";
            this.tsstartmultimBtn.Size = new System.Drawing.Size(78, 22);
            this.tsstartmultimBtn.Text = "Start DMM";
            this.tsstartmultimBtn.Click += new System.EventHandler(this.startmultimBtn_Click);
            // 
            // tsstopmultimBtn
            // 
            this.tsstopmultimBtn.Enabled = false;
            this.tsstopmultimBtn.Image = ((System.Drawing.Image)(resources.GetObject("tsstopmultimBtn.Image")));
            this.tsstopmultimBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsstopmultimBtn.Name = "tsstopmultimBtn";
            this.tsstopmultimBtn.Size = new System.Drawing.Size(77, 22);
            this.tsstopmultimBtn.Text = "Stop DMM";
            this.tsstopmultimBtn.Click += new System.EventHandler(this.stopmultimBtn_Click);
            // 
            // measToolBar
            // 
            this.measToolBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.measToolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.measToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.voltCapTsLbl,
            this.volttsLbl,
            this.toolStripSeparator7,
            this.currCapTsLbl,
            this.currtsLbl,
            this.toolStripSeparator8,
            this.dmmCapTsLbl,
            this.dmmtsLbl,
            this.toolStripSeparator9,
            this.heatCapTsLbl,
            this.heattsLbl,
            this.toolStripSeparator10,
            this.heatexCapTsLbl,
            this.heatextsLbl,
            this.toolStripSeparator11,
            this.enCapTsLbl,
            this.entsLbl,
            this.toolStripSeparator12,
            this.powCapTsLbl,
            this.powtsLbl});
            this.measToolBar.Location = new System.Drawing.Point(0, 540);
            this.measToolBar.Name = "measToolBar";
            this.measToolBar.Size = new System.Drawing.Size(1170, 25);
            this.measToolBar.TabIndex = 4;
            this.measToolBar.Text = "measToolBar";
            // 
            // voltCapTsLbl
            // 
            this.voltCapTsLbl.Name = "voltCapTsLbl";
            this.voltCapTsLbl.Size = new System.Drawing.Size(49, 22);
            this.voltCapTsLbl.Text = "Voltage:";
            // 
            // volttsLbl
            // 
            this.volttsLbl.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.volttsLbl.Name = "volttsLbl";
            this.volttsLbl.Size = new System.Drawing.Size(12, 22);
            this.volttsLbl.Text = "-";
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // currCapTsLbl
            // 
            this.currCapTsLbl.Name = "currCapTsLbl";
            this.currCapTsLbl.Size = new System.Drawing.Size(50, 22);
            this.currCapTsLbl.Text = "Current:";
            // 
            // currtsLbl
            // 
            this.currtsLbl.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.currtsLbl.Name = "currtsLbl";
            this.currtsLbl.Size = new System.Drawing.Size(12, 22);
            this.currtsLbl.Text = "-";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // dmmCapTsLbl
            // 
            this.dmmCapTsLbl.Name = "dmmCapTsLbl";
            this.dmmCapTsLbl.Size = new System.Drawing.Size(36, 22);
            this.dmmCapTsLbl.Text = "DMM:";
            // 
            // dmmtsLbl
            // 
            this.dmmtsLbl.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.dmmtsLbl.Name = "dmmtsLbl";
            this.dmmtsLbl.Size = new System.Drawing.Size(12, 22);
            this.dmmtsLbl.Text = "-";
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // heatCapTsLbl
            // 
            this.heatCapTsLbl.Name = "heatCapTsLbl";
            this.heatCapTsLbl.Size = new System.Drawing.Size(77, 22);
            this.heatCapTsLbl.Text = "Heat balance:";
            // 
            // heattsLbl
            // 
            this.heattsLbl.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.heattsLbl.Name = "heattsLbl";
            this.heattsLbl.Size = new System.Drawing.Size(12, 22);
            this.heattsLbl.Text = "-";
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // heatexCapTsLbl
            // 
            this.heatexCapTsLbl.Name = "heatexCapTsLbl";
            this.heatexCapTsLbl.Size = new System.Drawing.Size(86, 22);
            this.heatexCapTsLbl.Text = "Heat exchange:";
            // 
            // heatextsLbl
            // 
            this.heatextsLbl.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.heatextsLbl.Name = "heatextsLbl";
            this.heatextsLbl.Size = new System.Drawing.Size(12, 22);
            this.heatextsLbl.Text = "-";
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // enCapTsLbl
            // 
            this.enCapTsLbl.Name = "enCapTsLbl";
            this.enCapTsLbl.Size = new System.Drawing.Size(46, 22);
            this.enCapTsLbl.Text = "Energy:";
            // 
            // entsLbl
            // 
            this.entsLbl.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.entsLbl.Name = "entsLbl";
            this.entsLbl.Size = new System.Drawing.Size(12, 22);
            this.entsLbl.Text = "-";
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 25);
            // 
            // powCapTsLbl
            // 
            this.powCapTsLbl.Name = "powCapTsLbl";
            this.powCapTsLbl.Size = new System.Drawing.Size(43, 22);
            this.powCapTsLbl.Text = "Power:";
            // 
            // powtsLbl
            // 
            this.powtsLbl.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.powtsLbl.Name = "powtsLbl";
            this.powtsLbl.Size = new System.Drawing.Size(12, 22);
            this.powtsLbl.Text = "-";
            // 
            // leftPnl
            // 
            this.leftPnl.Controls.Add(this.inputPnl);
            this.leftPnl.Controls.Add(this.prjlistTree);
            this.leftPnl.Controls.Add(this.materialsLbl);
            this.leftPnl.Controls.Add(this.mediumList);
            this.leftPnl.Controls.Add(this.toolStrip2);
            this.leftPnl.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftPnl.Location = new System.Drawing.Point(0, 74);
            this.leftPnl.Name = "leftPnl";
            this.leftPnl.Size = new System.Drawing.Size(220, 466);
            this.leftPnl.TabIndex = 2;
            // 
            // inputPnl
            // 
            this.inputPnl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.inputPnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.inputPnl.Controls.Add(this.cancelBtn);
            this.inputPnl.Controls.Add(this.okBtn);
            this.inputPnl.Controls.Add(this.expressionBox);
            this.inputPnl.Controls.Add(this.exprLbl);
            this.inputPnl.Controls.Add(this.nameBox);
            this.inputPnl.Controls.Add(this.nameLbl);
            this.inputPnl.Location = new System.Drawing.Point(-156, 311);
            this.inputPnl.Name = "inputPnl";
            this.inputPnl.Size = new System.Drawing.Size(130, 150);
            this.inputPnl.TabIndex = 4;
            // 
            // cancelBtn
            // 
            this.cancelBtn.Location = new System.Drawing.Point(66, 112);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(56, 25);
            this.cancelBtn.TabIndex = 5;
            this.cancelBtn.Text = "Cancel";
            this.cancelBtn.UseVisualStyleBackColor = true;
            this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
            // 
            // okBtn
            // 
            this.okBtn.Location = new System.Drawing.Point(6, 112);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(56, 25);
            this.okBtn.TabIndex = 4;
            this.okBtn.Text = "OK";
            this.okBtn.UseVisualStyleBackColor = true;
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // expressionBox
            // 
            this.expressionBox.Location = new System.Drawing.Point(6, 72);
            this.expressionBox.Name = "expressionBox";
            this.expressionBox.Size = new System.Drawing.Size(116, 20);
            this.expressionBox.TabIndex = 3;
            // 
            // exprLbl
            // 
            this.exprLbl.AutoSize = true;
            this.exprLbl.Location = new System.Drawing.Point(4, 55);
            this.exprLbl.Name = "exprLbl";
            this.exprLbl.Size = new System.Drawing.Size(93, 13);
            this.exprLbl.TabIndex = 2;
            this.exprLbl.Text = "Heat capacity c(x)";
            // 
            // nameBox
            // 
            this.nameBox.Location = new System.Drawing.Point(6, 25);
            this.nameBox.Name = "nameBox";
            this.nameBox.Size = new System.Drawing.Size(116, 20);
            this.nameBox.TabIndex = 1;
            // 
            // nameLbl
            // 
            this.nameLbl.AutoSize = true;
            this.nameLbl.Location = new System.Drawing.Point(4, 8);
            this.nameLbl.Name = "nameLbl";
            this.nameLbl.Size = new System.Drawing.Size(35, 13);
            this.nameLbl.TabIndex = 0;
            this.nameLbl.Text = "Name";
            // 
            // prjlistTree
            // 
            this.prjlistTree.ContextMenuStrip = this.logsCMenu;
            this.prjlistTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prjlistTree.HideSelection = false;
            this.prjlistTree.ImageIndex = 0;
            this.prjlistTree.ImageList = this.imgNodes;
            this.prjlistTree.LabelEdit = true;
            this.prjlistTree.Location = new System.Drawing.Point(0, 46);
            this.prjlistTree.Name = "prjlistTree";
            this.prjlistTree.SelectedImageIndex = 1;
            this.prjlistTree.Size = new System.Drawing.Size(220, 240);
            this.prjlistTree.TabIndex = 1;
            this.prjlistTree.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.prjlistTree_AfterLabelEdit);
            this.prjlistTree.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.prjlistTree_BeforeSelect);
            this.prjlistTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.prjlistTree_AfterSelect);
            this.prjlistTree.KeyDown += new System.Windows.Forms.KeyEventHandler(this.prjlistTree_KeyDown);
            this.prjlistTree.MouseUp += new System.Windows.Forms.MouseEventHandler(this.prjlistTree_MouseUp);
            // 
            // logsCMenu
            // 
            this.logsCMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newLogToolStripMenuItem,
            this.renameLogToolStripMenuItem,
            this.deleteLogToolStripMenuItem,
            this.deleteAllLogsToolStripMenuItem});
            this.logsCMenu.Name = "logsCMenu";
            this.logsCMenu.Size = new System.Drawing.Size(125, 92);
            // 
            // newLogToolStripMenuItem
            // 
            this.newLogToolStripMenuItem.Name = "newLogToolStripMenuItem";
            this.newLogToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.newLogToolStripMenuItem.Text = "New log";
            this.newLogToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // renameLogToolStripMenuItem
            // 
            this.renameLogToolStripMenuItem.Name = "renameLogToolStripMenuItem";
            this.renameLogToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.renameLogToolStripMenuItem.Text = "Rename";
            this.renameLogToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // deleteLogToolStripMenuItem
            // 
            this.deleteLogToolStripMenuItem.Name = "deleteLogToolStripMenuItem";
            this.deleteLogToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.deleteLogToolStripMenuItem.Text = "Delete";
            this.deleteLogToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // deleteAllLogsToolStripMenuItem
            // 
            this.deleteAllLogsToolStripMenuItem.Name = "deleteAllLogsToolStripMenuItem";
            this.deleteAllLogsToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.deleteAllLogsToolStripMenuItem.Text = "Delete all";
            this.deleteAllLogsToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // imgNodes
            // 
            this.imgNodes.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgNodes.ImageStream")));
            this.imgNodes.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // materialsLbl
            // 
            this.materialsLbl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.materialsLbl.Location = new System.Drawing.Point(0, 286);
            this.materialsLbl.Name = "materialsLbl";
            this.materialsLbl.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.materialsLbl.Size = new System.Drawing.Size(220, 20);
            this.materialsLbl.TabIndex = 2;
            this.materialsLbl.Text = "Materials";
            this.materialsLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mediumList
            // 
            this.mediumList.ContextMenuStrip = this.polyfunctsCMenu;
            this.mediumList.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mediumList.FormattingEnabled = true;
            this.mediumList.IntegralHeight = false;
            this.mediumList.Location = new System.Drawing.Point(0, 306);
            this.mediumList.Name = "mediumList";
            this.mediumList.Size = new System.Drawing.Size(220, 160);
            this.mediumList.TabIndex = 3;
            this.mediumList.SelectedIndexChanged += new System.EventHandler(this.mediumList_SelectedIndexChanged);
            this.mediumList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mediumList_MouseUp);
            // 
            // polyfunctsCMenu
            // 
            this.polyfunctsCMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addMaterialToolStripMenuItem,
            this.editMaterialToolStripMenuItem,
            this.deleteMaterialToolStripMenuItem});
            this.polyfunctsCMenu.Name = "polyfunctsCMenu";
            this.polyfunctsCMenu.Size = new System.Drawing.Size(158, 70);
            // 
            // addMaterialToolStripMenuItem
            // 
            this.addMaterialToolStripMenuItem.Name = "addMaterialToolStripMenuItem";
            this.addMaterialToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.addMaterialToolStripMenuItem.Text = "Add material";
            this.addMaterialToolStripMenuItem.Click += new System.EventHandler(this.addMaterialToolStripMenuItem_Click);
            // 
            // editMaterialToolStripMenuItem
            // 
            this.editMaterialToolStripMenuItem.Name = "editMaterialToolStripMenuItem";
            this.editMaterialToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.editMaterialToolStripMenuItem.Text = "Edit material";
            this.editMaterialToolStripMenuItem.Click += new System.EventHandler(this.editMaterialToolStripMenuItem_Click);
            // 
            // deleteMaterialToolStripMenuItem
            // 
            this.deleteMaterialToolStripMenuItem.Name = "deleteMaterialToolStripMenuItem";
            this.deleteMaterialToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.deleteMaterialToolStripMenuItem.Text = "Delete material";
            this.deleteMaterialToolStripMenuItem.Click += new System.EventHandler(this.deleteMaterialToolStripMenuItem_Click);
            // 
            // toolStrip2
            // 
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addTsBtn,
            this.delTsBtn,
            this.clrTsBtn,
            this.editTsBtn});
            this.toolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(220, 46);
            this.toolStrip2.TabIndex = 0;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // addTsBtn
            // 
            this.addTsBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.addTsBtn.Image = ((System.Drawing.Image)(resources.GetObject("addTsBtn.Image")));
            this.addTsBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.addTsBtn.Name = "addTsBtn";
            this.addTsBtn.Size = new System.Drawing.Size(23, 22);
            this.addTsBtn.Text = "New log";
            this.addTsBtn.ToolTipText = "New log";
            this.addTsBtn.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // delTsBtn
            // 
            this.delTsBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.delTsBtn.Image = ((System.Drawing.Image)(resources.GetObject("delTsBtn.Image")));
            this.delTsBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.delTsBtn.Name = "delTsBtn";
            this.delTsBtn.Size = new System.Drawing.Size(23, 22);
            this.delTsBtn.Text = "Delete log";
            this.delTsBtn.ToolTipText = "Delete log";
            this.delTsBtn.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // clrTsBtn
            // 
            this.clrTsBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.clrTsBtn.Image = ((System.Drawing.Image)(resources.GetObject("clrTsBtn.Image")));
            this.clrTsBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.clrTsBtn.Name = "clrTsBtn";
            this.clrTsBtn.Size = new System.Drawing.Size(23, 22);
            this.clrTsBtn.Text = "Delete all";
            this.clrTsBtn.ToolTipText = "Delete all logs";
            this.clrTsBtn.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // editTsBtn
            // 
            this.editTsBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.editTsBtn.Image = ((System.Drawing.Image)(resources.GetObject("editTsBtn.Image")));
            this.editTsBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.editTsBtn.Name = "editTsBtn";
            this.editTsBtn.Size = new System.Drawing.Size(23, 22);
            this.editTsBtn.Text = "Rename";
            this.editTsBtn.ToolTipText = "Rename log (F2)";
            this.editTsBtn.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.mainPage);
            this.tabControl1.Controls.Add(this.heatexchangePage);
            this.tabControl1.Controls.Add(this.powerPage);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(220, 74);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(950, 466);
            this.tabControl1.TabIndex = 3;
            // 
            // mainPage
            // 
            this.mainPage.Controls.Add(this.chartsTbl);
            this.mainPage.Controls.Add(this.mainTopPnl);
            this.mainPage.Location = new System.Drawing.Point(4, 22);
            this.mainPage.Name = "mainPage";
            this.mainPage.Padding = new System.Windows.Forms.Padding(3);
            this.mainPage.Size = new System.Drawing.Size(942, 440);
            this.mainPage.TabIndex = 0;
            this.mainPage.Text = "Power supply and multimeter";
            this.mainPage.UseVisualStyleBackColor = true;
            this.mainPage.Paint += new System.Windows.Forms.PaintEventHandler(this.mainPage_Paint);
            this.mainPage.Resize += new System.EventHandler(this.mainPage_Resize);
            // 
            // chartsTbl
            // 
            this.chartsTbl.BackColor = System.Drawing.Color.Transparent;
            this.chartsTbl.ColumnCount = 2;
            this.chartsTbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.chartsTbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.chartsTbl.Controls.Add(this.logChart, 0, 0);
            this.chartsTbl.Controls.Add(this.dmmChart, 1, 0);
            this.chartsTbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartsTbl.Location = new System.Drawing.Point(3, 165);
            this.chartsTbl.Name = "chartsTbl";
            this.chartsTbl.RowCount = 1;
            this.chartsTbl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.chartsTbl.Size = new System.Drawing.Size(936, 272);
            this.chartsTbl.TabIndex = 1;
            // 
            // logChart
            // 
            this.logChart.BorderlineColor = System.Drawing.Color.Black;
            chartArea1.AxisX.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea1.AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea1.AxisX.Title = "Time (s)";
            chartArea1.AxisY.IsMarginVisible = false;
            chartArea1.AxisY.Minimum = 0D;
            chartArea1.AxisY.Title = "Volts";
            chartArea1.AxisY2.Minimum = 0D;
            chartArea1.AxisY2.Title = "Amperes";
            chartArea1.BackColor = System.Drawing.Color.White;
            chartArea1.BackSecondaryColor = System.Drawing.Color.Black;
            chartArea1.CursorX.IsUserEnabled = true;
            chartArea1.CursorX.IsUserSelectionEnabled = true;
            chartArea1.Name = "ChartArea1";
            this.logChart.ChartAreas.Add(chartArea1);
            this.logChart.ContextMenuStrip = this.logsaveimageCMenu;
            this.logChart.Controls.Add(this.dmm_shgreenBtn);
            this.logChart.Controls.Add(this.dmm_shredBtn);
            this.logChart.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend1.Name = "Legend1";
            this.logChart.Legends.Add(legend1);
            this.logChart.Location = new System.Drawing.Point(3, 3);
            this.logChart.Name = "logChart";
            this.logChart.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series1.Color = System.Drawing.Color.Red;
            series1.LabelBackColor = System.Drawing.Color.White;
            series1.Legend = "Legend1";
            series1.Name = "Voltage";
            series1.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series2.Color = System.Drawing.Color.Blue;
            series2.Legend = "Legend1";
            series2.Name = "Current";
            series2.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            series2.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            this.logChart.Series.Add(series1);
            this.logChart.Series.Add(series2);
            this.logChart.Size = new System.Drawing.Size(462, 266);
            this.logChart.TabIndex = 0;
            this.logChart.Text = "Power supply chart";
            this.logChart.Click += new System.EventHandler(this.chart1_Click);
            // 
            // dmm_shredBtn
            // 
            this.dmm_shredBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dmm_shredBtn.BackColor = System.Drawing.Color.Red;
            this.dmm_shredBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dmm_shredBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dmm_shredBtn.ForeColor = System.Drawing.Color.White;
            this.dmm_shredBtn.Location = new System.Drawing.Point(406, 242);
            this.dmm_shredBtn.Name = "dmm_shredBtn";
            this.dmm_shredBtn.Size = new System.Drawing.Size(24, 20);
            this.dmm_shredBtn.TabIndex = 0;
            this.dmm_shredBtn.TabStop = false;
            this.dmm_shredBtn.Text = "V";
            this.dmm_shredBtn.UseVisualStyleBackColor = false;
            this.dmm_shredBtn.Click += new System.EventHandler(this.dmm_shredBtn_Click);
            // 
            // dmm_shgreenBtn
            // 
            this.dmm_shgreenBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dmm_shgreenBtn.BackColor = System.Drawing.Color.Green;
            this.dmm_shgreenBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dmm_shgreenBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dmm_shgreenBtn.ForeColor = System.Drawing.Color.White;
            this.dmm_shgreenBtn.Location = new System.Drawing.Point(434, 242);
            this.dmm_shgreenBtn.Name = "dmm_shgreenBtn";
            this.dmm_shgreenBtn.Size = new System.Drawing.Size(24, 20);
            this.dmm_shgreenBtn.TabIndex = 1;
            this.dmm_shgreenBtn.TabStop = false;
            this.dmm_shgreenBtn.Text = "A";
            this.dmm_shgreenBtn.UseVisualStyleBackColor = false;
            this.dmm_shgreenBtn.Click += new System.EventHandler(this.dmm_shgreenBtn_Click);
            // 
            // logsaveimageCMenu
            // 
            this.logsaveimageCMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.logSaveImageToolStripMenuItem});
            this.logsaveimageCMenu.Name = "logsaveimageCMenu";
            this.logsaveimageCMenu.Size = new System.Drawing.Size(145, 26);
            // 
            // logSaveImageToolStripMenuItem
            // 
            this.logSaveImageToolStripMenuItem.Name = "logSaveImageToolStripMenuItem";
            this.logSaveImageToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.logSaveImageToolStripMenuItem.Text = "Save image...";
            this.logSaveImageToolStripMenuItem.Click += new System.EventHandler(this.logSaveImageToolStripMenuItem_Click);
            // 
            // dmmChart
            // 
            this.dmmChart.BorderlineColor = System.Drawing.Color.Black;
            chartArea2.AxisX.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea2.AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea2.AxisX.Title = "Time (s)";
            chartArea2.AxisY.Title = "Volts";
            chartArea2.BackColor = System.Drawing.Color.White;
            chartArea2.BackSecondaryColor = System.Drawing.Color.Black;
            chartArea2.CursorX.IsUserEnabled = true;
            chartArea2.CursorX.IsUserSelectionEnabled = true;
            chartArea2.Name = "ChartArea1";
            this.dmmChart.ChartAreas.Add(chartArea2);
            this.dmmChart.ContextMenuStrip = this.dmmsaveimageCMenu;
            this.dmmChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dmmChart.Location = new System.Drawing.Point(471, 3);
            this.dmmChart.Name = "dmmChart";
            this.dmmChart.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series3.Color = System.Drawing.Color.Red;
            series3.IsVisibleInLegend = false;
            series3.LabelBackColor = System.Drawing.Color.White;
            series3.Name = "Series1";
            series3.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            this.dmmChart.Series.Add(series3);
            this.dmmChart.Size = new System.Drawing.Size(462, 266);
            this.dmmChart.TabIndex = 1;
            this.dmmChart.Text = "DMM chart";
            // 
            // dmmsaveimageCMenu
            // 
            this.dmmsaveimageCMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dmmSaveImageToolStripMenuItem});
            this.dmmsaveimageCMenu.Name = "dmmsaveimageCMenu";
            this.dmmsaveimageCMenu.Size = new System.Drawing.Size(145, 26);
            // 
            // dmmSaveImageToolStripMenuItem
            // 
            this.dmmSaveImageToolStripMenuItem.Name = "dmmSaveImageToolStripMenuItem";
            this.dmmSaveImageToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.dmmSaveImageToolStripMenuItem.Text = "Save image...";
            this.dmmSaveImageToolStripMenuItem.Click += new System.EventHandler(this.dmmSaveImageToolStripMenuItem_Click);
            // 
            // mainTopPnl
            // 
            this.mainTopPnl.BackColor = System.Drawing.Color.Transparent;
            this.mainTopPnl.Controls.Add(this.dmmPnl);
            this.mainTopPnl.Controls.Add(this.controlsPnl);
            this.mainTopPnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.mainTopPnl.Location = new System.Drawing.Point(3, 3);
            this.mainTopPnl.Name = "mainTopPnl";
            this.mainTopPnl.Size = new System.Drawing.Size(936, 162);
            this.mainTopPnl.TabIndex = 0;
            // 
            // controlsPnl
            // 
            this.controlsPnl.BackColor = System.Drawing.Color.Transparent;
            this.controlsPnl.Controls.Add(this.groupBox3);
            this.controlsPnl.Controls.Add(this.groupBox2);
            this.controlsPnl.Controls.Add(this.groupBox1);
            this.controlsPnl.Controls.Add(this.label2);
            this.controlsPnl.Dock = System.Windows.Forms.DockStyle.Left;
            this.controlsPnl.Enabled = false;
            this.controlsPnl.Location = new System.Drawing.Point(0, 0);
            this.controlsPnl.Name = "controlsPnl";
            this.controlsPnl.Size = new System.Drawing.Size(490, 162);
            this.controlsPnl.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.currLbl);
            this.groupBox3.Controls.Add(this.voltLbl);
            this.groupBox3.Location = new System.Drawing.Point(304, 24);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(178, 136);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Readings";
            // 
            // currLbl
            // 
            this.currLbl.BackColor = System.Drawing.Color.Black;
            this.currLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.currLbl.ForeColor = System.Drawing.Color.Cyan;
            this.currLbl.Location = new System.Drawing.Point(7, 78);
            this.currLbl.Name = "currLbl";
            this.currLbl.Size = new System.Drawing.Size(164, 56);
            this.currLbl.TabIndex = 1;
            this.currLbl.Text = "0.0 A";
            this.currLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.currLbl.TextChanged += new System.EventHandler(this.currLbl_TextChanged);
            // 
            // voltLbl
            // 
            this.voltLbl.BackColor = System.Drawing.Color.Black;
            this.voltLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.voltLbl.ForeColor = System.Drawing.Color.Red;
            this.voltLbl.Location = new System.Drawing.Point(7, 21);
            this.voltLbl.Name = "voltLbl";
            this.voltLbl.Size = new System.Drawing.Size(164, 56);
            this.voltLbl.TabIndex = 0;
            this.voltLbl.Text = "0.0 V";
            this.voltLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.voltLbl.TextChanged += new System.EventHandler(this.voltLbl_TextChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.setcurrBtn);
            this.groupBox2.Controls.Add(this.setvoltBtn);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.currBox);
            this.groupBox2.Controls.Add(this.voltBox);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Location = new System.Drawing.Point(87, 24);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(213, 136);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Set values";
            // 
            // setcurrBtn
            // 
            this.setcurrBtn.Image = ((System.Drawing.Image)(resources.GetObject("setcurrBtn.Image")));
            this.setcurrBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.setcurrBtn.Location = new System.Drawing.Point(150, 84);
            this.setcurrBtn.Name = "setcurrBtn";
            this.setcurrBtn.Size = new System.Drawing.Size(58, 28);
            this.setcurrBtn.TabIndex = 7;
            this.setcurrBtn.Text = "Set";
            this.setcurrBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.setcurrBtn.UseVisualStyleBackColor = true;
            this.setcurrBtn.Click += new System.EventHandler(this.setcurrBtn_Click);
            // 
            // setvoltBtn
            // 
            this.setvoltBtn.Image = ((System.Drawing.Image)(resources.GetObject("setvoltBtn.Image")));
            this.setvoltBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.setvoltBtn.Location = new System.Drawing.Point(150, 34);
            this.setvoltBtn.Name = "setvoltBtn";
            this.setvoltBtn.Size = new System.Drawing.Size(58, 28);
            this.setvoltBtn.TabIndex = 3;
            this.setvoltBtn.Text = "Set";
            this.setvoltBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.setvoltBtn.UseVisualStyleBackColor = true;
            this.setvoltBtn.Click += new System.EventHandler(this.setvoltBtn_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(130, 91);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(14, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "A";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(130, 41);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(14, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "V";
            // 
            // currBox
            // 
            this.currBox.DecimalPlaces = 1;
            this.currBox.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.currBox.Location = new System.Drawing.Point(64, 88);
            this.currBox.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.currBox.Name = "currBox";
            this.currBox.Size = new System.Drawing.Size(64, 20);
            this.currBox.TabIndex = 5;
            // 
            // voltBox
            // 
            this.voltBox.DecimalPlaces = 1;
            this.voltBox.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.voltBox.Location = new System.Drawing.Point(64, 38);
            this.voltBox.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.voltBox.Name = "voltBox";
            this.voltBox.Size = new System.Drawing.Size(64, 20);
            this.voltBox.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 91);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Current";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Voltage";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.offBtn);
            this.groupBox1.Controls.Add(this.onBtn);
            this.groupBox1.Location = new System.Drawing.Point(3, 24);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(80, 136);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Output";
            // 
            // offBtn
            // 
            this.offBtn.Location = new System.Drawing.Point(8, 82);
            this.offBtn.Name = "offBtn";
            this.offBtn.Size = new System.Drawing.Size(64, 36);
            this.offBtn.TabIndex = 1;
            this.offBtn.Text = "Off";
            this.offBtn.UseVisualStyleBackColor = true;
            this.offBtn.Click += new System.EventHandler(this.offBtn_Click);
            // 
            // onBtn
            // 
            this.onBtn.Location = new System.Drawing.Point(8, 34);
            this.onBtn.Name = "onBtn";
            this.onBtn.Size = new System.Drawing.Size(64, 36);
            this.onBtn.TabIndex = 0;
            this.onBtn.Text = "On";
            this.onBtn.UseVisualStyleBackColor = true;
            this.onBtn.Click += new System.EventHandler(this.onBtn_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(113, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Power supply controls";
            // 
            // dmmPnl
            // 
            this.dmmPnl.BackColor = System.Drawing.Color.Black;
            this.dmmPnl.Controls.Add(this.relLbl);
            this.dmmPnl.Controls.Add(this.minLbl);
            this.dmmPnl.Controls.Add(this.maxLbl);
            this.dmmPnl.Controls.Add(this.holdLbl);
            this.dmmPnl.Controls.Add(this.autoLbl);
            this.dmmPnl.Controls.Add(this.dcLbl);
            this.dmmPnl.Controls.Add(this.acLbl);
            this.dmmPnl.Controls.Add(this.dmmLbl);
            this.dmmPnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dmmPnl.Enabled = false;
            this.dmmPnl.Location = new System.Drawing.Point(490, 0);
            this.dmmPnl.Name = "dmmPnl";
            this.dmmPnl.Size = new System.Drawing.Size(446, 162);
            this.dmmPnl.TabIndex = 1;
            // 
            // relLbl
            // 
            this.relLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.relLbl.AutoSize = true;
            this.relLbl.ForeColor = System.Drawing.Color.Gray;
            this.relLbl.Location = new System.Drawing.Point(400, 50);
            this.relLbl.Name = "relLbl";
            this.relLbl.Size = new System.Drawing.Size(18, 13);
            this.relLbl.TabIndex = 7;
            this.relLbl.Text = "rel";
            // 
            // minLbl
            // 
            this.minLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.minLbl.AutoSize = true;
            this.minLbl.ForeColor = System.Drawing.Color.Gray;
            this.minLbl.Location = new System.Drawing.Point(400, 30);
            this.minLbl.Name = "minLbl";
            this.minLbl.Size = new System.Drawing.Size(23, 13);
            this.minLbl.TabIndex = 6;
            this.minLbl.Text = "min";
            // 
            // maxLbl
            // 
            this.maxLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.maxLbl.AutoSize = true;
            this.maxLbl.ForeColor = System.Drawing.Color.Gray;
            this.maxLbl.Location = new System.Drawing.Point(400, 10);
            this.maxLbl.Name = "maxLbl";
            this.maxLbl.Size = new System.Drawing.Size(26, 13);
            this.maxLbl.TabIndex = 5;
            this.maxLbl.Text = "max";
            // 
            // holdLbl
            // 
            this.holdLbl.AutoSize = true;
            this.holdLbl.ForeColor = System.Drawing.Color.Gray;
            this.holdLbl.Location = new System.Drawing.Point(182, 90);
            this.holdLbl.Name = "holdLbl";
            this.holdLbl.Size = new System.Drawing.Size(38, 13);
            this.holdLbl.TabIndex = 4;
            this.holdLbl.Text = "HOLD";
            // 
            // autoLbl
            // 
            this.autoLbl.AutoSize = true;
            this.autoLbl.ForeColor = System.Drawing.Color.Gray;
            this.autoLbl.Location = new System.Drawing.Point(103, 90);
            this.autoLbl.Name = "autoLbl";
            this.autoLbl.Size = new System.Drawing.Size(29, 13);
            this.autoLbl.TabIndex = 3;
            this.autoLbl.Text = "Auto";
            // 
            // dcLbl
            // 
            this.dcLbl.AutoSize = true;
            this.dcLbl.ForeColor = System.Drawing.Color.Gray;
            this.dcLbl.Location = new System.Drawing.Point(53, 90);
            this.dcLbl.Name = "dcLbl";
            this.dcLbl.Size = new System.Drawing.Size(22, 13);
            this.dcLbl.TabIndex = 2;
            this.dcLbl.Text = "DC";
            // 
            // acLbl
            // 
            this.acLbl.AutoSize = true;
            this.acLbl.ForeColor = System.Drawing.Color.Gray;
            this.acLbl.Location = new System.Drawing.Point(5, 90);
            this.acLbl.Name = "acLbl";
            this.acLbl.Size = new System.Drawing.Size(21, 13);
            this.acLbl.TabIndex = 1;
            this.acLbl.Text = "AC";
            // 
            // dmmLbl
            // 
            this.dmmLbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dmmLbl.BackColor = System.Drawing.Color.Black;
            this.dmmLbl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dmmLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dmmLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.dmmLbl.Location = new System.Drawing.Point(6, 20);
            this.dmmLbl.Name = "dmmLbl";
            this.dmmLbl.ReadOnly = true;
            this.dmmLbl.Size = new System.Drawing.Size(370, 31);
            this.dmmLbl.TabIndex = 0;
            this.dmmLbl.TabStop = false;
            this.dmmLbl.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dmmLbl.TextChanged += new System.EventHandler(this.dmmLbl_TextChanged);
            // 
            // heatexchangePage
            // 
            this.heatexchangePage.Controls.Add(this.heatChart);
            this.heatexchangePage.Controls.Add(this.heatexUnitLbl);
            this.heatexchangePage.Controls.Add(this.powerBox);
            this.heatexchangePage.Controls.Add(this.heatexCapLbl);
            this.heatexchangePage.Controls.Add(this.heatbalUnitLbl);
            this.heatexchangePage.Controls.Add(this.heatbalanceBox);
            this.heatexchangePage.Controls.Add(this.heatbalCapLbl);
            this.heatexchangePage.Controls.Add(this.toolStrip3);
            this.heatexchangePage.Location = new System.Drawing.Point(4, 22);
            this.heatexchangePage.Name = "heatexchangePage";
            this.heatexchangePage.Padding = new System.Windows.Forms.Padding(3);
            this.heatexchangePage.Size = new System.Drawing.Size(942, 440);
            this.heatexchangePage.TabIndex = 1;
            this.heatexchangePage.Text = "Heat exchange";
            this.heatexchangePage.UseVisualStyleBackColor = true;
            this.heatexchangePage.Paint += new System.Windows.Forms.PaintEventHandler(this.heatexchangePage_Paint);
            // 
            // heatChart
            // 
            this.heatChart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.heatChart.BorderlineColor = System.Drawing.Color.Black;
            chartArea3.AxisX.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea3.AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea3.AxisX.Title = "Time (s)";
            chartArea3.AxisY.Title = "Heat balance (kJ/kg)";
            chartArea3.AxisY2.Title = "Heat exchange rate (kW/kg)";
            chartArea3.BackColor = System.Drawing.Color.White;
            chartArea3.BackSecondaryColor = System.Drawing.Color.Black;
            chartArea3.CursorX.IsUserEnabled = true;
            chartArea3.CursorX.IsUserSelectionEnabled = true;
            chartArea3.Name = "ChartArea1";
            this.heatChart.ChartAreas.Add(chartArea3);
            this.heatChart.ContextMenuStrip = this.heatsaveimageCMenu;
            this.heatChart.Controls.Add(this.heat_shgreenBtn);
            this.heatChart.Controls.Add(this.heat_shredBtn);
            legend2.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend2.Name = "Legend1";
            this.heatChart.Legends.Add(legend2);
            this.heatChart.Location = new System.Drawing.Point(3, 116);
            this.heatChart.Name = "heatChart";
            this.heatChart.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series4.Color = System.Drawing.Color.Red;
            series4.LabelBackColor = System.Drawing.Color.White;
            series4.Legend = "Legend1";
            series4.Name = "Heat balance";
            series4.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            series5.ChartArea = "ChartArea1";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series5.Color = System.Drawing.Color.Green;
            series5.Legend = "Legend1";
            series5.Name = "Heat exchange rate";
            series5.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            series5.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            this.heatChart.Series.Add(series4);
            this.heatChart.Series.Add(series5);
            this.heatChart.Size = new System.Drawing.Size(936, 321);
            this.heatChart.TabIndex = 7;
            this.heatChart.Text = "Heat exchange chart";
            // 
            // heat_shredBtn
            // 
            this.heat_shredBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.heat_shredBtn.BackColor = System.Drawing.Color.Red;
            this.heat_shredBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.heat_shredBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.heat_shredBtn.ForeColor = System.Drawing.Color.White;
            this.heat_shredBtn.Location = new System.Drawing.Point(880, 297);
            this.heat_shredBtn.Name = "heat_shredBtn";
            this.heat_shredBtn.Size = new System.Drawing.Size(24, 20);
            this.heat_shredBtn.TabIndex = 0;
            this.heat_shredBtn.TabStop = false;
            this.heat_shredBtn.Text = "B";
            this.heat_shredBtn.UseVisualStyleBackColor = false;
            this.heat_shredBtn.Click += new System.EventHandler(this.heat_shredBtn_Click);
            // 
            // heat_shgreenBtn
            // 
            this.heat_shgreenBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.heat_shgreenBtn.BackColor = System.Drawing.Color.Green;
            this.heat_shgreenBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.heat_shgreenBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.heat_shgreenBtn.ForeColor = System.Drawing.Color.White;
            this.heat_shgreenBtn.Location = new System.Drawing.Point(908, 297);
            this.heat_shgreenBtn.Name = "heat_shgreenBtn";
            this.heat_shgreenBtn.Size = new System.Drawing.Size(24, 20);
            this.heat_shgreenBtn.TabIndex = 1;
            this.heat_shgreenBtn.TabStop = false;
            this.heat_shgreenBtn.Text = "R";
            this.heat_shgreenBtn.UseVisualStyleBackColor = false;
            this.heat_shgreenBtn.Click += new System.EventHandler(this.heat_shgreenBtn_Click);
            // 
            // heatsaveimageCMenu
            // 
            this.heatsaveimageCMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.heatSaveImageToolStripMenuItem});
            this.heatsaveimageCMenu.Name = "heatsaveimageCMenu";
            this.heatsaveimageCMenu.Size = new System.Drawing.Size(145, 26);
            // 
            // heatSaveImageToolStripMenuItem
            // 
            this.heatSaveImageToolStripMenuItem.Name = "heatSaveImageToolStripMenuItem";
            this.heatSaveImageToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.heatSaveImageToolStripMenuItem.Text = "Save image...";
            this.heatSaveImageToolStripMenuItem.Click += new System.EventHandler(this.heatSaveImageToolStripMenuItem_Click);
            // 
            // heatexUnitLbl
            // 
            this.heatexUnitLbl.AutoSize = true;
            this.heatexUnitLbl.BackColor = System.Drawing.Color.Transparent;
            this.heatexUnitLbl.Location = new System.Drawing.Point(524, 90);
            this.heatexUnitLbl.Name = "heatexUnitLbl";
            this.heatexUnitLbl.Size = new System.Drawing.Size(37, 13);
            this.heatexUnitLbl.TabIndex = 6;
            this.heatexUnitLbl.Text = "kW/kg";
            // 
            // powerBox
            // 
            this.powerBox.BackColor = System.Drawing.Color.Black;
            this.powerBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.powerBox.ForeColor = System.Drawing.Color.Lime;
            this.powerBox.Location = new System.Drawing.Point(290, 50);
            this.powerBox.Name = "powerBox";
            this.powerBox.Size = new System.Drawing.Size(230, 58);
            this.powerBox.TabIndex = 5;
            this.powerBox.Text = "0";
            this.powerBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.powerBox.TextChanged += new System.EventHandler(this.powerBox_TextChanged);
            // 
            // heatexCapLbl
            // 
            this.heatexCapLbl.AutoSize = true;
            this.heatexCapLbl.BackColor = System.Drawing.Color.Transparent;
            this.heatexCapLbl.Location = new System.Drawing.Point(290, 32);
            this.heatexCapLbl.Name = "heatexCapLbl";
            this.heatexCapLbl.Size = new System.Drawing.Size(100, 13);
            this.heatexCapLbl.TabIndex = 4;
            this.heatexCapLbl.Text = "Heat exchange rate";
            // 
            // heatbalUnitLbl
            // 
            this.heatbalUnitLbl.AutoSize = true;
            this.heatbalUnitLbl.BackColor = System.Drawing.Color.Transparent;
            this.heatbalUnitLbl.Location = new System.Drawing.Point(242, 90);
            this.heatbalUnitLbl.Name = "heatbalUnitLbl";
            this.heatbalUnitLbl.Size = new System.Drawing.Size(34, 13);
            this.heatbalUnitLbl.TabIndex = 3;
            this.heatbalUnitLbl.Text = "kJ/kg";
            // 
            // heatbalanceBox
            // 
            this.heatbalanceBox.BackColor = System.Drawing.Color.Black;
            this.heatbalanceBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.heatbalanceBox.ForeColor = System.Drawing.Color.Red;
            this.heatbalanceBox.Location = new System.Drawing.Point(8, 50);
            this.heatbalanceBox.Name = "heatbalanceBox";
            this.heatbalanceBox.Size = new System.Drawing.Size(230, 58);
            this.heatbalanceBox.TabIndex = 2;
            this.heatbalanceBox.Text = "0";
            this.heatbalanceBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.heatbalanceBox.TextChanged += new System.EventHandler(this.heatbalanceBox_TextChanged);
            // 
            // heatbalCapLbl
            // 
            this.heatbalCapLbl.AutoSize = true;
            this.heatbalCapLbl.BackColor = System.Drawing.Color.Transparent;
            this.heatbalCapLbl.Location = new System.Drawing.Point(8, 32);
            this.heatbalCapLbl.Name = "heatbalCapLbl";
            this.heatbalCapLbl.Size = new System.Drawing.Size(69, 13);
            this.heatbalCapLbl.TabIndex = 1;
            this.heatbalCapLbl.Text = "Heat balance";
            // 
            // toolStrip3
            // 
            this.toolStrip3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbutton1,
            this.tsbutton2});
            this.toolStrip3.Location = new System.Drawing.Point(3, 3);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(936, 25);
            this.toolStrip3.TabIndex = 0;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // tsbutton1
            // 
            this.tsbutton1.Image = ((System.Drawing.Image)(resources.GetObject("tsbutton1.Image")));
            this.tsbutton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbutton1.Name = "tsbutton1";
            this.tsbutton1.Size = new System.Drawing.Size(124, 22);
            this.tsbutton1.Text = "Start heat logging";
            this.tsbutton1.Click += new System.EventHandler(this.startheatlogging_Click);
            // 
            // tsbutton2
            // 
            this.tsbutton2.Enabled = false;
            this.tsbutton2.Image = ((System.Drawing.Image)(resources.GetObject("tsbutton2.Image")));
            this.tsbutton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbutton2.Name = "tsbutton2";
            this.tsbutton2.Size = new System.Drawing.Size(124, 22);
            this.tsbutton2.Text = "Stop heat logging";
            this.tsbutton2.Click += new System.EventHandler(this.stopheatlogging_Click);
            // 
            // powerPage
            // 
            this.powerPage.Controls.Add(this.powChart);
            this.powerPage.Controls.Add(this.powUnitLbl);
            this.powerPage.Controls.Add(this.powLbl);
            this.powerPage.Controls.Add(this.powCapLbl);
            this.powerPage.Controls.Add(this.enerUnitLbl);
            this.powerPage.Controls.Add(this.enerLbl);
            this.powerPage.Controls.Add(this.enerCapLbl);
            this.powerPage.Controls.Add(this.powerTS);
            this.powerPage.Location = new System.Drawing.Point(4, 22);
            this.powerPage.Name = "powerPage";
            this.powerPage.Padding = new System.Windows.Forms.Padding(3);
            this.powerPage.Size = new System.Drawing.Size(942, 440);
            this.powerPage.TabIndex = 2;
            this.powerPage.Text = "Power consumption";
            this.powerPage.UseVisualStyleBackColor = true;
            this.powerPage.Paint += new System.Windows.Forms.PaintEventHandler(this.powerPage_Paint);
            // 
            // powChart
            // 
            this.powChart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.powChart.BorderlineColor = System.Drawing.Color.Black;
            chartArea4.AxisX.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea4.AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea4.AxisX.Title = "Time (s)";
            chartArea4.AxisY.Title = "Energy (J)";
            chartArea4.AxisY2.Title = "Power (W)";
            chartArea4.BackColor = System.Drawing.Color.White;
            chartArea4.BackSecondaryColor = System.Drawing.Color.Black;
            chartArea4.CursorX.IsUserEnabled = true;
            chartArea4.CursorX.IsUserSelectionEnabled = true;
            chartArea4.Name = "ChartArea1";
            this.powChart.ChartAreas.Add(chartArea4);
            this.powChart.Controls.Add(this.power_shgreenBtn);
            this.powChart.Controls.Add(this.power_shredBtn);
            legend3.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend3.Name = "Legend1";
            this.powChart.Legends.Add(legend3);
            this.powChart.Location = new System.Drawing.Point(3, 116);
            this.powChart.Name = "powChart";
            this.powChart.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            series6.ChartArea = "ChartArea1";
            series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series6.Color = System.Drawing.Color.Red;
            series6.LabelBackColor = System.Drawing.Color.White;
            series6.Legend = "Legend1";
            series6.Name = "Energy";
            series6.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            series7.ChartArea = "ChartArea1";
            series7.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series7.Color = System.Drawing.Color.Green;
            series7.Legend = "Legend1";
            series7.Name = "Power";
            series7.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            series7.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            this.powChart.Series.Add(series6);
            this.powChart.Series.Add(series7);
            this.powChart.Size = new System.Drawing.Size(936, 321);
            this.powChart.TabIndex = 7;
            this.powChart.Text = "Power consumption chart";
            // 
            // power_shredBtn
            // 
            this.power_shredBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.power_shredBtn.BackColor = System.Drawing.Color.Red;
            this.power_shredBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.power_shredBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.power_shredBtn.ForeColor = System.Drawing.Color.White;
            this.power_shredBtn.Location = new System.Drawing.Point(880, 297);
            this.power_shredBtn.Name = "power_shredBtn";
            this.power_shredBtn.Size = new System.Drawing.Size(24, 20);
            this.power_shredBtn.TabIndex = 0;
            this.power_shredBtn.TabStop = false;
            this.power_shredBtn.Text = "E";
            this.power_shredBtn.UseVisualStyleBackColor = false;
            this.power_shredBtn.Click += new System.EventHandler(this.power_shredBtn_Click);
            // 
            // power_shgreenBtn
            // 
            this.power_shgreenBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.power_shgreenBtn.BackColor = System.Drawing.Color.Green;
            this.power_shgreenBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.power_shgreenBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.power_shgreenBtn.ForeColor = System.Drawing.Color.White;
            this.power_shgreenBtn.Location = new System.Drawing.Point(908, 297);
            this.power_shgreenBtn.Name = "power_shgreenBtn";
            this.power_shgreenBtn.Size = new System.Drawing.Size(24, 20);
            this.power_shgreenBtn.TabIndex = 1;
            this.power_shgreenBtn.TabStop = false;
            this.power_shgreenBtn.Text = "P";
            this.power_shgreenBtn.UseVisualStyleBackColor = false;
            this.power_shgreenBtn.Click += new System.EventHandler(this.power_shgreenBtn_Click);
            // 
            // powUnitLbl
            // 
            this.powUnitLbl.AutoSize = true;
            this.powUnitLbl.BackColor = System.Drawing.Color.Transparent;
            this.powUnitLbl.Location = new System.Drawing.Point(524, 90);
            this.powUnitLbl.Name = "powUnitLbl";
            this.powUnitLbl.Size = new System.Drawing.Size(18, 13);
            this.powUnitLbl.TabIndex = 6;
            this.powUnitLbl.Text = "W";
            // 
            // powLbl
            // 
            this.powLbl.BackColor = System.Drawing.Color.Black;
            this.powLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.powLbl.ForeColor = System.Drawing.Color.Lime;
            this.powLbl.Location = new System.Drawing.Point(290, 50);
            this.powLbl.Name = "powLbl";
            this.powLbl.Size = new System.Drawing.Size(230, 58);
            this.powLbl.TabIndex = 5;
            this.powLbl.Text = "0";
            this.powLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.powLbl.TextChanged += new System.EventHandler(this.powLbl_TextChanged);
            // 
            // powCapLbl
            // 
            this.powCapLbl.AutoSize = true;
            this.powCapLbl.BackColor = System.Drawing.Color.Transparent;
            this.powCapLbl.Location = new System.Drawing.Point(290, 32);
            this.powCapLbl.Name = "powCapLbl";
            this.powCapLbl.Size = new System.Drawing.Size(37, 13);
            this.powCapLbl.TabIndex = 4;
            this.powCapLbl.Text = "Power";
            // 
            // enerUnitLbl
            // 
            this.enerUnitLbl.AutoSize = true;
            this.enerUnitLbl.BackColor = System.Drawing.Color.Transparent;
            this.enerUnitLbl.Location = new System.Drawing.Point(242, 90);
            this.enerUnitLbl.Name = "enerUnitLbl";
            this.enerUnitLbl.Size = new System.Drawing.Size(12, 13);
            this.enerUnitLbl.TabIndex = 3;
            this.enerUnitLbl.Text = "J";
            // 
            // enerLbl
            // 
            this.enerLbl.BackColor = System.Drawing.Color.Black;
            this.enerLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.enerLbl.ForeColor = System.Drawing.Color.Red;
            this.enerLbl.Location = new System.Drawing.Point(8, 50);
            this.enerLbl.Name = "enerLbl";
            this.enerLbl.Size = new System.Drawing.Size(230, 58);
            this.enerLbl.TabIndex = 2;
            this.enerLbl.Text = "0";
            this.enerLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.enerLbl.TextChanged += new System.EventHandler(this.enerLbl_TextChanged);
            // 
            // enerCapLbl
            // 
            this.enerCapLbl.AutoSize = true;
            this.enerCapLbl.BackColor = System.Drawing.Color.Transparent;
            this.enerCapLbl.Location = new System.Drawing.Point(8, 32);
            this.enerCapLbl.Name = "enerCapLbl";
            this.enerCapLbl.Size = new System.Drawing.Size(40, 13);
            this.enerCapLbl.TabIndex = 1;
            this.enerCapLbl.Text = "Energy";
            // 
            // powerTS
            // 
            this.powerTS.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.powerTS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startPowBtn,
            this.stopPowBtn});
            this.powerTS.Location = new System.Drawing.Point(3, 3);
            this.powerTS.Name = "powerTS";
            this.powerTS.Size = new System.Drawing.Size(936, 25);
            this.powerTS.TabIndex = 0;
            this.powerTS.Text = "powerTS";
            // 
            // startPowBtn
            // 
            this.startPowBtn.Image = ((System.Drawing.Image)(resources.GetObject("tsbutton3.Image")));
            this.startPowBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.startPowBtn.Name = "startPowBtn";
            this.startPowBtn.Size = new System.Drawing.Size(134, 22);
            this.startPowBtn.Text = "Start power logging";
            this.startPowBtn.Click += new System.EventHandler(this.startPowBtn_Click);
            // 
            // stopPowBtn
            // 
            this.stopPowBtn.Enabled = false;
            this.stopPowBtn.Image = ((System.Drawing.Image)(resources.GetObject("tsbutton4.Image")));
            this.stopPowBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.stopPowBtn.Name = "stopPowBtn";
            this.stopPowBtn.Size = new System.Drawing.Size(134, 22);
            this.stopPowBtn.Text = "Stop power logging";
            this.stopPowBtn.Click += new System.EventHandler(this.stopPowBtn_Click);
            // 
            // notifyicon
            // 
            this.notifyicon.ContextMenuStrip = this.trayCMenu;
            this.notifyicon.Text = "InstruMan";
            this.notifyicon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyicon_MouseClick);
            // 
            // trayCMenu
            // 
            this.trayCMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showInstruManToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.trayCMenu.Name = "trayCMenu";
            this.trayCMenu.Size = new System.Drawing.Size(160, 48);
            // 
            // showInstruManToolStripMenuItem
            // 
            this.showInstruManToolStripMenuItem.Name = "showInstruManToolStripMenuItem";
            this.showInstruManToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.showInstruManToolStripMenuItem.Text = "Show InstruMan";
            this.showInstruManToolStripMenuItem.Click += new System.EventHandler(this.showInstruManToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1170, 565);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.leftPnl);
            this.Controls.Add(this.measToolBar);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(900, 500);
            this.Name = "MainForm";
            this.Text = "SelneNor InstruMan";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.measToolBar.ResumeLayout(false);
            this.measToolBar.PerformLayout();
            this.leftPnl.ResumeLayout(false);
            this.leftPnl.PerformLayout();
            this.inputPnl.ResumeLayout(false);
            this.inputPnl.PerformLayout();
            this.logsCMenu.ResumeLayout(false);
            this.polyfunctsCMenu.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.mainPage.ResumeLayout(false);
            this.chartsTbl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.logChart)).EndInit();
            this.logChart.ResumeLayout(false);
            this.logsaveimageCMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dmmChart)).EndInit();
            this.dmmsaveimageCMenu.ResumeLayout(false);
            this.mainTopPnl.ResumeLayout(false);
            this.controlsPnl.ResumeLayout(false);
            this.controlsPnl.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.currBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voltBox)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.dmmPnl.ResumeLayout(false);
            this.dmmPnl.PerformLayout();
            this.heatexchangePage.ResumeLayout(false);
            this.heatexchangePage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.heatChart)).EndInit();
            this.heatChart.ResumeLayout(false);
            this.heatsaveimageCMenu.ResumeLayout(false);
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.powerPage.ResumeLayout(false);
            this.powerPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.powChart)).EndInit();
            this.powChart.ResumeLayout(false);
            this.powerTS.ResumeLayout(false);
            this.powerTS.PerformLayout();
            this.trayCMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newProjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openProjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveProjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem openSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToExcelSpreadsheetToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearVolcraftChartToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearDMMChartToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearBothToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsexitBtn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton newprjBtn;
        private System.Windows.Forms.ToolStripButton loadprjBtn;
        private System.Windows.Forms.ToolStripButton saveprjBtn;
        private System.Windows.Forms.ToolStripButton settingsBtn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton syncstartBtn;
        private System.Windows.Forms.ToolStripButton syncstopBtn;
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitButton1;
        private System.Windows.Forms.ToolStripMenuItem clearBothToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem clearVictorChartToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearBramenexChartToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton clearallBtn;
        private System.Windows.Forms.ToolStripButton exportexcelBtn;
        private System.Windows.Forms.ToolStripButton tssavelogBtn;
        private System.Windows.Forms.ToolStripButton showmbarBtn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton refreshBtn;
        private System.Windows.Forms.ToolStripComboBox tscomList;
        private System.Windows.Forms.ToolStripButton tsselectBtn;
        private System.Windows.Forms.ToolStripButton tscloseBtn;
        private System.Windows.Forms.ToolStripLabel rateLbl;
        private ValdeZa.ToolStripNumberControl tsrateBox;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripComboBox tsdmmList;
        private System.Windows.Forms.ToolStripButton tsstartmultimBtn;
        private System.Windows.Forms.ToolStripButton tsstopmultimBtn;
        private System.Windows.Forms.ToolStrip measToolBar;
        private System.Windows.Forms.ToolStripLabel voltCapTsLbl;
        private System.Windows.Forms.ToolStripLabel volttsLbl;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripLabel currCapTsLbl;
        private System.Windows.Forms.ToolStripLabel currtsLbl;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripLabel dmmCapTsLbl;
        private System.Windows.Forms.ToolStripLabel dmmtsLbl;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripLabel heatCapTsLbl;
        private System.Windows.Forms.ToolStripLabel heattsLbl;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripLabel heatexCapTsLbl;
        private System.Windows.Forms.ToolStripLabel heatextsLbl;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripLabel enCapTsLbl;
        private System.Windows.Forms.ToolStripLabel entsLbl;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripLabel powCapTsLbl;
        private System.Windows.Forms.ToolStripLabel powtsLbl;
        private System.Windows.Forms.Panel leftPnl;
        private System.Windows.Forms.Panel inputPnl;
        private System.Windows.Forms.Button cancelBtn;
        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.TextBox expressionBox;
        private System.Windows.Forms.Label exprLbl;
        private System.Windows.Forms.TextBox nameBox;
        private System.Windows.Forms.Label nameLbl;
        private System.Windows.Forms.TreeView prjlistTree;
        private System.Windows.Forms.ContextMenuStrip logsCMenu;
        private System.Windows.Forms.ToolStripMenuItem newLogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem renameLogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteLogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteAllLogsToolStripMenuItem;
        private System.Windows.Forms.ImageList imgNodes;
        private System.Windows.Forms.Label materialsLbl;
        private System.Windows.Forms.ListBox mediumList;
        private System.Windows.Forms.ContextMenuStrip polyfunctsCMenu;
        private System.Windows.Forms.ToolStripMenuItem addMaterialToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editMaterialToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteMaterialToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton addTsBtn;
        private System.Windows.Forms.ToolStripButton delTsBtn;
        private System.Windows.Forms.ToolStripButton clrTsBtn;
        private System.Windows.Forms.ToolStripButton editTsBtn;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage mainPage;
        private System.Windows.Forms.TableLayoutPanel chartsTbl;
        private System.Windows.Forms.DataVisualization.Charting.Chart logChart;
        private System.Windows.Forms.Button dmm_shredBtn;
        private System.Windows.Forms.Button dmm_shgreenBtn;
        private System.Windows.Forms.ContextMenuStrip logsaveimageCMenu;
        private System.Windows.Forms.ToolStripMenuItem logSaveImageToolStripMenuItem;
        private System.Windows.Forms.DataVisualization.Charting.Chart dmmChart;
        private System.Windows.Forms.ContextMenuStrip dmmsaveimageCMenu;
        private System.Windows.Forms.ToolStripMenuItem dmmSaveImageToolStripMenuItem;
        private System.Windows.Forms.Panel mainTopPnl;
        private System.Windows.Forms.Panel controlsPnl;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label currLbl;
        private System.Windows.Forms.Label voltLbl;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button setcurrBtn;
        private System.Windows.Forms.Button setvoltBtn;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown currBox;
        private System.Windows.Forms.NumericUpDown voltBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button offBtn;
        private System.Windows.Forms.Button onBtn;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel dmmPnl;
        private System.Windows.Forms.Label relLbl;
        private System.Windows.Forms.Label minLbl;
        private System.Windows.Forms.Label maxLbl;
        private System.Windows.Forms.Label holdLbl;
        private System.Windows.Forms.Label autoLbl;
        private System.Windows.Forms.Label dcLbl;
        private System.Windows.Forms.Label acLbl;
        private System.Windows.Forms.TextBox dmmLbl;
        private System.Windows.Forms.TabPage heatexchangePage;
        private System.Windows.Forms.DataVisualization.Charting.Chart heatChart;
        private System.Windows.Forms.Button heat_shredBtn;
        private System.Windows.Forms.Button heat_shgreenBtn;
        private System.Windows.Forms.ContextMenuStrip heatsaveimageCMenu;
        private System.Windows.Forms.ToolStripMenuItem heatSaveImageToolStripMenuItem;
        private System.Windows.Forms.Label heatexUnitLbl;
        private System.Windows.Forms.Label powerBox;
        private System.Windows.Forms.Label heatexCapLbl;
        private System.Windows.Forms.Label heatbalUnitLbl;
        private System.Windows.Forms.Label heatbalanceBox;
        private System.Windows.Forms.Label heatbalCapLbl;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton tsbutton1;
        private System.Windows.Forms.ToolStripButton tsbutton2;
        private System.Windows.Forms.TabPage powerPage;
        private System.Windows.Forms.DataVisualization.Charting.Chart powChart;
        private System.Windows.Forms.Button power_shredBtn;
        private System.Windows.Forms.Button power_shgreenBtn;
        private System.Windows.Forms.Label powUnitLbl;
        private System.Windows.Forms.Label powLbl;
        private System.Windows.Forms.Label powCapLbl;
        private System.Windows.Forms.Label enerUnitLbl;
        private System.Windows.Forms.Label enerLbl;
        private System.Windows.Forms.Label enerCapLbl;
        private System.Windows.Forms.ToolStrip powerTS;
        private System.Windows.Forms.ToolStripButton startPowBtn;
        private System.Windows.Forms.ToolStripButton stopPowBtn;
        private System.Windows.Forms.NotifyIcon notifyicon;
        private System.Windows.Forms.ContextMenuStrip trayCMenu;
        private System.Windows.Forms.ToolStripMenuItem showInstruManToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolTip err;
    }
}

namespace MilaNor
{
    partial class Form1
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.components = new System.ComponentModel.Container();
            this.mainMenu = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calculatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deviceManualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.softwareManualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainToolbar = new System.Windows.Forms.ToolStrip();
            this.communicationButton = new System.Windows.Forms.ToolStripButton();
            this.monitorButton = new System.Windows.Forms.ToolStripButton();
            this.alarmButton = new System.Windows.Forms.ToolStripButton();
            this.parameterComparisonButton = new System.Windows.Forms.ToolStripButton();
            this.labelServoConnected = new System.Windows.Forms.ToolStripLabel();
            this.mainStatusbar = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusCommunication = new System.Windows.Forms.ToolStripStatusLabel();
            this.serialPort = new System.IO.Ports.SerialPort(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timerMonitor = new System.Windows.Forms.Timer(this.components);
            this.timerStatus = new System.Windows.Forms.Timer(this.components);
            this.timerChart = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel15 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel16 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel17 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel18 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel19 = new System.Windows.Forms.TableLayoutPanel();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageParameter = new System.Windows.Forms.TabPage();
            this.tabPageChartView = new System.Windows.Forms.TabPage();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPageMonitor = new System.Windows.Forms.TabPage();
            this.tabPageAlarm = new System.Windows.Forms.TabPage();
            this.comboBoxModeGroup = new System.Windows.Forms.ComboBox();
            this.treeViewParameters = new System.Windows.Forms.TreeView();
            this.textBoxNotes = new System.Windows.Forms.RichTextBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonOpen = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSave = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxSearch = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.table = new System.Windows.Forms.DataGridView();
            this.serialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.min = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.max = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.defaultValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.setValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonRefresh = new System.Windows.Forms.Button();
            this.buttonWrite = new System.Windows.Forms.Button();
            this.chart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tableMonitor = new System.Windows.Forms.DataGridView();
            this.ColumnCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.inputStateTable = new System.Windows.Forms.DataGridView();
            this.ColumnInputSignal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPhysicalInput = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnLogicalInput = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.outputStateTable = new System.Windows.Forms.DataGridView();
            this.ColumnOutputSignal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPhysicalOutput = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnLogicalOutput = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonSI1 = new System.Windows.Forms.Button();
            this.buttonSI2 = new System.Windows.Forms.Button();
            this.buttonSI3 = new System.Windows.Forms.Button();
            this.buttonSI4 = new System.Windows.Forms.Button();
            this.buttonSI5 = new System.Windows.Forms.Button();
            this.buttonSI6 = new System.Windows.Forms.Button();
            this.buttonGraphView = new System.Windows.Forms.Button();
            this.buttonCloseMonitor = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tableAlarms = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.textReason = new System.Windows.Forms.RichTextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.textSolution = new System.Windows.Forms.RichTextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.tableValuesWhenAlarm = new System.Windows.Forms.DataGridView();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.tableHistory = new System.Windows.Forms.DataGridView();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonClearAlarm = new System.Windows.Forms.Button();
            this.buttonCloseAlarm = new System.Windows.Forms.Button();
            this.mainMenu.SuspendLayout();
            this.mainToolbar.SuspendLayout();
            this.mainStatusbar.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            this.tableLayoutPanel12.SuspendLayout();
            this.tableLayoutPanel13.SuspendLayout();
            this.tableLayoutPanel14.SuspendLayout();
            this.tableLayoutPanel15.SuspendLayout();
            this.tableLayoutPanel16.SuspendLayout();
            this.tableLayoutPanel17.SuspendLayout();
            this.tableLayoutPanel18.SuspendLayout();
            this.tableLayoutPanel19.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPageParameter.SuspendLayout();
            this.tabPageChartView.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPageMonitor.SuspendLayout();
            this.tabPageAlarm.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.table)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableMonitor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputStateTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputStateTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableAlarms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableValuesWhenAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).BeginInit();
            this.SuspendLayout();
            // 
            // mainMenu
            // 
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.TabIndex = 0;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.calculatorToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // calculatorToolStripMenuItem
            // 
            this.calculatorToolStripMenuItem.Name = "calculatorToolStripMenuItem";
            this.calculatorToolStripMenuItem.Text = "&Calculator";
            this.calculatorToolStripMenuItem.Click += new System.EventHandler(this.calculatorToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deviceManualToolStripMenuItem,
            this.softwareManualToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // deviceManualToolStripMenuItem
            // 
            this.deviceManualToolStripMenuItem.Name = "deviceManualToolStripMenuItem";
            this.deviceManualToolStripMenuItem.Text = "&Device Manual";
            this.deviceManualToolStripMenuItem.Click += new System.EventHandler(this.deviceManualToolStripMenuItem_Click);
            // 
            // softwareManualToolStripMenuItem
            // 
            this.softwareManualToolStripMenuItem.Name = "softwareManualToolStripMenuItem";
            this.softwareManualToolStripMenuItem.Text = "&Software Manual";
            this.softwareManualToolStripMenuItem.Click += new System.EventHandler(this.softwareManualToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // mainToolbar
            // 
            this.mainToolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.communicationButton,
            this.monitorButton,
            this.alarmButton,
            this.parameterComparisonButton,
            this.labelServoConnected});
            this.mainToolbar.Name = "mainToolbar";
            this.mainToolbar.TabIndex = 1;
            // 
            // communicationButton
            // 
            this.communicationButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.communicationButton.Name = "communicationButton";
            this.communicationButton.Text = "Communication";
            this.communicationButton.Click += new System.EventHandler(this.communicationButton_Click);
            // 
            // monitorButton
            // 
            this.monitorButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.monitorButton.Enabled = false;
            this.monitorButton.Name = "monitorButton";
            this.monitorButton.Text = "Monitor";
            this.monitorButton.Click += new System.EventHandler(this.monitorButton_Click);
            // 
            // alarmButton
            // 
            this.alarmButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.alarmButton.Enabled = false;
            this.alarmButton.Name = "alarmButton";
            this.alarmButton.Text = "Alarm";
            this.alarmButton.Click += new System.EventHandler(this.alarmButton_Click);
            // 
            // parameterComparisonButton
            // 
            this.parameterComparisonButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.parameterComparisonButton.Name = "parameterComparisonButton";
            this.parameterComparisonButton.Text = "Parameter Comparison";
            this.parameterComparisonButton.Click += new System.EventHandler(this.parameterComparisonButton_Click);
            // 
            // labelServoConnected
            // 
            this.labelServoConnected.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.labelServoConnected.ForeColor = System.Drawing.Color.Firebrick;
            this.labelServoConnected.Name = "labelServoConnected";
            this.labelServoConnected.Text = "Servo not connected";
            // 
            // mainStatusbar
            // 
            this.mainStatusbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusCommunication});
            this.mainStatusbar.Name = "mainStatusbar";
            this.mainStatusbar.TabIndex = 2;
            // 
            // toolStripStatusCommunication
            // 
            this.toolStripStatusCommunication.ForeColor = System.Drawing.Color.Firebrick;
            this.toolStripStatusCommunication.Name = "toolStripStatusCommunication";
            this.toolStripStatusCommunication.Text = "Communication status: off-line";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0F));
            this.tableLayoutPanel1.Controls.Add(this.tabControl, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tabControl2, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageParameter);
            this.tabControl.Controls.Add(this.tabPageChartView);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.TabIndex = 0;
            this.tabControl.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl_Selected);
            // 
            // tabPageParameter
            // 
            this.tabPageParameter.Controls.Add(this.tableLayoutPanel2);
            this.tabPageParameter.Name = "tabPageParameter";
            this.tabPageParameter.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageParameter.TabIndex = 0;
            this.tabPageParameter.Text = "Parameters";
            this.tabPageParameter.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tableLayoutPanel2.Controls.Add(this.toolStrip1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel5, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 2, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonOpen,
            this.toolStripButtonSave});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.TabIndex = 0;
            // 
            // toolStripButtonOpen
            // 
            this.toolStripButtonOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOpen.Name = "toolStripButtonOpen";
            this.toolStripButtonOpen.Text = "Open";
            this.toolStripButtonOpen.ToolTipText = "Write a template file to the driver";
            this.toolStripButtonOpen.Click += new System.EventHandler(this.toolStripButtonOpen_Click);
            // 
            // toolStripButtonSave
            // 
            this.toolStripButtonSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonSave.Name = "toolStripButtonSave";
            this.toolStripButtonSave.Text = "Save";
            this.toolStripButtonSave.ToolTipText = "Save the driver's parameters to a template file";
            this.toolStripButtonSave.Click += new System.EventHandler(this.toolStripButtonSave_Click);
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.comboBoxModeGroup, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.treeViewParameters, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.textBoxNotes, 0, 2);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 3;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel5.TabIndex = 1;
            // 
            // comboBoxModeGroup
            // 
            this.comboBoxModeGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxModeGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxModeGroup.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxModeGroup.FormattingEnabled = true;
            this.comboBoxModeGroup.Items.AddRange(new object[] {
            "Overview",
            "Position External Pulse",
            "Position Internal Mode",
            "Speed Analog Voltage Control",
            "Speed Internal Control",
            "Speed Pulse Control",
            "Torque Analog Voltage Control",
            "Torque Internal Control"});
            this.comboBoxModeGroup.Name = "comboBoxModeGroup";
            this.comboBoxModeGroup.TabIndex = 0;
            this.comboBoxModeGroup.SelectedIndexChanged += new System.EventHandler(this.comboBoxModeGroup_SelectedIndexChanged);
            // 
            // treeViewParameters
            // 
            this.treeViewParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewParameters.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeViewParameters.HideSelection = false;
            this.treeViewParameters.Name = "treeViewParameters";
            this.treeViewParameters.TabIndex = 1;
            this.treeViewParameters.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewParameters_AfterSelect);
            // 
            // textBoxNotes
            // 
            this.textBoxNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxNotes.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxNotes.Text = "";
            this.textBoxNotes.Name = "textBoxNotes";
            this.textBoxNotes.TabIndex = 2;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel4, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.table, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.flowLayoutPanel2, 0, 2);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.TabIndex = 2;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 6;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel4.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.textBoxSearch, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.label2, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.label3, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.label4, 4, 0);
            this.tableLayoutPanel4.Controls.Add(this.label5, 5, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(2);
            this.label1.TabIndex = 0;
            this.label1.Text = "Search:";
            // 
            // textBoxSearch
            // 
            this.textBoxSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSearch.Name = "textBoxSearch";
            this.textBoxSearch.TabIndex = 1;
            this.textBoxSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxSearch_KeyPress);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(2);
            this.label2.TabIndex = 2;
            this.label2.Text = "Enter again: next match";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.NavajoWhite;
            this.label3.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(2);
            this.label3.TabIndex = 3;
            this.label3.Text = "Not changeable in run mode";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.LightGray;
            this.label4.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Name = "label4";
            this.label4.Padding = new System.Windows.Forms.Padding(2);
            this.label4.TabIndex = 4;
            this.label4.Text = "Monitor value";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.LightSkyBlue;
            this.label5.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Name = "label5";
            this.label5.Padding = new System.Windows.Forms.Padding(2);
            this.label5.TabIndex = 5;
            this.label5.Text = "Waiting to be written";
            // 
            // table
            // 
            this.table.AllowUserToAddRows = false;
            this.table.AllowUserToDeleteRows = false;
            this.table.AllowUserToResizeRows = false;
            this.table.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.table.BackgroundColor = System.Drawing.SystemColors.Window;
            this.table.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.table.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.serialNumber,
            this.name,
            this.unit,
            this.min,
            this.max,
            this.defaultValue,
            this.setValue});
            this.table.Dock = System.Windows.Forms.DockStyle.Fill;
            this.table.Name = "table";
            this.table.RowHeadersVisible = false;
            this.table.RowTemplate.Height = 28;
            this.table.TabIndex = 1;
            // 
            // serialNumber
            // 
            this.serialNumber.FillWeight = 40F;
            this.serialNumber.HeaderText = "Code";
            this.serialNumber.Name = "serialNumber";
            this.serialNumber.ReadOnly = true;
            this.serialNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // name
            // 
            this.name.FillWeight = 200F;
            this.name.HeaderText = "Name";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            this.name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // unit
            // 
            this.unit.FillWeight = 50F;
            this.unit.HeaderText = "Unit";
            this.unit.Name = "unit";
            this.unit.ReadOnly = true;
            this.unit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // min
            // 
            this.min.FillWeight = 40F;
            this.min.HeaderText = "Min";
            this.min.Name = "min";
            this.min.ReadOnly = true;
            this.min.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // max
            // 
            this.max.FillWeight = 40F;
            this.max.HeaderText = "Max";
            this.max.Name = "max";
            this.max.ReadOnly = true;
            this.max.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // defaultValue
            // 
            this.defaultValue.FillWeight = 60F;
            this.defaultValue.HeaderText = "Default";
            this.defaultValue.Name = "defaultValue";
            this.defaultValue.ReadOnly = true;
            this.defaultValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // setValue
            // 
            this.setValue.FillWeight = 60F;
            this.setValue.HeaderText = "Value";
            this.setValue.Name = "setValue";
            this.setValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.table.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.table_CellEndEdit);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.buttonWrite);
            this.flowLayoutPanel2.Controls.Add(this.buttonRefresh);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.TabIndex = 2;
            // 
            // buttonWrite
            // 
            this.buttonWrite.Enabled = false;
            this.buttonWrite.Name = "buttonWrite";
            this.buttonWrite.Size = new System.Drawing.Size(90, 28);
            this.buttonWrite.TabIndex = 0;
            this.buttonWrite.Text = "Write";
            this.buttonWrite.UseVisualStyleBackColor = true;
            this.buttonWrite.Click += new System.EventHandler(this.buttonWrite_Click);
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Enabled = false;
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(90, 28);
            this.buttonRefresh.TabIndex = 1;
            this.buttonRefresh.Text = "Refresh";
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // tabPageChartView
            // 
            this.tabPageChartView.Controls.Add(this.chart);
            this.tabPageChartView.Name = "tabPageChartView";
            this.tabPageChartView.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageChartView.TabIndex = 1;
            this.tabPageChartView.Text = "Chart View";
            this.tabPageChartView.UseVisualStyleBackColor = true;
            // 
            // chart
            // 
            chartArea1.Name = "ChartArea1";
            this.chart.ChartAreas.Add(chartArea1);
            this.chart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart.Name = "chart";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Name = "Motor Speed";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Name = "Current";
            series2.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            this.chart.Series.Add(series1);
            this.chart.Series.Add(series2);
            this.chart.TabIndex = 0;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPageMonitor);
            this.tabControl2.Controls.Add(this.tabPageAlarm);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.TabIndex = 1;
            this.tabControl2.SelectedIndexChanged += new System.EventHandler(this.tabControl2_SelectedIndexChanged);
            // 
            // tabPageMonitor
            // 
            this.tabPageMonitor.Controls.Add(this.tableLayoutPanel8);
            this.tabPageMonitor.Name = "tabPageMonitor";
            this.tabPageMonitor.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMonitor.TabIndex = 0;
            this.tabPageMonitor.Text = "Monitor";
            this.tabPageMonitor.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 1;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Controls.Add(this.tableMonitor, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.tableLayoutPanel6, 0, 1);
            this.tableLayoutPanel8.Controls.Add(this.tableLayoutPanel19, 0, 2);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 3;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel8.TabIndex = 0;
            // 
            // tableMonitor
            // 
            this.tableMonitor.AllowUserToAddRows = false;
            this.tableMonitor.AllowUserToDeleteRows = false;
            this.tableMonitor.AllowUserToResizeRows = false;
            this.tableMonitor.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tableMonitor.BackgroundColor = System.Drawing.SystemColors.Window;
            this.tableMonitor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tableMonitor.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnCode,
            this.ColumnName,
            this.ColumnUnit,
            this.ColumnValue});
            this.tableMonitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableMonitor.Name = "tableMonitor";
            this.tableMonitor.ReadOnly = true;
            this.tableMonitor.RowHeadersVisible = false;
            this.tableMonitor.TabIndex = 0;
            // 
            // ColumnCode
            // 
            this.ColumnCode.FillWeight = 40F;
            this.ColumnCode.HeaderText = "Code";
            this.ColumnCode.Name = "ColumnCode";
            this.ColumnCode.ReadOnly = true;
            this.ColumnCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnName
            // 
            this.ColumnName.FillWeight = 160F;
            this.ColumnName.HeaderText = "Name";
            this.ColumnName.Name = "ColumnName";
            this.ColumnName.ReadOnly = true;
            this.ColumnName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnUnit
            // 
            this.ColumnUnit.FillWeight = 60F;
            this.ColumnUnit.HeaderText = "Unit";
            this.ColumnUnit.Name = "ColumnUnit";
            this.ColumnUnit.ReadOnly = true;
            this.ColumnUnit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnValue
            // 
            this.ColumnValue.FillWeight = 60F;
            this.ColumnValue.HeaderText = "Value";
            this.ColumnValue.Name = "ColumnValue";
            this.ColumnValue.ReadOnly = true;
            this.ColumnValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.tableLayoutPanel7, 1, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.inputStateTable);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Input Signals";
            // 
            // inputStateTable
            // 
            this.inputStateTable.AllowUserToAddRows = false;
            this.inputStateTable.AllowUserToDeleteRows = false;
            this.inputStateTable.AllowUserToResizeRows = false;
            this.inputStateTable.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.inputStateTable.BackgroundColor = System.Drawing.SystemColors.Window;
            this.inputStateTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.inputStateTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnInputSignal,
            this.ColumnPhysicalInput,
            this.ColumnLogicalInput});
            this.inputStateTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.inputStateTable.Name = "inputStateTable";
            this.inputStateTable.ReadOnly = true;
            this.inputStateTable.RowHeadersVisible = false;
            this.inputStateTable.TabIndex = 0;
            this.inputStateTable.SelectionChanged += new System.EventHandler(this.inputStateTable_SelectionChanged);
            // 
            // ColumnInputSignal
            // 
            this.ColumnInputSignal.FillWeight = 160F;
            this.ColumnInputSignal.HeaderText = "Signal";
            this.ColumnInputSignal.Name = "ColumnInputSignal";
            this.ColumnInputSignal.ReadOnly = true;
            this.ColumnInputSignal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnPhysicalInput
            // 
            this.ColumnPhysicalInput.FillWeight = 50F;
            this.ColumnPhysicalInput.HeaderText = "Terminal";
            this.ColumnPhysicalInput.Name = "ColumnPhysicalInput";
            this.ColumnPhysicalInput.ReadOnly = true;
            this.ColumnPhysicalInput.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnLogicalInput
            // 
            this.ColumnLogicalInput.FillWeight = 60F;
            this.ColumnLogicalInput.HeaderText = "Function";
            this.ColumnLogicalInput.Name = "ColumnLogicalInput";
            this.ColumnLogicalInput.ReadOnly = true;
            this.ColumnLogicalInput.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 1;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Controls.Add(this.groupBox2, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.tableLayoutPanel9, 0, 1);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 2;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel7.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.outputStateTable);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Output Signals";
            // 
            // outputStateTable
            // 
            this.outputStateTable.AllowUserToAddRows = false;
            this.outputStateTable.AllowUserToDeleteRows = false;
            this.outputStateTable.AllowUserToResizeRows = false;
            this.outputStateTable.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.outputStateTable.BackgroundColor = System.Drawing.SystemColors.Window;
            this.outputStateTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.outputStateTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnOutputSignal,
            this.ColumnPhysicalOutput,
            this.ColumnLogicalOutput});
            this.outputStateTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.outputStateTable.Name = "outputStateTable";
            this.outputStateTable.ReadOnly = true;
            this.outputStateTable.RowHeadersVisible = false;
            this.outputStateTable.TabIndex = 0;
            this.outputStateTable.SelectionChanged += new System.EventHandler(this.outputStateTable_SelectionChanged);
            // 
            // ColumnOutputSignal
            // 
            this.ColumnOutputSignal.FillWeight = 160F;
            this.ColumnOutputSignal.HeaderText = "Signal";
            this.ColumnOutputSignal.Name = "ColumnOutputSignal";
            this.ColumnOutputSignal.ReadOnly = true;
            this.ColumnOutputSignal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnPhysicalOutput
            // 
            this.ColumnPhysicalOutput.FillWeight = 50F;
            this.ColumnPhysicalOutput.HeaderText = "Terminal";
            this.ColumnPhysicalOutput.Name = "ColumnPhysicalOutput";
            this.ColumnPhysicalOutput.ReadOnly = true;
            this.ColumnPhysicalOutput.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnLogicalOutput
            // 
            this.ColumnLogicalOutput.FillWeight = 60F;
            this.ColumnLogicalOutput.HeaderText = "Function";
            this.ColumnLogicalOutput.Name = "ColumnLogicalOutput";
            this.ColumnLogicalOutput.ReadOnly = true;
            this.ColumnLogicalOutput.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 3;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel9.Controls.Add(this.buttonSI1, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.buttonSI2, 1, 0);
            this.tableLayoutPanel9.Controls.Add(this.buttonSI3, 2, 0);
            this.tableLayoutPanel9.Controls.Add(this.buttonSI4, 0, 1);
            this.tableLayoutPanel9.Controls.Add(this.buttonSI5, 1, 1);
            this.tableLayoutPanel9.Controls.Add(this.buttonSI6, 2, 1);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 2;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.TabIndex = 1;
            // 
            // buttonSI1
            // 
            this.buttonSI1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonSI1.BackColor = System.Drawing.Color.Transparent;
            this.buttonSI1.Name = "buttonSI1";
            this.buttonSI1.TabIndex = 0;
            this.buttonSI1.Text = "SI1";
            this.buttonSI1.Click += new System.EventHandler(this.buttonSI1_Click);
            this.buttonSI1.MouseHover += new System.EventHandler(this.buttonSI1_MouseHover);
            // 
            // buttonSI2
            // 
            this.buttonSI2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonSI2.BackColor = System.Drawing.Color.Transparent;
            this.buttonSI2.Name = "buttonSI2";
            this.buttonSI2.TabIndex = 1;
            this.buttonSI2.Text = "SI2";
            this.buttonSI2.Click += new System.EventHandler(this.buttonSI2_Click);
            this.buttonSI2.MouseHover += new System.EventHandler(this.buttonSI2_MouseHover);
            // 
            // buttonSI3
            // 
            this.buttonSI3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonSI3.BackColor = System.Drawing.Color.Transparent;
            this.buttonSI3.Name = "buttonSI3";
            this.buttonSI3.TabIndex = 2;
            this.buttonSI3.Text = "SI3";
            this.buttonSI3.Click += new System.EventHandler(this.buttonSI3_Click);
            this.buttonSI3.MouseHover += new System.EventHandler(this.buttonSI3_MouseHover);
            // 
            // buttonSI4
            // 
            this.buttonSI4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonSI4.BackColor = System.Drawing.Color.Transparent;
            this.buttonSI4.Name = "buttonSI4";
            this.buttonSI4.TabIndex = 3;
            this.buttonSI4.Text = "SI4";
            this.buttonSI4.Click += new System.EventHandler(this.buttonSI4_Click);
            this.buttonSI4.MouseHover += new System.EventHandler(this.buttonSI4_MouseHover);
            // 
            // buttonSI5
            // 
            this.buttonSI5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonSI5.BackColor = System.Drawing.Color.Transparent;
            this.buttonSI5.Name = "buttonSI5";
            this.buttonSI5.TabIndex = 4;
            this.buttonSI5.Text = "SI5";
            this.buttonSI5.Click += new System.EventHandler(this.buttonSI5_Click);
            this.buttonSI5.MouseHover += new System.EventHandler(this.buttonSI5_MouseHover);
            // 
            // buttonSI6
            // 
            this.buttonSI6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonSI6.BackColor = System.Drawing.Color.Transparent;
            this.buttonSI6.Name = "buttonSI6";
            this.buttonSI6.TabIndex = 5;
            this.buttonSI6.Text = "SI6";
            this.buttonSI6.Click += new System.EventHandler(this.buttonSI6_Click);
            this.buttonSI6.MouseHover += new System.EventHandler(this.buttonSI6_MouseHover);
            // 
            // tableLayoutPanel19
            // 
            this.tableLayoutPanel19.ColumnCount = 2;
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel19.Controls.Add(this.buttonGraphView, 0, 0);
            this.tableLayoutPanel19.Controls.Add(this.buttonCloseMonitor, 1, 0);
            this.tableLayoutPanel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel19.Name = "tableLayoutPanel19";
            this.tableLayoutPanel19.RowCount = 1;
            this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel19.TabIndex = 2;
            // 
            // buttonGraphView
            // 
            this.buttonGraphView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonGraphView.Name = "buttonGraphView";
            this.buttonGraphView.TabIndex = 0;
            this.buttonGraphView.Text = "Graph View";
            this.buttonGraphView.Click += new System.EventHandler(this.buttonGraphView_Click);
            // 
            // buttonCloseMonitor
            // 
            this.buttonCloseMonitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonCloseMonitor.Name = "buttonCloseMonitor";
            this.buttonCloseMonitor.TabIndex = 1;
            this.buttonCloseMonitor.Text = "Close Monitor";
            this.buttonCloseMonitor.Click += new System.EventHandler(this.buttonCloseMonitor_Click);
            // 
            // tabPageAlarm
            // 
            this.tabPageAlarm.Controls.Add(this.tableLayoutPanel10);
            this.tabPageAlarm.Name = "tabPageAlarm";
            this.tabPageAlarm.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAlarm.TabIndex = 1;
            this.tabPageAlarm.Text = "Alarm";
            this.tabPageAlarm.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.ColumnCount = 1;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.Controls.Add(this.tableLayoutPanel11, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.tableLayoutPanel12, 0, 1);
            this.tableLayoutPanel10.Controls.Add(this.tableLayoutPanel17, 0, 2);
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 3;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 65F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel10.TabIndex = 0;
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.ColumnCount = 1;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.Controls.Add(this.label6, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.groupBox3, 0, 1);
            this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 2;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Name = "label6";
            this.label6.Padding = new System.Windows.Forms.Padding(2);
            this.label6.TabIndex = 0;
            this.label6.Text = "The alarm that is active now is marked in the list.";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tableAlarms);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Alarms";
            // 
            // tableAlarms
            // 
            this.tableAlarms.AllowUserToAddRows = false;
            this.tableAlarms.AllowUserToDeleteRows = false;
            this.tableAlarms.AllowUserToResizeRows = false;
            this.tableAlarms.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tableAlarms.BackgroundColor = System.Drawing.SystemColors.Window;
            this.tableAlarms.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tableAlarms.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.tableAlarms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableAlarms.Name = "tableAlarms";
            this.tableAlarms.ReadOnly = true;
            this.tableAlarms.RowHeadersVisible = false;
            this.tableAlarms.TabIndex = 0;
            this.tableAlarms.SelectionChanged += new System.EventHandler(this.tableAlarms_SelectionChanged);
            // 
            // Column1
            // 
            this.Column1.FillWeight = 40F;
            this.Column1.HeaderText = "Code";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column2
            // 
            this.Column2.FillWeight = 160F;
            this.Column2.HeaderText = "Alarm";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.ColumnCount = 1;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel12.Controls.Add(this.tableLayoutPanel16, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.tableLayoutPanel13, 0, 1);
            this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 2;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel12.TabIndex = 1;
            // 
            // tableLayoutPanel16
            // 
            this.tableLayoutPanel16.ColumnCount = 2;
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel16.Controls.Add(this.groupBox4, 0, 0);
            this.tableLayoutPanel16.Controls.Add(this.groupBox5, 1, 0);
            this.tableLayoutPanel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel16.Name = "tableLayoutPanel16";
            this.tableLayoutPanel16.RowCount = 1;
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel16.TabIndex = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.textReason);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Reason";
            // 
            // textReason
            // 
            this.textReason.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textReason.ReadOnly = true;
            this.textReason.Text = "";
            this.textReason.Name = "textReason";
            this.textReason.TabIndex = 0;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.textSolution);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Solution";
            // 
            // textSolution
            // 
            this.textSolution.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textSolution.ReadOnly = true;
            this.textSolution.Text = "";
            this.textSolution.Name = "textSolution";
            this.textSolution.TabIndex = 0;
            // 
            // tableLayoutPanel13
            // 
            this.tableLayoutPanel13.ColumnCount = 2;
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanel13.Controls.Add(this.groupBox6, 0, 0);
            this.tableLayoutPanel13.Controls.Add(this.tableLayoutPanel14, 1, 0);
            this.tableLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.tableLayoutPanel13.RowCount = 1;
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel13.TabIndex = 1;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.tableValuesWhenAlarm);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Values When Alarm";
            // 
            // tableValuesWhenAlarm
            // 
            this.tableValuesWhenAlarm.AllowUserToAddRows = false;
            this.tableValuesWhenAlarm.AllowUserToDeleteRows = false;
            this.tableValuesWhenAlarm.AllowUserToResizeRows = false;
            this.tableValuesWhenAlarm.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tableValuesWhenAlarm.BackgroundColor = System.Drawing.SystemColors.Window;
            this.tableValuesWhenAlarm.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tableValuesWhenAlarm.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column3,
            this.Column4,
            this.Column6,
            this.Column5});
            this.tableValuesWhenAlarm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableValuesWhenAlarm.Name = "tableValuesWhenAlarm";
            this.tableValuesWhenAlarm.ReadOnly = true;
            this.tableValuesWhenAlarm.RowHeadersVisible = false;
            this.tableValuesWhenAlarm.TabIndex = 0;
            this.tableValuesWhenAlarm.SelectionChanged += new System.EventHandler(this.tableValuesWhenAlarm_SelectionChanged);
            // 
            // Column3
            // 
            this.Column3.FillWeight = 40F;
            this.Column3.HeaderText = "Code";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column4
            // 
            this.Column4.FillWeight = 160F;
            this.Column4.HeaderText = "Name";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column6
            // 
            this.Column6.FillWeight = 30F;
            this.Column6.HeaderText = "Unit";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column5
            // 
            this.Column5.FillWeight = 50F;
            this.Column5.HeaderText = "Value";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tableLayoutPanel14
            // 
            this.tableLayoutPanel14.ColumnCount = 1;
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel14.Controls.Add(this.label7, 0, 0);
            this.tableLayoutPanel14.Controls.Add(this.groupBox7, 0, 1);
            this.tableLayoutPanel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            this.tableLayoutPanel14.RowCount = 2;
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel14.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Name = "label7";
            this.label7.Padding = new System.Windows.Forms.Padding(2);
            this.label7.TabIndex = 0;
            this.label7.Text = "E-013 and E-014 need the driver to be powered again.";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.tableHistory);
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabIndex = 1;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Alarm History";
            // 
            // tableHistory
            // 
            this.tableHistory.AllowUserToAddRows = false;
            this.tableHistory.AllowUserToDeleteRows = false;
            this.tableHistory.AllowUserToResizeRows = false;
            this.tableHistory.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tableHistory.BackgroundColor = System.Drawing.SystemColors.Window;
            this.tableHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tableHistory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column7,
            this.Column8,
            this.Column9});
            this.tableHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableHistory.Name = "tableHistory";
            this.tableHistory.ReadOnly = true;
            this.tableHistory.RowHeadersVisible = false;
            this.tableHistory.TabIndex = 0;
            this.tableHistory.SelectionChanged += new System.EventHandler(this.tableHistory_SelectionChanged);
            // 
            // Column7
            // 
            this.Column7.FillWeight = 30F;
            this.Column7.HeaderText = "No.";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column8
            // 
            this.Column8.FillWeight = 40F;
            this.Column8.HeaderText = "Code";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column9
            // 
            this.Column9.FillWeight = 160F;
            this.Column9.HeaderText = "Alarm";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tableLayoutPanel17
            // 
            this.tableLayoutPanel17.ColumnCount = 2;
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel17.Controls.Add(this.tableLayoutPanel18, 0, 0);
            this.tableLayoutPanel17.Controls.Add(this.tableLayoutPanel15, 1, 0);
            this.tableLayoutPanel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel17.Name = "tableLayoutPanel17";
            this.tableLayoutPanel17.RowCount = 1;
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel17.TabIndex = 2;
            // 
            // tableLayoutPanel18
            // 
            this.tableLayoutPanel18.ColumnCount = 1;
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel18.Controls.Add(this.buttonClearAlarm, 0, 0);
            this.tableLayoutPanel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel18.Name = "tableLayoutPanel18";
            this.tableLayoutPanel18.RowCount = 1;
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel18.TabIndex = 0;
            // 
            // buttonClearAlarm
            // 
            this.buttonClearAlarm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonClearAlarm.Name = "buttonClearAlarm";
            this.buttonClearAlarm.TabIndex = 0;
            this.buttonClearAlarm.Text = "Reset Alarm";
            this.buttonClearAlarm.Click += new System.EventHandler(this.buttonClearAlarm_Click);
            // 
            // tableLayoutPanel15
            // 
            this.tableLayoutPanel15.ColumnCount = 1;
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel15.Controls.Add(this.buttonCloseAlarm, 0, 0);
            this.tableLayoutPanel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";
            this.tableLayoutPanel15.RowCount = 1;
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel15.TabIndex = 1;
            // 
            // buttonCloseAlarm
            // 
            this.buttonCloseAlarm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonCloseAlarm.Name = "buttonCloseAlarm";
            this.buttonCloseAlarm.TabIndex = 0;
            this.buttonCloseAlarm.Text = "Hide";
            this.buttonCloseAlarm.Click += new System.EventHandler(this.buttonCloseAlarm_Click);
            // 
            // timerMonitor
            // 
            this.timerMonitor.Interval = 500;
            this.timerMonitor.Tick += new System.EventHandler(this.timerMonitor_Tick);
            // 
            // timerStatus
            // 
            this.timerStatus.Interval = 1000;
            this.timerStatus.Tick += new System.EventHandler(this.timerStatus_Tick);
            // 
            // timerChart
            // 
            this.timerChart.Interval = 100;
            this.timerChart.Tick += new System.EventHandler(this.timerChart_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 650);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.mainStatusbar);
            this.Controls.Add(this.mainToolbar);
            this.Controls.Add(this.mainMenu);
            this.MainMenuStrip = this.mainMenu;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Servo Driver Setup";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.table)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableMonitor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputStateTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputStateTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableAlarms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableValuesWhenAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).EndInit();
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            this.mainToolbar.ResumeLayout(false);
            this.mainToolbar.PerformLayout();
            this.mainStatusbar.ResumeLayout(false);
            this.mainStatusbar.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            this.tableLayoutPanel12.ResumeLayout(false);
            this.tableLayoutPanel12.PerformLayout();
            this.tableLayoutPanel13.ResumeLayout(false);
            this.tableLayoutPanel13.PerformLayout();
            this.tableLayoutPanel14.ResumeLayout(false);
            this.tableLayoutPanel14.PerformLayout();
            this.tableLayoutPanel15.ResumeLayout(false);
            this.tableLayoutPanel15.PerformLayout();
            this.tableLayoutPanel16.ResumeLayout(false);
            this.tableLayoutPanel16.PerformLayout();
            this.tableLayoutPanel17.ResumeLayout(false);
            this.tableLayoutPanel17.PerformLayout();
            this.tableLayoutPanel18.ResumeLayout(false);
            this.tableLayoutPanel18.PerformLayout();
            this.tableLayoutPanel19.ResumeLayout(false);
            this.tableLayoutPanel19.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabControl.PerformLayout();
            this.tabPageParameter.ResumeLayout(false);
            this.tabPageParameter.PerformLayout();
            this.tabPageChartView.ResumeLayout(false);
            this.tabPageChartView.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabControl2.PerformLayout();
            this.tabPageMonitor.ResumeLayout(false);
            this.tabPageMonitor.PerformLayout();
            this.tabPageAlarm.ResumeLayout(false);
            this.tabPageAlarm.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

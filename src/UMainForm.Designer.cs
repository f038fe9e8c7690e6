namespace NordaNix
{
    partial class UMainForm
    {
        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.labelVer = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelBusSts = new System.Windows.Forms.Label();
            this.cbxLibtype = new System.Windows.Forms.ComboBox();
            this.btnInit = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.numInputGroups = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.numOutputGroups = new System.Windows.Forms.NumericUpDown();
            this.buttonClearBus = new System.Windows.Forms.Button();
            this.buttonRstBus = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridViewAxis = new System.Windows.Forms.DataGridView();
            this.addrCmd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.addrRt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.axisBusy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.axisNot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.axisPot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.axisHome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.axisWarn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.axisReady = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.softLimN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.softLimP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.speedRT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.error = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxAxisSel = new System.Windows.Forms.ComboBox();
            this.buttonAxisAbs = new System.Windows.Forms.Button();
            this.buttonAxisInc = new System.Windows.Forms.Button();
            this.buttonAxisStop = new System.Windows.Forms.Button();
            this.buttonJogP = new System.Windows.Forms.Button();
            this.buttonJogN = new System.Windows.Forms.Button();
            this.buttonAxisProbe = new System.Windows.Forms.Button();
            this.SpeedModeP = new System.Windows.Forms.Button();
            this.SpeedModeN = new System.Windows.Forms.Button();
            this.buttonRstWarn = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.buttonMotoOn = new System.Windows.Forms.Button();
            this.buttonMotoOff = new System.Windows.Forms.Button();
            this.buttonHome = new System.Windows.Forms.Button();
            this.buttonAutoStart = new System.Windows.Forms.Button();
            this.buttonAutoStop = new System.Windows.Forms.Button();
            this.buttonTestCir = new System.Windows.Forms.Button();
            this.buttonTestLine2 = new System.Windows.Forms.Button();
            this.buttonTestLine3 = new System.Windows.Forms.Button();
            this.buttonTestLine4 = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.buttonTrack = new System.Windows.Forms.Button();
            this.buttonStartTrack = new System.Windows.Forms.Button();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.numericUpDownPOT = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.numericUpDownNot = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.numericUpDownZero = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.numericUpDownProbe = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.comboBoxProbe = new System.Windows.Forms.ComboBox();
            this.buttonHomeIo = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.checkBoxLimitPInv = new System.Windows.Forms.CheckBox();
            this.checkBoxLimitNInv = new System.Windows.Forms.CheckBox();
            this.checkBoxHomeInv = new System.Windows.Forms.CheckBox();
            this.buttonAxisPolarity = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.ShowRetuenL = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.comboBoxIndexSel = new System.Windows.Forms.ComboBox();
            this.buttonAxisStop_IO = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label29 = new System.Windows.Forms.Label();
            this.numericUpDownProbeType = new System.Windows.Forms.NumericUpDown();
            this.label34 = new System.Windows.Forms.Label();
            this.numericUpDownProbeIndex = new System.Windows.Forms.NumericUpDown();
            this.label37 = new System.Windows.Forms.Label();
            this.comboBoxProbeEdge = new System.Windows.Forms.ComboBox();
            this.buttonProbe = new System.Windows.Forms.Button();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.textBoxChangePos = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.label40 = new System.Windows.Forms.Label();
            this.numericUpDownFollowU = new System.Windows.Forms.NumericUpDown();
            this.label39 = new System.Windows.Forms.Label();
            this.numericUpDownFollowG = new System.Windows.Forms.NumericUpDown();
            this.labelFollowMul = new System.Windows.Forms.Label();
            this.numericUpDownFollowMul = new System.Windows.Forms.NumericUpDown();
            this.labelFollowDiv = new System.Windows.Forms.Label();
            this.numericUpDownFollowDiv = new System.Windows.Forms.NumericUpDown();
            this.checkBoxFollowDW = new System.Windows.Forms.CheckBox();
            this.buttonFollowStart = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.comboBoxAcc = new System.Windows.Forms.ComboBox();
            this.buttonAxisPara = new System.Windows.Forms.Button();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.labelPayMin = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.labelPayMax = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.labelPayCur = new System.Windows.Forms.Label();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.label28 = new System.Windows.Forms.Label();
            this.labelDCMin = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.labelDCMax = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.labelDCCur = new System.Windows.Forms.Label();
            this.buttonPayReset = new System.Windows.Forms.Button();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridViewInput = new System.Windows.Forms.DataGridView();
            this.Bit0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bit1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bit2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bit3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bit4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bit5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bit6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bit7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewOutput = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.numericUpDownPdoNo = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.numericUpDownPdoG = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.comboBoxPdoLen = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.numericUpDownPdoValue = new System.Windows.Forms.NumericUpDown();
            this.checkBoxPdoHex = new System.Windows.Forms.CheckBox();
            this.buttonPdoRead = new System.Windows.Forms.Button();
            this.buttonPdoWrite = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.numericUpDownSdoNo = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.numericUpDownSdoMain = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.numericUpDownSdoSub = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.comboBoxSdo = new System.Windows.Forms.ComboBox();
            this.numericUpDownSdoValue = new System.Windows.Forms.NumericUpDown();
            this.checkBoxSdoHex = new System.Windows.Forms.CheckBox();
            this.buttonSdoRead = new System.Windows.Forms.Button();
            this.buttonSdoWrite = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label33 = new System.Windows.Forms.Label();
            this.numericUpDownUindex = new System.Windows.Forms.NumericUpDown();
            this.label32 = new System.Windows.Forms.Label();
            this.numericUpDownGindex = new System.Windows.Forms.NumericUpDown();
            this.label31 = new System.Windows.Forms.Label();
            this.comboBoxUGLen = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.numericUpDownUGWRvalue = new System.Windows.Forms.NumericUpDown();
            this.checkBoxUGHEX = new System.Windows.Forms.CheckBox();
            this.buttonUGRead = new System.Windows.Forms.Button();
            this.buttonUGWrite = new System.Windows.Forms.Button();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.label36 = new System.Windows.Forms.Label();
            this.comboBoxElem1 = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.numericUpDown_INDEX = new System.Windows.Forms.NumericUpDown();
            this.label41 = new System.Windows.Forms.Label();
            this.comboBoxType = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.numericUpDown_Value1 = new System.Windows.Forms.TextBox();
            this.buttonaElem_R1 = new System.Windows.Forms.Button();
            this.buttonaElem_W1 = new System.Windows.Forms.Button();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.label44 = new System.Windows.Forms.Label();
            this.comboBoxElem2 = new System.Windows.Forms.ComboBox();
            this.label45 = new System.Windows.Forms.Label();
            this.numericUpDown_INDEX2 = new System.Windows.Forms.NumericUpDown();
            this.label43 = new System.Windows.Forms.Label();
            this.comboBoxType2 = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.numericUpDown_Value2 = new System.Windows.Forms.NumericUpDown();
            this.buttonaElem_R2 = new System.Windows.Forms.Button();
            this.buttonaElem_W2 = new System.Windows.Forms.Button();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.Get_config_btr = new System.Windows.Forms.Button();
            this.sysConfig = new System.Windows.Forms.ListBox();
            this.label35 = new System.Windows.Forms.Label();
            this.listBoxPrint = new System.Windows.Forms.ListBox();
            this.ecat_bin = new System.Windows.Forms.Label();
            this.ext_data_din = new System.Windows.Forms.Label();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.panel_body = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label47 = new System.Windows.Forms.Label();
            this.radioButton_win32 = new System.Windows.Forms.RadioButton();
            this.radioButton_win64 = new System.Windows.Forms.RadioButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label48 = new System.Windows.Forms.Label();
            this.radioButton_language_cpp = new System.Windows.Forms.RadioButton();
            this.radioButton_language_cs = new System.Windows.Forms.RadioButton();
            this.label49 = new System.Windows.Forms.Label();
            this.textBox_pro_path = new System.Windows.Forms.TextBox();
            this.button_pro_path_select = new System.Windows.Forms.Button();
            this.label50 = new System.Windows.Forms.Label();
            this.textBox_proh_path = new System.Windows.Forms.TextBox();
            this.button_proh_path_select = new System.Windows.Forms.Button();
            this.panel_cc = new System.Windows.Forms.Panel();
            this.button_check = new System.Windows.Forms.Button();
            this.button_prohTopro = new System.Windows.Forms.Button();
            this.dataGridView_files = new System.Windows.Forms.DataGridView();
            this.Column_file_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_proh_file_size = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_pro_file_size = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_proh_file_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_pro_file_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_result = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_op = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timerMonitor = new System.Windows.Forms.Timer(this.components);
            this.timeMonit2 = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInputGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOutputGroups)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAxis)).BeginInit();
            this.panel4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPOT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownZero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownProbe)).BeginInit();
            this.groupBox11.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownProbeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownProbeIndex)).BeginInit();
            this.groupBox14.SuspendLayout();
            this.groupBox15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFollowU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFollowG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFollowMul)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFollowDiv)).BeginInit();
            this.groupBox12.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewOutput)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPdoNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPdoG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPdoValue)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSdoNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSdoMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSdoSub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSdoValue)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownUindex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGindex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownUGWRvalue)).BeginInit();
            this.tabPage7.SuspendLayout();
            this.groupBox16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_INDEX)).BeginInit();
            this.groupBox17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_INDEX2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Value2)).BeginInit();
            this.tabPage5.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.panel_body.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel_cc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_files)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tabControl1, 0, 1);
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonRstBus);
            this.panel1.Controls.Add(this.buttonClearBus);
            this.panel1.Controls.Add(this.numOutputGroups);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.numInputGroups);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.numericUpDown1);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.btnInit);
            this.panel1.Controls.Add(this.cbxLibtype);
            this.panel1.Controls.Add(this.labelBusSts);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.labelVer);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 10);
            this.label1.Name = "label1";
            this.label1.Text = "版本:";
            // 
            // labelVer
            // 
            this.labelVer.Location = new System.Drawing.Point(42, 10);
            this.labelVer.Name = "labelVer";
            this.labelVer.Size = new System.Drawing.Size(60, 18);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(105, 10);
            this.label2.Name = "label2";
            this.label2.Text = "总线状态:";
            // 
            // labelBusSts
            // 
            this.labelBusSts.Location = new System.Drawing.Point(172, 10);
            this.labelBusSts.Name = "labelBusSts";
            this.labelBusSts.Size = new System.Drawing.Size(400, 18);
            // 
            // cbxLibtype
            // 
            this.cbxLibtype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLibtype.Location = new System.Drawing.Point(578, 6);
            this.cbxLibtype.Name = "cbxLibtype";
            this.cbxLibtype.Size = new System.Drawing.Size(90, 20);
            // 
            // btnInit
            // 
            this.btnInit.Location = new System.Drawing.Point(674, 4);
            this.btnInit.Name = "btnInit";
            this.btnInit.Size = new System.Drawing.Size(75, 28);
            this.btnInit.Text = "初始化";
            this.btnInit.Click += new System.EventHandler(this.btnInit_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(756, 10);
            this.label20.Name = "label20";
            this.label20.Text = "轴数";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(792, 6);
            this.numericUpDown1.Maximum = new decimal(new int[] { 128, 0, 0, 0 });
            this.numericUpDown1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(55, 21);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(853, 10);
            this.label15.Name = "label15";
            this.label15.Text = "输入组";
            // 
            // numInputGroups
            // 
            this.numInputGroups.Location = new System.Drawing.Point(901, 6);
            this.numInputGroups.Maximum = new decimal(new int[] { 128, 0, 0, 0 });
            this.numInputGroups.Name = "numInputGroups";
            this.numInputGroups.Size = new System.Drawing.Size(55, 21);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(962, 10);
            this.label14.Name = "label14";
            this.label14.Text = "输出组";
            // 
            // numOutputGroups
            // 
            this.numOutputGroups.Location = new System.Drawing.Point(1010, 6);
            this.numOutputGroups.Maximum = new decimal(new int[] { 128, 0, 0, 0 });
            this.numOutputGroups.Name = "numOutputGroups";
            this.numOutputGroups.Size = new System.Drawing.Size(55, 21);
            // 
            // buttonClearBus
            // 
            this.buttonClearBus.Location = new System.Drawing.Point(1071, 4);
            this.buttonClearBus.Name = "buttonClearBus";
            this.buttonClearBus.Size = new System.Drawing.Size(100, 28);
            this.buttonClearBus.Text = "清除总线错误";
            this.buttonClearBus.Click += new System.EventHandler(this.buttonClearBus_Click);
            // 
            // buttonRstBus
            // 
            this.buttonRstBus.Location = new System.Drawing.Point(1177, 4);
            this.buttonRstBus.Name = "buttonRstBus";
            this.buttonRstBus.Size = new System.Drawing.Size(85, 28);
            this.buttonRstBus.Text = "总线复位";
            this.buttonRstBus.Click += new System.EventHandler(this.buttonRstBus_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.tableLayoutPanel3);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "轴测试";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Controls.Add(this.dataGridViewAxis, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.panel4, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.panel2, 0, 2);
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            // 
            // dataGridViewAxis
            // 
            this.dataGridViewAxis.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.addrCmd,
            this.addrRt,
            this.axisBusy,
            this.axisNot,
            this.axisPot,
            this.axisHome,
            this.axisWarn,
            this.axisReady,
            this.softLimN,
            this.softLimP,
            this.speedRT,
            this.error});
            this.dataGridViewAxis.AllowUserToAddRows = false;
            this.dataGridViewAxis.AllowUserToDeleteRows = false;
            this.dataGridViewAxis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewAxis.Name = "dataGridViewAxis";
            this.dataGridViewAxis.ReadOnly = true;
            this.dataGridViewAxis.RowHeadersWidth = 70;
            // 
            // addrCmd
            // 
            this.addrCmd.HeaderText = "命令位置";
            this.addrCmd.Name = "addrCmd";
            this.addrCmd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.addrCmd.Width = 110;
            // 
            // addrRt
            // 
            this.addrRt.HeaderText = "实际位置";
            this.addrRt.Name = "addrRt";
            this.addrRt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.addrRt.Width = 110;
            // 
            // axisBusy
            // 
            this.axisBusy.HeaderText = "忙";
            this.axisBusy.Name = "axisBusy";
            this.axisBusy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.axisBusy.Width = 65;
            // 
            // axisNot
            // 
            this.axisNot.HeaderText = "负限位";
            this.axisNot.Name = "axisNot";
            this.axisNot.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.axisNot.Width = 65;
            // 
            // axisPot
            // 
            this.axisPot.HeaderText = "正限位";
            this.axisPot.Name = "axisPot";
            this.axisPot.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.axisPot.Width = 65;
            // 
            // axisHome
            // 
            this.axisHome.HeaderText = "原点";
            this.axisHome.Name = "axisHome";
            this.axisHome.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.axisHome.Width = 65;
            // 
            // axisWarn
            // 
            this.axisWarn.HeaderText = "报警";
            this.axisWarn.Name = "axisWarn";
            this.axisWarn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.axisWarn.Width = 65;
            // 
            // axisReady
            // 
            this.axisReady.HeaderText = "就绪";
            this.axisReady.Name = "axisReady";
            this.axisReady.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.axisReady.Width = 65;
            // 
            // softLimN
            // 
            this.softLimN.HeaderText = "软负限位";
            this.softLimN.Name = "softLimN";
            this.softLimN.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.softLimN.Width = 65;
            // 
            // softLimP
            // 
            this.softLimP.HeaderText = "软正限位";
            this.softLimP.Name = "softLimP";
            this.softLimP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.softLimP.Width = 65;
            // 
            // speedRT
            // 
            this.speedRT.HeaderText = "速度";
            this.speedRT.Name = "speedRT";
            this.speedRT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.speedRT.Width = 100;
            // 
            // error
            // 
            this.error.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.error.HeaderText = "错误";
            this.error.Name = "error";
            this.error.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.groupBox6);
            this.panel4.Controls.Add(this.groupBox11);
            this.panel4.Controls.Add(this.groupBox10);
            this.panel4.Controls.Add(this.groupBox8);
            this.panel4.Controls.Add(this.groupBox4);
            this.panel4.Controls.Add(this.groupBox3);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Name = "panel4";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.buttonRstWarn);
            this.groupBox3.Controls.Add(this.SpeedModeN);
            this.groupBox3.Controls.Add(this.SpeedModeP);
            this.groupBox3.Controls.Add(this.buttonAxisProbe);
            this.groupBox3.Controls.Add(this.buttonJogN);
            this.groupBox3.Controls.Add(this.buttonJogP);
            this.groupBox3.Controls.Add(this.buttonAxisStop);
            this.groupBox3.Controls.Add(this.buttonAxisInc);
            this.groupBox3.Controls.Add(this.buttonAxisAbs);
            this.groupBox3.Controls.Add(this.comboBoxAxisSel);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(264, 155);
            this.groupBox3.Text = "点位运动";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 24);
            this.label3.Name = "label3";
            this.label3.Text = "轴号";
            // 
            // comboBoxAxisSel
            // 
            this.comboBoxAxisSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAxisSel.Location = new System.Drawing.Point(50, 20);
            this.comboBoxAxisSel.Name = "comboBoxAxisSel";
            this.comboBoxAxisSel.Size = new System.Drawing.Size(80, 20);
            // 
            // buttonAxisAbs
            // 
            this.buttonAxisAbs.Location = new System.Drawing.Point(6, 52);
            this.buttonAxisAbs.Name = "buttonAxisAbs";
            this.buttonAxisAbs.Size = new System.Drawing.Size(82, 28);
            this.buttonAxisAbs.Text = "绝对运动";
            this.buttonAxisAbs.Click += new System.EventHandler(this.buttonAxisAbs_Click);
            // 
            // buttonAxisInc
            // 
            this.buttonAxisInc.Location = new System.Drawing.Point(91, 52);
            this.buttonAxisInc.Name = "buttonAxisInc";
            this.buttonAxisInc.Size = new System.Drawing.Size(82, 28);
            this.buttonAxisInc.Text = "相对运动";
            this.buttonAxisInc.Click += new System.EventHandler(this.buttonAxisInc_Click);
            // 
            // buttonAxisStop
            // 
            this.buttonAxisStop.Location = new System.Drawing.Point(176, 52);
            this.buttonAxisStop.Name = "buttonAxisStop";
            this.buttonAxisStop.Size = new System.Drawing.Size(82, 28);
            this.buttonAxisStop.Text = "停止";
            this.buttonAxisStop.Click += new System.EventHandler(this.buttonAxisStop_Click);
            // 
            // buttonJogP
            // 
            this.buttonJogP.Location = new System.Drawing.Point(6, 85);
            this.buttonJogP.Name = "buttonJogP";
            this.buttonJogP.Size = new System.Drawing.Size(82, 28);
            this.buttonJogP.Text = "正向点动";
            this.buttonJogP.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonJogP_Click);
            this.buttonJogP.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ButtonJogP_MouseUp);
            // 
            // buttonJogN
            // 
            this.buttonJogN.Location = new System.Drawing.Point(91, 85);
            this.buttonJogN.Name = "buttonJogN";
            this.buttonJogN.Size = new System.Drawing.Size(82, 28);
            this.buttonJogN.Text = "负向点动";
            this.buttonJogN.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonJogN_Click);
            this.buttonJogN.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonJogN_MouseUp);
            // 
            // buttonAxisProbe
            // 
            this.buttonAxisProbe.Location = new System.Drawing.Point(176, 85);
            this.buttonAxisProbe.Name = "buttonAxisProbe";
            this.buttonAxisProbe.Size = new System.Drawing.Size(82, 28);
            this.buttonAxisProbe.Text = "锁存";
            this.buttonAxisProbe.Click += new System.EventHandler(this.buttonAxisProbe_Click);
            // 
            // SpeedModeP
            // 
            this.SpeedModeP.Location = new System.Drawing.Point(6, 118);
            this.SpeedModeP.Name = "SpeedModeP";
            this.SpeedModeP.Size = new System.Drawing.Size(82, 28);
            this.SpeedModeP.Text = "正向连续";
            this.SpeedModeP.Click += new System.EventHandler(this.SpeedModeP_Click);
            // 
            // SpeedModeN
            // 
            this.SpeedModeN.Location = new System.Drawing.Point(91, 118);
            this.SpeedModeN.Name = "SpeedModeN";
            this.SpeedModeN.Size = new System.Drawing.Size(82, 28);
            this.SpeedModeN.Text = "负向连续";
            this.SpeedModeN.Click += new System.EventHandler(this.SpeedModeN_Click);
            // 
            // buttonRstWarn
            // 
            this.buttonRstWarn.Location = new System.Drawing.Point(176, 118);
            this.buttonRstWarn.Name = "buttonRstWarn";
            this.buttonRstWarn.Size = new System.Drawing.Size(82, 28);
            this.buttonRstWarn.Text = "清除报警";
            this.buttonRstWarn.Click += new System.EventHandler(this.buttonRstWarn_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.buttonTestLine4);
            this.groupBox4.Controls.Add(this.buttonTestLine3);
            this.groupBox4.Controls.Add(this.buttonTestLine2);
            this.groupBox4.Controls.Add(this.buttonTestCir);
            this.groupBox4.Controls.Add(this.buttonAutoStop);
            this.groupBox4.Controls.Add(this.buttonAutoStart);
            this.groupBox4.Controls.Add(this.buttonHome);
            this.groupBox4.Controls.Add(this.buttonMotoOff);
            this.groupBox4.Controls.Add(this.buttonMotoOn);
            this.groupBox4.Location = new System.Drawing.Point(268, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(264, 155);
            this.groupBox4.Text = "轴测试";
            // 
            // buttonMotoOn
            // 
            this.buttonMotoOn.Location = new System.Drawing.Point(6, 20);
            this.buttonMotoOn.Name = "buttonMotoOn";
            this.buttonMotoOn.Size = new System.Drawing.Size(82, 28);
            this.buttonMotoOn.Text = "上电";
            this.buttonMotoOn.Click += new System.EventHandler(this.buttonMotoOn_Click);
            // 
            // buttonMotoOff
            // 
            this.buttonMotoOff.Location = new System.Drawing.Point(91, 20);
            this.buttonMotoOff.Name = "buttonMotoOff";
            this.buttonMotoOff.Size = new System.Drawing.Size(82, 28);
            this.buttonMotoOff.Text = "断电";
            this.buttonMotoOff.Click += new System.EventHandler(this.buttonMotoOff_Click);
            // 
            // buttonHome
            // 
            this.buttonHome.Location = new System.Drawing.Point(176, 20);
            this.buttonHome.Name = "buttonHome";
            this.buttonHome.Size = new System.Drawing.Size(82, 28);
            this.buttonHome.Text = "回零";
            this.buttonHome.Click += new System.EventHandler(this.buttonHome_Click);
            // 
            // buttonAutoStart
            // 
            this.buttonAutoStart.Location = new System.Drawing.Point(6, 53);
            this.buttonAutoStart.Name = "buttonAutoStart";
            this.buttonAutoStart.Size = new System.Drawing.Size(82, 28);
            this.buttonAutoStart.Text = "循环开始";
            this.buttonAutoStart.Click += new System.EventHandler(this.buttonAutoStart_Click);
            // 
            // buttonAutoStop
            // 
            this.buttonAutoStop.Location = new System.Drawing.Point(91, 53);
            this.buttonAutoStop.Name = "buttonAutoStop";
            this.buttonAutoStop.Size = new System.Drawing.Size(82, 28);
            this.buttonAutoStop.Text = "循环停止";
            this.buttonAutoStop.Click += new System.EventHandler(this.buttonAutoStop_Click);
            // 
            // buttonTestCir
            // 
            this.buttonTestCir.Location = new System.Drawing.Point(176, 53);
            this.buttonTestCir.Name = "buttonTestCir";
            this.buttonTestCir.Size = new System.Drawing.Size(82, 28);
            this.buttonTestCir.Text = "圆弧插补";
            this.buttonTestCir.Click += new System.EventHandler(this.buttonTestCir_Click);
            // 
            // buttonTestLine2
            // 
            this.buttonTestLine2.Location = new System.Drawing.Point(6, 86);
            this.buttonTestLine2.Name = "buttonTestLine2";
            this.buttonTestLine2.Size = new System.Drawing.Size(82, 28);
            this.buttonTestLine2.Text = "2轴直线";
            this.buttonTestLine2.Click += new System.EventHandler(this.buttonTestLine2_Click);
            // 
            // buttonTestLine3
            // 
            this.buttonTestLine3.Location = new System.Drawing.Point(91, 86);
            this.buttonTestLine3.Name = "buttonTestLine3";
            this.buttonTestLine3.Size = new System.Drawing.Size(82, 28);
            this.buttonTestLine3.Text = "3轴直线";
            this.buttonTestLine3.Click += new System.EventHandler(this.buttonTestLine3_Click);
            // 
            // buttonTestLine4
            // 
            this.buttonTestLine4.Location = new System.Drawing.Point(176, 86);
            this.buttonTestLine4.Name = "buttonTestLine4";
            this.buttonTestLine4.Size = new System.Drawing.Size(82, 28);
            this.buttonTestLine4.Text = "4轴直线";
            this.buttonTestLine4.Click += new System.EventHandler(this.buttonTestLine4_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.buttonStartTrack);
            this.groupBox8.Controls.Add(this.buttonTrack);
            this.groupBox8.Location = new System.Drawing.Point(536, 0);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(100, 155);
            this.groupBox8.Text = "轨迹";
            // 
            // buttonTrack
            // 
            this.buttonTrack.Location = new System.Drawing.Point(8, 20);
            this.buttonTrack.Name = "buttonTrack";
            this.buttonTrack.Size = new System.Drawing.Size(84, 28);
            this.buttonTrack.Text = "轨迹设置";
            this.buttonTrack.Click += new System.EventHandler(this.buttonTrack_Click);
            // 
            // buttonStartTrack
            // 
            this.buttonStartTrack.Location = new System.Drawing.Point(8, 53);
            this.buttonStartTrack.Name = "buttonStartTrack";
            this.buttonStartTrack.Size = new System.Drawing.Size(84, 28);
            this.buttonStartTrack.Text = "开始轨迹";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.buttonHomeIo);
            this.groupBox10.Controls.Add(this.comboBoxProbe);
            this.groupBox10.Controls.Add(this.label21);
            this.groupBox10.Controls.Add(this.numericUpDownProbe);
            this.groupBox10.Controls.Add(this.label10);
            this.groupBox10.Controls.Add(this.numericUpDownZero);
            this.groupBox10.Controls.Add(this.label8);
            this.groupBox10.Controls.Add(this.numericUpDownNot);
            this.groupBox10.Controls.Add(this.label7);
            this.groupBox10.Controls.Add(this.numericUpDownPOT);
            this.groupBox10.Controls.Add(this.label6);
            this.groupBox10.Location = new System.Drawing.Point(640, 0);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(270, 155);
            this.groupBox10.Text = "回零输入";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 24);
            this.label6.Name = "label6";
            this.label6.Text = "正限位";
            // 
            // numericUpDownPOT
            // 
            this.numericUpDownPOT.Location = new System.Drawing.Point(58, 20);
            this.numericUpDownPOT.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericUpDownPOT.Name = "numericUpDownPOT";
            this.numericUpDownPOT.Size = new System.Drawing.Size(70, 21);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(138, 24);
            this.label7.Name = "label7";
            this.label7.Text = "负限位";
            // 
            // numericUpDownNot
            // 
            this.numericUpDownNot.Location = new System.Drawing.Point(190, 20);
            this.numericUpDownNot.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericUpDownNot.Name = "numericUpDownNot";
            this.numericUpDownNot.Size = new System.Drawing.Size(70, 21);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 56);
            this.label8.Name = "label8";
            this.label8.Text = "原点";
            // 
            // numericUpDownZero
            // 
            this.numericUpDownZero.Location = new System.Drawing.Point(58, 52);
            this.numericUpDownZero.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericUpDownZero.Name = "numericUpDownZero";
            this.numericUpDownZero.Size = new System.Drawing.Size(70, 21);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(138, 56);
            this.label10.Name = "label10";
            this.label10.Text = "探针";
            // 
            // numericUpDownProbe
            // 
            this.numericUpDownProbe.Location = new System.Drawing.Point(190, 52);
            this.numericUpDownProbe.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericUpDownProbe.Name = "numericUpDownProbe";
            this.numericUpDownProbe.Size = new System.Drawing.Size(70, 21);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 88);
            this.label21.Name = "label21";
            this.label21.Text = "边沿";
            // 
            // comboBoxProbe
            // 
            this.comboBoxProbe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxProbe.Items.AddRange(new object[] {
            "上升沿",
            "下降沿"});
            this.comboBoxProbe.Location = new System.Drawing.Point(58, 84);
            this.comboBoxProbe.Name = "comboBoxProbe";
            this.comboBoxProbe.Size = new System.Drawing.Size(70, 20);
            // 
            // buttonHomeIo
            // 
            this.buttonHomeIo.Location = new System.Drawing.Point(190, 82);
            this.buttonHomeIo.Name = "buttonHomeIo";
            this.buttonHomeIo.Size = new System.Drawing.Size(70, 28);
            this.buttonHomeIo.Text = "设置";
            this.buttonHomeIo.Click += new System.EventHandler(this.buttonHomeIo_Click);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.buttonAxisPolarity);
            this.groupBox11.Controls.Add(this.checkBoxHomeInv);
            this.groupBox11.Controls.Add(this.checkBoxLimitNInv);
            this.groupBox11.Controls.Add(this.checkBoxLimitPInv);
            this.groupBox11.Location = new System.Drawing.Point(914, 0);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(130, 155);
            this.groupBox11.Text = "极性";
            // 
            // checkBoxLimitPInv
            // 
            this.checkBoxLimitPInv.AutoSize = true;
            this.checkBoxLimitPInv.Location = new System.Drawing.Point(10, 22);
            this.checkBoxLimitPInv.Name = "checkBoxLimitPInv";
            this.checkBoxLimitPInv.Text = "正限位取反";
            // 
            // checkBoxLimitNInv
            // 
            this.checkBoxLimitNInv.AutoSize = true;
            this.checkBoxLimitNInv.Location = new System.Drawing.Point(10, 48);
            this.checkBoxLimitNInv.Name = "checkBoxLimitNInv";
            this.checkBoxLimitNInv.Text = "负限位取反";
            // 
            // checkBoxHomeInv
            // 
            this.checkBoxHomeInv.AutoSize = true;
            this.checkBoxHomeInv.Location = new System.Drawing.Point(10, 74);
            this.checkBoxHomeInv.Name = "checkBoxHomeInv";
            this.checkBoxHomeInv.Text = "原点取反";
            // 
            // buttonAxisPolarity
            // 
            this.buttonAxisPolarity.Location = new System.Drawing.Point(10, 104);
            this.buttonAxisPolarity.Name = "buttonAxisPolarity";
            this.buttonAxisPolarity.Size = new System.Drawing.Size(84, 28);
            this.buttonAxisPolarity.Text = "设置";
            this.buttonAxisPolarity.Click += new System.EventHandler(this.buttonAxisPolarity_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.ShowRetuenL);
            this.groupBox6.Location = new System.Drawing.Point(1048, 0);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(204, 155);
            this.groupBox6.Text = "返回值";
            // 
            // ShowRetuenL
            // 
            this.ShowRetuenL.Location = new System.Drawing.Point(8, 22);
            this.ShowRetuenL.Name = "ShowRetuenL";
            this.ShowRetuenL.Size = new System.Drawing.Size(188, 124);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.buttonPayReset);
            this.panel2.Controls.Add(this.groupBox13);
            this.panel2.Controls.Add(this.groupBox12);
            this.panel2.Controls.Add(this.buttonAxisPara);
            this.panel2.Controls.Add(this.comboBoxAcc);
            this.panel2.Controls.Add(this.label22);
            this.panel2.Controls.Add(this.groupBox15);
            this.panel2.Controls.Add(this.groupBox14);
            this.panel2.Controls.Add(this.groupBox7);
            this.panel2.Controls.Add(this.groupBox9);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Name = "panel2";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.buttonAxisStop_IO);
            this.groupBox9.Controls.Add(this.comboBoxIndexSel);
            this.groupBox9.Location = new System.Drawing.Point(0, 0);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(120, 125);
            this.groupBox9.Text = "IO停止";
            // 
            // comboBoxIndexSel
            // 
            this.comboBoxIndexSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIndexSel.Location = new System.Drawing.Point(8, 24);
            this.comboBoxIndexSel.Name = "comboBoxIndexSel";
            this.comboBoxIndexSel.Size = new System.Drawing.Size(100, 20);
            // 
            // buttonAxisStop_IO
            // 
            this.buttonAxisStop_IO.Location = new System.Drawing.Point(8, 58);
            this.buttonAxisStop_IO.Name = "buttonAxisStop_IO";
            this.buttonAxisStop_IO.Size = new System.Drawing.Size(100, 28);
            this.buttonAxisStop_IO.Text = "IO停止";
            this.buttonAxisStop_IO.Click += new System.EventHandler(this.buttonAxisStop_IO_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.buttonProbe);
            this.groupBox7.Controls.Add(this.comboBoxProbeEdge);
            this.groupBox7.Controls.Add(this.label37);
            this.groupBox7.Controls.Add(this.numericUpDownProbeIndex);
            this.groupBox7.Controls.Add(this.label34);
            this.groupBox7.Controls.Add(this.numericUpDownProbeType);
            this.groupBox7.Controls.Add(this.label29);
            this.groupBox7.Location = new System.Drawing.Point(124, 0);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(200, 125);
            this.groupBox7.Text = "回零探针";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(6, 24);
            this.label29.Name = "label29";
            this.label29.Text = "类型";
            // 
            // numericUpDownProbeType
            // 
            this.numericUpDownProbeType.Location = new System.Drawing.Point(50, 20);
            this.numericUpDownProbeType.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericUpDownProbeType.Name = "numericUpDownProbeType";
            this.numericUpDownProbeType.Size = new System.Drawing.Size(70, 21);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(6, 56);
            this.label34.Name = "label34";
            this.label34.Text = "索引";
            // 
            // numericUpDownProbeIndex
            // 
            this.numericUpDownProbeIndex.Location = new System.Drawing.Point(50, 52);
            this.numericUpDownProbeIndex.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericUpDownProbeIndex.Name = "numericUpDownProbeIndex";
            this.numericUpDownProbeIndex.Size = new System.Drawing.Size(70, 21);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(6, 88);
            this.label37.Name = "label37";
            this.label37.Text = "边沿";
            // 
            // comboBoxProbeEdge
            // 
            this.comboBoxProbeEdge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxProbeEdge.Items.AddRange(new object[] {
            "上升沿",
            "下降沿"});
            this.comboBoxProbeEdge.Location = new System.Drawing.Point(50, 84);
            this.comboBoxProbeEdge.Name = "comboBoxProbeEdge";
            this.comboBoxProbeEdge.Size = new System.Drawing.Size(70, 20);
            // 
            // buttonProbe
            // 
            this.buttonProbe.Location = new System.Drawing.Point(128, 82);
            this.buttonProbe.Name = "buttonProbe";
            this.buttonProbe.Size = new System.Drawing.Size(64, 28);
            this.buttonProbe.Text = "设置";
            this.buttonProbe.Click += new System.EventHandler(this.buttonProbe_Click);
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.button2);
            this.groupBox14.Controls.Add(this.textBoxChangePos);
            this.groupBox14.Location = new System.Drawing.Point(328, 0);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(130, 125);
            this.groupBox14.Text = "改变位置";
            // 
            // textBoxChangePos
            // 
            this.textBoxChangePos.Location = new System.Drawing.Point(8, 24);
            this.textBoxChangePos.Name = "textBoxChangePos";
            this.textBoxChangePos.Size = new System.Drawing.Size(112, 21);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(8, 56);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(112, 28);
            this.button2.Text = "改变位置";
            this.button2.Click += new System.EventHandler(this.buttonChangePosition);
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.buttonFollowStart);
            this.groupBox15.Controls.Add(this.checkBoxFollowDW);
            this.groupBox15.Controls.Add(this.numericUpDownFollowDiv);
            this.groupBox15.Controls.Add(this.labelFollowDiv);
            this.groupBox15.Controls.Add(this.numericUpDownFollowMul);
            this.groupBox15.Controls.Add(this.labelFollowMul);
            this.groupBox15.Controls.Add(this.numericUpDownFollowG);
            this.groupBox15.Controls.Add(this.label39);
            this.groupBox15.Controls.Add(this.numericUpDownFollowU);
            this.groupBox15.Controls.Add(this.label40);
            this.groupBox15.Location = new System.Drawing.Point(462, 0);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(280, 125);
            this.groupBox15.Text = "UG跟随";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(6, 24);
            this.label40.Name = "label40";
            this.label40.Text = "U";
            // 
            // numericUpDownFollowU
            // 
            this.numericUpDownFollowU.Location = new System.Drawing.Point(50, 20);
            this.numericUpDownFollowU.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericUpDownFollowU.Name = "numericUpDownFollowU";
            this.numericUpDownFollowU.Size = new System.Drawing.Size(80, 21);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(140, 24);
            this.label39.Name = "label39";
            this.label39.Text = "G";
            // 
            // numericUpDownFollowG
            // 
            this.numericUpDownFollowG.Location = new System.Drawing.Point(186, 20);
            this.numericUpDownFollowG.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericUpDownFollowG.Name = "numericUpDownFollowG";
            this.numericUpDownFollowG.Size = new System.Drawing.Size(84, 21);
            // 
            // labelFollowMul
            // 
            this.labelFollowMul.AutoSize = true;
            this.labelFollowMul.Location = new System.Drawing.Point(6, 56);
            this.labelFollowMul.Name = "labelFollowMul";
            this.labelFollowMul.Text = "乘数";
            // 
            // numericUpDownFollowMul
            // 
            this.numericUpDownFollowMul.Location = new System.Drawing.Point(50, 52);
            this.numericUpDownFollowMul.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numericUpDownFollowMul.Minimum = new decimal(new int[] { 1000000, 0, 0, -2147483648 });
            this.numericUpDownFollowMul.Name = "numericUpDownFollowMul";
            this.numericUpDownFollowMul.Size = new System.Drawing.Size(80, 21);
            // 
            // labelFollowDiv
            // 
            this.labelFollowDiv.AutoSize = true;
            this.labelFollowDiv.Location = new System.Drawing.Point(140, 56);
            this.labelFollowDiv.Name = "labelFollowDiv";
            this.labelFollowDiv.Text = "除数";
            // 
            // numericUpDownFollowDiv
            // 
            this.numericUpDownFollowDiv.Location = new System.Drawing.Point(186, 52);
            this.numericUpDownFollowDiv.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numericUpDownFollowDiv.Minimum = new decimal(new int[] { 1000000, 0, 0, -2147483648 });
            this.numericUpDownFollowDiv.Name = "numericUpDownFollowDiv";
            this.numericUpDownFollowDiv.Size = new System.Drawing.Size(84, 21);
            this.numericUpDownFollowDiv.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // checkBoxFollowDW
            // 
            this.checkBoxFollowDW.AutoSize = true;
            this.checkBoxFollowDW.Location = new System.Drawing.Point(8, 88);
            this.checkBoxFollowDW.Name = "checkBoxFollowDW";
            this.checkBoxFollowDW.Text = "双字";
            // 
            // buttonFollowStart
            // 
            this.buttonFollowStart.Location = new System.Drawing.Point(186, 82);
            this.buttonFollowStart.Name = "buttonFollowStart";
            this.buttonFollowStart.Size = new System.Drawing.Size(84, 28);
            this.buttonFollowStart.Text = "开始跟随";
            this.buttonFollowStart.Click += new System.EventHandler(this.buttonFollowStart_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(750, 8);
            this.label22.Name = "label22";
            this.label22.Text = "加速方式";
            // 
            // comboBoxAcc
            // 
            this.comboBoxAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAcc.Location = new System.Drawing.Point(750, 30);
            this.comboBoxAcc.Name = "comboBoxAcc";
            this.comboBoxAcc.Size = new System.Drawing.Size(100, 20);
            // 
            // buttonAxisPara
            // 
            this.buttonAxisPara.Location = new System.Drawing.Point(750, 64);
            this.buttonAxisPara.Name = "buttonAxisPara";
            this.buttonAxisPara.Size = new System.Drawing.Size(100, 28);
            this.buttonAxisPara.Text = "轴参数";
            this.buttonAxisPara.Click += new System.EventHandler(this.buttonAxisPara_Click);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.labelPayCur);
            this.groupBox12.Controls.Add(this.label25);
            this.groupBox12.Controls.Add(this.labelPayMax);
            this.groupBox12.Controls.Add(this.label24);
            this.groupBox12.Controls.Add(this.labelPayMin);
            this.groupBox12.Controls.Add(this.label23);
            this.groupBox12.Location = new System.Drawing.Point(858, 0);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(130, 125);
            this.groupBox12.Text = "负载率";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(8, 26);
            this.label23.Name = "label23";
            this.label23.Text = "最小:";
            // 
            // labelPayMin
            // 
            this.labelPayMin.Location = new System.Drawing.Point(50, 26);
            this.labelPayMin.Name = "labelPayMin";
            this.labelPayMin.Size = new System.Drawing.Size(72, 18);
            this.labelPayMin.Text = "0";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(8, 56);
            this.label24.Name = "label24";
            this.label24.Text = "最大:";
            // 
            // labelPayMax
            // 
            this.labelPayMax.Location = new System.Drawing.Point(50, 56);
            this.labelPayMax.Name = "labelPayMax";
            this.labelPayMax.Size = new System.Drawing.Size(72, 18);
            this.labelPayMax.Text = "0";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(8, 86);
            this.label25.Name = "label25";
            this.label25.Text = "当前:";
            // 
            // labelPayCur
            // 
            this.labelPayCur.Location = new System.Drawing.Point(50, 86);
            this.labelPayCur.Name = "labelPayCur";
            this.labelPayCur.Size = new System.Drawing.Size(72, 18);
            this.labelPayCur.Text = "0";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.labelDCCur);
            this.groupBox13.Controls.Add(this.label26);
            this.groupBox13.Controls.Add(this.labelDCMax);
            this.groupBox13.Controls.Add(this.label27);
            this.groupBox13.Controls.Add(this.labelDCMin);
            this.groupBox13.Controls.Add(this.label28);
            this.groupBox13.Location = new System.Drawing.Point(992, 0);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(130, 125);
            this.groupBox13.Text = "DC偏移";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(8, 26);
            this.label28.Name = "label28";
            this.label28.Text = "最小:";
            // 
            // labelDCMin
            // 
            this.labelDCMin.Location = new System.Drawing.Point(50, 26);
            this.labelDCMin.Name = "labelDCMin";
            this.labelDCMin.Size = new System.Drawing.Size(72, 18);
            this.labelDCMin.Text = "0";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(8, 56);
            this.label27.Name = "label27";
            this.label27.Text = "最大:";
            // 
            // labelDCMax
            // 
            this.labelDCMax.Location = new System.Drawing.Point(50, 56);
            this.labelDCMax.Name = "labelDCMax";
            this.labelDCMax.Size = new System.Drawing.Size(72, 18);
            this.labelDCMax.Text = "0";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(8, 86);
            this.label26.Name = "label26";
            this.label26.Text = "当前:";
            // 
            // labelDCCur
            // 
            this.labelDCCur.Location = new System.Drawing.Point(50, 86);
            this.labelDCCur.Name = "labelDCCur";
            this.labelDCCur.Size = new System.Drawing.Size(72, 18);
            this.labelDCCur.Text = "0";
            // 
            // buttonPayReset
            // 
            this.buttonPayReset.Location = new System.Drawing.Point(1128, 4);
            this.buttonPayReset.Name = "buttonPayReset";
            this.buttonPayReset.Size = new System.Drawing.Size(80, 28);
            this.buttonPayReset.Text = "复位";
            this.buttonPayReset.Click += new System.EventHandler(this.buttonPayReset_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel3);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "IO";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.tableLayoutPanel2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Name = "panel3";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Controls.Add(this.dataGridViewInput, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.dataGridViewOutput, 1, 0);
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // dataGridViewInput
            // 
            this.dataGridViewInput.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Bit0,
            this.Bit1,
            this.Bit2,
            this.Bit3,
            this.Bit4,
            this.Bit5,
            this.Bit6,
            this.Bit7});
            this.dataGridViewInput.AllowUserToAddRows = false;
            this.dataGridViewInput.AllowUserToDeleteRows = false;
            this.dataGridViewInput.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewInput.Name = "dataGridViewInput";
            this.dataGridViewInput.ReadOnly = true;
            this.dataGridViewInput.RowHeadersWidth = 80;
            // 
            // Bit0
            // 
            this.Bit0.HeaderText = "Bit0";
            this.Bit0.Name = "Bit0";
            this.Bit0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Bit1
            // 
            this.Bit1.HeaderText = "Bit1";
            this.Bit1.Name = "Bit1";
            this.Bit1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Bit2
            // 
            this.Bit2.HeaderText = "Bit2";
            this.Bit2.Name = "Bit2";
            this.Bit2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Bit3
            // 
            this.Bit3.HeaderText = "Bit3";
            this.Bit3.Name = "Bit3";
            this.Bit3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Bit4
            // 
            this.Bit4.HeaderText = "Bit4";
            this.Bit4.Name = "Bit4";
            this.Bit4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Bit5
            // 
            this.Bit5.HeaderText = "Bit5";
            this.Bit5.Name = "Bit5";
            this.Bit5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Bit6
            // 
            this.Bit6.HeaderText = "Bit6";
            this.Bit6.Name = "Bit6";
            this.Bit6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Bit7
            // 
            this.Bit7.HeaderText = "Bit7";
            this.Bit7.Name = "Bit7";
            this.Bit7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewOutput
            // 
            this.dataGridViewOutput.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8});
            this.dataGridViewOutput.AllowUserToAddRows = false;
            this.dataGridViewOutput.AllowUserToDeleteRows = false;
            this.dataGridViewOutput.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewOutput.Name = "dataGridViewOutput";
            this.dataGridViewOutput.ReadOnly = true;
            this.dataGridViewOutput.RowHeadersWidth = 80;
            this.dataGridViewOutput.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewOutput_CellDoubleClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Bit0";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Bit1";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Bit2";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "Bit3";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "Bit4";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "Bit5";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "Bit6";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.HeaderText = "Bit7";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "PDO/SDO/UG";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonPdoWrite);
            this.groupBox1.Controls.Add(this.buttonPdoRead);
            this.groupBox1.Controls.Add(this.checkBoxPdoHex);
            this.groupBox1.Controls.Add(this.numericUpDownPdoValue);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.comboBoxPdoLen);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.numericUpDownPdoG);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.numericUpDownPdoNo);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Location = new System.Drawing.Point(10, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(400, 200);
            this.groupBox1.Text = "PDO";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 30);
            this.label9.Name = "label9";
            this.label9.Text = "从站";
            // 
            // numericUpDownPdoNo
            // 
            this.numericUpDownPdoNo.Location = new System.Drawing.Point(80, 26);
            this.numericUpDownPdoNo.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericUpDownPdoNo.Name = "numericUpDownPdoNo";
            this.numericUpDownPdoNo.Size = new System.Drawing.Size(120, 21);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 62);
            this.label11.Name = "label11";
            this.label11.Text = "索引";
            // 
            // numericUpDownPdoG
            // 
            this.numericUpDownPdoG.Location = new System.Drawing.Point(80, 58);
            this.numericUpDownPdoG.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericUpDownPdoG.Name = "numericUpDownPdoG";
            this.numericUpDownPdoG.Size = new System.Drawing.Size(120, 21);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 94);
            this.label12.Name = "label12";
            this.label12.Text = "长度";
            // 
            // comboBoxPdoLen
            // 
            this.comboBoxPdoLen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPdoLen.Location = new System.Drawing.Point(80, 90);
            this.comboBoxPdoLen.Name = "comboBoxPdoLen";
            this.comboBoxPdoLen.Size = new System.Drawing.Size(120, 20);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 126);
            this.label18.Name = "label18";
            this.label18.Text = "值";
            // 
            // numericUpDownPdoValue
            // 
            this.numericUpDownPdoValue.Location = new System.Drawing.Point(80, 122);
            this.numericUpDownPdoValue.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.numericUpDownPdoValue.Minimum = new decimal(new int[] { -2147483648, 0, 0, -2147483648 });
            this.numericUpDownPdoValue.Name = "numericUpDownPdoValue";
            this.numericUpDownPdoValue.Size = new System.Drawing.Size(120, 21);
            // 
            // checkBoxPdoHex
            // 
            this.checkBoxPdoHex.AutoSize = true;
            this.checkBoxPdoHex.Location = new System.Drawing.Point(215, 123);
            this.checkBoxPdoHex.Name = "checkBoxPdoHex";
            this.checkBoxPdoHex.Text = "16进制";
            this.checkBoxPdoHex.CheckedChanged += new System.EventHandler(this.checkBoxPdoHex_CheckedChanged);
            // 
            // buttonPdoRead
            // 
            this.buttonPdoRead.Location = new System.Drawing.Point(80, 158);
            this.buttonPdoRead.Name = "buttonPdoRead";
            this.buttonPdoRead.Size = new System.Drawing.Size(75, 28);
            this.buttonPdoRead.Text = "读";
            this.buttonPdoRead.Click += new System.EventHandler(this.buttonPdoRead_Click);
            // 
            // buttonPdoWrite
            // 
            this.buttonPdoWrite.Location = new System.Drawing.Point(165, 158);
            this.buttonPdoWrite.Name = "buttonPdoWrite";
            this.buttonPdoWrite.Size = new System.Drawing.Size(75, 28);
            this.buttonPdoWrite.Text = "写";
            this.buttonPdoWrite.Click += new System.EventHandler(this.buttonPdoWrite_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.buttonSdoWrite);
            this.groupBox2.Controls.Add(this.buttonSdoRead);
            this.groupBox2.Controls.Add(this.checkBoxSdoHex);
            this.groupBox2.Controls.Add(this.numericUpDownSdoValue);
            this.groupBox2.Controls.Add(this.comboBoxSdo);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.numericUpDownSdoSub);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.numericUpDownSdoMain);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.numericUpDownSdoNo);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Location = new System.Drawing.Point(420, 10);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(400, 200);
            this.groupBox2.Text = "SDO";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 30);
            this.label13.Name = "label13";
            this.label13.Text = "从站";
            // 
            // numericUpDownSdoNo
            // 
            this.numericUpDownSdoNo.Location = new System.Drawing.Point(80, 26);
            this.numericUpDownSdoNo.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericUpDownSdoNo.Name = "numericUpDownSdoNo";
            this.numericUpDownSdoNo.Size = new System.Drawing.Size(120, 21);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 62);
            this.label16.Name = "label16";
            this.label16.Text = "主索引";
            // 
            // numericUpDownSdoMain
            // 
            this.numericUpDownSdoMain.Location = new System.Drawing.Point(80, 58);
            this.numericUpDownSdoMain.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericUpDownSdoMain.Name = "numericUpDownSdoMain";
            this.numericUpDownSdoMain.Size = new System.Drawing.Size(120, 21);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(10, 94);
            this.label17.Name = "label17";
            this.label17.Text = "子索引";
            // 
            // numericUpDownSdoSub
            // 
            this.numericUpDownSdoSub.Location = new System.Drawing.Point(80, 90);
            this.numericUpDownSdoSub.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericUpDownSdoSub.Name = "numericUpDownSdoSub";
            this.numericUpDownSdoSub.Size = new System.Drawing.Size(120, 21);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(10, 126);
            this.label19.Name = "label19";
            this.label19.Text = "长度/值";
            // 
            // comboBoxSdo
            // 
            this.comboBoxSdo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSdo.Location = new System.Drawing.Point(80, 122);
            this.comboBoxSdo.Name = "comboBoxSdo";
            this.comboBoxSdo.Size = new System.Drawing.Size(60, 20);
            // 
            // numericUpDownSdoValue
            // 
            this.numericUpDownSdoValue.Location = new System.Drawing.Point(146, 122);
            this.numericUpDownSdoValue.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.numericUpDownSdoValue.Minimum = new decimal(new int[] { -2147483648, 0, 0, -2147483648 });
            this.numericUpDownSdoValue.Name = "numericUpDownSdoValue";
            this.numericUpDownSdoValue.Size = new System.Drawing.Size(120, 21);
            // 
            // checkBoxSdoHex
            // 
            this.checkBoxSdoHex.AutoSize = true;
            this.checkBoxSdoHex.Location = new System.Drawing.Point(275, 123);
            this.checkBoxSdoHex.Name = "checkBoxSdoHex";
            this.checkBoxSdoHex.Text = "16进制";
            this.checkBoxSdoHex.CheckedChanged += new System.EventHandler(this.checkBoxSdoHex_CheckedChanged);
            // 
            // buttonSdoRead
            // 
            this.buttonSdoRead.Location = new System.Drawing.Point(80, 158);
            this.buttonSdoRead.Name = "buttonSdoRead";
            this.buttonSdoRead.Size = new System.Drawing.Size(75, 28);
            this.buttonSdoRead.Text = "读";
            this.buttonSdoRead.Click += new System.EventHandler(this.buttonSdoRead_Click);
            // 
            // buttonSdoWrite
            // 
            this.buttonSdoWrite.Location = new System.Drawing.Point(165, 158);
            this.buttonSdoWrite.Name = "buttonSdoWrite";
            this.buttonSdoWrite.Size = new System.Drawing.Size(75, 28);
            this.buttonSdoWrite.Text = "写";
            this.buttonSdoWrite.Click += new System.EventHandler(this.buttonSdoWrite_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.buttonUGWrite);
            this.groupBox5.Controls.Add(this.buttonUGRead);
            this.groupBox5.Controls.Add(this.checkBoxUGHEX);
            this.groupBox5.Controls.Add(this.numericUpDownUGWRvalue);
            this.groupBox5.Controls.Add(this.label30);
            this.groupBox5.Controls.Add(this.comboBoxUGLen);
            this.groupBox5.Controls.Add(this.label31);
            this.groupBox5.Controls.Add(this.numericUpDownGindex);
            this.groupBox5.Controls.Add(this.label32);
            this.groupBox5.Controls.Add(this.numericUpDownUindex);
            this.groupBox5.Controls.Add(this.label33);
            this.groupBox5.Location = new System.Drawing.Point(830, 10);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(400, 200);
            this.groupBox5.Text = "UG";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(10, 30);
            this.label33.Name = "label33";
            this.label33.Text = "U索引";
            // 
            // numericUpDownUindex
            // 
            this.numericUpDownUindex.Location = new System.Drawing.Point(80, 26);
            this.numericUpDownUindex.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericUpDownUindex.Name = "numericUpDownUindex";
            this.numericUpDownUindex.Size = new System.Drawing.Size(120, 21);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(10, 62);
            this.label32.Name = "label32";
            this.label32.Text = "G索引";
            // 
            // numericUpDownGindex
            // 
            this.numericUpDownGindex.Location = new System.Drawing.Point(80, 58);
            this.numericUpDownGindex.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericUpDownGindex.Name = "numericUpDownGindex";
            this.numericUpDownGindex.Size = new System.Drawing.Size(120, 21);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(10, 94);
            this.label31.Name = "label31";
            this.label31.Text = "长度";
            // 
            // comboBoxUGLen
            // 
            this.comboBoxUGLen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUGLen.Location = new System.Drawing.Point(80, 90);
            this.comboBoxUGLen.Name = "comboBoxUGLen";
            this.comboBoxUGLen.Size = new System.Drawing.Size(120, 20);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(10, 126);
            this.label30.Name = "label30";
            this.label30.Text = "值";
            // 
            // numericUpDownUGWRvalue
            // 
            this.numericUpDownUGWRvalue.Location = new System.Drawing.Point(80, 122);
            this.numericUpDownUGWRvalue.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.numericUpDownUGWRvalue.Minimum = new decimal(new int[] { -2147483648, 0, 0, -2147483648 });
            this.numericUpDownUGWRvalue.Name = "numericUpDownUGWRvalue";
            this.numericUpDownUGWRvalue.Size = new System.Drawing.Size(120, 21);
            // 
            // checkBoxUGHEX
            // 
            this.checkBoxUGHEX.AutoSize = true;
            this.checkBoxUGHEX.Location = new System.Drawing.Point(215, 123);
            this.checkBoxUGHEX.Name = "checkBoxUGHEX";
            this.checkBoxUGHEX.Text = "16进制";
            this.checkBoxUGHEX.CheckedChanged += new System.EventHandler(this.checkBoxUGHEX_CheckedChanged);
            // 
            // buttonUGRead
            // 
            this.buttonUGRead.Location = new System.Drawing.Point(80, 158);
            this.buttonUGRead.Name = "buttonUGRead";
            this.buttonUGRead.Size = new System.Drawing.Size(75, 28);
            this.buttonUGRead.Text = "读";
            this.buttonUGRead.Click += new System.EventHandler(this.buttonUGRead_Click);
            // 
            // buttonUGWrite
            // 
            this.buttonUGWrite.Location = new System.Drawing.Point(165, 158);
            this.buttonUGWrite.Name = "buttonUGWrite";
            this.buttonUGWrite.Size = new System.Drawing.Size(75, 28);
            this.buttonUGWrite.Text = "写";
            this.buttonUGWrite.Click += new System.EventHandler(this.buttonUGWrite_Click);
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.groupBox17);
            this.tabPage7.Controls.Add(this.groupBox16);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Text = "元件";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.buttonaElem_W1);
            this.groupBox16.Controls.Add(this.buttonaElem_R1);
            this.groupBox16.Controls.Add(this.numericUpDown_Value1);
            this.groupBox16.Controls.Add(this.label42);
            this.groupBox16.Controls.Add(this.comboBoxType);
            this.groupBox16.Controls.Add(this.label41);
            this.groupBox16.Controls.Add(this.numericUpDown_INDEX);
            this.groupBox16.Controls.Add(this.label38);
            this.groupBox16.Controls.Add(this.comboBoxElem1);
            this.groupBox16.Controls.Add(this.label36);
            this.groupBox16.Location = new System.Drawing.Point(10, 10);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(580, 120);
            this.groupBox16.Text = "字元件";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(10, 30);
            this.label36.Name = "label36";
            this.label36.Text = "元件";
            // 
            // comboBoxElem1
            // 
            this.comboBoxElem1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxElem1.Items.AddRange(new object[] {
            "VD",
            "RD",
            "R",
            "D",
            "SD"});
            this.comboBoxElem1.Location = new System.Drawing.Point(60, 26);
            this.comboBoxElem1.Name = "comboBoxElem1";
            this.comboBoxElem1.Size = new System.Drawing.Size(80, 20);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(160, 30);
            this.label38.Name = "label38";
            this.label38.Text = "索引";
            // 
            // numericUpDown_INDEX
            // 
            this.numericUpDown_INDEX.Location = new System.Drawing.Point(210, 26);
            this.numericUpDown_INDEX.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericUpDown_INDEX.Name = "numericUpDown_INDEX";
            this.numericUpDown_INDEX.Size = new System.Drawing.Size(100, 21);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(330, 30);
            this.label41.Name = "label41";
            this.label41.Text = "类型";
            // 
            // comboBoxType
            // 
            this.comboBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxType.Items.AddRange(new object[] {
            "16位",
            "32位整数",
            "浮点"});
            this.comboBoxType.Location = new System.Drawing.Point(380, 26);
            this.comboBoxType.Name = "comboBoxType";
            this.comboBoxType.Size = new System.Drawing.Size(100, 20);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(10, 74);
            this.label42.Name = "label42";
            this.label42.Text = "值";
            // 
            // numericUpDown_Value1
            // 
            this.numericUpDown_Value1.Location = new System.Drawing.Point(60, 70);
            this.numericUpDown_Value1.Name = "numericUpDown_Value1";
            this.numericUpDown_Value1.Size = new System.Drawing.Size(130, 21);
            // 
            // buttonaElem_R1
            // 
            this.buttonaElem_R1.Location = new System.Drawing.Point(210, 67);
            this.buttonaElem_R1.Name = "buttonaElem_R1";
            this.buttonaElem_R1.Size = new System.Drawing.Size(75, 28);
            this.buttonaElem_R1.Text = "读";
            this.buttonaElem_R1.Click += new System.EventHandler(this.buttonaElem_R1_Click);
            // 
            // buttonaElem_W1
            // 
            this.buttonaElem_W1.Location = new System.Drawing.Point(295, 67);
            this.buttonaElem_W1.Name = "buttonaElem_W1";
            this.buttonaElem_W1.Size = new System.Drawing.Size(75, 28);
            this.buttonaElem_W1.Text = "写";
            this.buttonaElem_W1.Click += new System.EventHandler(this.buttonaElem_W1_Click);
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.buttonaElem_W2);
            this.groupBox17.Controls.Add(this.buttonaElem_R2);
            this.groupBox17.Controls.Add(this.numericUpDown_Value2);
            this.groupBox17.Controls.Add(this.label46);
            this.groupBox17.Controls.Add(this.comboBoxType2);
            this.groupBox17.Controls.Add(this.label43);
            this.groupBox17.Controls.Add(this.numericUpDown_INDEX2);
            this.groupBox17.Controls.Add(this.label45);
            this.groupBox17.Controls.Add(this.comboBoxElem2);
            this.groupBox17.Controls.Add(this.label44);
            this.groupBox17.Location = new System.Drawing.Point(600, 10);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(580, 120);
            this.groupBox17.Text = "位元件";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(10, 30);
            this.label44.Name = "label44";
            this.label44.Text = "元件";
            // 
            // comboBoxElem2
            // 
            this.comboBoxElem2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxElem2.Items.AddRange(new object[] {
            "X",
            "Y",
            "M",
            "SM",
            "S",
            "B",
            "L",
            "F"});
            this.comboBoxElem2.Location = new System.Drawing.Point(60, 26);
            this.comboBoxElem2.Name = "comboBoxElem2";
            this.comboBoxElem2.Size = new System.Drawing.Size(80, 20);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(160, 30);
            this.label45.Name = "label45";
            this.label45.Text = "索引";
            // 
            // numericUpDown_INDEX2
            // 
            this.numericUpDown_INDEX2.Location = new System.Drawing.Point(210, 26);
            this.numericUpDown_INDEX2.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericUpDown_INDEX2.Name = "numericUpDown_INDEX2";
            this.numericUpDown_INDEX2.Size = new System.Drawing.Size(100, 21);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(330, 30);
            this.label43.Name = "label43";
            this.label43.Text = "类型";
            // 
            // comboBoxType2
            // 
            this.comboBoxType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxType2.Items.AddRange(new object[] {
            "位"});
            this.comboBoxType2.Location = new System.Drawing.Point(380, 26);
            this.comboBoxType2.Name = "comboBoxType2";
            this.comboBoxType2.Size = new System.Drawing.Size(100, 20);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(10, 74);
            this.label46.Name = "label46";
            this.label46.Text = "值";
            // 
            // numericUpDown_Value2
            // 
            this.numericUpDown_Value2.Location = new System.Drawing.Point(60, 70);
            this.numericUpDown_Value2.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_Value2.Name = "numericUpDown_Value2";
            this.numericUpDown_Value2.Size = new System.Drawing.Size(130, 21);
            // 
            // buttonaElem_R2
            // 
            this.buttonaElem_R2.Location = new System.Drawing.Point(210, 67);
            this.buttonaElem_R2.Name = "buttonaElem_R2";
            this.buttonaElem_R2.Size = new System.Drawing.Size(75, 28);
            this.buttonaElem_R2.Text = "读";
            this.buttonaElem_R2.Click += new System.EventHandler(this.buttonaElem_R2_Click);
            // 
            // buttonaElem_W2
            // 
            this.buttonaElem_W2.Location = new System.Drawing.Point(295, 67);
            this.buttonaElem_W2.Name = "buttonaElem_W2";
            this.buttonaElem_W2.Size = new System.Drawing.Size(75, 28);
            this.buttonaElem_W2.Text = "写";
            this.buttonaElem_W2.Click += new System.EventHandler(this.buttonaElem_W2_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.ext_data_din);
            this.tabPage5.Controls.Add(this.ecat_bin);
            this.tabPage5.Controls.Add(this.listBoxPrint);
            this.tabPage5.Controls.Add(this.label35);
            this.tabPage5.Controls.Add(this.sysConfig);
            this.tabPage5.Controls.Add(this.Get_config_btr);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Text = "系统";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // Get_config_btr
            // 
            this.Get_config_btr.Location = new System.Drawing.Point(10, 8);
            this.Get_config_btr.Name = "Get_config_btr";
            this.Get_config_btr.Size = new System.Drawing.Size(90, 28);
            this.Get_config_btr.Text = "获取配置";
            this.Get_config_btr.Click += new System.EventHandler(this.Get_config_btr_Click);
            // 
            // sysConfig
            // 
            this.sysConfig.Location = new System.Drawing.Point(10, 42);
            this.sysConfig.Name = "sysConfig";
            this.sysConfig.Size = new System.Drawing.Size(600, 580);
            this.sysConfig.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.sysConfig_MouseDoubleClick);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(630, 18);
            this.label35.Name = "label35";
            this.label35.Text = "打印信息";
            // 
            // listBoxPrint
            // 
            this.listBoxPrint.Location = new System.Drawing.Point(630, 42);
            this.listBoxPrint.Name = "listBoxPrint";
            this.listBoxPrint.Size = new System.Drawing.Size(620, 580);
            this.listBoxPrint.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBoxPrint_MouseDoubleClick);
            // 
            // ecat_bin
            // 
            this.ecat_bin.AutoSize = true;
            this.ecat_bin.Location = new System.Drawing.Point(10, 636);
            this.ecat_bin.Name = "ecat_bin";
            this.ecat_bin.Text = "总线配置文件目录：";
            // 
            // ext_data_din
            // 
            this.ext_data_din.AutoSize = true;
            this.ext_data_din.Location = new System.Drawing.Point(10, 662);
            this.ext_data_din.Name = "ext_data_din";
            this.ext_data_din.Text = "脉冲卡配置文件目录：";
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.dataGridView_files);
            this.tabPage8.Controls.Add(this.panel_body);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Text = "ProH检测";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // panel_body
            // 
            this.panel_body.Controls.Add(this.button_prohTopro);
            this.panel_body.Controls.Add(this.button_check);
            this.panel_body.Controls.Add(this.panel_cc);
            this.panel_body.Controls.Add(this.button_proh_path_select);
            this.panel_body.Controls.Add(this.textBox_proh_path);
            this.panel_body.Controls.Add(this.label50);
            this.panel_body.Controls.Add(this.button_pro_path_select);
            this.panel_body.Controls.Add(this.textBox_pro_path);
            this.panel_body.Controls.Add(this.label49);
            this.panel_body.Controls.Add(this.panel6);
            this.panel_body.Controls.Add(this.panel7);
            this.panel_body.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_body.Name = "panel_body";
            this.panel_body.Size = new System.Drawing.Size(1266, 250);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.radioButton_win64);
            this.panel7.Controls.Add(this.radioButton_win32);
            this.panel7.Controls.Add(this.label47);
            this.panel7.Location = new System.Drawing.Point(10, 8);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(260, 30);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(3, 8);
            this.label47.Name = "label47";
            this.label47.Text = "位数";
            // 
            // radioButton_win32
            // 
            this.radioButton_win32.AutoSize = true;
            this.radioButton_win32.Location = new System.Drawing.Point(60, 5);
            this.radioButton_win32.Name = "radioButton_win32";
            this.radioButton_win32.Text = "32位";
            // 
            // radioButton_win64
            // 
            this.radioButton_win64.AutoSize = true;
            this.radioButton_win64.Location = new System.Drawing.Point(150, 5);
            this.radioButton_win64.Name = "radioButton_win64";
            this.radioButton_win64.Text = "64位";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.radioButton_language_cs);
            this.panel6.Controls.Add(this.radioButton_language_cpp);
            this.panel6.Controls.Add(this.label48);
            this.panel6.Location = new System.Drawing.Point(290, 8);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(260, 30);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(3, 8);
            this.label48.Name = "label48";
            this.label48.Text = "语言";
            // 
            // radioButton_language_cpp
            // 
            this.radioButton_language_cpp.AutoSize = true;
            this.radioButton_language_cpp.Location = new System.Drawing.Point(60, 5);
            this.radioButton_language_cpp.Name = "radioButton_language_cpp";
            this.radioButton_language_cpp.Text = "C++";
            this.radioButton_language_cpp.CheckedChanged += new System.EventHandler(this.radioButton_language_cpp_CheckedChanged);
            // 
            // radioButton_language_cs
            // 
            this.radioButton_language_cs.AutoSize = true;
            this.radioButton_language_cs.Location = new System.Drawing.Point(150, 5);
            this.radioButton_language_cs.Name = "radioButton_language_cs";
            this.radioButton_language_cs.Text = "C#";
            this.radioButton_language_cs.CheckedChanged += new System.EventHandler(this.radioButton_language_cs_CheckedChanged);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(13, 52);
            this.label49.Name = "label49";
            this.label49.Text = "项目输出目录";
            // 
            // textBox_pro_path
            // 
            this.textBox_pro_path.Location = new System.Drawing.Point(134, 48);
            this.textBox_pro_path.Name = "textBox_pro_path";
            this.textBox_pro_path.Size = new System.Drawing.Size(485, 21);
            // 
            // button_pro_path_select
            // 
            this.button_pro_path_select.Location = new System.Drawing.Point(630, 46);
            this.button_pro_path_select.Name = "button_pro_path_select";
            this.button_pro_path_select.Size = new System.Drawing.Size(75, 25);
            this.button_pro_path_select.Text = "选择...";
            this.button_pro_path_select.Click += new System.EventHandler(this.button_pro_path_select_Click);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(13, 84);
            this.label50.Name = "label50";
            this.label50.Text = "ProH目录";
            // 
            // textBox_proh_path
            // 
            this.textBox_proh_path.Location = new System.Drawing.Point(134, 80);
            this.textBox_proh_path.Name = "textBox_proh_path";
            this.textBox_proh_path.Size = new System.Drawing.Size(485, 21);
            // 
            // button_proh_path_select
            // 
            this.button_proh_path_select.Location = new System.Drawing.Point(630, 78);
            this.button_proh_path_select.Name = "button_proh_path_select";
            this.button_proh_path_select.Size = new System.Drawing.Size(75, 25);
            this.button_proh_path_select.Text = "选择...";
            this.button_proh_path_select.Click += new System.EventHandler(this.button_proh_path_select_Click);
            // 
            // panel_cc
            // 
            this.panel_cc.Location = new System.Drawing.Point(10, 110);
            this.panel_cc.Name = "panel_cc";
            this.panel_cc.Size = new System.Drawing.Size(740, 88);
            // 
            // button_check
            // 
            this.button_check.Location = new System.Drawing.Point(13, 208);
            this.button_check.Name = "button_check";
            this.button_check.Size = new System.Drawing.Size(90, 30);
            this.button_check.Text = "检测";
            this.button_check.Click += new System.EventHandler(this.button_check_Click);
            // 
            // button_prohTopro
            // 
            this.button_prohTopro.Location = new System.Drawing.Point(113, 208);
            this.button_prohTopro.Name = "button_prohTopro";
            this.button_prohTopro.Size = new System.Drawing.Size(300, 30);
            this.button_prohTopro.Text = "将ProH开发相关文件导到项目输出目录";
            this.button_prohTopro.Click += new System.EventHandler(this.button_prohTopro_Click);
            // 
            // dataGridView_files
            // 
            this.dataGridView_files.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_file_name,
            this.Column_proh_file_size,
            this.Column_pro_file_size,
            this.Column_proh_file_date,
            this.Column_pro_file_date,
            this.Column_result,
            this.Column_op});
            this.dataGridView_files.AllowUserToAddRows = false;
            this.dataGridView_files.AllowUserToDeleteRows = false;
            this.dataGridView_files.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_files.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_files.Name = "dataGridView_files";
            this.dataGridView_files.ReadOnly = true;
            this.dataGridView_files.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_files_CellClick);
            // 
            // Column_file_name
            // 
            this.Column_file_name.HeaderText = "文件名";
            this.Column_file_name.Name = "Column_file_name";
            // 
            // Column_proh_file_size
            // 
            this.Column_proh_file_size.HeaderText = "ProH文件大小";
            this.Column_proh_file_size.Name = "Column_proh_file_size";
            // 
            // Column_pro_file_size
            // 
            this.Column_pro_file_size.HeaderText = "项目文件大小";
            this.Column_pro_file_size.Name = "Column_pro_file_size";
            // 
            // Column_proh_file_date
            // 
            this.Column_proh_file_date.HeaderText = "ProH文件日期";
            this.Column_proh_file_date.Name = "Column_proh_file_date";
            // 
            // Column_pro_file_date
            // 
            this.Column_pro_file_date.HeaderText = "项目文件日期";
            this.Column_pro_file_date.Name = "Column_pro_file_date";
            // 
            // Column_result
            // 
            this.Column_result.HeaderText = "结果";
            this.Column_result.Name = "Column_result";
            // 
            // Column_op
            // 
            this.Column_op.HeaderText = "操作";
            this.Column_op.Name = "Column_op";
            // 
            // timerMonitor
            // 
            this.timerMonitor.Interval = 200;
            this.timerMonitor.Tick += new System.EventHandler(this.timerMonitor_Tick);
            // 
            // timeMonit2
            // 
            this.timeMonit2.Tick += new System.EventHandler(this.timeMonit2_Tick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // UMainForm
            // 
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "UMainForm";
            this.Size = new System.Drawing.Size(1280, 800);
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_files)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Value2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_INDEX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_INDEX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownUGWRvalue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGindex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownUindex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSdoValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSdoSub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSdoMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSdoNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPdoValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPdoG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPdoNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewOutput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFollowDiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFollowMul)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFollowG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFollowU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownProbeIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownProbeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownProbe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownZero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPOT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAxis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOutputGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInputGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.panel_body.ResumeLayout(false);
            this.panel_body.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel_cc.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}

/*
 * Hosts a test panel for an EtherCAT motion controller, reached through the static YKCAT calls. It
 * shows bus, digital I/O and axis state, and drives single axis moves. The constructor builds the
 * cell styles and binding lists, fills the library-type list from the LibType enum, mirrors
 * mUserSys.axis into mParaSource, and binds the axis and I/O group counts to mUserSys. The Load
 * handler then fills the selectors and grid rows through InitText. On each timerMonitor tick,
 * StatusShow polls the controller and paints the grids and labels. mUserSys is the shared state:
 * its AxisNum, InputGroup and OutGroup size every loop and grid, and its per-axis settings feed
 * InitAxis, which pushes profile and soft limits before a move.
 */
using System.Data;
using System.Text;
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

using System.IO;

namespace NordaNix
{
    [ToolboxItem(true)]
    public partial class UMainForm : UserControl
    {
        #region 字段
        /// <summary>
        /// Cache for AppStartPath; an empty value means it has not been worked out yet.
        /// </summary>
        private string mAppStartPath;
        public string AppStartPath
        {
            get
            {
                // Computed lazily on first read. If GetAssemblyPath yields an empty string, the
                // cache stays empty and the path is recomputed on every access.
                if (string.IsNullOrEmpty(mAppStartPath))
                {
                    mAppStartPath = GetAssemblyPath();
                }
                return mAppStartPath;
            }
        }

        private string GetAssemblyPath()
        {
            string location = System.Reflection.Assembly.GetExecutingAssembly().CodeBase;

            // Uri.LocalPath turns the file URI into a normal path. Backslashes are then unified to
            // forward slashes so that a single LastIndexOf finds the last separator.
            location = new Uri(location).LocalPath.Replace('\\', '/');

            int idx = location.LastIndexOf('/');

            // Keeps the separator itself (idx + 1), so callers can append a file name directly.
            // With no slash at all, idx is -1 and the result is an empty string.
            location = location.Substring(0, idx + 1);

            if (!string.IsNullOrEmpty(location))
            {
                location = location.Replace('/', '\\');
            }

            return location;
        }

        /// <summary>
        /// Shared cell styles for bit displays: styleOn (blue) marks a set bit and styleOff (white)
        /// a clear one. StatusShow assigns these same two instances to every cell.
        /// </summary>
        DataGridViewCellStyle styleOn;
        DataGridViewCellStyle styleOff;
        /// <summary>
        /// Column index of the axis error text in dataGridViewAxis. StatusShow writes it and
        /// InitAxis clears it.
        /// </summary>
        private const int col_error = 11;

        private string mXmlPath
        {
            get
            {
                // Relies on the trailing backslash from GetAssemblyPath, giving for example
                // C:\App\bin\TestYKConfig.xml.
                return AppStartPath + "TestYKConfig.xml";
            }
        }

        /// <summary>
        /// Central system settings. Its AxisNum, InputGroup and OutGroup drive every grid size and
        /// loop, and its axis array holds the per-axis speeds, limits and move values.
        /// </summary>
        private UserSys mUserSys = null;

        /// <summary>
        /// Binding list that mirrors mUserSys.axis one entry per axis. UpdatemParaSource keeps it
        /// in step.
        /// </summary>
        private BindingList<UserAxis> mParaSource = null;

        //飞拍
        private BindingList<UserFly> FlySource = null;

        private bool isInit = false;

        Thread hReadResultProThread;
        Thread hReadSdoThread;
        private Thread[] thAutoAxis = new Thread[128];
        int axis_num = 0;//总轴数
        int[] stop_index = new int[64];//每个轴总共点数及当前已运行完点数

        check.CppFileUC cppFileUC = new check.CppFileUC();
        check.CsFileUC csFileUC = new check.CsFileUC();

        private FrmTrackConfig frmTrack = null;

        private AxisSetting axisSetting = null;
        #endregion

        #region 控件
        private IContainer components = null;
        private Label label1;
        private Label labelVer;
        private Label label2;
        private Label labelBusSts;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel1;
        private System.Windows.Forms.Timer timerMonitor;
        private Button btnInit;
        private ComboBox cbxLibtype;
        private System.Windows.Forms.Timer timeMonit2;
        private ContextMenuStrip contextMenuStrip1;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TableLayoutPanel tableLayoutPanel2;
        private DataGridView dataGridViewInput;
        private DataGridViewTextBoxColumn Bit0;
        private DataGridViewTextBoxColumn Bit1;
        private DataGridViewTextBoxColumn Bit2;
        private DataGridViewTextBoxColumn Bit3;
        private DataGridViewTextBoxColumn Bit4;
        private DataGridViewTextBoxColumn Bit5;
        private DataGridViewTextBoxColumn Bit6;
        private DataGridViewTextBoxColumn Bit7;
        private DataGridView dataGridViewOutput;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private Panel panel3;
        private TabPage tabPage3;
        private TableLayoutPanel tableLayoutPanel3;
        private Panel panel4;
        private GroupBox groupBox15;
        private CheckBox checkBoxFollowDW;
        private NumericUpDown numericUpDownFollowDiv;
        private NumericUpDown numericUpDownFollowMul;
        private NumericUpDown numericUpDownFollowG;
        private NumericUpDown numericUpDownFollowU;
        private Label labelFollowDiv;
        private Label labelFollowMul;
        private Label label39;
        private Label label40;
        private Button buttonFollowStart;
        private Panel panel2;
        private GroupBox groupBox14;
        private TextBox textBoxChangePos;
        private Button button2;
        private GroupBox groupBox7;
        private Label label34;
        private NumericUpDown numericUpDownProbeIndex;
        private Button buttonProbe;
        private ComboBox comboBoxProbeEdge;
        private NumericUpDown numericUpDownProbeType;
        private Label label29;
        private Label label37;
        private GroupBox groupBox6;
        private Label ShowRetuenL;
        private GroupBox groupBox9;
        private Button buttonAxisStop_IO;
        private ComboBox comboBoxIndexSel;
        private GroupBox groupBox11;
        private CheckBox checkBoxHomeInv;
        private CheckBox checkBoxLimitNInv;
        private CheckBox checkBoxLimitPInv;
        private Button buttonAxisPolarity;
        private GroupBox groupBox10;
        private Button buttonHomeIo;
        private ComboBox comboBoxProbe;
        private NumericUpDown numericUpDownProbe;
        private NumericUpDown numericUpDownZero;
        private NumericUpDown numericUpDownNot;
        private NumericUpDown numericUpDownPOT;
        private Label label21;
        private Label label10;
        private Label label8;
        private Label label7;
        private Label label6;
        private Button buttonAxisPara;
        private ComboBox comboBoxAcc;
        private Label label22;
        private GroupBox groupBox13;
        private GroupBox groupBox12;
        private Label labelDCCur;
        private Label label26;
        private Label labelDCMax;
        private Label label27;
        private Label labelDCMin;
        private Label label28;
        private Label labelPayCur;
        private Label labelPayMax;
        private Label labelPayMin;
        private Label label25;
        private Label label24;
        private Label label23;
        private Button buttonPayReset;
        private GroupBox groupBox8;
        private Button buttonStartTrack;
        private Button buttonTrack;
        private GroupBox groupBox4;
        private Button buttonAutoStart;
        private Button buttonTestLine2;
        private Button buttonAutoStop;
        private Button buttonTestLine4;
        private Button buttonTestCir;
        private Button buttonHome;
        private Button buttonTestLine3;
        private Button buttonMotoOn;
        private Button buttonMotoOff;
        private GroupBox groupBox3;
        private Button SpeedModeP;
        private Button buttonRstWarn;
        private Button SpeedModeN;
        private Button buttonAxisInc;
        private Button buttonAxisAbs;
        private Button buttonJogP;
        private Button buttonJogN;
        private Button buttonAxisProbe;
        private Button buttonAxisStop;
        private ComboBox comboBoxAxisSel;
        private Label label3;
        /// <summary>
        /// Column layout relied on by StatusShow: 0 command position, 1 feedback position, 2 to 9
        /// the eight status bits (bit j in column 2 + j), 10 speed, and col_error (11) the error
        /// description.
        /// </summary>
        private DataGridView dataGridViewAxis;
        private DataGridViewTextBoxColumn addrCmd;
        private DataGridViewTextBoxColumn addrRt;
        private DataGridViewTextBoxColumn axisBusy;
        private DataGridViewTextBoxColumn axisNot;
        private DataGridViewTextBoxColumn axisPot;
        private DataGridViewTextBoxColumn axisHome;
        private DataGridViewTextBoxColumn axisWarn;
        private DataGridViewTextBoxColumn axisReady;
        private DataGridViewTextBoxColumn softLimN;
        private DataGridViewTextBoxColumn softLimP;
        private DataGridViewTextBoxColumn speedRT;
        private DataGridViewTextBoxColumn error;
        private TabPage tabPage2;
        private GroupBox groupBox5;
        private CheckBox checkBoxUGHEX;
        private NumericUpDown numericUpDownUGWRvalue;
        private NumericUpDown numericUpDownGindex;
        private NumericUpDown numericUpDownUindex;
        private ComboBox comboBoxUGLen;
        private Label label30;
        private Button buttonUGWrite;
        private Button buttonUGRead;
        private Label label31;
        private Label label32;
        private Label label33;
        private GroupBox groupBox2;
        private CheckBox checkBoxSdoHex;
        private NumericUpDown numericUpDownSdoValue;
        private ComboBox comboBoxSdo;
        private NumericUpDown numericUpDownSdoSub;
        private NumericUpDown numericUpDownSdoMain;
        private NumericUpDown numericUpDownSdoNo;
        private Label label19;
        private Label label17;
        private Label label16;
        private Label label13;
        private Button buttonSdoWrite;
        private Button buttonSdoRead;
        private GroupBox groupBox1;
        private CheckBox checkBoxPdoHex;
        private NumericUpDown numericUpDownPdoValue;
        private NumericUpDown numericUpDownPdoG;
        private NumericUpDown numericUpDownPdoNo;
        private ComboBox comboBoxPdoLen;
        private Label label18;
        private Button buttonPdoWrite;
        private Button buttonPdoRead;
        private Label label12;
        private Label label11;
        private Label label9;
        private TabPage tabPage5;
        private Button Get_config_btr;
        private ListBox sysConfig;
        private Label label35;
        private ListBox listBoxPrint;
        private Label ext_data_din;
        private Label ecat_bin;
        private NumericUpDown numInputGroups;
        private Label label15;
        private NumericUpDown numOutputGroups;
        private Label label14;
        private NumericUpDown numericUpDown1;
        private Label label20;
        private Button buttonClearBus;
        private Button buttonRstBus;
        private TabPage tabPage7;
        private GroupBox groupBox17;
        private NumericUpDown numericUpDown_Value2;
        private Label label43;
        private ComboBox comboBoxType2;
        private Label label44;
        private ComboBox comboBoxElem2;
        private NumericUpDown numericUpDown_INDEX2;
        private Button buttonaElem_W2;
        private Button buttonaElem_R2;
        private Label label45;
        private Label label46;
        private GroupBox groupBox16;
        private Label label41;
        private ComboBox comboBoxType;
        private Label label36;
        private ComboBox comboBoxElem1;
        private TextBox numericUpDown_Value1;
        private NumericUpDown numericUpDown_INDEX;
        private Button buttonaElem_W1;
        private Button buttonaElem_R1;
        private Label label38;
        private Label label42;
        private TabPage tabPage8;
        private Panel panel_body;
        private Button button_prohTopro;
        private Button button_check;
        private Panel panel_cc;
        private Button button_proh_path_select;
        private Button button_pro_path_select;
        private TextBox textBox_proh_path;
        private Label label50;
        private TextBox textBox_pro_path;
        private Label label49;
        private Panel panel6;
        private RadioButton radioButton_language_cpp;
        private Label label48;
        private RadioButton radioButton_language_cs;
        private Panel panel7;
        private RadioButton radioButton_win64;
        private Label label47;
        private RadioButton radioButton_win32;
        private DataGridView dataGridView_files;
        private DataGridViewTextBoxColumn Column_file_name;
        private DataGridViewTextBoxColumn Column_proh_file_size;
        private DataGridViewTextBoxColumn Column_pro_file_size;
        private DataGridViewTextBoxColumn Column_proh_file_date;
        private DataGridViewTextBoxColumn Column_pro_file_date;
        private DataGridViewTextBoxColumn Column_result;
        private DataGridViewTextBoxColumn Column_op;
        #endregion

        #region 公开接口
        public UMainForm()
        {
            // The binding lists are created before InitializeComponent, so they already exist when
            // the designer-built controls are set up.
            mParaSource = new BindingList<UserAxis>();
            FlySource = new BindingList<UserFly>();
            InitializeComponent();
            styleOn = new DataGridViewCellStyle();
            styleOff = new DataGridViewCellStyle();
            styleOn.BackColor = System.Drawing.Color.Blue;
            styleOff.BackColor = System.Drawing.Color.White;

            // In design mode the constructor stops here, so no config is loaded and nothing is
            // bound.
            if (this.DesignMode)
            {
                return;
            }
            LoadConfig();
            // The library-type list shows the LibType member names in declaration order. Selecting
            // index 0 requires the enum to have at least one member.
            string[] types = Enum.GetNames(typeof(LibType));
            foreach (string type in types)
            {
                cbxLibtype.Items.Add(type);
            }
            // DropDownList stops free text, so the selection is always one of the enum names.
            cbxLibtype.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxLibtype.SelectedIndex = 0;
            // UpdatemParaSource reads mUserSys.axis, so it must run after LoadConfig. The binding
            // in InitUserSysUI likewise uses mUserSys as its data source.
            UpdatemParaSource();
            InitUserSysUI();
            InitBindCheck();
        }

        //获取系统配置信息
        public void GetConfig()
        {
            SysInfo sysInfo;
            // Every line below is appended without clearing sysConfig, so calling GetConfig twice
            // lists the configuration twice.
            RetCode ret = YKCAT.YK_GetConfig(out sysInfo);
            if (ret == RetCode.RET_OK)
            {
                sysConfig.Items.Add("加密狗硬件序列号:" + sysInfo.dog_serial_id.ToString());
                // The axis, e-cam, vision and coordinate-system licence lines are only added when
                // the total or the used count is non-zero. Each line shows the two values as
                // total-used.
                if (sysInfo.dog_axis_num != 0 || sysInfo.dog_axis_used != 0)
                    sysConfig.Items.Add("加密狗轴数量授权:" + sysInfo.dog_axis_num.ToString() + "-" + sysInfo.dog_axis_used.ToString());
                // The motion licence line is always added. It is labelled advanced only when
                // dog_moiton_num is exactly 2; any other value, including 0, is labelled basic.
                if (sysInfo.dog_moiton_num == 2)//dog_moiton_num: 基础运动为1，高级运动为2
                {
                    sysConfig.Items.Add("加密狗运动控制授权:高级运动" + sysInfo.dog_moiton_num.ToString() + "-" + sysInfo.dog_moiton_used.ToString());
                }
                else
                {
                    sysConfig.Items.Add("加密狗运动控制授权:基础运动" + sysInfo.dog_moiton_num.ToString() + "-" + sysInfo.dog_moiton_used.ToString());
                }
                if (sysInfo.dog_ecam_num != 0 || sysInfo.dog_ecam_used != 0)
                    sysConfig.Items.Add("加密狗电子凸轮数量授权:" + sysInfo.dog_ecam_num.ToString() + "-" + sysInfo.dog_ecam_used.ToString());
                if (sysInfo.dog_vision_num != 0 || sysInfo.dog_vision_used != 0)
                    sysConfig.Items.Add("加密狗视觉授权:" + sysInfo.dog_vision_num.ToString() + "-" + sysInfo.dog_vision_used.ToString());
                if (sysInfo.dog_crd_num != 0 || sysInfo.dog_crd_used != 0)
                    sysConfig.Items.Add("加密坐标系授权:" + sysInfo.dog_crd_num.ToString() + "-" + sysInfo.dog_crd_used.ToString());
                // Expiry lines appear only when dog_date_flag is 1. The date is printed as
                // year-month-day without zero padding, for example 2030-1-5.
                if (sysInfo.dog_date_flag == 1)
                {
                    sysConfig.Items.Add("加密狗带日期授权标志:" + sysInfo.dog_date_flag.ToString());
                    sysConfig.Items.Add("加密狗到期日期为:" + sysInfo.dog_date_year.ToString() + "-" + sysInfo.dog_date_month.ToString() + "-" + sysInfo.dog_date_day.ToString());
                }
                sysConfig.Items.Add("总线轴数量(包含不启用轴):" + sysInfo.ecat_axis_num.ToString());
                sysConfig.Items.Add("总线数字输入数量(字节单位):" + sysInfo.ecat_input_num.ToString());
                sysConfig.Items.Add("总线数字输出数量(字节单位):" + sysInfo.ecat_output_num.ToString());
                sysConfig.Items.Add("脉冲卡轴数量:" + sysInfo.card_axis_num.ToString());
                sysConfig.Items.Add("脉冲卡数字输入数量(字节单位)):" + sysInfo.card_input_num.ToString());
                sysConfig.Items.Add("脉冲卡数字输出数量(字节单位)):" + sysInfo.card_output_num.ToString());
            }
            else
            {
                // On failure, the only output is the RetCode enum name.
                sysConfig.Items.Add("获取配置失败:" + ret.ToString());
            }
        }

        #endregion

        #region 内部函数与事件
        /// <summary>
        /// Synchronises mParaSource with mUserSys.axis on the UI thread. Any exception, including
        /// one from a null mUserSys, is caught and only written to the console.
        /// </summary>
        private void UpdatemParaSource()
        {
            try
            {
                if (dataGridViewAxis.InvokeRequired)
                {
                    // Invoke runs this same method synchronously on the grid's thread, because a
                    // BindingList bound to a control must only be changed from that thread.
                    dataGridViewAxis.Invoke(new Action(UpdatemParaSource));
                }
                else
                {
                    UserAxis[] Axises = mUserSys.axis;
                    if (mParaSource == null)
                    {
                        mParaSource = new BindingList<UserAxis>();
                    }
                    // The list is rebuilt only when the lengths differ. Replacing axis objects
                    // while keeping the same count leaves the old entries in place.
                    if (Axises != null && mParaSource.Count == Axises.Length)
                    {
                        return;
                    }
                    // When Axises is null, the list is cleared and left empty.
                    mParaSource.Clear();
                    if (Axises != null)
                    {
                        foreach (UserAxis item in Axises)
                        {
                            mParaSource.Add(item);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// 读取轴配置到界面
        /// </summary>
        private void InitText()
        {

            int cardVer = 0;
            RetCode ret = YKCAT.YK_LibVer(out cardVer);
            // labelVer shows cardVer whatever YK_LibVer returns; on failure that is the value the
            // out parameter was given, 0 if the call did not set it.
            labelVer.Text = cardVer.ToString();

            buttonAxisPara.Text = "轴参数";



            // Setting RowCount only when it differs avoids rebuilding rows needlessly. The same
            // check appears in InitAxis and StatusShow, so the grid follows AxisNum after it
            // changes through the bound numericUpDown1.
            if (dataGridViewAxis.RowCount != mUserSys.AxisNum)
                dataGridViewAxis.RowCount = mUserSys.AxisNum;

            comboBoxAxisSel.Items.Clear();
            comboBoxIndexSel.Items.Clear();
            //驱动轴序号从0开始
            for (int i = 0; i < mUserSys.AxisNum; i++)
            {
                dataGridViewAxis.Rows[i].HeaderCell.Value = "轴" + i.ToString();
                // Axis selector items are 0 to AxisNum-1 in order. Their SelectedIndex therefore
                // equals the axis number, which buttonAxisInc_Click uses directly.
                comboBoxAxisSel.Items.Add(i.ToString());
            }
            // Needs AxisNum of at least 1. Setting SelectedIndex to 0 on an empty ComboBox throws
            // ArgumentOutOfRangeException, and the same holds for the input selector below when
            // InputGroup is 0.
            comboBoxAxisSel.SelectedIndex = 0;


            //输入从0开始

            for (int i = 0; i < mUserSys.InputGroup * 8; i++)
            {
                // Lists one entry per input bit, eight per group. For example, 2 groups give bit
                // numbers 0 to 15.
                comboBoxIndexSel.Items.Add(i.ToString());
            }
            comboBoxIndexSel.SelectedIndex = 0;
            //轴设置



            comboBoxProbe.SelectedIndex = 0;
            //Pdo



            comboBoxElem1.SelectedIndex = 0;
            comboBoxType.SelectedIndex = 0;

            comboBoxElem2.SelectedIndex = 0;
            comboBoxType2.SelectedIndex = 0;

            // The item order matters because InitAxis passes SelectedIndex straight on as
            // acc_type: 0 trapezoid, 1 S-curve, 2 multi-order curve. Index 1 is the default.
            comboBoxAcc.Items.Add("梯形");
            comboBoxAcc.Items.Add("S曲线");
            comboBoxAcc.Items.Add("多次曲线");
            comboBoxAcc.SelectedIndex = 1;

            ShowRetuenL.Text = "......";

            EcatMsg.DescInit();
        }

        /// <summary>
        /// 初始化轴参数
        /// </summary>
        /// <param name="axisIdx"></param>
        private void InitAxis(uint axisIdx)
        {
            //轴参数设置
            AxisConfig gcAxisInfo;

            // Builds the motion profile for one axis from mUserSys.axis[axisIdx]. The acceleration
            // type comes from comboBoxAcc, and s_rate, inp and the res fields are fixed values.
            // axisIdx must be below the length of mUserSys.axis.
            gcAxisInfo = new AxisConfig();
            gcAxisInfo.min_speed = mUserSys.axis[axisIdx].MinSpeed;
            gcAxisInfo.max_speed = mUserSys.axis[axisIdx].MaxSpeed;
            gcAxisInfo.acc_time = mUserSys.axis[axisIdx].AccTime;
            gcAxisInfo.dec_time = mUserSys.axis[axisIdx].DecTime;
            gcAxisInfo.acc_type = comboBoxAcc.SelectedIndex;
            gcAxisInfo.s_rate = 100;
            gcAxisInfo.inp = 50;          
            gcAxisInfo.home_offset = mUserSys.axis[axisIdx].HomeOffset;
            gcAxisInfo.res3 = 0;
            gcAxisInfo.res4 = 0;
            gcAxisInfo.res5 = 0;
            gcAxisInfo.res6 = 0;
            gcAxisInfo.res7 = 0;
            gcAxisInfo.res8 = 0;
            gcAxisInfo.res9 = 0;
            // The profile is sent before the soft limits. The second call replaces ret, so only
            // the limit result remains afterwards.
            RetCode ret = YKCAT.YK_AxisSetProfile(axisIdx, gcAxisInfo);
            double posLmt = mUserSys.axis[axisIdx].SoftPot;
            double negLmt = mUserSys.axis[axisIdx].SoftNot;
            // SoftPot is passed as the positive limit and SoftNot as the negative one, in that
            // argument order.
            ret = YKCAT.YK_AxisSetLimit(axisIdx, posLmt, negLmt);

            if (dataGridViewAxis.RowCount != mUserSys.AxisNum)
                dataGridViewAxis.RowCount = mUserSys.AxisNum;
            // Clears the error cell for this axis. StatusShow only ever writes non-zero errors, so
            // an error stays displayed until InitAxis runs again for that axis.
            dataGridViewAxis[col_error, (int)axisIdx].Value = "";
            dataGridViewAxis[col_error, (int)axisIdx].ToolTipText = "";

        }
        /// <summary>
        /// 初始化轴
        /// </summary>
        private void InitAxis()
        {
            //轴参数初始化

            for (uint axisIdx = 0; axisIdx < mUserSys.AxisNum; axisIdx++)
            {
                // Assumes mUserSys.axis holds at least AxisNum entries.
                InitAxis(axisIdx);
            }
        }
        /// <summary>
        /// 设置开关量页面个数
        /// </summary>
        private void DIOSetGrid()
        {
            // Each grid row stands for one byte group, and its eight Bit columns are bits 0 to 7
            // of that byte.
            dataGridViewInput.RowCount = mUserSys.InputGroup;
            dataGridViewOutput.RowCount = mUserSys.OutGroup;

            for (int i = 0; i < dataGridViewInput.RowCount; i++)
            {
                dataGridViewInput.Rows[i].HeaderCell.Value = "输入" + i.ToString();
            }

            for (int i = 0; i < dataGridViewOutput.RowCount; i++)
            {
                dataGridViewOutput.Rows[i].HeaderCell.Value = "输出" + i.ToString();
            }
        }

        /// <summary>
        /// 初始化系统后绑定UI
        /// </summary>
        private void InitUserSysUI()
        {
            //绑定轴数
            numericUpDown1.DataBindings.Add("Value", mUserSys, "AxisNum", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            //绑定输入组
            numInputGroups.DataBindings.Add("Value", mUserSys, "InputGroup", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            //绑定输出组
            numOutputGroups.DataBindings.Add("Value", mUserSys, "OutGroup", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            // The width choices for PDO, SDO and the U/G access are in the order 8, 16 and 32 bit,
            // and each defaults to 8 bit.
            comboBoxPdoLen.Items.Add("8位");
            comboBoxPdoLen.Items.Add("16位");
            comboBoxPdoLen.Items.Add("32位");
            comboBoxPdoLen.SelectedIndex = 0;

            comboBoxSdo.Items.Add("8位");
            comboBoxSdo.Items.Add("16位");
            comboBoxSdo.Items.Add("32位");
            comboBoxSdo.SelectedIndex = 0;

            comboBoxUGLen.Items.Add("8位");
            comboBoxUGLen.Items.Add("16位");
            comboBoxUGLen.Items.Add("32位");
            comboBoxUGLen.SelectedIndex = 0;

            comboBoxProbeEdge.SelectedIndex = 0;
            textBoxChangePos.Text = "0";
        }

        /// <summary>
        /// Returns false for a null or empty path and for any exception raised by File.Exists, so
        /// it never throws.
        /// </summary>
        private static bool FileExist(string path)
        {
            try
            {
                if (string.IsNullOrEmpty(path))
                {
                    return false;
                }
                return System.IO.File.Exists(path);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 界面状态更新
        /// </summary>
        private void StatusShow()
        {
            EcatSts ecatSts;
            // EcatMsg.ParseMsg turns the bus status structure into the label text.
            RetCode ret = YKCAT.YK_BusGetStatus(out ecatSts);
            labelBusSts.Text = EcatMsg.ParseMsg(ecatSts);

            byte[] readbuff = new byte[128];
            int readlen = 0;
            // Reads up to 128 bytes of bus print output; readlen reports how many bytes are valid.
            YKCAT.YK_BusGetPrint(readbuff, readbuff.Length, out readlen);
            if (readlen != 0)
            {
                // The bytes are decoded with the system default code page. Line breaks become two
                // spaces, and splitting on '[' and ']' and re-joining drops the brackets. Example:
                // "[Info]\r\nLink up" becomes "[Info]  Link up", then "Info  Link up".
                string printText = System.Text.Encoding.Default.GetString(readbuff, 0, readlen);
                printText = printText.Replace("\r\n", "  ");
                string[] strarry = printText.Split('[', ']');
                string final = "";
                for (int i = 0; i < strarry.Length; i++)
                {
                    final += strarry[i];
                }
                final = final.Trim();
                // Empty or whitespace-only output adds no line. Any other output is logged with
                // the current local time in front.
                if (!string.IsNullOrEmpty(final))
                {
                    DateTime dt = System.DateTime.Now;
                    listBoxPrint.Items.Add(dt.ToString() + " " + final);
                }
            }

            //Dio show
            byte byteIn = 0x00;
            // Limits the loop to the rows that actually exist, so a larger InputGroup set before
            // DIOSetGrid runs cannot index past the grid.
            int kCount = mUserSys.InputGroup;
            if (kCount > dataGridViewInput.RowCount)
            {
                kCount = dataGridViewInput.RowCount;//控件个数与实际一致
            }
            for (int kk = 0; kk < kCount; kk++)
            {
                ret = YKCAT.YK_DiGetByte((UInt32)kk, out byteIn);
                for (int j = 0; j < 8; j++)
                {
                    // The shift binds tighter than &, so this tests byteIn & (1 << j). Example:
                    // byteIn 0x81 turns columns 0 and 7 blue and the rest white.
                    if ((byteIn & 0x01 << j) == 0)
                    {
                        dataGridViewInput[j, kk].Style = styleOff;
                    }
                    else
                    {
                        dataGridViewInput[j, kk].Style = styleOn;
                    }
                }
            }

            byte byteOut = 0x00;
            kCount = mUserSys.OutGroup;
            if (kCount > dataGridViewOutput.RowCount)
            {
                kCount = dataGridViewOutput.RowCount;//控件个数与实际一致
            }
            for (int oo = 0; oo < kCount; oo++)
            {
                ret = YKCAT.YK_DoGetByte((UInt32)oo, out byteOut);
                for (int j = 0; j < 8; j++)
                {
                    if ((byteOut & 0x01 << j) == 0)
                    {
                        dataGridViewOutput[j, oo].Style = styleOff;
                    }
                    else
                    {
                        dataGridViewOutput[j, oo].Style = styleOn;
                    }
                }
            }

            //Axis
            UInt32 axisSts = 0x00;

            if (dataGridViewAxis.RowCount != mUserSys.AxisNum)
                dataGridViewAxis.RowCount = mUserSys.AxisNum;
            // Status bits 0x01 to 0x80 map in order to columns 2 to 9. Example: axisSts 0x05 marks
            // columns 2 and 4 blue and columns 3 and 5 to 9 white.
            for (int i = 0; i < mUserSys.AxisNum; i++)
            {
                ret = YKCAT.YK_AxisGetStatus((UInt32)i, out axisSts);
                int nGrid = 2;
                if ((axisSts & 0x01) == 0x00)
                    dataGridViewAxis[nGrid, i].Style = styleOff;
                else
                    dataGridViewAxis[nGrid, i].Style = styleOn;
                nGrid++;
                if ((axisSts & 0x02) == 0x00)
                    dataGridViewAxis[nGrid, i].Style = styleOff;
                else
                    dataGridViewAxis[nGrid, i].Style = styleOn;
                nGrid++;
                if ((axisSts & 0x04) == 0x00)
                    dataGridViewAxis[nGrid, i].Style = styleOff;
                else
                    dataGridViewAxis[nGrid, i].Style = styleOn;
                nGrid++;
                if ((axisSts & 0x08) == 0x00)
                    dataGridViewAxis[nGrid, i].Style = styleOff;
                else
                    dataGridViewAxis[nGrid, i].Style = styleOn;
                nGrid++;
                if ((axisSts & 0x10) == 0x00)
                    dataGridViewAxis[nGrid, i].Style = styleOff;
                else
                    dataGridViewAxis[nGrid, i].Style = styleOn;
                nGrid++;
                if ((axisSts & 0x20) == 0x00)
                    dataGridViewAxis[nGrid, i].Style = styleOff;
                else
                    dataGridViewAxis[nGrid, i].Style = styleOn;
                nGrid++;
                if ((axisSts & 0x40) == 0x00)
                    dataGridViewAxis[nGrid, i].Style = styleOff;
                else
                    dataGridViewAxis[nGrid, i].Style = styleOn;
                nGrid++;
                if ((axisSts & 0x80) == 0x00)
                    dataGridViewAxis[nGrid, i].Style = styleOff;
                else
                    dataGridViewAxis[nGrid, i].Style = styleOn;
                nGrid++;
            }

            double dblData = 0;
            for (int i = 0; i < mUserSys.AxisNum; i++)
            {
                //轴命令位置
                ret = YKCAT.YK_AxisGetPosCmd((UInt32)i, out dblData);
                // Positions are shown with three decimals and speed with two. The out value from
                // the previous call is reused if a call does not set it.
                dataGridViewAxis[0, i].Value = dblData.ToString("F3");
                //轴编码器
                ret = YKCAT.YK_AxisGetPosRt((UInt32)i, out dblData);
                dataGridViewAxis[1, i].Value = dblData.ToString("F3");
                //轴速度
                ret = YKCAT.YK_AxisGetSpeed((UInt32)i, out dblData);
                dataGridViewAxis[10, i].Value = dblData.ToString("F2");
                uint error = 0;
                YKCAT.YK_AxisGetError((UInt32)i, out error);
                // An error of 0 leaves the cell as it was, so an earlier description is not
                // cleared here.
                if (error != 0)
                {
                    string desc = YKCAT.GetAxisErrorString(error);
                    dataGridViewAxis[col_error, i].Value = desc;
                    dataGridViewAxis[col_error, i].ToolTipText = desc;
                }

            }

            //负载率
            EcatPayLoad payLoad;
            // Shows the bus load and DC shift as minimum, maximum and current values. The minimum
            // and maximum can be reset with buttonPayReset.
            YKCAT.YK_BusGetPayLoad(out payLoad);
            labelPayMin.Text = payLoad.min_payload.ToString();
            labelPayMax.Text = payLoad.max_payload.ToString();
            labelPayCur.Text = payLoad.cur_payload.ToString();
            labelDCMin.Text = payLoad.min_shift.ToString();
            labelDCMax.Text = payLoad.max_shift.ToString();
            labelDCCur.Text = payLoad.cur_shift.ToString();
        }

        private void buttonPayReset_Click(object sender, EventArgs e)
        {
            // Clears the controller's stored load minimum and maximum; the next StatusShow pass
            // shows the fresh values.
            YKCAT.YK_BusClearPayLoad();
        }


        private void timerMonitor_Tick(object sender, EventArgs e)
        {
            // Stopping and restarting the timer restarts its interval, so the next poll comes one
            // full interval after StatusShow finishes, however long the bus calls take. If
            // StatusShow throws, the restart is skipped and polling stops.
            timerMonitor.Enabled = false;
            StatusShow();
            timerMonitor.Enabled = true;
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            if (this.DesignMode)
            {
                return;
            }
            // Fills the selectors and grid rows once the control loads, after the constructor has
            // loaded mUserSys.
            InitText();
        }
        #endregion

        #region 点位运动

        #region 相对
        private void buttonAxisInc_Click(object sender, EventArgs e)
        {
            // The move is skipped when CheckTips returns false.
            if (!CheckTips())
            {
                return;
            }
            UInt32 axis = 0;
            int vel = 0;
            int pulseCmd = 0;
            // The selector index is the axis number because InitText adds items 0 to AxisNum-1 in
            // order. The move distance and speed come from that axis's IncValue and RunSpeed.
            axis = (UInt32)comboBoxAxisSel.SelectedIndex;
            vel = mUserSys.axis[axis].RunSpeed;
            pulseCmd = mUserSys.axis[axis].IncValue;

            // Sends the current profile, acceleration type and soft limits to the axis, and clears
            // its error cell, before the relative move starts.
            InitAxis(axis);
            //轴相对运动
            RetCode ret = YKCAT.YK_AxisMovInc(axis, pulseCmd, vel);

            // The result of YK_AxisMovInc is handed to ShowReturn.
            ShowReturn(ret);
        }
        #endregion

        #endregion
    }
}

/*
 * Turns the numeric error, warning and link fields of an EcatSts record into one readable status
 * line. One of the two init methods must first fill the shared static lookup tables with either
 * Chinese or English text. ParseMsg or ParseMsg_E then passes each group of fields to UpdateInfo2:
 * a type, two codes and two packed time words. UpdateInfo2 picks a table key, looks up the text
 * and formats the raw codes and the timestamp. Non-empty results are joined with spaces after a
 * running-or-initializing prefix.
 */
using System;
using System.Collections.Generic;

namespace NordaNix
{
    /// <summary>
    /// All state is static, so every caller in the process shares the same tables. The language of
    /// looked-up text is fixed by whichever init method ran, not by which parse method is called.
    /// </summary>
    public class EcatMsg
    {
        /// <summary>
        /// Application error texts, looked up by the group's type value (UpdateInfo2 is called with
        /// idx 0 for this table).
        /// </summary>
        private static Dictionary<int, string> app_err = new Dictionary<int, string>();
        /// <summary>
        /// Application warning texts, also looked up by the warning group's type value.
        /// </summary>
        private static Dictionary<int, string> app_warn = new Dictionary<int, string>();
        /// <summary>
        /// AL status texts, looked up by code2 of the ESC group because ParseMsg passes idx 2 for
        /// it.
        /// </summary>
        private static Dictionary<int, string> al_err = new Dictionary<int, string>();
        /// <summary>
        /// CoE SDO abort texts keyed by the abort code written in hex, matched against code2 of the
        /// CoE group.
        /// </summary>
        private static Dictionary<int, string> coe_err = new Dictionary<int, string>();
        /// <summary>
        /// Link error texts, looked up by type for both the Link group and the Servo group.
        /// </summary>
        private static Dictionary<int, string> link_err = new Dictionary<int, string>();

        private static Dictionary<string, string> m3_link = new Dictionary<string, string>();
        private static Dictionary<int, string> m3_sts = new Dictionary<int, string>();

        /// <summary>
        /// Fills all five tables with Chinese text. Dictionary.Add throws ArgumentException on a
        /// key that is already present, and nothing here clears the tables. So a second call to
        /// this method, or a call to DescInit_E after it, throws at the first repeated key.
        /// </summary>
        public static void DescInit()
        {
            // Keys are sparse, for example 10, 20, 21, 30. Any number without an entry, such as
            // 11, yields the caller's unknown text instead of a message.
            app_err.Add(1, "ECAT配置文件版本太高");
            app_err.Add(2, "ECAT配置文件格式错误");
            app_err.Add(10, "从站数量不匹配");
            app_err.Add(20, "从站配置地址不匹配");
            app_err.Add(21, "从站地址编址错误");
            app_err.Add(30, "从站EEPROM没有准备好");
            app_err.Add(40, "制造商ID不匹配");
            app_err.Add(50, "产品ID不匹配");
            app_err.Add(60, "SM配置不匹配");
            app_err.Add(70, "SM数量或类型不匹配");
            app_err.Add(80, "FMMU配置不匹配");
            app_err.Add(85, "DC从站同步失败");
            app_err.Add(89, "向Init切换失败");
            app_err.Add(90, "向PreOP切换失败");
            app_err.Add(100, "向SafeOP切换失败");
            app_err.Add(110, "向OP切换失败");
            app_err.Add(120, "SDO初始化失败");
            app_err.Add(130, "PDO初始化失败");
            app_err.Add(140, "读PDO失败");
            app_err.Add(150, "读SDO失败");
            app_err.Add(160, "写SDO失败");
            app_err.Add(170, "SDO表溢出");
            app_err.Add(180, "打开网卡失败");
            app_err.Add(190, "网络链路没有连接");
            app_err.Add(200, "PDO通讯失败");
            app_err.Add(210, "PDO配置不匹配");
            app_err.Add(212, "PDO配置不完整");
            app_err.Add(220, "PDS切换失败");
            app_err.Add(230, "实时系统初始化失败");
            app_err.Add(240, "正在初始化运动模式");
            app_err.Add(250, "电机上电中");
            app_err.Add(260, "和DC主站失去同步");
            app_err.Add(270, "运动库错误");

            // AL status numbers skip ranges, for example nothing between 45 and 48 or between 55
            // and 66, so those codes print as unknown.
            al_err.Add(1, "未知错误");
            al_err.Add(2, "无内存");
            al_err.Add(17, "无效的状态请求");
            al_err.Add(18, "未知的状态请求");
            al_err.Add(19, "不支持引导状态I->B");
            al_err.Add(20, "固件程序无效I->P");
            al_err.Add(21, "无效的邮箱配置I->B");
            al_err.Add(22, "无效的邮箱配置I->P");
            al_err.Add(23, "无效SM通道配置P->S S->O");
            al_err.Add(24, "无有效的输入数据O S->O");
            al_err.Add(25, "无有效的输出数据O S->O");
            al_err.Add(26, "同步错误O S->O");
            al_err.Add(27, "SM看门狗");
            al_err.Add(28, "无效的SM类型");
            al_err.Add(29, "无效的输出配置");
            al_err.Add(30, "无效的输入配置");
            al_err.Add(31, "无效的看门狗配置");
            al_err.Add(32, "从站需要冷启动");
            al_err.Add(33, "从站需要Init状态");
            al_err.Add(34, "从站需要PreOP状态");
            al_err.Add(35, "从站需要SafeOP状态");
            al_err.Add(36, "无效的TxPDO映射P->S");
            al_err.Add(37, "无效的RxPDO映射P->S");
            al_err.Add(38, "设置不一致P->S");
            al_err.Add(39, "不支持FreeRun P->S");
            al_err.Add(40, "不支持SyncMode P->S");
            al_err.Add(41, "FreeRun需要3个缓冲区模式 P->S");
            al_err.Add(42, "BackGround看门狗");
            al_err.Add(43, "无有效的输入和输出");
            al_err.Add(44, "DC使能后没有检测到SYNC0信号");
            al_err.Add(45, "No Sync");
            al_err.Add(48, "无效的DC SYNC配置");
            al_err.Add(49, "无效的DC锁存配置");
            al_err.Add(50, "PLL错误");
            al_err.Add(51, "无效的DC IO错误");
            al_err.Add(52, "无效的DC超时错误");
            al_err.Add(53, "无效的DC同步周期时间");
            al_err.Add(54, "无效的DC Sync0 Cycle Time");
            al_err.Add(55, "无效的DC Sync1 Cycle Time");
            al_err.Add(66, "EOE邮箱通讯错误");
            al_err.Add(67, "COE邮箱通讯错误");
            al_err.Add(68, "FOE邮箱通讯错误");
            al_err.Add(69, "SOE邮箱通讯错误");
            al_err.Add(79, "VOE邮箱通讯错误");
            al_err.Add(80, "EEPROM无访问");
            al_err.Add(81, "EEPROM错误");
            al_err.Add(96, "从站本地重启");
            al_err.Add(97, "Device Identification value updated");

            // Warning keys mirror the error numbering style. The closely related 150 and 151 are
            // separate entries that distinguish the bus from the configuration.
            app_warn.Add(10, "自动使能时控制模式无效");
            app_warn.Add(20, "检查电子齿轮参数时发生错误");
            app_warn.Add(21, "设置插补时间时发生错误");
            app_warn.Add(30, "切换控制模式时发生错误");
            app_warn.Add(31, "访问的从站不存在");
            app_warn.Add(40, "写控制命令时发生错误");
            app_warn.Add(50, "回零时发生错误");
            app_warn.Add(60, "从站内部发生报警");
            app_warn.Add(70, "驱动器运动跟随错误");
            app_warn.Add(80, "有coe紧急数据未处理");
            app_warn.Add(81, "有coe重试数据未处理");
            app_warn.Add(90, "启动参数和实际值不匹配");
            app_warn.Add(100, "断线错误");
            app_warn.Add(110, "SDO队列有超时发生");
            app_warn.Add(120, "PDO配置不完整");
            app_warn.Add(130, "运动轴资源重复使用");
            app_warn.Add(140, "PDO通讯有错误");
            app_warn.Add(150, "总线上有重复的站号");
            app_warn.Add(151, "配置中有重复的站号");

            // The hex keys are stored as int. The largest, 0x8000023, is still a positive int, so
            // a code2 value read from the status record compares directly.
            coe_err.Add(0x5030000, "分段传输时翻转位无变化");
            coe_err.Add(0x5040000, "SDO传输超时");
            coe_err.Add(0x5040001, "命令码无效");
            coe_err.Add(0x5040005, "内存溢出");
            coe_err.Add(0x6010000, "不支持对某一对象的操作");
            coe_err.Add(0x6010001, "读一个只写的数据对象");
            coe_err.Add(0x6010002, "写一个只读的数据对象");
            coe_err.Add(0x6030002, "写一个只读的数据对象");
            coe_err.Add(0x6020000, "数据对象在数据字典中不存在");
            coe_err.Add(0x6040041, "数据对象不能映射到PDO中");
            coe_err.Add(0x6040042, "数据对象的数量和长度超过了PDO数据长度");
            coe_err.Add(0x6040043, "常规的参数不兼容");
            coe_err.Add(0x6040047, "设备中内部不兼容");
            coe_err.Add(0x6060000, "由于硬件错误导致操作失败");
            coe_err.Add(0x6070010, "服务参数长度不匹配");
            coe_err.Add(0x6070012, "服务参数长度过长");
            coe_err.Add(0x6070013, "服务参数长度过短");
            coe_err.Add(0x6090011, "子索引不存在");
            coe_err.Add(0x6090030, "写入数据值超过范围");
            coe_err.Add(0x6090031, "写入数据值太大");
            coe_err.Add(0x6090032, "写入数据值太小");
            coe_err.Add(0x6090036, "最大值小于最小值");
            coe_err.Add(0x8000000, "普通错误");
            coe_err.Add(0x8000020, "数据不可以被传输或保存到应用程序");
            coe_err.Add(0x8000021, "由于本地控制原因数据不可以被传输或保存到应用程序");
            coe_err.Add(0x8000022, "由于当前设备原因数据不可以被传输或保存到应用程序");
            coe_err.Add(0x8000023, "对象字典动态生成错误或没有找到对象字典");

            // Only codes 10 to 14 are defined. Because ParseMsg also uses this table for the Servo
            // group, servo types outside this set print as unknown.
            link_err.Add(10, "链路寻址错误");
            link_err.Add(11, "链路发送数据失败");
            link_err.Add(12, "链路接收数据失败");
            link_err.Add(13, "线路断开");
            link_err.Add(14, "读写ESC寄存器出错");
        }

        /// <summary>
        /// Adds the same keys as DescInit with English text. Output language is therefore chosen by
        /// which init runs, and the same once-only rule applies because both methods use Add on the
        /// shared tables.
        /// </summary>
        public static void DescInit_E()
        {
            app_err.Add(1, "The ECAT configuration file version is too high");
            app_err.Add(2, "The ECAT configuration file is in bad format");
            app_err.Add(10, "Number of slave stations does not match");
            app_err.Add(20, "Slave configuration addresses do not match");
            app_err.Add(21, "Error in slave address addressing");
            app_err.Add(30, "Slave address addressing error Slave EEPROM not prepared");
            app_err.Add(40, "Manufacturer ID does not match");
            app_err.Add(50, "Product ID does not match");
            app_err.Add(60, "The SM configuration does not match");
            app_err.Add(70, "The SM quantity or type does not match");
            app_err.Add(80, "FMMU configuration mismatch");
            app_err.Add(85, "DC slave synchronization failed");
            app_err.Add(89, "Switching to Init failed");
            app_err.Add(90, "Switch to PreOP failed");
            app_err.Add(100, "Switch to SafeOP failed");
            app_err.Add(110, "switch to OP Failed");
            app_err.Add(120, "SDO initialization failed");
            app_err.Add(130, "PDO initialization failed");
            app_err.Add(140, "Failed to read PDO");
            app_err.Add(150, "Failed to read SDO");
            app_err.Add(160, "Failed to write SDO");
            app_err.Add(170, "SDO table overflow");
            app_err.Add(180, "Failed to open the network card");
            app_err.Add(190, "network link is not connected");
            app_err.Add(200, "PDO communication failed");
            app_err.Add(210, "PDO configuration does not match");
            app_err.Add(212, "Incomplete PDO configuration");
            app_err.Add(220, "PDS switch failed");
            app_err.Add(230, "Real-time system initialization failed");
            app_err.Add(240, "Initializing sport mode");
            app_err.Add(250, "motor is being powered on");
            app_err.Add(260, "Loss of synchronization with the DC master");
            app_err.Add(270, "Motion library error");

            al_err.Add(1, "unknown mistake");
            al_err.Add(2, "No running memory");
            al_err.Add(17, "Invalid status request");
            al_err.Add(18, "Unknown status request");
            al_err.Add(19, "Does not support boot state I-> B");
            al_err.Add(20, "Invalid firmware program I-> P");
            al_err.Add(21, "Invalid mailbox configuration I->B");
            al_err.Add(22, "Invalid mailbox configuration I->P");
            al_err.Add(23, "Invalid SM channel configuration P->S S->O");
            al_err.Add(24, "No valid input data O S->O");
            al_err.Add(25, "No valid output data O S->O");
            al_err.Add(26, "Synchronization error O S->O");
            al_err.Add(27, "SM watchdog");
            al_err.Add(28, "Invalid SM type");
            al_err.Add(29, "Invalid output configuration");
            al_err.Add(30, "Invalid input configuration");
            al_err.Add(31, "Invalid watchdog configuration");
            al_err.Add(32, "Slave needs a cold start");
            al_err.Add(33, "Slave needs Init status");
            al_err.Add(34, "Slave needs PreOP status");
            al_err.Add(35, "The slave needs SafeOP status");
            al_err.Add(36, "Invalid TxPDO mapping P->S");
            al_err.Add(37, "Invalid RxPDO mapping P->S");
            al_err.Add(38, "Inconsistent settings P->S");
            al_err.Add(39, "Does not support FreeRun P->S");
            al_err.Add(40, "Does not support SyncMode P->S");
            al_err.Add(41, "FreeRun requires 3 buffer modes P->S");
            al_err.Add(42, "BackGround watchdog");
            al_err.Add(43, "No valid input and output");
            al_err.Add(44, "SYNC0 signal is not detected after DC is enabled");
            al_err.Add(45, "No Sync");
            al_err.Add(48, "Invalid DC SYNC configuration");
            al_err.Add(49, "Invalid DC latch configuration");
            al_err.Add(50, "PLL error");
            al_err.Add(51, "Invalid DC IO error");
            al_err.Add(52, "Invalid DC timeout error");
            al_err.Add(53, "Invalid DC synchronization cycle time");
            al_err.Add(54, "Invalid DC Sync0 Cycle Time");
            al_err.Add(55, "Invalid DC Sync1 Cycle Time");
            al_err.Add(66, "EOE mailbox communication error");
            al_err.Add(67, "COE mailbox communication error");
            al_err.Add(68, "FOE mailbox communication error");
            al_err.Add(69, "SOE mailbox communication error");
            al_err.Add(79, "VOE mailbox communication error");
            al_err.Add(80, "EEPROM no access");
            al_err.Add(81, "EEPROM error");
            al_err.Add(96, "Local restart from the station");
            al_err.Add(97, "Device Identification value updated");

            app_warn.Add(10, "Control mode is invalid when auto-enable");
            app_warn.Add(20, "An error occurred while checking the parameters of the electronic gear");
            app_warn.Add(21, "An error occurred while setting the interpolation time");
            app_warn.Add(30, "An error occurred while switching the control mode");
            app_warn.Add(31, "The visited slave does not exist");
            app_warn.Add(40, "An error occurred while writing a control command");
            app_warn.Add(50, "An error occurred while returning to zero");
            app_warn.Add(60, "An alarm occurs inside the slave");
            app_warn.Add(70, "Drive movement following error");
            app_warn.Add(80, "There are coe emergency data not processed");
            app_warn.Add(81, "Coe retry data is not processed");
            app_warn.Add(90, "Start-up parameters and actual values do not match");
            app_warn.Add(100, "Disconnection error");
            app_warn.Add(110, "SDO queue timeout occurred");
            app_warn.Add(120, "Incomplete PDO configuration");
            app_warn.Add(130, "Reuse of motion axis resources");
            app_warn.Add(140, "PDO communication error");
            app_warn.Add(150, "Duplicate station number on the bus");
            app_warn.Add(151, "There are duplicate station numbers in the configuration");

            coe_err.Add(0x5030000, "No change in flip bit during segmented transmission");
            coe_err.Add(0x5040000, "SDO transmission timeout");
            coe_err.Add(0x5040001, "Invalid command code");
            coe_err.Add(0x5040005, "Memory overflow");
            coe_err.Add(0x6010000, "Does not support operations on certain objects");
            coe_err.Add(0x6010001, "Read a write-only data object");
            coe_err.Add(0x6010002, "Write a read-only data object");
            coe_err.Add(0x6030002, "Write a read-only data object");
            coe_err.Add(0x6020000, "data object does not exist in the data dictionary");
            coe_err.Add(0x6040041, "Data objects cannot be mapped to PDO");
            coe_err.Add(0x6040042, "The number and length of data objects exceed the PDO data length");
            coe_err.Add(0x6040043, "Normal parameters are not compatible");
            coe_err.Add(0x6040047, "Internal incompatibility in the device");
            coe_err.Add(0x6060000, "Operation failed due to hardware error");
            coe_err.Add(0x6070010, "Service parameter length does not match");
            coe_err.Add(0x6070012, "Service parameter length is too long");
            coe_err.Add(0x6070013, "Service parameter length is too short");
            coe_err.Add(0x6090011, "Sub-index does not exist");
            coe_err.Add(0x6090030, "Write data value out of range");
            coe_err.Add(0x6090031, "written data value is too large");
            coe_err.Add(0x6090032, "written data value is too small");
            coe_err.Add(0x6090036, "Maximum value is less than minimum value");
            coe_err.Add(0x8000000, "Common error");
            coe_err.Add(0x8000020, "Data cannot be transferred or saved to the app");
            coe_err.Add(0x8000021, "Data cannot be transferred or saved to the application due to local control reasons");
            coe_err.Add(0x8000022, "Data cannot be transferred or saved to the app due to the current device");
            coe_err.Add(0x8000023, "Object dictionary dynamically generated error or object dictionary not found");

            link_err.Add(10, "Link addressing error");
            link_err.Add(11, "The link fails to send data");
            link_err.Add(12, "The link fails to receive data");
            link_err.Add(13, "Disconnected line");
            link_err.Add(14, "Error reading and writing the ESC register");
        }

        /// <summary>
        /// Formats one status group as "text,type_code1_code2,timestamp" or returns an empty
        /// string. idx selects which number is the lookup key in dict, and unknown is returned as
        /// the text when that key is missing.
        /// </summary>
        public static string UpdateInfo2(string title, int type, int code1, int code2, int time1, int time2,
        Dictionary<int, string> dict, string unknown, int idx)
        {
            string s = "";
            string etcs = "";
            // A group whose type, code1 and code2 are all zero counts as empty. The time words are
            // not checked, so a zero group with a nonzero timestamp still returns "" and the
            // callers skip it.
            if ((0 == type) &&
               (0 == code1) && (0 == code2))
                return "";

            int year = 0;
            int month = 0;
            int day = 0;
            int hour = 0;
            int minute = 0;
            int second = 0;
            string timeStr = "";

            // time1 packs the year in its low 16 bits, the month in bits 16 to 23 and the day in
            // bits 24 to 31. Masking with 0xff keeps the day positive even when the sign bit is
            // set.
            year = (time1 & 0xffff);
            month = (time1 >> 16) & 0xff;
            day = (time1 >> 24) & 0xff;
            // time2 packs the hour in the low byte, the minute in the next byte and the second in
            // the third byte. Its top byte is ignored.
            hour = (time2 & 0xff);
            minute = (time2 >> 8) & 0xff;
            second = (time2 >> 16) & 0xff;

            // Fields are not zero-padded. For example, time1 = (5<<24)|(3<<16)|100 and time2 =
            // (9<<16)|(7<<8)|4 give "100/3/5 4:7:9".
            timeStr = year.ToString() + "/" + month.ToString() + "/" + day.ToString() + " ";
            timeStr = timeStr + hour.ToString() + ":" + minute.ToString() + ":" + second.ToString();

            // idx 1 keys on code1, idx 2 keys on code2, and any other value keys on type.
            // ContainsKey is checked first so that a missing code gives the unknown text rather
            // than a KeyNotFoundException.
            if (1 == idx)
            {
                if (dict.ContainsKey(code1))
                    etcs = dict[code1];
                else
                    etcs = unknown;
            }
            else if (2 == idx)
            {
                if (dict.ContainsKey(code2))
                    etcs = dict[code2];
                else
                    etcs = unknown;
            }
            else
            {
                if (dict.ContainsKey(type))
                    etcs = dict[type];
                else
                    etcs = unknown;
            }

            // The raw numbers are always printed in decimal and joined with underscores, so a hex
            // CoE code 0x5040000 appears as 84148224.
            s = type.ToString() + "_";
            s = s + code1.ToString() + "_";
            s += code2.ToString();

            // Example: an application error with type 180 and both codes 0, looked up with idx 0,
            // returns the text for 180, then ",180_0_0,", then the formatted timestamp.
            return etcs + "," + s + "," + timeStr;
        }

        /// <summary>
        /// Builds the Chinese status line with Chinese status words and fallback text. Sections
        /// always come in the same order (application error, application warning, ESC, CoE, link,
        /// servo), and each appears only if its group is non-zero.
        /// </summary>
        public static string ParseMsg(EcatSts sts)
        {
            string s = "";
            string s1 = "";

            // The prefix depends only on whether Running is non-zero and is always present, so the
            // returned string is never empty even when every group is empty.
            if (0 != sts.Running)
                s1 = "运行中";
            else
                s1 = "正在初始化";

            // The application error group is keyed by its type (idx 0), not by either code.
            s = UpdateInfo2("APP Error", sts.err_app_ty,
            sts.err_app_code1, sts.err_app_code2,
            sts.err_app_time1, sts.err_app_time2,
            app_err, "未知错误", 0);

            // Empty sections are skipped before appending, so an absent group adds no extra space.
            if (!string.IsNullOrEmpty(s))
                s1 = s1 + " " + s;

            // The warning group reads the warn_app_* fields and uses the app_warn table with its
            // own fallback text.
            s = UpdateInfo2("APP Warn", sts.warn_app_ty,
            sts.warn_app_code1, sts.warn_app_code2,
            sts.warn_app_time1, sts.warn_app_time2,
            app_warn, "未知警告", 0);

            if (!string.IsNullOrEmpty(s))
                s1 = s1 + " " + s;

            // The ESC group reads the err_al_* fields and is keyed by code2 (idx 2) in the AL
            // status table.
            s = UpdateInfo2("ESC Info", sts.err_al_ty,
            sts.err_al_code1, sts.err_al_code2,
            sts.err_al_time1, sts.err_al_time2,
            al_err, "未知错误", 2);

            if (!string.IsNullOrEmpty(s))
                s1 = s1 + " " + s;

            // The CoE group is keyed by code2 (idx 2), so its abort code must arrive in
            // err_coe_code2 to be matched.
            s = UpdateInfo2("COE Info", sts.err_coe_ty,
            sts.err_coe_code1, sts.err_coe_code2,
            sts.err_coe_time1, sts.err_coe_time2,
            coe_err, "未知错误", 2);

            if (!string.IsNullOrEmpty(s))
                s1 = s1 + " " + s;

            // The link group is keyed by its type value in link_err.
            s = UpdateInfo2("Link Info", sts.err_link_ty,
            sts.err_link_code1, sts.err_link_code2,
            sts.err_link_time1, sts.err_link_time2,
            link_err, "未知错误", 0);

            if (!string.IsNullOrEmpty(s))
                s1 = s1 + " " + s;

            s = UpdateInfo2("Servo Info", sts.err_servo_ty,
            sts.err_servo_code1, sts.err_servo_code2,
            sts.err_servo_time1, sts.err_servo_time2,
            link_err, "未知错误", 0);

            if (!string.IsNullOrEmpty(s))
                s1 = s1 + " " + s;

            return s1;
        }

        /// <summary>
        /// Follows the same order, keys and tables as ParseMsg; only the status prefix and the
        /// unknown fallback are in English. Looked-up text still comes from whichever init filled
        /// the tables, so calling this after DescInit gives English framing around Chinese
        /// messages.
        /// </summary>
        public static string ParseMsg_E(EcatSts sts)
        {
            string s = "";
            string s1 = "";

            // As in ParseMsg, this prefix is always present, so the result is never empty.
            if (0 != sts.Running)
                s1 = "In operation";
            else
                s1 = "initializing";

            s = UpdateInfo2("APP Error", sts.err_app_ty,
            sts.err_app_code1, sts.err_app_code2,
            sts.err_app_time1, sts.err_app_time2,
            app_err, "unknown error", 0);

            if (!string.IsNullOrEmpty(s))
                s1 = s1 + " " + s;

            s = UpdateInfo2("APP Warn", sts.warn_app_ty,
            sts.warn_app_code1, sts.warn_app_code2,
            sts.warn_app_time1, sts.warn_app_time2,
            app_warn, "Unknown warning", 0);

            if (!string.IsNullOrEmpty(s))
                s1 = s1 + " " + s;

            s = UpdateInfo2("ESC Info", sts.err_al_ty,
            sts.err_al_code1, sts.err_al_code2,
            sts.err_al_time1, sts.err_al_time2,
            al_err, "unknown error", 2);

            if (!string.IsNullOrEmpty(s))
                s1 = s1 + " " + s;

            s = UpdateInfo2("COE Info", sts.err_coe_ty,
            sts.err_coe_code1, sts.err_coe_code2,
            sts.err_coe_time1, sts.err_coe_time2,
            coe_err, "unknown error", 2);

            if (!string.IsNullOrEmpty(s))
                s1 = s1 + " " + s;

            s = UpdateInfo2("Link Info", sts.err_link_ty,
            sts.err_link_code1, sts.err_link_code2,
            sts.err_link_time1, sts.err_link_time2,
            link_err, "unknown error", 0);

            if (!string.IsNullOrEmpty(s))
                s1 = s1 + " " + s;

            s = UpdateInfo2("Servo Info", sts.err_servo_ty,
           sts.err_servo_code1, sts.err_servo_code2,
           sts.err_servo_time1, sts.err_servo_time2,
           link_err, "unknown error", 0);

            if (!string.IsNullOrEmpty(s))
                s1 = s1 + " " + s;

            return s1;
        }

    }
}

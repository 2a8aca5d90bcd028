/*
 * Declares the form's shared state. The fixed values are build-time constants: retry and timer
 * limits, link status codes, request/reply function codes, step codes and decimal format strings.
 * The changing values are mutable fields for the serial or socket link, the read/write cycle,
 * record paging and counts, chart zoom, and the Windows Forms controls of each tab page. The class
 * is partial, so every method of the class reads and writes these same fields. Many flags are
 * strings starting at "no", "none" or "yes", and several have no initializer and start as null. A
 * test must therefore use the exact literal a flag is given.
 */
using System.Net.Sockets;

namespace cyvenia
{
    public partial class 超声波明渠流量计数据采集 : System.Windows.Forms.Form
    {
        /// <summary>
        /// A const, so each use in the class is replaced by the literal when compiled; a new
        /// version string takes effect only after a rebuild.
        /// </summary>
        private const string CurrentVersion_ocfm = "V1.06";
        /// <summary>
        /// Being const, this access level is fixed when the program is built and cannot be changed
        /// while it runs; choosing another of the listed levels means editing and rebuilding.
        /// </summary>
        private const string UserConfigStr = "user";    //user;admin(厂家用户);root(最高权限)
        /// <summary>
        /// The original size fields are ints and start at 0 until assigned; a ratio taken between
        /// two ints truncates, e.g. 1200 / 800 gives 1 rather than 1.5, unless one side is
        /// converted to double first.
        /// </summary>
        private int iFormWidth;//窗体原始宽度
        private int iFormHeight;//窗体原始高度
        /// <summary>
        /// The scale ratios are doubles and start at 0.0, so any size multiplied by them before
        /// they are set comes out as 0.
        /// </summary>
        private double scaleX;//水平缩放比例
        private double scaleY;//垂直缩放比例

        private const int FAILURE_MAX_NUM = 6;   //重发通讯次数（丢包次数）
        /// <summary>
        /// The three timer limits are plain counts with no unit of their own: 1200 is twelve times
        /// 100 and 4000 is forty times 100, so whatever tick drives a counter, the three waits keep
        /// those ratios to each other.
        /// </summary>
        private const int TIMER_MAX_TIME = 100;       // TIME=1秒(主报警命令帧)
        private const int TIMER_MAX_TIME_1200 = 1200;       // TIME=1秒(主报警命令帧)
        private const int TIMER_OTO_MAX_TIME = 4000;       // TIME=40秒(主报警命令帧)
        /// <summary>
        /// 68000 fits easily in an int, so bounds derived from it stay far below int.MaxValue
        /// (2,147,483,647).
        /// </summary>
        private const int RECORD_MAX_LENGTH = 68000;       // 记录仪器68000条数据




        /***********当设置通讯不正常时弹出提示框**************/
        private const int NORMAL = 0x00; // 正常状态
        /// <summary>
        /// The status codes run from 0x00 to 0x09 with no gaps; NORMAL and COM_NORMAL are both 0,
        /// so a state holding 0 matches either name.
        /// </summary>
        private const int COM_NORMAL = 0x00;                      // 通讯正常
        private const int COM_START_ADDRESS_ERROR = 0x01;         // 返回起始地址错误
        private const int COM_DATA_NUMBER_ERROR = 0x02;           // 返回数据个数错误
        private const int COM_BYTE_NUMBER_ERROR = 0x03;           // 返回字节数错误
        private const int COM_DATA_VALUE_ERROR = 0x04;            // 返回数据值错误
        private const int COM_NO_DATA_ERROR = 0x05;               // 没有数据错误
        private const int COM_NO_FUN_ERROR = 0x06;                // 没有该功能错误
        private const int COM_RTC_CLOCK_ERROR = 0x07;             // RTC实时时钟错误
        private const int COM_FLASH_ERROR = 0x08;                 // FLASH永久存储器错误
        private const int COM_ELSE_ERROR = 0x09;                  // 其类错误
        /// <summary>
        /// 0xFF is 255, well outside the 0x00–0x09 block above, so the packet-loss code can never
        /// equal one of the returned error codes.
        /// </summary>
        private const int COMFAILURE = 0xFF;                      // 丢包错误
        /****************************************************/
        private const int SINGLE_READ = 11;                       // 读取功能码单个读
        /// <summary>
        /// The value 21 is also held by READ_ALARM_RECORD below. A comparison against either name
        /// matches the same number, and one switch cannot list both as separate case labels.
        /// </summary>
        private const int SINGLE_WRITE = 21;                      // 回复功能码单个写
        private const int SERIAL_READ = 12;                       // 读取功能码连续读
        private const int SERIAL_READ_OK = 22;                    // 回复功能码连续读
        private const int SERIAL_READ_ALARM = 13;                 // 读取功能码连续读报警记录仪
        private const int SERIAL_READ_ALARM_OK = 23;              // 回复功能码连续读报警记录仪

        /// <summary>
        /// These step codes pair a request with its success code by adding 20: 20 with 40, 21 with
        /// 41, 30 with 50 and 31 with 51.
        /// </summary>
        private const int READ_ALARM_STATE = 20;              // 读取报警状态
        private const int READ_ALARM_STATE_OK = 40;           // 报警状态读取成功
        private const int READ_ALARM_RECORD = 21;             // 读取报警记录
        private const int READ_ALARM_RECORD_OK = 41;          // 报警记录读取成功
        private const int READ_SIGNAL_STATE = 30;             // 读取信号状态
        private const int READ_SIGNAL_STATE_OK = 50;          // 信号状态读取成功
        private const int READ_SIGNAL_RECORD = 31;            // 读取信号记录
        private const int READ_SIGNAL_RECORD_OK = 51;         // 信号记录读取成功

        private const int SERIAL_READ_TEMP_AND_DAMP = 14;             // 读取温湿记录
        private const int SERIAL_READ_TEMP_AND_DAMP_OK = 24;          // 温湿记录读取成功
        private const int SERIAL_READ_TEMP_AND_DAMP_ERROR = 25;       // 温湿记录读取失败

        /// <summary>
        /// 15 has no reply constant of its own at 25; that value is taken by two other names
        /// nearby.
        /// </summary>
        private const int SERIAL_WRITE = 15;                      // 回复功能码连续写

        /// <summary>
        /// 25 is the same value as SERIAL_READ_TEMP_AND_DAMP_ERROR, so a stored 25 does not by
        /// itself say which of the two outcomes it stands for; only the field or step that holds it
        /// tells them apart.
        /// </summary>
        private const int READ_MEASURE_OK = 25;

        private const int SINGLE_WRITE_ADDR = 16;                 // 回复功能码单个写地址
        private const int SINGLE_WRITE_ADDR_OK = 26;              // 回复功能码单个写地址成功

        /// <summary>
        /// 82, 83 and 84 lie above every other function or step code declared here, the largest of
        /// which is 51, so they cannot collide with them.
        /// </summary>
        private const int READ_WRITE_ERROR = 82;                  // 读写参数错误
        private const int NO_STATE = 83;                          // 没有报警记录或信号记录
        private const int NO_RECORD = 84;                         // 没有数据可以记录

        /****************************************************************/

        private const string DOT0 = @"#0";
        /// <summary>
        /// These are .NET custom numeric format strings. Each 0 after the point forces one decimal
        /// place, and the 0 before the point forces a leading digit. With DOT1, 0.04 gives "0.0";
        /// with DOT2, 3.14159 gives "3.14"; with DOT0, 12.6 gives "13". The leading # adds nothing
        /// that the 0 beside it does not already ensure.
        /// </summary>
        private const string DOT1 = @"#0.0";
        private const string DOT2 = @"#0.00";
        private const string DOT3 = @"#0.000";
        private const string DOT4 = @"#0.0000";
        private const string DOT5 = @"#0.00000";
        /// <summary>
        /// The digit in each DOT name equals its number of decimal places, e.g. 1.5 formatted with
        /// DOT6 becomes "1.500000"; digits beyond that count are rounded off.
        /// </summary>
        private const string DOT6 = @"#0.000000";

        /// <summary>
        /// Reference-type fields like the endpoint and socket start as null. sock and tcpClient
        /// further down are the same System.Net.Sockets.Socket type, one written with its full name
        /// and one through the using directive.
        /// </summary>
        private System.Net.IPEndPoint serverFullAddr;
        private System.Net.Sockets.Socket sock;
        private int SendRevFailCount = 0;//通讯发送失败计数
        private int MainStep = 0, MainStepBuff = 0;
        private string testString;

        /// <summary>
        /// Both flags start at SINGLE_READ (11) rather than the int default of 0, which matches
        /// none of the function codes above.
        /// </summary>
        private int ReadWriteFlag = SINGLE_READ,
                    ReadWriteFlagBuff = SINGLE_READ;	// 控制主读写周期的标志

        /// <summary>
        /// String flags compare by value and case. "no" here and "none" on other flags are
        /// different literals, so a test written with the wrong spelling never succeeds.
        /// </summary>
        private string MeterParaReadFlag = "no";    // 标记--正在读取主表参数
        private string radioBoxClickFlag = "no";    // 标记--是否点击了RadioButton

        /// <summary>
        /// The counters and step fields on these lines have no initializer and start at 0.
        /// </summary>
        private int ReadWriteToll;                                // 读写计数校验（用于判断各种情况下要读／写的数量）
        private int ReadStep, WriteStep, RealTimeCount;		// 主循环步骤
        private string ReadComDataFlag = "no";		// 通信数据读取标志

        /// <summary>
        /// Starts at COMFAILURE (0xFF) rather than COM_NORMAL, so until a status is stored the link
        /// state reads as packet loss.
        /// </summary>
        private int ComState = COMFAILURE;		  	// RTU的状态
        /// <summary>
        /// ComWord, DisplayStateString and ComStringBuff start as null. String concatenation treats
        /// null as empty, but a member call on them, such as Length, throws NullReferenceException
        /// until they are assigned.
        /// </summary>
        private string ComWord;
        private string DisplayStateString;
        private int ComStringCount;
        private string ComStringBuff;

        // 小数计算中进位上多余部分
        private int TempScrip;

        // 密码相关画面权限
        private string ParaPermissionFlag = "no";   // 参数权限，密码进入后生效

        // 写使能时间计数
        private int WriteEnableCount = 0;

        // 数据有改变
        private string ValueChangeFlag = "no";
        /// <summary>
        /// TextChangeFlag uses the "no" vocabulary like ValueChangeFlag, while the three
        /// serial-read flags that follow start at "none". Each family has its own set of literals.
        /// </summary>
        private string TextChangeFlag = "no";
        private string AlarmSerialReadFlag = "none"; // 连续读标志：是否进行连续读，或读取的是什么记录
        private string SignalSerialReadFlag = "none";
        private string TrafficSerialReadFlag = "none";
        /// <summary>
        /// Also starts at "no"; every new instance of the form begins with it cleared.
        /// </summary>
        private string AppStartFlag = "no";

        /******报警、主表主界面读写相关字节******/
        private string SingleWritePtr;  // 记录现在写入的是哪一个参数寄存器
        /******历史温湿获取相关字节******/
        private int TempAndDampPageCount = 1;     // 温湿历史记录下载页数（每页56条）
        private int TempAndDampPageTotal;         // 温湿记录总页数
        private int AlarmPageTotal;     // 报警记录总页数
        private int AlarmPageCount = 1;   // 报警记录下载页数（每页58条）

        /******通讯参数相关******/
        private ushort address, add_buff;
        /// <summary>
        /// The link settings are ushort, so each holds 0 to 65535 and cannot be negative. Assigning
        /// an int needs an explicit cast. In an unchecked context that cast wraps silently, e.g.
        /// (ushort)70000 gives 4464.
        /// </summary>
        private ushort baud, baud_buff;
        private ushort checkbit, checkbit_buff;                        // 校验方式

        // 超声波流量计报警参数结构
        
        private ULTRO_ALARM UltroAlarm;
        private ULTRO_DISTANCE UltroDistance;

        // 超声波流量计报警记录结构
        private ALARMRECORD AlarmRecord;
        
        // 超声波流量计信号记录结构
        private SIGNALRECORD SignalRecord;
        
        // 超声波流量计流量记录结构
        private TRAFFICRECORD TrafficRecord;

        /// <summary>
        /// Starts at 0, so any division by it before a record count is stored would divide by zero
        /// in integer arithmetic and throw DivideByZeroException.
        /// </summary>
        private int AlarmTotal; 	// 存储有效记录总条数

        /// <summary>
        /// Two more flags in the "none" vocabulary; they share no literal with the "no" flags
        /// above.
        /// </summary>
        private string WriteParaFlag = "none";
        private string SerialReadFlag = "none";

        // 记录历史S个数
        private int RecAlarmRecordTotal;
        private int RecMeasureRecordTotal;
        // 上一次通讯时，两个历史记录数量总和
        private int LastRRocordTotal;
        /// <summary>
        /// An int used as a two-state flag; its comment defines only 1 and 0, and it starts at 0.
        /// </summary>
        private int TempAndDampTransFlag = 0; // 数据传输标志，1表示历史传输，0表示非历史传输（湿度处使用）
        private int TempAndDampTotal;         // 每次温湿度通讯条数
        /// <summary>
        /// IntervalH and IntervalL are bytes, each limited to 0–255. Adding or shifting bytes
        /// produces an int in C#, so storing a result back into either needs an explicit cast.
        /// </summary>
        private byte IntervalH;
        private byte IntervalL;

        // 用于标记抛出动作
        private int FocusFlag, FocusFlag2;

        // 任意画面，设置错误100次才提示
        private int CheckCount;


        // tabcontrol当前页
        private int tabControlPointer;


        /// <summary>
        /// The chart view sizes are doubles starting at 0.0. The scale counts exist only for chart2
        /// and chart3, and they start at 0.
        /// </summary>
        private double chart1ScaleViewSize;
        private double chart2ScaleViewSize;


        private double chart3ScaleViewSize;
        private int chart2ScaleCount;
        private int chart3ScaleCount;

        /// <summary>
        /// These two flags have no initializer and start as null, unlike the "no" and "none" flags.
        /// A test such as AmplifyFlag1 == "no" is false until one is assigned.
        /// </summary>
        private string AmplifyFlag1;
        private string AmplifyFlag2;

        private int CartoonCount;

        private int RestartSendCount;
        private int ssss;

        private DATE_AND_TIME start_time, stop_time;
        private int query_mothod;
        private int alarm_type;
        /// <summary>
        /// The three interval type fields are int, so unlike the byte pair above they are not
        /// limited to 0–255; they start at 0.
        /// </summary>
        private int IntervalType, IntervalTypeH, IntervalTypeL;
        private int TempUnit;
        /// <summary>
        /// The alarm thresholds are short: signed 16-bit values from −32768 to 32767, so negative
        /// values fit. Arithmetic on shorts yields an int, which must be cast back before storing.
        /// </summary>
        private short TempAlarmValue1 = 0, TempAlarmValue2 = 0;
        private short DampAlarmValue1 = 0, DampAlarmValue2 = 0;
        /// <summary>
        /// The shift values are also short and start at 0 without an explicit initializer.
        /// </summary>
        private short TempShiftValue, DampShiftValue;
        private int AlarmOutput1Value, AlarmOutput2Value;
        /// <summary>
        /// The only string flag here that starts at "yes".
        /// </summary>
        private string DataRefreshFlag = "yes";
        private int DynamicCount;

        private int ComDelayCount;
        private int SendLength;

        MULTIMETER2 ocfmc;

        MULTIMETER3 ocfmcpara;

        COMREAD comRead;

        // 仪表连接通讯
        private int ReadTimeCount;
        /// <summary>
        /// StopReadTimeFlag, CRCcheckFlag, PrioritySendFlag and comboBoxIndexChangeFlag start as
        /// null, so each matches neither "yes" nor "no" until first assigned.
        /// </summary>
        private string StopReadTimeFlag;
        /// <summary>
        /// Starts as "USB", while NetComSelFlag below starts as "com"; they are separate strings,
        /// and setting one leaves the other unchanged.
        /// </summary>
        private string ComToken = "USB";
        private string CRCcheckFlag;
        private string PrioritySendFlag;
        private string comboBoxIndexChangeFlag;
        //通讯记录参数下载记录上下限
        private byte AlarmRecordStartNumber;//下载记录下限，具体系统低位在前高位在后
        private byte AlarmRecordStopNumber;//下载记录上限，具体系统低位在前高位在后
        /// <summary>
        /// The five already-read flags and QueryTimeModifyFlag all start at "no" for each new form
        /// instance.
        /// </summary>
        private string AlarmAlreadyReadFlag = "no";
        private string SignalAlreadyReadFlag = "no";
        private string TrafficAlreadyReadFlag = "no";
        private string QueryTimeModifyFlag = "no";
        private string ParaAlreadyReadFlag = "no";
        private string ManuAlreadyReadFlag = "no";
        private int ReadTimeCount2;
        private int ReadTimeCount3;
        private int ReadTimeCount4;

        // 接收状态
        private byte ReceiveFlag;
        private int ReceiveTime;
        private int ReceivePtr;
        private int NetLength;
        private int TotalBytesLength;
        /// <summary>
        /// Compare against the exact lowercase "com", since string equality in C# is
        /// case-sensitive.
        /// </summary>
        private string NetComSelFlag = "com";
        /// <summary>
        /// An explicit 0, the same value an int field gets by default.
        /// </summary>
        private int Add300ms = 0;
        // 弹出设备切换提示标志
        private string PopFlag;
        private string ChineseEnglishFlag;
        private int InstallSettingposX;
        private int InstallSettingposY;
        /// <summary>
        /// Written through the using directive at the top. It is the same type as sock, and both
        /// are null until a Socket is created.
        /// </summary>
        private Socket tcpClient;
        /// <summary>
        /// Control fields start null and must be created before a handler touches them; a call on
        /// one still null throws NullReferenceException.
        /// </summary>
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.ComboBox comboBox53;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.ComboBox comboBox52;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// SerialPort raises DataReceived on a thread-pool thread, not the UI thread. A handler for
        /// it must marshal to the form, for example with Invoke, before touching controls.
        /// </summary>
        private System.IO.Ports.SerialPort serialPort1;
        /// <summary>
        /// A Windows Forms Timer raises Tick on the UI thread, so its handlers never run at the
        /// same time as button or combo box handlers and can use controls directly.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ComboBox comboBox32;
        private System.Windows.Forms.ComboBox comboBox31;
        private System.Windows.Forms.Label label310;
        private System.Windows.Forms.Label label313;
        private System.Windows.Forms.Label label312;
        private System.Windows.Forms.Button button31;
        private System.Windows.Forms.Label label311;
        /// <summary>
        /// DataGridView row and cell indexes are zero-based; reading an index at or beyond the row
        /// count throws ArgumentOutOfRangeException.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridView dataGridView2;

        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label31;
        /// <summary>
        /// FileName on a SaveFileDialog holds a chosen path only after ShowDialog returns
        /// DialogResult.OK.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Label label316;
        /// <summary>
        /// Like timer1, this timer raises Tick on the UI thread.
        /// </summary>
        private System.Windows.Forms.Timer timer2;
        /// <summary>
        /// DateTimePicker.Value must lie between MinDate and MaxDate; assigning a date outside that
        /// range throws ArgumentOutOfRangeException.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dateTimePicker4;
        private System.Windows.Forms.DateTimePicker dateTimePicker3;
        private System.Windows.Forms.Label label410;
        private System.Windows.Forms.Button button41;
        private System.Windows.Forms.Label label411;
        /// <summary>
        /// TabControl.SelectedIndex is zero-based, and tabControlPointer above also starts at 0.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage2;
        /// <summary>
        /// Chart comes from System.Windows.Forms.DataVisualization, a separate assembly the project
        /// must reference.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        /// <summary>
        /// Radio buttons in the same container uncheck each other automatically while AutoCheck is
        /// true. Pairs meant to act independently need separate containers, such as the group boxes
        /// declared further down.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton32;
        private System.Windows.Forms.RadioButton radioButton31;
        private System.Windows.Forms.Button button32;
        private System.Windows.Forms.Button button34;
        private System.Windows.Forms.Button button33;
        private System.Windows.Forms.TextBox textBox31;
        private System.Windows.Forms.Button button35;
        private System.Windows.Forms.TextBox textBox41;
        private System.Windows.Forms.Button button45;
        private System.Windows.Forms.Button button44;
        private System.Windows.Forms.Button button43;
        private System.Windows.Forms.RadioButton radioButton42;
        private System.Windows.Forms.RadioButton radioButton41;
        private System.Windows.Forms.Label label416;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart2;
        private System.Windows.Forms.Button button42;
        private System.Windows.Forms.Label label318;
        private System.Windows.Forms.Label label418;
        /// <summary>
        /// Check boxes, unlike radio buttons, do not affect each other; each keeps its own Checked
        /// value.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox411;
        private System.Windows.Forms.CheckBox checkBox410;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.CheckBox checkBox412;
        /// <summary>
        /// ProgressBar.Value must stay between Minimum and Maximum; a value outside that range
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label317;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.ProgressBar progressBar2;
        private System.Windows.Forms.Label label417;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.RichTextBox richTextBox1;
        // 弹出框
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.TextBox textBox19;
        private System.Windows.Forms.TextBox textBox15;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label61;
        /// <summary>
        /// A HelpProvider shows the string set for a control with SetHelpString when F1 is pressed
        /// while that control has focus.
        /// </summary>
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.TextBox textBox18; // 下限时间
        private System.Windows.Forms.TextBox textBox17; // 上限值
        private System.Windows.Forms.TextBox textBox16; // 下限值
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label65;
        /// <summary>
        /// A GroupBox is its own container, so radio buttons placed inside it form a separate group
        /// from those outside.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.ComboBox comboBox51;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Label label1232;
        private System.Windows.Forms.TextBox textBox5010;
        private System.Windows.Forms.Label label5011;
        private System.Windows.Forms.Label label5010;

        // 密码框
        private System.Windows.Forms.ComboBox comboBox5011;
        private System.Windows.Forms.Label label1332;
        private System.Windows.Forms.ComboBox comboBox13;
        // 提示框
        private System.Windows.Forms.Timer timer3;

        /// <summary>
        /// The digits in these control names are only identifiers. Nothing links label1101 to
        /// label1102 except the naming, so renaming one affects no other.
        /// </summary>
        private System.Windows.Forms.Label label1109;
        private System.Windows.Forms.Label label1102;
        private System.Windows.Forms.Label label1009;
        private System.Windows.Forms.Label label1002;
        private System.Windows.Forms.Label label1330;
        private System.Windows.Forms.Label label1113;
        private System.Windows.Forms.Label label1112;
        private System.Windows.Forms.Label label1111;
        private System.Windows.Forms.Label label1110;
        private System.Windows.Forms.Label label1101;
        private System.Windows.Forms.Label label1106;
        private System.Windows.Forms.Label label1033;
        private System.Windows.Forms.Label label1032;
        private System.Windows.Forms.Label label1031;
        private System.Windows.Forms.Label label1030;
        private System.Windows.Forms.Label label1230;
        private System.Windows.Forms.Label label1013;
        private System.Windows.Forms.Label label1012;
        private System.Windows.Forms.Label label1011;
        private System.Windows.Forms.Label label1010;
        private System.Windows.Forms.Label label1001;
        private System.Windows.Forms.Label label1006;
        private System.Windows.Forms.Label label1133;
        private System.Windows.Forms.Label label1132;
        private System.Windows.Forms.Label label1131;
        private System.Windows.Forms.Label label1130;
        private System.Windows.Forms.Label label4401;
        private System.Windows.Forms.Label label4301;
        private System.Windows.Forms.Label label4201;
        private System.Windows.Forms.Label label4101;
        /// <summary>
        /// The same SelectedIndex range rule applies to each of these combo boxes.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox4401;
        private System.Windows.Forms.Label label6001;
        private System.Windows.Forms.ComboBox comboBox4301;
        private System.Windows.Forms.ComboBox comboBox4201;
        private System.Windows.Forms.ComboBox comboBox4101;
        private System.Windows.Forms.ComboBox comboBox6001;
        private System.Windows.Forms.Label label8001;
        private System.Windows.Forms.ComboBox comboBox8001;
        private System.Windows.Forms.Label label4103;
        private System.Windows.Forms.Label label4102;
        private System.Windows.Forms.Label label7002;
        private System.Windows.Forms.Label label7004;
        private System.Windows.Forms.Label label6003;
        /// <summary>
        /// A TextBox holds text only; numeric settings typed into these fields must be parsed, and
        /// int.Parse throws FormatException on text that is not a number.
        /// </summary>
        private System.Windows.Forms.TextBox textBox4203;
        private System.Windows.Forms.TextBox textBox4202;
        private System.Windows.Forms.Label label9003;
        private System.Windows.Forms.TextBox textBox4103;
        private System.Windows.Forms.TextBox textBox4102;
        private System.Windows.Forms.Label label8003;
        private System.Windows.Forms.Label label8004;
        private System.Windows.Forms.TextBox textBox7102;
        private System.Windows.Forms.TextBox textBox7104;
        private System.Windows.Forms.TextBox textBox8003;
        private System.Windows.Forms.TextBox textBox6003;
        private System.Windows.Forms.TextBox textBox8004;
        private System.Windows.Forms.Label label4403;
        private System.Windows.Forms.Label label4402;
        private System.Windows.Forms.Label label4203;
        private System.Windows.Forms.Label label4303;
        private System.Windows.Forms.Label label4202;
        private System.Windows.Forms.Label label4302;
        private System.Windows.Forms.TextBox textBox4403;
        private System.Windows.Forms.TextBox textBox4402;
        private System.Windows.Forms.TextBox textBox4303;
        private System.Windows.Forms.TextBox textBox4302;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.ComboBox comboBox5015;
        private System.Windows.Forms.ComboBox comboBox54;
        private System.Windows.Forms.Label label5015;
        private System.Windows.Forms.Label label5012;
        private System.Windows.Forms.ComboBox comboBox5012;
        private System.Windows.Forms.Label label7202;
        private System.Windows.Forms.Label label7204;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.ComboBox comboBox5001;
        private System.Windows.Forms.Label label5001;
        private System.Windows.Forms.Label label415;
        private System.Windows.Forms.Label label413;
        private System.Windows.Forms.Label label414;
        private System.Windows.Forms.Label label412;
        private System.Windows.Forms.Label label149;
        private System.Windows.Forms.Label label150;
        private System.Windows.Forms.Label label151;
        private System.Windows.Forms.Label label152;
        private System.Windows.Forms.Label label6103;
        
        // 系统菜单
        private System.Windows.Forms.TabPage tabPage5;
        /// <summary>
        /// A TabPage is shown only while it is in a TabControl's TabPages collection; removing a
        /// page hides it without disposing it.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.Button button15;

        // 状态信号控制页
        private System.Windows.Forms.Button button18;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.Button button20;

        // 系统菜单
        private System.Windows.Forms.Button button23;
        private System.Windows.Forms.Button button24;
        private System.Windows.Forms.Button button25;
        private System.Windows.Forms.Button button26;
        private System.Windows.Forms.Button button27;
        private System.Windows.Forms.Button button28;

        private System.Windows.Forms.Button button9003;
        private System.Windows.Forms.Button button9002;
        private System.Windows.Forms.Button button9001;
        private System.Windows.Forms.Label label157;
        private System.Windows.Forms.Label label9001;
        private System.Windows.Forms.Label label9002;

        private System.Windows.Forms.Label label8104;
        private System.Windows.Forms.Label label8103;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Label label1104;
        private System.Windows.Forms.Label label1108;
        private System.Windows.Forms.Label label1103;
        private System.Windows.Forms.Label label1107;
        private System.Windows.Forms.Label label1105;
        private System.Windows.Forms.Label label1004;
        private System.Windows.Forms.Label label1003;
        private System.Windows.Forms.Label label1008;
        private System.Windows.Forms.Label label1007;
        private System.Windows.Forms.Label label1005;
        private System.Windows.Forms.Label label1331;
        private System.Windows.Forms.Label label1231;
        private System.Windows.Forms.Label label5107;
        private System.Windows.Forms.Button button9005;
        private System.Windows.Forms.Button button9004;
        private System.Windows.Forms.Label label9005;
        private System.Windows.Forms.Label label9004;
        private System.Windows.Forms.TextBox textBox4404;
        private System.Windows.Forms.TextBox textBox4304;
        private System.Windows.Forms.TextBox textBox4204;
        private System.Windows.Forms.TextBox textBox4104;
        private System.Windows.Forms.Label label4404;
        private System.Windows.Forms.Label label4304;
        private System.Windows.Forms.Label label4204;
        private System.Windows.Forms.Label label4104;
        private System.Windows.Forms.Label label6204;
        private System.Windows.Forms.TextBox textBox6204;
        private System.Windows.Forms.Label label6205;
        private System.Windows.Forms.TextBox textBox6205;
        private System.Windows.Forms.Label label6005;
        private System.Windows.Forms.TextBox textBox6005;
        private System.Windows.Forms.Label label6209;
        private System.Windows.Forms.TextBox textBox6209;
        private System.Windows.Forms.Label label6208;
        private System.Windows.Forms.TextBox textBox6208;
        private System.Windows.Forms.Label label6207;
        private System.Windows.Forms.TextBox textBox6207;
        private System.Windows.Forms.Label label6206;
        private System.Windows.Forms.TextBox textBox6206;
        private System.Windows.Forms.Label label6304;
        private System.Windows.Forms.Label label6305;
        private System.Windows.Forms.Label label6307;
        private System.Windows.Forms.Label label6306;
        private System.Windows.Forms.Label label5013;
        private System.Windows.Forms.Label label5002;
        private System.Windows.Forms.ComboBox comboBox5002;
        private System.Windows.Forms.ComboBox comboBox5005;
        private System.Windows.Forms.ComboBox comboBox5004;
        private System.Windows.Forms.ComboBox comboBox5003;
        private System.Windows.Forms.Label label5005;
        private System.Windows.Forms.Label label5004;
        private System.Windows.Forms.Label label5003;
        /// <summary>
        /// These group boxes are separate containers; radio buttons inside one do not uncheck radio
        /// buttons inside another.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TabPage tabPage4;
        /// <summary>
        /// The same Minimum-to-Maximum rule as progressBar1 applies here.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar3;
        private System.Windows.Forms.CheckBox checkBox512;
        private System.Windows.Forms.CheckBox checkBox511;
        private System.Windows.Forms.CheckBox checkBox510;
        private System.Windows.Forms.Label label518;
        private System.Windows.Forms.Label label517;
        private System.Windows.Forms.TextBox textBox51;
        private System.Windows.Forms.Button button52;
        /// <summary>
        /// Like the other grids, it uses zero-based row and column indexes.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView3;
        private System.Windows.Forms.Button button55;
        private System.Windows.Forms.Button button54;
        private System.Windows.Forms.Button button53;
        /// <summary>
        /// These two radio buttons uncheck each other only if they share the same parent container.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton52;
        private System.Windows.Forms.RadioButton radioButton51;
        private System.Windows.Forms.Label label516;
        /// <summary>
        /// The same MinDate-to-MaxDate range rule applies to this picker and to dateTimePicker5.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dateTimePicker6;
        private System.Windows.Forms.Label label515;
        private System.Windows.Forms.Label label513;
        private System.Windows.Forms.Label label514;
        private System.Windows.Forms.Label label512;
        private System.Windows.Forms.Label label510;
        private System.Windows.Forms.DateTimePicker dateTimePicker5;
        private System.Windows.Forms.Label label511;
        private System.Windows.Forms.Button button51;
        /// <summary>
        /// Like chart1 and chart2, it needs the DataVisualization assembly.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Chart chart3;
        private System.Windows.Forms.Button button21;
        
        private System.Windows.Forms.Button button5012;
        private System.Windows.Forms.Label label4809;
        private System.Windows.Forms.Label label4709;
        private System.Windows.Forms.Label label4609;
        private System.Windows.Forms.Label label4509;
        private System.Windows.Forms.Label label4510;
        private System.Windows.Forms.Label label4810;
        private System.Windows.Forms.Label label4710;
        private System.Windows.Forms.Label label4610;
        private System.Windows.Forms.Label label1301;
        private System.Windows.Forms.Label label1201;
        private System.Windows.Forms.Label label1401;
        private System.Windows.Forms.Label label1501;
        private System.Windows.Forms.Label label5014;
        /// <summary>
        /// int.TryParse returns false instead of throwing on text that is not a number, such as an
        /// empty box.
        /// </summary>
        private System.Windows.Forms.TextBox textBox5013;
        private System.Windows.Forms.TextBox textBox5014;
        private System.Windows.Forms.Label label1302;
        private System.Windows.Forms.Label label1202;
        private System.Windows.Forms.Label label1304;
        private System.Windows.Forms.Label label1303;
        private System.Windows.Forms.Label label1204;
        private System.Windows.Forms.Label label1203;
        private System.Windows.Forms.Label label1404;
        private System.Windows.Forms.Label label1403;
        private System.Windows.Forms.Label label1504;
        private System.Windows.Forms.Label label1503;
        private System.Windows.Forms.Label label1306;
        private System.Windows.Forms.Label label1205;
        private System.Windows.Forms.Label label1206;
        private System.Windows.Forms.Label label1209;
        private System.Windows.Forms.Label label1208;
        private System.Windows.Forms.Label label1207;
        private System.Windows.Forms.Label label1333;
        private System.Windows.Forms.Label label1233;
        private System.Windows.Forms.Label label1534;

        private System.Windows.Forms.Label label1430;
        private System.Windows.Forms.Label label1530;
        private System.Windows.Forms.Label label1538;
        private System.Windows.Forms.Label label1537;
        private System.Windows.Forms.Label label1533;
        private System.Windows.Forms.Label label1536;
        private System.Windows.Forms.Label label1532;
        private System.Windows.Forms.Label label1535;
        private System.Windows.Forms.Label label1531;
        private System.Windows.Forms.Button button6003;
        private System.Windows.Forms.Button button6002;
        private System.Windows.Forms.Button button6001;
        private System.Windows.Forms.ComboBox comboBox7107;
        private System.Windows.Forms.Label label7007;
        private System.Windows.Forms.Label label7008;
        private System.Windows.Forms.TextBox textBox7108;
        private System.Windows.Forms.Label label7208;
        private System.Windows.Forms.Label label7206;
        private System.Windows.Forms.Label label7105;
        private System.Windows.Forms.Label label7005;
        private System.Windows.Forms.Label label7006;
        private System.Windows.Forms.TextBox textBox7106;
        private System.Windows.Forms.Label label7103;
        private System.Windows.Forms.Label label7003;
        private System.Windows.Forms.Label label7101;
        private System.Windows.Forms.Label label7001;
        private System.Windows.Forms.Label label8005;
        private System.Windows.Forms.TextBox textBox8005;
        private System.Windows.Forms.Label label8105;
        private System.Windows.Forms.Label label80021;
        private System.Windows.Forms.TextBox textBox8002;
        private System.Windows.Forms.Label label8102;
        private System.Windows.Forms.Label label6104;
        private System.Windows.Forms.Label label6004;
        private System.Windows.Forms.TextBox textBox6004;
        private System.Windows.Forms.ComboBox comboBox6002;
        private System.Windows.Forms.Label label6002;
        private System.Windows.Forms.Label label6201;
        private System.Windows.Forms.ComboBox comboBox6201;

        private System.Windows.Forms.Label label80071;
        private System.Windows.Forms.Label label80061;
        private System.Windows.Forms.TextBox textBox8007;
        private System.Windows.Forms.TextBox textBox8006;
        private System.Windows.Forms.Label label8106;
        private System.Windows.Forms.ComboBox comboBox5009;
        private System.Windows.Forms.Label label50091;
        private System.Windows.Forms.ComboBox comboBox5006;
        private System.Windows.Forms.Label label50061;
        private System.Windows.Forms.Label label50071;
        private System.Windows.Forms.TextBox textBox5007;
        private System.Windows.Forms.TextBox textBox5008;
        private System.Windows.Forms.Label label50081;
        private System.Windows.Forms.Label label50072;
        private System.Windows.Forms.Label label50082;
        private System.Windows.Forms.Label label6203;
        private System.Windows.Forms.ComboBox comboBox6203;
        private System.Windows.Forms.Label label6202;
        private System.Windows.Forms.ComboBox comboBox6202;
        private System.Windows.Forms.Label label6210;
        private System.Windows.Forms.ComboBox comboBox6210;
        private System.Windows.Forms.Label label6106;
        private System.Windows.Forms.Label label6105;

        private System.Windows.Forms.Label label4506;
        private System.Windows.Forms.Label label4502;
        private System.Windows.Forms.Label label4505;
        private System.Windows.Forms.Label label4507;
        private System.Windows.Forms.Label label4508;
        private System.Windows.Forms.Label label4501;
        private System.Windows.Forms.Label label4503;
        private System.Windows.Forms.Label label4504;
        private System.Windows.Forms.Label label4806;
        private System.Windows.Forms.Label label4802;
        private System.Windows.Forms.Label label4805;
        private System.Windows.Forms.Label label4807;
        private System.Windows.Forms.Label label4808;
        private System.Windows.Forms.Label label4801;
        private System.Windows.Forms.Label label4804;
        private System.Windows.Forms.Label label4803;
        private System.Windows.Forms.Label label4706;
        private System.Windows.Forms.Label label4702;
        private System.Windows.Forms.Label label4705;
        private System.Windows.Forms.Label label4707;
        private System.Windows.Forms.Label label4701;
        private System.Windows.Forms.Label label4703;
        private System.Windows.Forms.Label label4708;
        private System.Windows.Forms.Label label4704;
        private System.Windows.Forms.Label label4606;
        private System.Windows.Forms.Label label4602;
        private System.Windows.Forms.Label label4605;
        private System.Windows.Forms.Label label4607;
        private System.Windows.Forms.Label label4608;
        private System.Windows.Forms.Label label4601;
        private System.Windows.Forms.Label label4603;
        private System.Windows.Forms.Label label4604;

        /// <summary>
        /// Value on these pickers also follows the MinDate-to-MaxDate rule.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        /// <summary>
        /// A DataGridViewTextBoxColumn belongs to at most one grid; adding a column object already
        /// in one grid to another throws InvalidOperationException.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.Button button623;
        private System.Windows.Forms.Button button622;
        private System.Windows.Forms.Button button621;
        private System.Windows.Forms.Button button625;
        private System.Windows.Forms.Button button624;
        private System.Windows.Forms.Label label8107;
        /// <summary>
        /// These columns follow the same one-grid rule as the columns above.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn0;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
    }
}

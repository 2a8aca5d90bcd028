/*
 * Declares the value types the form works with: one meter reading, the instrument's parameter set,
 * paged flow and alarm record buffers, record-reading counters, port read/write flags, and two
 * string delegates, all nested in the form class so its partial parts share them. Each type is a
 * struct, so assigning one copies its fields. Array fields are references, though, so a copied
 * record struct still shares the same DataArr and DataStrArr as the original. Until set, numbers
 * are zero, strings and arrays are null, and DateTime fields hold DateTime.MinValue.
 */
using System;
using System.Windows.Forms;

namespace cyvenia
{
    public partial class 超声波明渠流量计数据采集 : Form
    {
        #region 数据类型

        /// <summary>
        /// Totals are double while most readings are float. Float keeps about seven significant
        /// digits, so an accumulated value such as 1234567.8 would be stored as 1234567.75, which
        /// double avoids.
        /// </summary>
        public struct MULTIMETER2//测量数据中包含的信息
        {
            public double TotalFlow;
            public double AccumulatedWaterVolume;//累计流量
            public float InsFlowRate;  //瞬时流量
            public float MaxInsFlowRate;   //最大瞬时流量
            public float MiniInsFlowRate;  //最小瞬时流量
            public float WaterLevel; //液位
            public float Distance; //距离
            public float MaxValue; //累计最大
            public float MinValue; //累计最小
            public float Percent; //百分比
            public float CurrentOutputValue; //电流输出值
            public float probeTemp; //探头温度
            public float SoundVelocity;       //声速
            public float Voltage;         //电压
            /// <summary>
            /// Status and alarm fields are unsigned, so they cannot hold negative codes, and zero
            /// is both their default and, for Editor, the normal state.
            /// </summary>
            public uint MeterState;   //仪表状态
            public uint Alarm1State;  //警告1状态
            public uint Alarm2State;  //警告2状态
            public uint Alarm3State;  //警告3状态
            public uint Alarm4State;  //警告4状态
            public uint Editor;       //仪表的状态：0正常 1修改参数
            public uint EquipmentSerialNumber;//仪器序号
            public uint EquipmentModel;//仪器型号

            public float MaterialLevel;//物位高度
        }

        /// <summary>
        /// Enumerated settings are held as uint codes, while calibration values and weir geometry
        /// are float. Because the struct also holds strings, its memory layout is not a fixed byte
        /// image.
        /// </summary>
        public struct MULTIMETER3
        {
            public uint language;           //语言选择
            public uint FlowDisplayUnit;    //流量显示单位
            public uint AddWaterDisplayUnit;  //累计量显示单位
            public uint WaterLevelDisplayUnit;   //液位显示单位
            public uint TemperatureDisplayUnit;      //温度显示单位
            public uint DampingTime;            //阻尼时间
            public uint address;           //通信地址
            public uint baud;              //波特率
            public uint checkbit;          //校验方式
            public uint floatConfWord;        //测量数据格式字（float）
            /// <summary>
            /// floatOrder and doubleOrder stay null until assigned, so any code comparing them must
            /// allow for null.
            /// </summary>
            public string floatOrder;//浮点数高低字节顺序
            public string doubleOrder;//长整数高低字节顺序
            public uint measureMode;        //测量方式
            public uint measureModeBuff;    //测量方式的暂存值
            public uint alarm1Type;         //警告1的类型
            public uint alarm2Type;         //警告2的类型
            public uint alarm3Type;         //警告3的类型
            public uint alarm4Type;         //警告4的类型
            public uint senseFreq;          //灵敏度，发送脉冲的频率
            public uint errorOutputSelect;             //故障指示
            public uint sensorNearThreshold;           //换能器盲区提示
            public uint sensorFarThreshold;            //换能器量程边界提示
            public uint CurrOutFollowMode; //输出跟随方式
            public uint BenchmarkingYesOrNo;
            public uint WeirType;
            public uint TriangleWeirAngle;
            public uint StdRectWeirBodyType;
            public uint StdRectWeirBodyWidth;
            public uint IntervalTime;
            public uint DataClearType;
            public ulong timeStamp;//记录时间戳
            public float MeasureMaxScope;     //量程上限
            public float BlindSpots;				        //换能器盲区
            public float InstallHeight;                 //安装高度
            public float currentOutputLowEnd;        //电流输出低端
            public float currentOutputHighEnd;        //电流输出高端
            public float current4maCalValue;          //4ma校准值
            public float current20maCalValue;         //20ma校准值
            public float sensorFixCoef;                  //液位修正系数
            public float sensorFixZero;                   //液位修正零点
            public float tempErrorValue;                  //温度修正值
            public float BenchCalValue;
            public float alarm1CloseValue;
            public float alarm1BreakValue;
            public float alarm1AddOutSetValue;
            public float alarm2CloseValue;
            public float alarm2BreakValue;
            public float alarm2AddOutSetValue;
            public float alarm3CloseValue;
            public float alarm3BreakValue;
            public float alarm3AddOutSetValue;
            public float alarm4CloseValue;
            public float alarm4BreakValue;
            public float alarm4AddOutSetValue;
            public float NSRWB_WeirMouthWidth;         //堰口宽度
            public float NSRWB_ChannelWidth;           //渠道宽度
            public float NSRWB_WeirHeight;             //堰高
            public float TrapezoidalWeirLadderSillWidth;//梯形堰量水堰板厚度
            public float BasherGroRepCoeff;     //重复性系数
            public float ParshallFlume; //直壁堰的量堰参数
            /// <summary>
            /// Declared double, matching MULTIMETER2.AccumulatedWaterVolume, so a preset and a
            /// running total have the same precision.
            /// </summary>
            public double PreSetWaterVolume; //初设累计流量
            public uint unit;   //累计计量单位
            public uint tempType;  //测温类型
            public uint mediaProperties; //介质特性
            public uint tankShape; //管壁修正类型
            public uint processConditions; //过程条件
            public float measureDistanceShift; // 测量距离支持
        }

        /// <summary>
        /// SIGNALRECORD and TRAFFICRECORD have identical fields but are separate types, so one
        /// cannot be assigned to the other. The size of DataArr and DataStrArr is fixed when each
        /// array is created, not by the struct.
        /// </summary>
        public struct SIGNALRECORD//记录速度
        {
            public int errCode;//错误码
            public int errType;//错误类型
            public int Total;
            public ulong startStampMeter;
            public ulong stopStampMeter;
            public int OneFrameRecordCount;
            public int CurrentPtr;//当前指针
            public int StartRecord;
            public DateTime startStampQuery;//记录起始时间
            public DateTime stopStampQuery;//记录终止时间
            public byte[,] DataArr;//时间、液位、累计流量、瞬时流量
            /// <summary>
            /// DataArrLength is a separate int and is not tied to the array, so it can differ from
            /// DataArr.GetLength, which gives the allocated size.
            /// </summary>
            public int DataArrLength;
            public string[,] DataStrArr;
            /// <summary>
            /// A byte array, so each stored length is limited to 0–255, unlike the single int
            /// DataStrArrLength in ALARMRECORD.
            /// </summary>
            public byte[,] DataStrArrLength;
            public int pageTotal;//流量记录页数
            public int currnetPage;//当前流量记录页数

        }

        public struct TRAFFICRECORD//记录流量
        {
            public int errCode;//错误码
            public int errType;//错误类型
            public int Total;
            public ulong startStampMeter;
            public ulong stopStampMeter;
            public int OneFrameRecordCount;
            public int CurrentPtr;//当前指针
            public int StartRecord;
            public DateTime startStampQuery;//记录起始时间
            public DateTime stopStampQuery;//记录终止时间
            public byte[,] DataArr;//时间、液位、累计流量、瞬时流量
            public int DataArrLength;
            public string[,] DataStrArr;
            public byte[,] DataStrArrLength;
            public int pageTotal;//流量记录页数
            public int currnetPage;//当前流量记录页数

        }

        /// <summary>
        /// Private, so only this form class can use it. Each part is a byte (0–255), so year cannot
        /// hold a full four-digit year, only a short count such as a two-digit year.
        /// </summary>
        private struct DATE_AND_TIME//年月日时分秒
        {
            public byte year;
            public byte month;
            public byte day;
            public byte hour;
            public byte minute;
            public byte second;
        }

        /// <summary>
        /// Keeps Total and QueryAlarmTotal as separate counts, and here DataStrArrLength is one int
        /// rather than a per-cell byte table.
        /// </summary>
        public struct ALARMRECORD//报警记录
        {
            public int errCode;//错误码
            public int errType;//错误类型
            public int Total;
            public int QueryAlarmTotal;//查询的报警总数
            public int CurrentPtr;//当前指针
            public int OneFrameRecordCount;
            public byte[,] DataArr;//时间、液位、累计流量、瞬时流量
            public int DataArrLength;
            public string[,] DataStrArr;
            public int DataStrArrLength;
        }

        /// <summary>
        /// Private counters used only inside this form class. ReadProcessPercent is an int, so if
        /// progress is computed in integer arithmetic it truncates; for example, 37 * 100 / 120
        /// gives 30, not 30.8.
        /// </summary>
        private struct ULTRO_DISTANCE//回波功率回波次数
        {
            public int RecordTotal;//总的记录数目
            public int RecordStartTime;//记录的起始时间
            public int RecordStopTime;//记录的终止时间
            public int CurrentRecordCount;//当前的记录数目
            public int AlreadyRecordTotal;
            public int LastAlreadyRecordToatl;//上次记录的总数
            public int RecordErrCode;
            public int RecordErrType;
            public int PagePtr;//页码指针
            public int PageTotal;//总的页码
            public int ReadProcessPercent;
            public string AssignFlag;//设置标志
        }

        /// <summary>
        /// Like ULTRO_DISTANCE, it carries a string AssignFlag that is null until set.
        /// </summary>
        private struct ULTRO_ALARM//报警
        {
            public int AlarmTotal;
            public int CurrentAlarmCount;
            public int AleadyAlarmTotal;
            public int AlarmErrCode;
            public int AlarmErrType;
            public string AssignFlag;
        }

        /// <summary>
        /// All four flags are strings, so each is null on a fresh COMREAD, and == compares their
        /// text, not their references.
        /// </summary>
        public struct COMREAD//读写端口标志
        {
            public string PartOfParaFlag;//查询参数
            public string SetupParaFlag;//设置参数
            public string RecordTotalFlag;//记录总数
            public string AlarmTotalFlag;//报警总数
        }


        #endregion
        #region  变量定义
        /// <summary>
        /// Both delegate types take one string and return nothing. An instance can therefore be
        /// passed to Control.Invoke or BeginInvoke with the string as its argument, which runs the
        /// target method on the form's UI thread.
        /// </summary>
        protected delegate void UpdateDisplayDelegate(string text);//自定义带参委托类型
        /// <summary>
        /// Private, unlike the protected UpdateDisplayDelegate, so only this form class can name
        /// it.
        /// </summary>
        private delegate void PrintRecvMssgDelegate(string s);
        #endregion
    }
}

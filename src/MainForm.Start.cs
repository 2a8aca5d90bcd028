/*
 * Builds the main window and sets its starting state when it loads. The Load handler fixes the
 * language and default selections, fills the serial port list, allocates the record buffers,
 * connects the chart mouse events and creates the three timers used for resends and frame delays.
 * Everything runs between ValueChangeFlag set to "ProhibitChanges" and "finished".
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace cyvenia
{
    public partial class 超声波明渠流量计数据采集 : Form
    {
        private System.ComponentModel.IContainer components = null;
        private byte[] Com1DataSendBufferArr = new byte[105];
        private System.Windows.Forms.Timer Send_TOT_Timer;     // 串口超时重发
        private System.Windows.Forms.Timer NetWorkProTimer;    // 网络接收与超时重发
        private System.Timers.Timer TimerSendTimer;             // 记录读取的下一帧延时
        private int IntervalNow1, IntervalNow2, IntervalNow3;   // 图表缩放刻度的 deltas 下标
        private string[] deltas = { "00:00:01", "00:00:02", "00:00:05", "00:00:10", "00:00:15", "00:00:20", "00:00:30", "00:00:40", "00:00:50" };
        /// <summary>
        /// It has 256 rows of 4 strings, the same shape as AlarmRecord.DataStrArr.
        /// </summary>
        private string[,] AlarmRocordArr = new string[256, 4];

        public 超声波明渠流量计数据采集()
        {
            InitializeComponent();
        }

        private void 超声波明渠流量计数据采集_Load(object sender, EventArgs e)
        {
            ValueChangeFlag = "ProhibitChanges";
            scaleX = 1;
            scaleY = 1;
            ChineseEnglishFlag = "chinese";
            comboBox13.SelectedIndex = 0;
            comboBox51.SelectedIndex = 0;
            comboBox31.SelectedIndex = 0;
            comboBox32.SelectedIndex = 0;
            // When no ports exist, the list stays empty and nothing is selected.
            comboBox52.Items.AddRange(SerialPort.GetPortNames());
            if (comboBox52.Items.Count > 0) comboBox52.SelectedIndex = 0;
            comboBox53.SelectedIndex = 3;   // 9600
            comboBox54.SelectedIndex = 0;   // 无校验
            // The chained assignment gives both address and add_buff the value 1.
            address = add_buff = 1;
            ComToken = "spare";
            timer1.Interval = 10;
            ocfmcpara.floatOrder = "1234";
            ocfmcpara.doubleOrder = "12345678";
            comboBox5015.SelectedIndex = 0;

            // The buffers must exist before any read: 256 alarm rows of 10 bytes and 4 text
            // columns, and RECORD_MAX_LENGTH level or flow rows of 8 bytes and 3 text columns.
            AlarmRecord.DataArr = new byte[256, 10];
            AlarmRecord.DataStrArr = new string[256, 4];
            SignalRecord.DataArr = new byte[RECORD_MAX_LENGTH, 8];
            SignalRecord.DataStrArr = new string[RECORD_MAX_LENGTH, 3];
            TrafficRecord.DataArr = new byte[RECORD_MAX_LENGTH, 8];
            TrafficRecord.DataStrArr = new string[RECORD_MAX_LENGTH, 3];

            chart1.MouseWheel += new MouseEventHandler(chart1_MouseWheel);
            chart2.MouseWheel += new MouseEventHandler(chart2_MouseWheel);
            chart3.MouseWheel += new MouseEventHandler(chart3_MouseWheel);
            // WinForms sends wheel events to the focused control, so a chart takes focus when the
            // mouse enters it to receive MouseWheel.
            chart1.MouseEnter += delegate { chart1.Focus(); };
            chart2.MouseEnter += delegate { chart2.Focus(); };
            chart3.MouseEnter += delegate { chart3.Focus(); };

            Send_TOT_Timer = new System.Windows.Forms.Timer(components);
            // The interval is TIMER_MAX_TIME times 10 milliseconds.
            Send_TOT_Timer.Interval = TIMER_MAX_TIME * 10;
            Send_TOT_Timer.Tick += new EventHandler(Send_TOT_Timer_Tick);
            NetWorkProTimer = new System.Windows.Forms.Timer(components);
            NetWorkProTimer.Interval = 10;
            NetWorkProTimer.Tick += new EventHandler(NetWorkProTimer_Tick);
            TimerSendTimer = new System.Timers.Timer(10);
            // System.Timers.Timer raises Elapsed on a pool thread; setting SynchronizingObject to
            // the form makes the handler run on the UI thread, where it can touch the controls.
            TimerSendTimer.SynchronizingObject = this;
            TimerSendTimer.Elapsed += new System.Timers.ElapsedEventHandler(TimerSendTimer_Elapsed);

            SurfaceFillWithFun(ChineseEnglishFlag);
            ValueChangeFlag = "finished";
        }
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using NPOI.HSSF.UserModel;            //Excel操作库NPOI及DLL文件
namespace cyvenia
{
    public partial class 超声波明渠流量计数据采集 : Form
    {
        #region 类结构
        /// <summary>
        /// Serial link settings.
        /// </summary>
        public struct FormInfo
        {
            public string PORT;
            public string BAUD;
            public string MODLE ;
            public string DATABIT ;
            public string STOPBIT ;
            public string PARITY ;
            
        }  
        public struct FilterInfo
        {   //过滤器参数结构
            public string FILTER_N;  //过滤抖动
            public string IDLE_N;    //空转抖动
           
        }  
        public struct AnalogInfo
        {   //模拟量参数结构
            //零度参数及跨度参数定在类成员 
            public string FE_COEFF;   //反射系数 
            #region 模拟量控制方式 
            public int A4CONTROLMODE;       //称重方式,对应控件FRAME_DIRECT
            public int CONTROLMODE;         //模拟量控制方式 
            public int LEVELMODE;           //变更方式 
            public int PERIODMODE;          //时段方式 
            public int MANULMODE;           //手动方式 
            #endregion 
        }    
        public struct ModbusReg
        {   //Modbus掩码位参数结构
            #region 信息
            public int ID;
            public int UT;       //表为CM    
            public int HT;   //0:HOUR 1:MINUTE 改为表层高度   
            public int OT; //零位点及零位点模式 合为:出口类型
            public int ST; //满位点及满位点模式 合为:信号类型
            public int DP;  //无参考点模式:国内、国外选择 合为:小数点位置
            public int NS; //负水位测量 合为:无效值模式  
            public int DT1; //仅台高度有效状态 合为:电流报警
            public int DT2;  //有效信号后启动计时 合为:他报报警
            public int HH1; //报警回差允许状态--高限报警回差允许 
            public int HH2;//高高限报警回差允许
            public int LL1; //低限报警回差允许
            public int LL2;//低低限报警回差允许 
            public int FA; //故障
            public int RY; //泵启动状态  合为:功能继电器
            public int RL;//继电器泵保持状态 
            public int SS;//模拟量s直接输出控制
            public int AM;//人工方式操作
            #endregion
            #region 设置
            public int FD;   //传感器安装状态  改名:流量显示制  
            public int NR;//无回波状态 合为:流量显示制
            public int NT;//非接触状态  合为:流量单位
            public int TR;//温度补偿状态  改名:流量正负

            public int OR;//满量程溢出状态  改名:总量显示制
            public int OX;//无参考点模式 合为:总量除以10
            public int DO1;//继电器报警输出设置
            public int DO2;

            public int DO3;//继电器报警输出设置
            public int DO4;
            #endregion
        }
        public struct ContRelayInfo
        {   //远控继电器参数结构 
            public int P1; //继电器方式 
            public int C1;// 远控继电器相关 
            public int P2;//继电器方式 
            public int C2;// 远控继电器相关 
        }
        public struct AlarmModeInfo
        {
            public string ADRESS;
            public string [] ALARM_MODE;
        }  
        public struct AlarmRecordInfo
        {
            public string ADRESS;
            public string[] TIME;
            public string [] POSITION;
        }
        #endregion
        #region 变量定义
        #region 其它变量定义
                string NOT_INFO = "NotInfo";//未知信息

        int TIMER1s_ = 0;                   //1秒计时器
        #endregion
        #region 类初值参数
        //帧收发缓冲区1、通用(监控、控制写参数.....)、2为报警、3为记录
        public static byte[] frameSend = new byte[105], frameRec = new byte[105];
        public static byte[] frameSend2 = new byte[105], frameRec2 = new byte[105];
        public static byte[] frameSend3 = new byte[105], frameRec3 = new byte[105];
        FormInfo SerialPortInfo = new FormInfo();
        FilterInfo AnalogInfo_fi = new FilterInfo();
        AnalogInfo AnalogInfo_an = new AnalogInfo();
        ModbusReg ModbusReg_r = new ModbusReg();
        ContRelayInfo Contrelay_ACL = new ContRelayInfo();
        AlarmModeInfo AlarmModeInfo_am = new AlarmModeInfo();
        AlarmRecordInfo AlarmRecordInfo_ar = new AlarmRecordInfo();
        #endregion

        #endregion

        #region 界面初始化
        /// <summary>
        /// Grids and charts enter BeginInit and every container suspends layout before any property
        /// is set. The matching EndInit and ResumeLayout calls must run after the last
        /// InitializeComponentPart call.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textBox1 = new TextBox();
            this.button11 = new Button();
            this.label52 = new Label();
            this.label54 = new Label();
            this.comboBox52 = new ComboBox();
            this.comboBox53 = new ComboBox();
            this.label53 = new Label();
            this.label1 = new Label();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.dataGridView1 = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.comboBox32 = new ComboBox();
            this.comboBox31 = new ComboBox();
            this.label310 = new Label();
            this.label313 = new Label();
            this.label312 = new Label();
            this.button31 = new Button();
            this.label311 = new Label();
            this.dataGridView2 = new DataGridView();
            this.dataGridViewTextBoxColumn0 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            this.label25 = new Label();
            this.label31 = new Label();
            this.saveFileDialog1 = new SaveFileDialog();
            this.label316 = new Label();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.dateTimePicker4 = new DateTimePicker();
            this.dateTimePicker3 = new DateTimePicker();
            this.label410 = new Label();
            this.button41 = new Button();
            this.label411 = new Label();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.label1306 = new Label();
            this.label1302 = new Label();
            this.label1304 = new Label();
            this.label1303 = new Label();
            this.label1301 = new Label();
            this.label1209 = new Label();
            this.label1208 = new Label();
            this.label1207 = new Label();
            this.label1205 = new Label();
            this.label1206 = new Label();
            this.label1202 = new Label();
            this.label1204 = new Label();
            this.label1203 = new Label();
            this.label1201 = new Label();
            this.button6 = new Button();
            this.button5 = new Button();
            this.label1333 = new Label();
            this.label1331 = new Label();
            this.label1332 = new Label();
            this.label1233 = new Label();
            this.label1231 = new Label();
            this.label1232 = new Label();
            this.label1104 = new Label();
            this.label1108 = new Label();
            this.label1103 = new Label();
            this.label1107 = new Label();
            this.label1105 = new Label();
            this.label1109 = new Label();
            this.label1133 = new Label();
            this.label1132 = new Label();
            this.label1131 = new Label();
            this.label1130 = new Label();
            this.label1538 = new Label();
            this.label1537 = new Label();
            this.label1533 = new Label();
            this.label1536 = new Label();
            this.label1532 = new Label();
            this.label1535 = new Label();
            this.label1531 = new Label();
            this.label1530 = new Label();
            this.label1534 = new Label();
            this.label1330 = new Label();
            this.label1113 = new Label();
            this.label1112 = new Label();
            this.label1111 = new Label();
            this.label1110 = new Label();
            this.label1101 = new Label();
            this.label1106 = new Label();
            this.label1102 = new Label();
            this.label1004 = new Label();
            this.label1003 = new Label();
            this.label1008 = new Label();
            this.label1007 = new Label();
            this.label1005 = new Label();
            this.label1009 = new Label();
            this.label1033 = new Label();
            this.label1032 = new Label();
            this.label1031 = new Label();
            this.label1030 = new Label();
            this.label1430 = new Label();
            this.label1230 = new Label();
            this.label1013 = new Label();
            this.label1012 = new Label();
            this.label1011 = new Label();
            this.label1010 = new Label();
            this.label1001 = new Label();
            this.label1006 = new Label();
            this.label1404 = new Label();
            this.label1002 = new Label();
            this.label1403 = new Label();
            this.label1504 = new Label();
            this.label1503 = new Label();
            this.label1401 = new Label();
            this.label1501 = new Label();
            this.tabPage2 = new TabPage();
            this.progressBar1 = new ProgressBar();
            this.label317 = new Label();
            this.label149 = new Label();
            this.label150 = new Label();
            this.label151 = new Label();
            this.label152 = new Label();
            this.textBox4 = new TextBox();
            this.richTextBox1 = new RichTextBox();
            this.textBox3 = new TextBox();
            this.label318 = new Label();
            this.textBox31 = new TextBox();
            this.checkBox4 = new CheckBox();
            this.checkBox3 = new CheckBox();
            this.checkBox2 = new CheckBox();
            this.checkBox1 = new CheckBox();
            this.button35 = new Button();
            this.button34 = new Button();
            this.button33 = new Button();
            this.button32 = new Button();
            this.radioButton32 = new RadioButton();
            this.dateTimePicker1 = new DateTimePicker();
            this.radioButton31 = new RadioButton();
            this.dateTimePicker2 = new DateTimePicker();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tabPage3 = new TabPage();
            this.label417 = new Label();
            this.progressBar2 = new ProgressBar();
            this.checkBox412 = new CheckBox();
            this.checkBox411 = new CheckBox();
            this.checkBox410 = new CheckBox();
            this.label418 = new Label();
            this.textBox41 = new TextBox();
            this.button42 = new Button();
            this.button45 = new Button();
            this.button44 = new Button();
            this.button43 = new Button();
            this.radioButton42 = new RadioButton();
            this.radioButton41 = new RadioButton();
            this.label416 = new Label();
            this.label415 = new Label();
            this.label413 = new Label();
            this.label414 = new Label();
            this.label412 = new Label();
            this.button1 = new Button();
            this.chart2 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tabPage4 = new TabPage();
            this.progressBar3 = new ProgressBar();
            this.checkBox512 = new CheckBox();
            this.checkBox511 = new CheckBox();
            this.checkBox510 = new CheckBox();
            this.label518 = new Label();
            this.label517 = new Label();
            this.textBox51 = new TextBox();
            this.button52 = new Button();
            this.dataGridView3 = new DataGridView();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.button55 = new Button();
            this.button54 = new Button();
            this.button53 = new Button();
            this.radioButton52 = new RadioButton();
            this.radioButton51 = new RadioButton();
            this.label516 = new Label();
            this.dateTimePicker6 = new DateTimePicker();
            this.label515 = new Label();
            this.label513 = new Label();
            this.label514 = new Label();
            this.label512 = new Label();
            this.label510 = new Label();
            this.dateTimePicker5 = new DateTimePicker();
            this.label511 = new Label();
            this.button21 = new Button();
            this.button51 = new Button();
            this.chart3 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tabPage5 = new TabPage();
            this.groupBox7 = new GroupBox();
            this.label4806 = new Label();
            this.label4810 = new Label();
            this.label4401 = new Label();
            this.label4802 = new Label();
            this.textBox4403 = new TextBox();
            this.textBox4402 = new TextBox();
            this.label4402 = new Label();
            this.label4807 = new Label();
            this.label4403 = new Label();
            this.comboBox4401 = new ComboBox();
            this.label4808 = new Label();
            this.textBox4404 = new TextBox();
            this.label4804 = new Label();
            this.label4803 = new Label();
            this.label4805 = new Label();
            this.label4809 = new Label();
            this.label4801 = new Label();
            this.label4404 = new Label();
            this.groupBox6 = new GroupBox();
            this.label4706 = new Label();
            this.label4710 = new Label();
            this.comboBox4301 = new ComboBox();
            this.label4702 = new Label();
            this.label4303 = new Label();
            this.label4302 = new Label();
            this.textBox4303 = new TextBox();
            this.textBox4302 = new TextBox();
            this.label4301 = new Label();
            this.label4707 = new Label();
            this.textBox4304 = new TextBox();
            this.label4703 = new Label();
            this.label4708 = new Label();
            this.label4704 = new Label();
            this.label4705 = new Label();
            this.label4709 = new Label();
            this.label4701 = new Label();
            this.label4304 = new Label();
            this.groupBox5 = new GroupBox();
            this.label4606 = new Label();
            this.label4610 = new Label();
            this.label4602 = new Label();
            this.label4203 = new Label();
            this.label4607 = new Label();
            this.label4201 = new Label();
            this.textBox4203 = new TextBox();
            this.label4608 = new Label();
            this.textBox4202 = new TextBox();
            this.comboBox4201 = new ComboBox();
            this.label4603 = new Label();
            this.label4202 = new Label();
            this.label4604 = new Label();
            this.textBox4204 = new TextBox();
            this.label4601 = new Label();
            this.label4605 = new Label();
            this.label4609 = new Label();
            this.label4204 = new Label();
            this.groupBox4 = new GroupBox();
            this.label4506 = new Label();
            this.label4502 = new Label();
            this.label4507 = new Label();
            this.label4103 = new Label();
            this.label4508 = new Label();
            this.label4503 = new Label();
            this.label4101 = new Label();
            this.label4504 = new Label();
            this.textBox4103 = new TextBox();
            this.label4102 = new Label();
            this.textBox4104 = new TextBox();
            this.comboBox4101 = new ComboBox();
            this.textBox4102 = new TextBox();
            this.label4510 = new Label();
            this.label4501 = new Label();
            this.label4505 = new Label();
            this.label4509 = new Label();
            this.label4104 = new Label();
            this.button17 = new Button();
            this.button16 = new Button();
            this.button15 = new Button();
            this.tabPage6 = new TabPage();
            this.comboBox5009 = new ComboBox();
            this.comboBox5006 = new ComboBox();
            this.textBox5007 = new TextBox();
            this.textBox5008 = new TextBox();
            this.label50072 = new Label();
            this.label50082 = new Label();
            this.button6003 = new Button();
            this.button6002 = new Button();
            this.button6001 = new Button();
            this.comboBox5002 = new ComboBox();
            this.comboBox5005 = new ComboBox();
            this.comboBox5004 = new ComboBox();
            this.comboBox5003 = new ComboBox();
            this.textBox5013 = new TextBox();
            this.textBox5014 = new TextBox();
            this.comboBox5001 = new ComboBox();
            this.button5012 = new Button();
            this.button9 = new Button();
            this.label5107 = new Label();
            this.button10 = new Button();
            this.button8 = new Button();
            this.comboBox5015 = new ComboBox();
            this.textBox5010 = new TextBox();
            this.comboBox5011 = new ComboBox();
            this.comboBox5012 = new ComboBox();
            this.label50091 = new Label();
            this.label50061 = new Label();
            this.label50071 = new Label();
            this.label50081 = new Label();
            this.label5002 = new Label();
            this.label5005 = new Label();
            this.label5004 = new Label();
            this.label5003 = new Label();
            this.label5014 = new Label();
            this.label5013 = new Label();
            this.label5010 = new Label();
            this.label5011 = new Label();
            this.label5001 = new Label();
            this.label5012 = new Label();
            this.label5015 = new Label();
            this.tabPage7 = new TabPage();
            this.button625 = new Button();
            this.button624 = new Button();
            this.button623 = new Button();
            this.button622 = new Button();
            this.button621 = new Button();
            this.label6106 = new Label();
            this.label6105 = new Label();
            this.textBox6208 = new TextBox();
            this.textBox6204 = new TextBox();
            this.textBox6209 = new TextBox();
            this.label6304 = new Label();
            this.comboBox6203 = new ComboBox();
            this.textBox6205 = new TextBox();
            this.comboBox6202 = new ComboBox();
            this.label6305 = new Label();
            this.comboBox6210 = new ComboBox();
            this.textBox6206 = new TextBox();
            this.label6104 = new Label();
            this.label6306 = new Label();
            this.textBox6004 = new TextBox();
            this.comboBox6002 = new ComboBox();
            this.comboBox6201 = new ComboBox();
            this.button18 = new Button();
            this.button19 = new Button();
            this.button20 = new Button();
            this.comboBox6001 = new ComboBox();
            this.textBox6005 = new TextBox();
            this.textBox6207 = new TextBox();
            this.textBox6003 = new TextBox();
            this.label6307 = new Label();
            this.label6103 = new Label();
            this.label6004 = new Label();
            this.label6002 = new Label();
            this.label6001 = new Label();
            this.label6005 = new Label();
            this.label6003 = new Label();
            this.label6208 = new Label();
            this.label6203 = new Label();
            this.label6209 = new Label();
            this.label6204 = new Label();
            this.label6205 = new Label();
            this.label6202 = new Label();
            this.label6210 = new Label();
            this.label6206 = new Label();
            this.label6201 = new Label();
            this.label6207 = new Label();
            this.tabPage8 = new TabPage();
            this.comboBox7107 = new ComboBox();
            this.label7007 = new Label();
            this.label7008 = new Label();
            this.textBox7108 = new TextBox();
            this.label7208 = new Label();
            this.label7206 = new Label();
            this.label7105 = new Label();
            this.label7005 = new Label();
            this.label7006 = new Label();
            this.textBox7106 = new TextBox();
            this.button23 = new Button();
            this.button24 = new Button();
            this.button25 = new Button();
            this.label7103 = new Label();
            this.label7003 = new Label();
            this.label7004 = new Label();
            this.textBox7104 = new TextBox();
            this.textBox7102 = new TextBox();
            this.label7101 = new Label();
            this.label7001 = new Label();
            this.label7002 = new Label();
            this.label7204 = new Label();
            this.label7202 = new Label();
            this.tabPage9 = new TabPage();
            this.textBox8007 = new TextBox();
            this.textBox8006 = new TextBox();
            this.label8106 = new Label();
            this.textBox8005 = new TextBox();
            this.label8105 = new Label();
            this.textBox8002 = new TextBox();
            this.label8102 = new Label();
            this.button26 = new Button();
            this.button27 = new Button();
            this.button28 = new Button();
            this.comboBox8001 = new ComboBox();
            this.label8107 = new Label();
            this.label8104 = new Label();
            this.textBox8004 = new TextBox();
            this.textBox8003 = new TextBox();
            this.label8103 = new Label();
            this.label8001 = new Label();
            this.label80021 = new Label();
            this.label8003 = new Label();
            this.label8004 = new Label();
            this.label8005 = new Label();
            this.label80061 = new Label();
            this.label80071 = new Label();
            this.tabPage10 = new TabPage();
            this.button9005 = new Button();
            this.button9004 = new Button();
            this.button9003 = new Button();
            this.button9002 = new Button();
            this.button9001 = new Button();
            this.label9001 = new Label();
            this.label9002 = new Label();
            this.label9005 = new Label();
            this.label9004 = new Label();
            this.label9003 = new Label();
            this.label34 = new Label();
            this.label35 = new Label();
            this.label36 = new Label();
            this.label37 = new Label();
            this.button3 = new Button();
            this.button4 = new Button();
            this.textBox19 = new TextBox();
            this.button2 = new Button();
            this.label62 = new Label();
            this.label61 = new Label();
            this.textBox18 = new TextBox();
            this.textBox17 = new TextBox();
            this.textBox16 = new TextBox();
            this.textBox15 = new TextBox();
            this.label63 = new Label();
            this.label65 = new Label();
            this.label64 = new Label();
            this.helpProvider1 = new HelpProvider();
            this.groupBox1 = new GroupBox();
            this.comboBox51 = new ComboBox();
            this.comboBox54 = new ComboBox();
            this.label157 = new Label();
            this.label51 = new Label();
            this.comboBox13 = new ComboBox();
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((ISupportInitialize)(this.chart1)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((ISupportInitialize)(this.chart2)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((ISupportInitialize)(this.dataGridView3)).BeginInit();
            ((ISupportInitialize)(this.chart3)).BeginInit();
            this.tabPage5.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // textBox1
            this.textBox1.Font = new Font("宋体", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBox1.Location = new Point(95, 172);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(79, 29);
            this.textBox1.TabIndex = 4;
            this.textBox1.Text = "1";
            this.textBox1.TextChanged += new EventHandler(this.textBox1_TextChanged);
            this.textBox1.KeyPress += new KeyPressEventHandler(this.textBox1_KeyPress);
            // button11
            this.button11.Font = new Font("宋体", 14F);
            this.button11.ForeColor = Color.Red;
            this.button11.Location = new Point(186, 55);
            this.button11.Name = "button11";
            this.button11.Size = new Size(70, 33);
            this.button11.TabIndex = 5;
            this.button11.Text = "打开";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new EventHandler(this.button11_Click);
            // label52
            this.label52.AutoSize = true;
            this.label52.Font = new Font("宋体", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label52.Location = new Point(30, 60);
            this.label52.Name = "label52";
            this.label52.Size = new Size(76, 19);
            this.label52.TabIndex = 2;
            this.label52.Text = "串 口：";
            // label54
            this.label54.AutoSize = true;
            this.label54.Font = new Font("宋体", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label54.Location = new Point(20, 175);
            this.label54.Name = "label54";
            this.label54.Size = new Size(86, 19);
            this.label54.TabIndex = 7;
            this.label54.Text = "地  址：";
            // comboBox52
            this.comboBox52.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox52.Font = new Font("宋体", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.comboBox52.FormattingEnabled = true;
            this.comboBox52.Location = new Point(95, 57);
            this.comboBox52.Name = "comboBox52";
            this.comboBox52.Size = new Size(79, 27);
            this.comboBox52.TabIndex = 2;
            this.comboBox52.DropDown += new EventHandler(this.comboBox52_DropDown);
            this.comboBox52.DropDownClosed += new EventHandler(this.comboBox52_DropDownClosed);
            this.comboBox52.MouseLeave += new EventHandler(this.comboBox52_MouseLeave);
            // comboBox53
            this.comboBox53.BackColor = Color.Gold;
            this.comboBox53.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox53.Font = new Font("宋体", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.comboBox53.FormattingEnabled = true;
            this.comboBox53.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400"});
            this.comboBox53.Location = new Point(95, 92);
            this.comboBox53.Name = "comboBox53";
            this.comboBox53.Size = new Size(79, 27);
            this.comboBox53.TabIndex = 3;
            this.comboBox53.SelectedIndexChanged += new EventHandler(this.comboBox53_SelectedIndexChanged);
            this.comboBox53.MouseLeave += new EventHandler(this.comboBox53_MouseLeave);
            // label53
            this.label53.AutoSize = true;
            this.label53.Font = new Font("宋体", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label53.Location = new Point(21, 95);
            this.label53.Name = "label53";
            this.label53.Size = new Size(85, 19);
            this.label53.TabIndex = 2;
            this.label53.Text = "波特率：";
            // label1
            this.label1.AutoSize = true;
            this.label1.Font = new Font("宋体", 24F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = SystemColors.Highlight;
            this.label1.Location = new Point(378, 6);
            this.label1.Name = "label1";
            this.label1.Size = new Size(463, 33);
            this.label1.TabIndex = 7;
            this.label1.Text = "超声波明渠流量计数据采集软件";
            // serialPort1
            this.serialPort1.ErrorReceived += new System.IO.Ports.SerialErrorReceivedEventHandler(this.serialPort1_ErrorReceived);
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // timer1
            this.timer1.Enabled = true;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // dataGridView1
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column5});
            this.dataGridView1.Location = new Point(5, 226);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 42;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new Size(706, 179);
            this.dataGridView1.TabIndex = 30;
            this.dataGridView1.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            // Column1
            this.Column1.HeaderText = "  地  址";
            this.Column1.Name = "Column1";
            this.Column1.Width = 120;
            // Column2
            this.Column2.HeaderText = "  报警类型";
            this.Column2.Name = "Column2";
            this.Column2.Width = 140;
            // Column3
            this.Column3.HeaderText = "   报警起始时间";
            this.Column3.Name = "Column3";
            this.Column3.Width = 240;
            // Column5
            this.Column5.HeaderText = "持续时间";
            this.Column5.Name = "Column5";
            this.Column5.Width = 120;
            // comboBox32
            this.comboBox32.BackColor = Color.Gold;
            this.comboBox32.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox32.Font = new Font("宋体", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.comboBox32.ForeColor = SystemColors.WindowText;
            this.comboBox32.FormattingEnabled = true;
            this.comboBox32.Items.AddRange(new object[] {
            "0:所有报警类型",
            "1:水位低报警动作",
            "2:水位低报警返回",
            "3:水位高报警动作",
            "4:水位高报警返回",
            "5:流量低报警动作",
            "6:流量低报警返回",
            "7:流量高报警动作",
            "8:流量高报警返回",
            "9:累积流量高报警动作",
            "10:累积流量高报警返回"});
            this.comboBox32.Location = new Point(336, 44);
            this.comboBox32.Name = "comboBox32";
            this.comboBox32.Size = new Size(165, 27);
            this.comboBox32.TabIndex = 39;
            this.comboBox32.SelectedIndexChanged += new EventHandler(this.comboBox32_SelectedIndexChanged);
            this.comboBox32.MouseLeave += new EventHandler(this.comboBox32_MouseLeave);
            // comboBox31
            this.comboBox31.BackColor = Color.Gold;
            this.comboBox31.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox31.Font = new Font("宋体", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.comboBox31.ForeColor = SystemColors.WindowText;
            this.comboBox31.FormattingEnabled = true;
            this.comboBox31.Items.AddRange(new object[] {
            "全部查询",
            "时间查询"});
            this.comboBox31.Location = new Point(336, 12);
            this.comboBox31.Name = "comboBox31";
            this.comboBox31.Size = new Size(165, 27);
            this.comboBox31.TabIndex = 38;
            this.comboBox31.SelectedIndexChanged += new EventHandler(this.comboBox31_SelectedIndexChanged);
            this.comboBox31.MouseLeave += new EventHandler(this.comboBox7_MouseLeave);
            // label310
            this.label310.AutoSize = true;
            this.label310.Font = new Font("宋体", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label310.Location = new Point(5, 15);
            this.label310.Name = "label310";
            this.label310.Size = new Size(95, 19);
            this.label310.TabIndex = 37;
            this.label310.Text = "起始记录:";
            // label313
            this.label313.AutoSize = true;
            this.label313.Font = new Font("宋体", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label313.Location = new Point(241, 47);
            this.label313.Name = "label313";
            this.label313.Size = new Size(95, 19);
            this.label313.TabIndex = 35;
            this.label313.Text = "报警类型:";
            // label312
            this.label312.AutoSize = true;
            this.label312.Font = new Font("宋体", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label312.Location = new Point(241, 15);
            this.label312.Name = "label312";
            this.label312.Size = new Size(95, 19);
            this.label312.TabIndex = 36;
            this.label312.Text = "报警通道:";
            // button31
            this.button31.Enabled = false;
            this.button31.Font = new Font("宋体", 16F);
            this.button31.Location = new Point(507, 12);
            this.button31.Name = "button31";
            this.button31.Size = new Size(136, 60);
            this.button31.TabIndex = 40;
            this.button31.Text = "读报警";
            this.button31.UseVisualStyleBackColor = true;
            this.button31.Click += new EventHandler(this.button31_Click);
            // label311
            this.label311.AutoSize = true;
            this.label311.Font = new Font("宋体", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label311.Location = new Point(5, 47);
            this.label311.Name = "label311";
            this.label311.Size = new Size(95, 19);
            this.label311.TabIndex = 34;
            this.label311.Text = "结束记录:";
            // dataGridView2
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn0,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn4});
            this.dataGridView2.Location = new Point(41, 210);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.RowHeadersWidth = 42;
            this.dataGridView2.RowTemplate.Height = 23;
            this.dataGridView2.Size = new Size(767, 215);
            this.dataGridView2.TabIndex = 30;
            this.dataGridView2.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dataGridView2_RowPostPaint);
            // dataGridViewTextBoxColumn0
            this.dataGridViewTextBoxColumn0.HeaderText = "地址";
            this.dataGridViewTextBoxColumn0.Name = "dataGridViewTextBoxColumn0";
            this.dataGridViewTextBoxColumn0.Width = 70;
            // dataGridViewTextBoxColumn1
            this.dataGridViewTextBoxColumn1.HeaderText = "       测量时间";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 210;
            // dataGridViewTextBoxColumn4
            this.dataGridViewTextBoxColumn4.HeaderText = "距离物位";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Width = 120;
            // label25
            this.label25.AutoSize = true;
            this.label25.Font = new Font("幼圆", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label25.ForeColor = Color.Blue;
            this.label25.Location = new Point(309, 765);
            this.label25.Name = "label25";
            this.label25.Size = new Size(59, 19);
            this.label25.TabIndex = 36;
            this.label25.Text = "状态:";
            // label31
            this.label31.AutoSize = true;
            this.label31.Font = new Font("幼圆", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label31.ForeColor = Color.Blue;
            this.label31.Location = new Point(372, 765);
            this.label31.Name = "label31";
            this.label31.Size = new Size(49, 19);
            this.label31.TabIndex = 36;
            this.label31.Text = "待命";
            // label316
            this.label316.AutoSize = true;
            this.label316.Font = new Font("幼圆", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label316.ForeColor = Color.Blue;
            this.label316.Location = new Point(368, 88);
            this.label316.Name = "label316";
            this.label316.Size = new Size(49, 19);
            this.label316.TabIndex = 36;
            this.label316.Text = "/256";
            // timer2
            this.timer2.Enabled = true;
            this.timer2.Tick += new EventHandler(this.timer2_Tick);
            // dateTimePicker4
            this.dateTimePicker4.CalendarFont = new Font("宋体", 14F);
            this.dateTimePicker4.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateTimePicker4.Font = new Font("宋体", 14F);
            this.dateTimePicker4.Format = DateTimePickerFormat.Custom;
            this.dateTimePicker4.Location = new Point(100, 44);
            this.dateTimePicker4.Name = "dateTimePicker4";
            this.dateTimePicker4.Size = new Size(231, 29);
            this.dateTimePicker4.TabIndex = 46;
            this.dateTimePicker4.Value = new DateTime(2024, 10, 23, 9, 52, 0, 0);
            this.dateTimePicker4.KeyDown += new KeyEventHandler(this.dateTimePicker4_KeyDown);
            // dateTimePicker3
            this.dateTimePicker3.CalendarFont = new Font("宋体", 14F);
            this.dateTimePicker3.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateTimePicker3.Font = new Font("宋体", 14F);
            this.dateTimePicker3.Format = DateTimePickerFormat.Custom;
            this.dateTimePicker3.Location = new Point(100, 12);
            this.dateTimePicker3.Name = "dateTimePicker3";
            this.dateTimePicker3.Size = new Size(231, 29);
            this.dateTimePicker3.TabIndex = 47;
            this.dateTimePicker3.Value = new DateTime(2024, 10, 23, 5, 51, 0, 0);
            this.dateTimePicker3.KeyDown += new KeyEventHandler(this.dateTimePicker3_KeyDown);
            // label410
            this.label410.AutoSize = true;
            this.label410.Font = new Font("宋体", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label410.Location = new Point(5, 15);
            this.label410.Name = "label410";
            this.label410.Size = new Size(95, 19);
            this.label410.TabIndex = 44;
            this.label410.Text = "起始时间:";
            // button41
            this.button41.Enabled = false;
            this.button41.Font = new Font("宋体", 16F);
            this.button41.Location = new Point(346, 12);
            this.button41.Name = "button41";
            this.button41.Size = new Size(110, 60);
            this.button41.TabIndex = 45;
            this.button41.Text = "读记录";
            this.button41.UseVisualStyleBackColor = true;
            this.button41.Click += new EventHandler(this.button41_Click);
            // label411
            this.label411.AutoSize = true;
            this.label411.Font = new Font("宋体", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label411.Location = new Point(5, 47);
            this.label411.Name = "label411";
            this.label411.Size = new Size(95, 19);
            this.label411.TabIndex = 43;
            this.label411.Text = "结束时间:";
            // tabControl1
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Controls.Add(this.tabPage10);
            this.tabControl1.Font = new Font("宋体", 14F);
            this.tabControl1.Location = new Point(309, 46);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.helpProvider1.SetShowHelp(this.tabControl1, false);
            this.tabControl1.Size = new Size(995, 684);
            this.tabControl1.TabIndex = 48;
            this.tabControl1.DrawItem += new DrawItemEventHandler(this.tabControl1_DrawItem);
            this.tabControl1.SelectedIndexChanged += new EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabControl1.Selecting += new TabControlCancelEventHandler(this.tabControl1_Selecting);
            // tabPage1
            this.tabPage1.BackColor = Color.Silver;
            this.tabPage1.Controls.Add(this.label1306);
            this.tabPage1.Controls.Add(this.label1302);
            this.tabPage1.Controls.Add(this.label1304);
            this.tabPage1.Controls.Add(this.label1303);
            this.tabPage1.Controls.Add(this.label1301);
            this.tabPage1.Controls.Add(this.label1209);
            this.tabPage1.Controls.Add(this.label1208);
            this.tabPage1.Controls.Add(this.label1207);
            this.tabPage1.Controls.Add(this.label1205);
            this.tabPage1.Controls.Add(this.label1206);
            this.tabPage1.Controls.Add(this.label1202);
            this.tabPage1.Controls.Add(this.label1204);
            this.tabPage1.Controls.Add(this.label1203);
            this.tabPage1.Controls.Add(this.label1201);
            this.tabPage1.Controls.Add(this.button6);
            this.tabPage1.Controls.Add(this.button5);
            this.tabPage1.Controls.Add(this.label1333);
            this.tabPage1.Controls.Add(this.label1331);
            this.tabPage1.Controls.Add(this.label1332);
            this.tabPage1.Controls.Add(this.label1233);
            this.tabPage1.Controls.Add(this.label1231);
            this.tabPage1.Controls.Add(this.label1232);
            this.tabPage1.Controls.Add(this.label1104);
            this.tabPage1.Controls.Add(this.label1108);
            this.tabPage1.Controls.Add(this.label1103);
            this.tabPage1.Controls.Add(this.label1107);
            this.tabPage1.Controls.Add(this.label1105);
            this.tabPage1.Controls.Add(this.label1109);
            this.tabPage1.Controls.Add(this.label1133);
            this.tabPage1.Controls.Add(this.label1132);
            this.tabPage1.Controls.Add(this.label1131);
            this.tabPage1.Controls.Add(this.label1130);
            this.tabPage1.Controls.Add(this.label1538);
            this.tabPage1.Controls.Add(this.label1537);
            this.tabPage1.Controls.Add(this.label1533);
            this.tabPage1.Controls.Add(this.label1536);
            this.tabPage1.Controls.Add(this.label1532);
            this.tabPage1.Controls.Add(this.label1535);
            this.tabPage1.Controls.Add(this.label1531);
            this.tabPage1.Controls.Add(this.label1530);
            this.tabPage1.Controls.Add(this.label1534);
            this.tabPage1.Controls.Add(this.label1330);
            this.tabPage1.Controls.Add(this.label1113);
            this.tabPage1.Controls.Add(this.label1112);
            this.tabPage1.Controls.Add(this.label1111);
            this.tabPage1.Controls.Add(this.label1110);
            this.tabPage1.Controls.Add(this.label1101);
            this.tabPage1.Controls.Add(this.label1106);
            this.tabPage1.Controls.Add(this.label1102);
            this.tabPage1.Controls.Add(this.label1004);
            this.tabPage1.Controls.Add(this.label1003);
            this.tabPage1.Controls.Add(this.label1008);
            this.tabPage1.Controls.Add(this.label1007);
            this.tabPage1.Controls.Add(this.label1005);
            this.tabPage1.Controls.Add(this.label1009);
            this.tabPage1.Controls.Add(this.label1033);
            this.tabPage1.Controls.Add(this.label1032);
            this.tabPage1.Controls.Add(this.label1031);
            this.tabPage1.Controls.Add(this.label1030);
            this.tabPage1.Controls.Add(this.label1430);
            this.tabPage1.Controls.Add(this.label1230);
            this.tabPage1.Controls.Add(this.label1013);
            this.tabPage1.Controls.Add(this.label1012);
            this.tabPage1.Controls.Add(this.label1011);
            this.tabPage1.Controls.Add(this.label1010);
            this.tabPage1.Controls.Add(this.label1001);
            this.tabPage1.Controls.Add(this.label1006);
            this.tabPage1.Controls.Add(this.label1404);
            this.tabPage1.Controls.Add(this.label1002);
            this.tabPage1.Controls.Add(this.label1403);
            this.tabPage1.Controls.Add(this.label1504);
            this.tabPage1.Controls.Add(this.label1503);
            this.tabPage1.Controls.Add(this.label1401);
            this.tabPage1.Controls.Add(this.label1501);
            this.tabPage1.ForeColor = SystemColors.ControlText;
            this.tabPage1.Location = new Point(4, 29);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new Size(987, 651);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "实时监控";
            // label1306
            this.label1306.AutoSize = true;
            this.label1306.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1306.Location = new Point(432, 191);
            this.label1306.Name = "label1306";
            this.label1306.Size = new Size(17, 19);
            this.label1306.TabIndex = 58;
            this.label1306.Text = "3";
            // label1302
            this.label1302.AutoSize = true;
            this.label1302.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1302.Location = new Point(424, 41);
            this.label1302.Name = "label1302";
            this.label1302.Size = new Size(17, 19);
            this.label1302.TabIndex = 58;
            this.label1302.Text = "3";
            // label1304
            this.label1304.AutoSize = true;
            this.label1304.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1304.Location = new Point(425, 114);
            this.label1304.Name = "label1304";
            this.label1304.Size = new Size(17, 19);
            this.label1304.TabIndex = 58;
            this.label1304.Text = "3";
            // label1303
            this.label1303.AutoSize = true;
            this.label1303.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1303.Location = new Point(424, 76);
            this.label1303.Name = "label1303";
            this.label1303.Size = new Size(17, 19);
            this.label1303.TabIndex = 58;
            this.label1303.Text = "3";
            // label1301
            this.label1301.AutoSize = true;
            this.label1301.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1301.Location = new Point(418, 11);
            this.label1301.Name = "label1301";
            this.label1301.Size = new Size(17, 19);
            this.label1301.TabIndex = 58;
            this.label1301.Text = "3";
            // label1209
            this.label1209.AutoSize = true;
            this.label1209.Font = new Font("微软雅黑", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1209.Location = new Point(400, 289);
            this.label1209.Name = "label1209";
            this.label1209.Size = new Size(36, 31);
            this.label1209.TabIndex = 59;
            this.label1209.Text = "m";
            // label1208
            this.label1208.AutoSize = true;
            this.label1208.Font = new Font("微软雅黑", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1208.Location = new Point(405, 250);
            this.label1208.Name = "label1208";
            this.label1208.Size = new Size(36, 31);
            this.label1208.TabIndex = 59;
            this.label1208.Text = "m";
            // label1207
            this.label1207.AutoSize = true;
            this.label1207.Font = new Font("微软雅黑", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1207.Location = new Point(405, 216);
            this.label1207.Name = "label1207";
            this.label1207.Size = new Size(36, 31);
            this.label1207.TabIndex = 59;
            this.label1207.Text = "m";
            // label1205
            this.label1205.AutoSize = true;
            this.label1205.Font = new Font("微软雅黑", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1205.Location = new Point(405, 154);
            this.label1205.Name = "label1205";
            this.label1205.Size = new Size(36, 31);
            this.label1205.TabIndex = 59;
            this.label1205.Text = "m";
            // label1206
            this.label1206.AutoSize = true;
            this.label1206.Font = new Font("微软雅黑", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1206.Location = new Point(405, 189);
            this.label1206.Name = "label1206";
            this.label1206.Size = new Size(36, 31);
            this.label1206.TabIndex = 59;
            this.label1206.Text = "m";
            // label1202
            this.label1202.AutoSize = true;
            this.label1202.Font = new Font("微软雅黑", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1202.Location = new Point(397, 39);
            this.label1202.Name = "label1202";
            this.label1202.Size = new Size(36, 31);
            this.label1202.TabIndex = 59;
            this.label1202.Text = "m";
            // label1204
            this.label1204.AutoSize = true;
            this.label1204.Font = new Font("微软雅黑", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1204.Location = new Point(398, 112);
            this.label1204.Name = "label1204";
            this.label1204.Size = new Size(36, 31);
            this.label1204.TabIndex = 59;
            this.label1204.Text = "m";
            // label1203
            this.label1203.AutoSize = true;
            this.label1203.Font = new Font("微软雅黑", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1203.Location = new Point(397, 74);
            this.label1203.Name = "label1203";
            this.label1203.Size = new Size(36, 31);
            this.label1203.TabIndex = 59;
            this.label1203.Text = "m";
            // label1201
            this.label1201.AutoSize = true;
            this.label1201.Font = new Font("微软雅黑", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1201.Location = new Point(391, 9);
            this.label1201.Name = "label1201";
            this.label1201.Size = new Size(36, 31);
            this.label1201.TabIndex = 59;
            this.label1201.Text = "m";
            // button6
            this.button6.Font = new Font("宋体", 24F);
            this.button6.ForeColor = Color.Red;
            this.button6.Location = new Point(779, 231);
            this.button6.Name = "button6";
            this.button6.Size = new Size(137, 48);
            this.button6.TabIndex = 56;
            this.button6.Text = "√停止";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new EventHandler(this.button6_Click);
            // button5
            this.button5.Font = new Font("宋体", 20F);
            this.button5.Location = new Point(779, 131);
            this.button5.Name = "button5";
            this.button5.Size = new Size(137, 48);
            this.button5.TabIndex = 56;
            this.button5.Text = "  启动";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new EventHandler(this.button5_Click);
            // label1333
            this.label1333.AutoSize = true;
            this.label1333.Font = new Font("微软雅黑", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1333.ForeColor = Color.Green;
            this.label1333.Location = new Point(419, 611);
            this.label1333.Name = "label1333";
            this.label1333.Size = new Size(126, 31);
            this.label1333.TabIndex = 55;
            this.label1333.Text = "12345678";
            // label1331
            this.label1331.AutoSize = true;
            this.label1331.Font = new Font("微软雅黑", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1331.ForeColor = Color.Green;
            this.label1331.Location = new Point(419, 549);
            this.label1331.Name = "label1331";
            this.label1331.Size = new Size(158, 31);
            this.label1331.TabIndex = 55;
            this.label1331.Text = "一体式液位计";
            // label1332
            this.label1332.AutoSize = true;
            this.label1332.Font = new Font("微软雅黑", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1332.ForeColor = Color.Green;
            this.label1332.Location = new Point(419, 577);
            this.label1332.Name = "label1332";
            this.label1332.Size = new Size(66, 31);
            this.label1332.TabIndex = 55;
            this.label1332.Text = "V-.--";
            // label1233
            this.label1233.AutoSize = true;
            this.label1233.Font = new Font("宋体", 18F);
            this.label1233.Location = new Point(273, 615);
            this.label1233.Name = "label1233";
            this.label1233.Size = new Size(154, 24);
            this.label1233.TabIndex = 55;
            this.label1233.Text = "设备序列号：";
            // label1231
            this.label1231.AutoSize = true;
            this.label1231.Font = new Font("宋体", 18F);
            this.label1231.Location = new Point(297, 553);
            this.label1231.Name = "label1231";
            this.label1231.Size = new Size(130, 24);
            this.label1231.TabIndex = 55;
            this.label1231.Text = "设备型号：";
            // label1232
            this.label1232.AutoSize = true;
            this.label1232.Font = new Font("宋体", 18F);
            this.label1232.Location = new Point(321, 584);
            this.label1232.Name = "label1232";
            this.label1232.Size = new Size(106, 24);
            this.label1232.TabIndex = 55;
            this.label1232.Text = "版本号：";
            // label1104
            this.label1104.AutoSize = true;
            this.label1104.Font = new Font("微软雅黑", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1104.Location = new Point(341, 108);
            this.label1104.Name = "label1104";
            this.label1104.Size = new Size(50, 31);
            this.label1104.TabIndex = 52;
            this.label1104.Text = "--.-";
            // label1108
            this.label1108.AutoSize = true;
            this.label1108.Font = new Font("微软雅黑", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1108.Location = new Point(341, 247);
            this.label1108.Name = "label1108";
            this.label1108.Size = new Size(50, 31);
            this.label1108.TabIndex = 52;
            this.label1108.Text = "--.-";
            // label1103
            this.label1103.AutoSize = true;
            this.label1103.Font = new Font("微软雅黑", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1103.Location = new Point(341, 74);
            this.label1103.Name = "label1103";
            this.label1103.Size = new Size(50, 31);
            this.label1103.TabIndex = 52;
            this.label1103.Text = "--.-";
            // label1107
            this.label1107.AutoSize = true;
            this.label1107.Font = new Font("微软雅黑", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1107.Location = new Point(341, 216);
            this.label1107.Name = "label1107";
            this.label1107.Size = new Size(50, 31);
            this.label1107.TabIndex = 52;
            this.label1107.Text = "--.-";
            // label1105
            this.label1105.AutoSize = true;
            this.label1105.Font = new Font("微软雅黑", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1105.Location = new Point(341, 154);
            this.label1105.Name = "label1105";
            this.label1105.Size = new Size(50, 31);
            this.label1105.TabIndex = 52;
            this.label1105.Text = "--.-";
            // label1109
            this.label1109.AutoSize = true;
            this.label1109.Font = new Font("微软雅黑", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1109.Location = new Point(341, 289);
            this.label1109.Name = "label1109";
            this.label1109.Size = new Size(50, 31);
            this.label1109.TabIndex = 52;
            this.label1109.Text = "--.-";
            // label1133
            this.label1133.AutoSize = true;
            this.label1133.Font = new Font("微软雅黑", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1133.ForeColor = Color.Green;
            this.label1133.Location = new Point(168, 615);
            this.label1133.Name = "label1133";
            this.label1133.Size = new Size(62, 31);
            this.label1133.TabIndex = 52;
            this.label1133.Text = "正常";
            // label1132
            this.label1132.AutoSize = true;
            this.label1132.Font = new Font("微软雅黑", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1132.ForeColor = Color.Green;
            this.label1132.Location = new Point(168, 586);
            this.label1132.Name = "label1132";
            this.label1132.Size = new Size(62, 31);
            this.label1132.TabIndex = 52;
            this.label1132.Text = "正常";
            // label1131
            this.label1131.AutoSize = true;
            this.label1131.Font = new Font("微软雅黑", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1131.ForeColor = Color.Green;
            this.label1131.Location = new Point(168, 560);
            this.label1131.Name = "label1131";
            this.label1131.Size = new Size(62, 31);
            this.label1131.TabIndex = 52;
            this.label1131.Text = "正常";
            // label1130
            this.label1130.AutoSize = true;
            this.label1130.Font = new Font("微软雅黑", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1130.ForeColor = Color.Green;
            this.label1130.Location = new Point(143, 525);
            this.label1130.Name = "label1130";
            this.label1130.Size = new Size(86, 31);
            this.label1130.TabIndex = 52;
            this.label1130.Text = "无报警";
            // label1538
            this.label1538.AutoSize = true;
            this.label1538.Font = new Font("微软雅黑", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1538.ForeColor = Color.Red;
            this.label1538.Location = new Point(722, 615);
            this.label1538.Name = "label1538";
            this.label1538.Size = new Size(206, 31);
            this.label1538.TabIndex = 52;
            this.label1538.Text = "超声传感器无回波";
            this.label1538.Visible = false;
            // label1537
            this.label1537.AutoSize = true;
            this.label1537.Font = new Font("微软雅黑", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1537.ForeColor = Color.Red;
            this.label1537.Location = new Point(722, 584);
            this.label1537.Name = "label1537";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
        #endregion
    }
}

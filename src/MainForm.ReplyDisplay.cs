/*
 * Runs on every timer2 tick and turns the state left by the communication code into screen
 * updates. When ComState is READ_WRITE_ERROR, the tick maps ComWord to a message in the chosen
 * language. If the value is recognised, it also resets the link state. Either way it returns
 * without touching any reply. Otherwise DataRefreshFlag names the reply that just completed. Its
 * case copies values from ocfmc, ocfmcpara or the AlarmRecord, SignalRecord and TrafficRecord
 * buffers into controls, then clears or changes the flag. Multi-step reads and writes are chained
 * by setting ComToken to "spare", PrioritySendFlag to "need" and MainStepBuff or ReadWriteFlag to
 * the next step.
 */
using System;
using System.IO.Ports;
using System.Drawing;
using System.Windows.Forms;
namespace cyvenia
{
    public unsafe partial class 超声波明渠流量计数据采集 : Form
    {
        //========================================================
        //定时器 2 中断处理程序
        //========================================================
        private void timer2_Tick(Object sender, EventArgs e)
        {
            //===========================读取浮点字节码顺序
            int j, percent, i = 0, framesRead, q, n = 0, count;
            byte[] TempArr = new byte[4];
            // index holds the row of the newest stored record when progress is worked out from
            // that record's timestamp. stopFlag is the finish marker shared by the error branch
            // and by every record-frame case below. Each of those resets it to 0 before its own
            // tests, so no value carries over from an earlier branch in the same tick.
            int index = 0, stopFlag = 0;
            uint[] TempLong=new uint[9];
            String s, str, numberFormat, unitName;
            // Slots are filled from index 0 in the order the fault checks run: the three-bit
            // sensor code first, then bits 3 to 9. The row labels therefore list faults top-down
            // in that order. Eight slots match the largest row layout, the n == 8 case, which uses
            // nine row labels minus the centre one.
            string[] faultTexts = new string[8];  //八个异常状态
            LconvNumType NumBuff = new LconvNumType();
            // Turns instrument timestamps into text that Convert.ToDateTime parses back. The
            // results set the query-range pickers of the record pages. They also give the time of
            // the newest received record when read progress is measured against a start and stop
            // time.
            TimeConversion ConvertTime = new TimeConversion();
            // lastStamp is assembled from the first four bytes of the newest received record. It
            // is only used to compute time-based read progress in the signal and traffic record
            // cases.
            ulong lastStamp;
            // unitFactor starts at 10 so the metric units need no assignment: n multiplications by
            // 10 turn metres into dm, cm or mm. For 0.456 m shown in cm, n = 2 gives 0.456 × 10 ×
            // 10 = 45.6. The imperial units replace the factor with one conversion constant and
            // apply it once.
            double x, y, unitFactor = 10;
            s = "";
            //=====================================================
            //
            //                 COM Error 响应界面操作       
            //
            //=====================================================
            stopFlag = 0;
            // totalSpan and elapsed are the two durations whose ratio gives the progress of a
            // record read bounded by a start and a stop time, as in steps 832, 833, 942 and 943.
            TimeSpan totalSpan, elapsed;
            // Only READ_WRITE_ERROR has a case here. Any other ComState matches nothing and
            // control falls through to the DataRefreshFlag dispatch further down in the same tick.
            switch (ComState)
            {
                // Numeric ComWord values are the instrument's error codes (as ErrorTypeSelectionFun
                // names them). Text values name the operation that failed.
                case READ_WRITE_ERROR:
                    // A language flag other than "chinese" or "english" matches no case and leaves
                    // stopFlag at 0. The error state therefore survives to the next tick, and the
                    // reply dispatch stays blocked until the flag holds one of the two values.
                    switch (ChineseEnglishFlag)
                    {
                        case "chinese":
                            // Each recognised value stores its message in DisplayStateString and
                            // sets stopFlag. The shared reset after the language switch then
                            // copies the message into label31 and clears the error state. An
                            // unrecognised value does neither.
                            switch (ComWord)
                            {
                                // Codes 1 to 10 and "overtime" also free ComToken and set
                                // PrioritySendFlag to "NoNeed". These are the same values the
                                // completed sequences further down leave behind.
                                case "1":  //起始地址错误
                                    DisplayStateString = "起始地址错误！";
                                    ComToken = "spare";
                                    PrioritySendFlag = "NoNeed";
                                    stopFlag = 1;
                                    break;
                                case "2":  //数据数量错误
                                    DisplayStateString = "数据数量错误！";
                                    ComToken = "spare";
                                    PrioritySendFlag = "NoNeed";
                                    stopFlag = 1;
                                    break;
                                case "3":  //字节数错误
                                    DisplayStateString = "字节数错误！";
                                    ComToken = "spare";
                                    PrioritySendFlag = "NoNeed";
                                    stopFlag = 1;
                                    break;
                                case "4":  //数据值错误
                                    DisplayStateString = "数据值错误！";
                                    ComToken = "spare";
                                    PrioritySendFlag = "NoNeed";
                                    stopFlag = 1;
                                    break;
                                case "5":  //写使能为0，不可写入
                                    DisplayStateString = "写使能为0,不可写入！";
                                    ComToken = "spare";
                                    PrioritySendFlag = "NoNeed";
                                    stopFlag = 1;
                                    break;
                                case "6":  //其它错误
                                    DisplayStateString = "其它错误！";
                                    ComToken = "spare";
                                    PrioritySendFlag = "NoNeed";
                                    stopFlag = 1;
                                    break;
                                case "7":  //无数据
                                    // "7" means no data. The message depends on the open tab (1
                                    // alarm records, 2 level records) and on whether nothing has
                                    // been stored yet (CurrentPtr == 0).
                                    if (tabControl1.SelectedIndex == 1 && AlarmRecord.CurrentPtr == 0)
                                    {
                                        // On the alarm tab with nothing stored, the text names the
                                        // alarm record. The level tab uses the measurement mode to
                                        // pick a water-level or distance text. Every other
                                        // combination gets the plain no-data message.
                                        DisplayStateString = "无报警记录数据！";
                                    }
                                    else if (tabControl1.SelectedIndex == 2 && SignalRecord.CurrentPtr == 0)
                                    {
                                        // comboBox6001 is the measurement mode selector used
                                        // throughout this method: index 0 means water level, any
                                        // other index means distance.
                                        if (comboBox6001.SelectedIndex == 0)
                                        {
                                            DisplayStateString = "此时间段无水位记录！";
                                        }
                                        else
                                        {
                                            DisplayStateString = "此时间段无距离记录！";
                                        }
                                    }
                                    else
                                    {
                                        DisplayStateString = "无数据！";
                                    }
                                    // Only the no-data code calls RecordReadCaptionResetFun, in
                                    // both languages. It runs before the shared reset below hides
                                    // the progress labels and bars.
                                    RecordReadCaptionResetFun();
                                    ComToken = "spare";//add
                                    PrioritySendFlag = "NoNeed";//add
                                    stopFlag = 1;
                                    break;
                                case "8":  //无功能
                                    DisplayStateString = "无功能错误！";
                                    ComToken = "spare";
                                    PrioritySendFlag = "NoNeed";
                                    stopFlag = 1;
                                    break;
                                case "9":  //RTC芯片错误
                                    DisplayStateString = "RTC芯片错误！";
                                    ComToken = "spare";
                                    PrioritySendFlag = "NoNeed";
                                    stopFlag = 1;
                                    break;
                                case "10":  //FLASH芯片错误
                                    DisplayStateString = "FLASH芯片错误！";
                                    ComToken = "spare";
                                    PrioritySendFlag = "NoNeed";
                                    stopFlag = 1;
                                    break;
                                // "overtime" is a text value but is handled like the instrument
                                // codes: it frees ComToken and resets PrioritySendFlag. The
                                // operation names listed after it do not.
                                case "overtime":  //通讯超时
                                    DisplayStateString = "通讯超时！";
                                    ComToken = "spare";
                                    PrioritySendFlag = "NoNeed";
                                    stopFlag = 1;
                                    break;
                                // The operation-failure cases leave ComToken and PrioritySendFlag
                                // as they are. The stopFlag == 1 block below resets ComToken to
                                // "spare".
                                case "read_measure":  //读物位
                                    // A failed measurement read is reported as a broken connection
                                    // rather than as a read error. The read_para case further down
                                    // uses the generic read-failure text.
                                    DisplayStateString = "通讯连接中断！";
                                    stopFlag = 1;
                                    break;
                                case "modify_baud":  //修改波特率
                                    DisplayStateString = "波特率修改失败！";
                                    stopFlag = 1;
                                    break;
                                case "modify_address":  //修改地址
                                    DisplayStateString = "地址修改失败！";
                                    stopFlag = 1;
                                    break;
                                case "read_para":  //读数据
                                    DisplayStateString = "读取失败！";
                                    stopFlag = 1;
                                    break;
                                case "write_para":  //写数据
                                    DisplayStateString = "写入失败！";
                                    stopFlag = 1;
                                    break;
                                case "read_alarm_record":  //读报警记录
                                    DisplayStateString = "读报警失败！";
                                    // A failed alarm-record read hides the level-record caption
                                    // label417 and writes the failure in red on label317. It also
                                    // puts back button31's idle caption "读报警", the same caption
                                    // the alarm record cases below restore on completion.
                                    label417.Visible = false;
                                    label317.Text = "读报警失败！";
                                    label317.Visible = true;
                                    label317.ForeColor = System.Drawing.Color.Red;
                                    this.button31.Text = "读报警";
                                    stopFlag = 1;
                                    break;
                                case "read_measure_record":  //读历史记录
                                    // The failure text follows the measurement mode in
                                    // comboBox6001, with the same water-level/distance split used
                                    // for the no-data texts above. label417 gets the same text as
                                    // DisplayStateString.
                                    if (comboBox6001.SelectedIndex == 0)
                                    {
                                        DisplayStateString = "读水位记录失败！";
                                        label417.Text = "读水位记录失败！";
                                    }
                                    else
                                    {
                                        DisplayStateString = "读距离记录失败！";
                                        label417.Text = "读距离记录失败！";
                                    }
                                    // label317 belongs to the alarm tab and label417 to the
                                    // level-record tab. A level-record failure therefore hides the
                                    // first and shows the second in red.
                                    label317.Visible = false;                                   
                                    label417.Visible = true;
                                    label417.ForeColor = System.Drawing.Color.Red;
                                    this.button41.Text = "读记录";
                                    stopFlag = 1;
                                    break;
                                default:
                                    break;
                            }
                            break;
                        // The English table has the same codes and the same token handling. Its
                        // no-data text is fixed and does not depend on the tab or the measurement
                        // mode.
                        case "english":
                            switch (ComWord)
                            {
                                case "1":  //起始地址错误
                                    DisplayStateString = "Starting address error！";
                                    ComToken = "spare";
                                    PrioritySendFlag = "NoNeed";
                                    stopFlag = 1;
                                    break;
                                case "2":  //数据数量错误
                                    DisplayStateString = "Data quantity error！";
                                    ComToken = "spare";
                                    PrioritySendFlag = "NoNeed";
                                    stopFlag = 1;
                                    break;
                                case "3":  //字节数错误
                                    DisplayStateString = "Byte count error！";
                                    ComToken = "spare";
                                    PrioritySendFlag = "NoNeed";
                                    stopFlag = 1;
                                    break;
                                case "4":  //数据值错误
                                    DisplayStateString = "Data value error！";
                                    ComToken = "spare";
                                    PrioritySendFlag = "NoNeed";
                                    stopFlag = 1;
                                    break;
                                case "5":  //写使能为0，不可写入
                                    DisplayStateString = "Write enable 0, non writable！";
                                    ComToken = "spare";
                                    PrioritySendFlag = "NoNeed";
                                    stopFlag = 1;
                                    break;
                                case "6":  //其它错误
                                    DisplayStateString = "Other errors！";
                                    ComToken = "spare";
                                    PrioritySendFlag = "NoNeed";
                                    stopFlag = 1;
                                    break;
                                case "7":  //无数据
                                    DisplayStateString = "No data！";
                                    RecordReadCaptionResetFun();
                                    ComToken = "spare";
                                    PrioritySendFlag = "NoNeed";
                                    stopFlag = 1;
                                    break;
                                case "8":  //无功能
                                    DisplayStateString = "No functional error！";
                                    ComToken = "spare";
                                    PrioritySendFlag = "NoNeed";
                                    stopFlag = 1;
                                    break;
                                case "9":  //RTC芯片错误
                                    DisplayStateString = "RTC chip error！";
                                    ComToken = "spare";
                                    PrioritySendFlag = "NoNeed";
                                    stopFlag = 1;
                                    break;
                                case "10":  //FLASH芯片错误
                                    DisplayStateString = "FLASH chip error！";
                                    ComToken = "spare";
                                    PrioritySendFlag = "NoNeed";
                                    stopFlag = 1;
                                    break;
                                case "overtime":  //通讯超时
                                    DisplayStateString = "Communication timeout！";
                                    ComToken = "spare";
                                    PrioritySendFlag = "NoNeed";
                                    stopFlag = 1;
                                    break;
                                case "read_measure":  //读物位
                                    DisplayStateString = "Communication connection interrupted！";
                                    stopFlag = 1;
                                    break;
                                case "modify_baud":  //修改波特率
                                    DisplayStateString = "Baud rate modification failed！";
                                    stopFlag = 1;
                                    break;
                                case "modify_address":  //修改地址
                                    DisplayStateString = "Address modification failed！";
                                    stopFlag = 1;
                                    break;
                                case "read_para":  //读数据
                                    DisplayStateString = "Read failure！";
                                    stopFlag = 1;
                                    break;
                                case "write_para":  //写数据
                                    DisplayStateString = "Write failed！";
                                    stopFlag = 1;
                                    break;
                                case "read_alarm_record":  //读报警记录
                                    DisplayStateString = "Failed to read alarm record！";
                                    label417.Visible = false;
                                    label317.Text = "Failed to read alarm record！";
                                    label317.Visible = true;
                                    label317.ForeColor = System.Drawing.Color.Red;
                                    this.button31.Text = "Read Records";
                                    stopFlag = 1;
                                    break;
                                // Unlike the Chinese case, the English text for a failed
                                // level-record read does not depend on comboBox6001.
                                case "read_measure_record":  //读历史记录
                                    DisplayStateString = "Reading temperature and humidity records failed！";
                                    label317.Visible = false;
                                    label417.Text = "Reading temperature and humidity records failed！";                                  
                                    label417.Visible = true;
                                    label417.ForeColor = System.Drawing.Color.Red;    
                                    this.button41.Text = "Read Records";
                                    stopFlag = 1;
                                    break;
                                default:
                                    break;
                            }
                            break;
                        default:
                            break;
                    }
                    // stopFlag is set only by a recognised ComWord. An unrecognised value leaves
                    // ComState unchanged, so this branch runs again on the next tick.
                    if (stopFlag == 1)
                    {
                        // label31 is the status line shared by every case in this method. Red
                        // marks an error, blue a step still in progress, and black a finished
                        // step.
                        label31.Text = DisplayStateString;
                        label31.ForeColor = System.Drawing.Color.Red;
                        // Re-enabling the buttons here mirrors what the finishing steps below do,
                        // so a failure leaves the form in the same idle state as a completed
                        // operation.
                        All_Button_Enable_Fun();
                        // Leaving READ_WRITE_ERROR is what lets later ticks reach the reply
                        // dispatch. Without it, every tick would enter this branch again and
                        // return at its end.
                        ComState = NO_STATE;
                        // ComToken is set to "spare" for every recognised value, including the
                        // operation-failure names that left it unchanged inside the switch.
                        ComToken = "spare";
                        // Both record captions and both progress bars are hidden, because the
                        // failed operation could have been either the alarm read or the level
                        // read.
                        label317.Visible = false;
                        label417.Visible = false;
                        progressBar1.Visible = false;
                        progressBar2.Visible = false;
                    }
                    // The return is reached for recognised and unrecognised values alike. A reply
                    // flagged in DataRefreshFlag therefore waits until ComState has left the error
                    // state.
                    return;
            }

            //================================解析数据=============================
            switch (DataRefreshFlag) //解析数据         
            {
                // A successful write-enable sets ParaPermissionFlag and asks for a priority send,
                // leaving MainStepBuff as the step already set.
                case "writeParaEnable_ok": //参数修改使能写入成功
                    ParaPermissionFlag = "WriteEnable";
                    ComToken = "spare";
                    PrioritySendFlag = "need";
                    // Emptying DataRefreshFlag keeps this case from running again on the next
                    // tick. Other cases use "finished", which also matches no case, so it has the
                    // same effect.
                    DataRefreshFlag = "";
                    break;
                case "readFloatOrder_ok": //读取浮点字节码                                    
                    // The resulting index is the position of the matching item in comboBox5015.
                    // The 501 handler below sets floatOrder from floatConfWord in the same index
                    // order, so the two directions agree.
                    switch (ocfmcpara.floatOrder)//0x12345678=0x1234  0x3412
                    {
                        case "1234":
                            i = 0;
                            break;
                        case "3412":
                            i = 1;
                            break;
                        case "4321":
                            i = 2;
                            break;
                        case "2143":
                            i = 3;
                            break;
                        default:
                            // 4 marks an order string that none of the four known orders matches.
                            i = 4;
                            break;
                    }
                    // With an unknown order the combo keeps its current text. Indexes 0–3 require
                    // comboBox5015 to hold at least four items, or Items[i] throws.
                    if (i < 4)comboBox5015.Text = comboBox5015.Items[i].ToString();
                    DataRefreshFlag = "";
                    break;
                #region
                //=======================================================================
                //
                //      解析数据：仪表测量值 1200h
                //
                //=======================================================================
                case "SerialReadData1200_ok": //读设备型号和硬件版本&软件版本
                    // The measurement page is filled in two different layouts. The English one
                    // converts lengths to the selected unit. The Chinese one shows the flow
                    // values, positions unit labels beside each number and builds the fault list.
                    switch (ChineseEnglishFlag)
                    {
                        case "english": //英文界面
                            numberFormat = "";
                            unitName = "";
                            n = 0;
                            // The value in metres is multiplied n times by unitFactor (10, or the inch,
                            // foot or yard factor) before display, and numberFormat is the matching
                            // number format.
                            // An unlisted unit keeps n = 0 and empty strings.
                            switch (ocfmcpara.unit)
                            {
                                case 0://m
                                    // Metres are shown unscaled. Each smaller metric unit adds one
                                    // factor of 10 and moves one DOT format down, from DOT3 for m
                                    // to DOT0 for mm.
                                    numberFormat = DOT3;
                                    unitName = "m";
                                    n = 0;
                                    break;
                                case 1://dm
                                    numberFormat = DOT2;
                                    unitName = "dm";
                                    n = 1;
                                    break;
                                case 2://cm
                                    numberFormat = DOT1;
                                    unitName = "cm";
                                    n = 2;
                                    break;
                                case 3://mm
                                    numberFormat = DOT0;
                                    unitName = "mm";
                                    n = 3;
                                    break;
                                case 4://in
                                    numberFormat = DOT2;
                                    unitName = "in";
                                    n = 1;
                                    // Imperial units apply their factor once (n = 1). For example,
                                    // 2 m becomes 2 × 39.3701 = 78.7402 before DOT2 formatting.
                                    unitFactor = 39.3701;
                                    break;
                                case 5://ft
                                    numberFormat = DOT3;
                                    unitName = "ft";
                                    n = 1;
                                    // One multiplication by 3.28084: 2 m gives 6.56168 before DOT3
                                    // formatting.
                                    unitFactor = 3.28084;
                                    break;
                                case 6://yd
                                    numberFormat = DOT3;
                                    unitName = "yd";
                                    n = 1;
                                    // One multiplication by 1.09361: 10 m gives 10.9361 before
                                    // DOT3 formatting.
                                    unitFactor = 1.09361;
                                    break;
                            }
                            // Water level, distance, maximum and minimum all go through the same
                            // n-fold scaling. The four lengths always share the selected unit and
                            // format.
                            x = ocfmc.WaterLevel;
                            for (int b = 0; b < n; b++)
                            {
                                x *= unitFactor;
                            }
                            // The unit name follows after a space. For an unlisted unit the label
                            // shows the unscaled metres with an empty format string and an empty
                            // unit name.
                            label1102.Text = x.ToString(numberFormat) + " " + unitName;

                            x = ocfmc.Distance;
                            for (int b = 0; b < n; b++)
                            {
                                x *= unitFactor;
                            }
                            label1109.Text = x.ToString(numberFormat) + " " + unitName;

                            // Sound velocity is never scaled and always carries m/s, whatever unit
                            // is selected for lengths.
                            label1113.Text = ocfmc.SoundVelocity.ToString(DOT1) + " m/s";
                            x = ocfmc.MaxValue;
                            for (int b = 0; b < n; b++)
                            {
                                x *= unitFactor;
                            }
                            label1106.Text = x.ToString(numberFormat) + " " + unitName;

                            x = ocfmc.MinValue;
                            for (int b = 0; b < n; b++)
                            {
                                x *= unitFactor;
                            }
                            label1101.Text = x.ToString(numberFormat) + " " + unitName;


                            // A one-digit percentage gets two spaces before the sign and larger
                            // values one. The Chinese layout below applies the same rule by
                            // appending to the text.
                            if (ocfmc.Percent < 10)
                            {
                                label1110.Text = ocfmc.Percent.ToString(DOT0) + "  %";
                            }
                            else
                            {
                                label1110.Text = ocfmc.Percent.ToString(DOT0) + " %";
                            }
                            label1111.Text = ocfmc.CurrentOutputValue.ToString(DOT3) + " mA";
                            // Output current and probe temperature are shown in fixed units, mA
                            // and ℃, in both layouts.
                            label1112.Text = ocfmc.probeTemp.ToString(DOT1) + " ℃";
                            //显示电压和版本

                            label1330.Text = ocfmc.Voltage.ToString(DOT2) + " V";

                            // The float cast keeps the fraction of Editor / 100, so a value of 123
                            // gives 1.23 before DOT2 formatting, shown as a version with a leading
                            // "V".
                            x = (float)ocfmc.Editor / 100;
                            label1332.Text = "V" + x.ToString(DOT2);

                            //===========================显示信息

                            uint m = ocfmc.MeterState & 0x0007;
                            // Only alarm states 0, 1 and 2 are handled. Any other value leaves the
                            // label with the text and colour from its previous update. Green means
                            // no alarm; red means a low or high alarm.
                            switch (ocfmc.Alarm1State)
                            {
                                case (0x00):
                                    label1130.Text = "No Alarm";
                                    label1130.ForeColor = System.Drawing.Color.Green;
                                    break;
                                case (0x01):
                                    label1130.Text = "Low Alarm";
                                    label1130.ForeColor = System.Drawing.Color.Red;
                                    break;
                                case (0x02):
                                    label1130.Text = "High Alarm";
                                    label1130.ForeColor = System.Drawing.Color.Red;
                                    break;
                            }
                            switch (ocfmc.Alarm2State)
                            {
                                case (0x00):
                                    label1131.Text = "No Alarm";
                                    label1131.ForeColor = System.Drawing.Color.Green;
                                    break;
                                case (0x01):
                                    label1131.Text = "Low Alarm";
                                    label1131.ForeColor = System.Drawing.Color.Red;
                                    break;
                                case (0x02):
                                    label1131.Text = "High Alarm";
                                    label1131.ForeColor = System.Drawing.Color.Red;
                                    break;
                            }
                            switch (ocfmc.Alarm3State)
                            {
                                case (0x00):
                                    label1132.Text = "No Alarm";
                                    label1132.ForeColor = System.Drawing.Color.Green;
                                    break;
                                case (0x01):
                                    label1132.Text = "Low Alarm";
                                    label1132.ForeColor = System.Drawing.Color.Red;
                                    break;
                                case (0x02):
                                    label1132.Text = "High Alarm";
                                    label1132.ForeColor = System.Drawing.Color.Red;
                                    break;
                            }
                            switch (ocfmc.Alarm4State)
                            {
                                case (0x00):
                                    label1133.Text = "No Alarm";
                                    label1133.ForeColor = System.Drawing.Color.Green;
                                    break;
                                case (0x01):
                                    label1133.Text = "Low Alarm";
                                    label1133.ForeColor = System.Drawing.Color.Red;
                                    break;
                                case (0x02):
                                    label1133.Text = "High Alarm";
                                    label1133.ForeColor = System.Drawing.Color.Red;
                                    break;
                            }
                            break;
                        // The Chinese layout shows flow values first, then level values, alarms,
                        // supply voltage, version and the fault block. Unit labels are
                        // repositioned after each value changes.
                        case "chinese": //中文界面
                            s = "";
                            n = 0;
                            testString = "start";
                            // Each value label gets its text first and its unit labels are moved
                            // afterwards, because the move reads the label's Width after the
                            // change. label12xx starts at the value's right edge, label13xx 27 px
                            // further and 2 px lower, label14xx 9 px after that and label15xx 17
                            // px more.
                            label1101.Text = ocfmc.InsFlowRate.ToString(DOT3);
                            // Example: label1101 at Left 200 with Width 80 puts label1201 at 280,
                            // label1301 at 307, label1401 at 316 and label1501 at 333. All but
                            // label1301 share label1201's Top.
                            label1201.Left = label1101.Left + label1101.Width;
                            label1201.Top = label1101.Top;
                            label1301.Left = label1201.Left + 27;
                            label1301.Top = label1201.Top + 2;
                            label1401.Left = label1301.Left + 9;
                            label1401.Top = label1201.Top;
                            label1501.Left = label1401.Left + 17;
                            label1501.Top = label1201.Top;

                            // Total flow has only two unit labels, so only label1202 and label1302
                            // follow the value.
                            label1102.Text = ocfmc.TotalFlow.ToString(DOT2);
                            label1202.Left = label1102.Left + label1102.Width;
                            label1202.Top = label1102.Top;
                            label1302.Left = label1202.Left + 27;
                            label1302.Top = label1202.Top + 2;

                            // Maximum and minimum instantaneous flow use the same four-part unit
                            // layout as the instantaneous flow above.
                            label1103.Text = ocfmc.MaxInsFlowRate.ToString(DOT3);
                            label1203.Left = label1103.Left + label1103.Width;
                            label1203.Top = label1103.Top;
                            label1303.Left = label1203.Left + 27;
                            label1303.Top = label1203.Top + 2;
                            label1403.Left = label1303.Left + 9;
                            label1403.Top = label1203.Top;
                            label1503.Left = label1403.Left + 17;
                            label1503.Top = label1203.Top;

                            label1104.Text = ocfmc.MiniInsFlowRate.ToString(DOT3);
                            label1204.Left = label1104.Left + label1104.Width;
                            label1204.Top = label1104.Top;
                            label1304.Left = label1204.Left + 27;
                            label1304.Top = label1204.Top + 2;
                            label1404.Left = label1304.Left + 9;
                            label1404.Top = label1204.Top;
                            label1504.Left = label1404.Left + 17;
                            label1504.Top = label1204.Top;

                            // Water level, the extremes and distance each have a single unit label
                            // placed at the value's right edge and at the same Top.
                            label1105.Text = ocfmc.WaterLevel.ToString(DOT3);
                            label1205.Left = label1105.Left + label1105.Width;
                            label1205.Top = label1105.Top;

                            // Accumulated water volume has two unit labels laid out like total
                            // flow.
                            label1106.Text = ocfmc.AccumulatedWaterVolume.ToString(DOT1);
                            label1206.Left = label1106.Left + label1106.Width;
                            label1206.Top = label1106.Top;
                            label1306.Left = label1206.Left + 27;
                            label1306.Top = label1206.Top + 2;

                            // The extreme-value captions follow the measurement mode. The value
                            // next to them is ocfmc.MaxValue or MinValue either way.
                            if (comboBox6001.SelectedIndex == 0)//水位
                            {
                                label1007.Text = "水位最大值:";
                            }//距离
                            else
                            {
                                label1007.Text = "距离最大值:";
                            }
                            // Right-aligns the caption with label1001: Left becomes label1001's
                            // right edge minus the caption width. With label1001 at Left 100 and
                            // Width 120, a caption 90 wide gets Left 130, so both end at 220.
                            label1007.Left = label1001.Left + label1001.Width - label1007.Width;
                            label1107.Text = ocfmc.MaxValue.ToString(DOT3);
                            label1207.Left = label1107.Left + label1107.Width;
                            label1207.Top = label1107.Top;

                            if (comboBox6001.SelectedIndex == 0)//水位
                            {
                                label1008.Text = "水位最小值:";
                            }//距离
                            else
                            {
                                label1008.Text = "距离最小值:";
                            }
                            label1008.Left = label1001.Left + label1001.Width - label1008.Width;
                            label1108.Text = ocfmc.MinValue.ToString(DOT3);
                            label1208.Left = label1108.Left + label1108.Width;
                            label1208.Top = label1108.Top;

                            label1109.Text = ocfmc.Distance.ToString(DOT3);
                            label1209.Left = label1109.Left + label1109.Width;
                            label1209.Top = label1109.Top;

                            label1110.Text = ocfmc.Percent.ToString(DOT0);
                            if (ocfmc.Percent < 10)
                            {
                                label1110.Text += "  %";
                            }
                            else
                            {
                                label1110.Text += " %";
                            }

                            label1111.Text = ocfmc.CurrentOutputValue.ToString(DOT3) + " mA";
                            label1112.Text = ocfmc.probeTemp.ToString(DOT1) + " ℃";
                            label1113.Text = ocfmc.SoundVelocity.ToString(DOT1) + " m/s";

                            // Same colouring as the English alarm display, with Chinese texts.
                            // States other than 0, 1 and 2 again leave the label as it was.
                            switch (ocfmc.Alarm1State)
                            {
                                case 0:
                                    label1130.Text = "无报警";
                                    label1130.ForeColor = System.Drawing.Color.Green;
                                    break;
                                case 1:
                                    label1130.Text = "低报警";
                                    label1130.ForeColor = System.Drawing.Color.Red;
                                    break;
                                case 2:
                                    label1130.Text = "高报警";
                                    label1130.ForeColor = System.Drawing.Color.Red;
                                    break;
                            }
                            switch (ocfmc.Alarm2State)
                            {
                                case 0:
                                    label1131.Text = "无报警";
                                    label1131.ForeColor = System.Drawing.Color.Green;
                                    break;
                                case 1:
                                    label1131.Text = "低报警";
                                    label1131.ForeColor = System.Drawing.Color.Red;
                                    break;
                                case 2:
                                    label1131.Text = "高报警";
                                    label1131.ForeColor = System.Drawing.Color.Red;
                                    break;
                            }
                            switch (ocfmc.Alarm3State)
                            {
                                case 0:
                                    label1132.Text = "无报警";
                                    label1132.ForeColor = System.Drawing.Color.Green;
                                    break;
                                case 1:
                                    label1132.Text = "低报警";
                                    label1132.ForeColor = System.Drawing.Color.Red;
                                    break;
                                case 2:
                                    label1132.Text = "高报警";
                                    label1132.ForeColor = System.Drawing.Color.Red;
                                    break;
                            }
                            switch (ocfmc.Alarm4State)
                            {
                                case 0:
                                    label1133.Text = "无报警";
                                    label1133.ForeColor = System.Drawing.Color.Green;
                                    break;
                                case 1:
                                    label1133.Text = "低报警";
                                    label1133.ForeColor = System.Drawing.Color.Red;
                                    break;
                                case 2:
                                    label1133.Text = "高报警";
                                    label1133.ForeColor = System.Drawing.Color.Red;
                                    break;
                            }
                            //显示电压和版本
                            if ((ocfmc.MeterState & 0x0040) == 0x0040)
                            {
                                // Bit 0x40 of MeterState is the same bit that adds "电源异常" to the
                                // fault list below. The voltage turns red whenever that fault is
                                // listed and green otherwise.
                                label1330.ForeColor = System.Drawing.Color.Red;
                            }
                            else
                            {
                                label1330.ForeColor = System.Drawing.Color.Green;
                            }
                            // The voltage text is set on every refresh; only its colour depends on
                            // the fault bit.
                            label1330.Text = ocfmc.Voltage.ToString(DOT2) + " V";

                            // The model goes to its own label, the version (Editor) to label1332.
                            x = (float)ocfmc.EquipmentModel / 100;
                            // The model number uses the same divide-by-100 form as the version:
                            // 250 gives 2.5 before DOT2 formatting, with a leading "V".
                            label1331.Text = "V" + x.ToString(DOT2);
                            x = (float)ocfmc.Editor / 100;
                            label1332.Text = "V" + x.ToString(DOT2);

                            // The serial number is shown as the plain integer after "No.".
                            label1333.Text = "No." + ocfmc.EquipmentSerialNumber.ToString();

                            // label1430 is the caption of the fault block. Every layout below
                            // positions the fault rows relative to its Left, Top and Width.
                            label1430.Text = "运行状态:";
                            // n counts faults to choose a layout. A non-zero three-bit sensor
                            // field counts once, then each set bit from 3 up to 15 counts once.
                            n = 0;
                            if ((ocfmc.MeterState & 0x07) != 0)
                            {
                                n++;
                            }
                            // The count reaches bit 15, but faultTexts has only eight slots and
                            // texts exist only for bits 3–9. The switch on n below handles 0 to 8.
                            for (i = 3; i < 16; i++)
                            {
                                // j is the mask for bit i. Example: MeterState 0x0049 has field 1
                                // and bits 3 and 6 set, so n ends at 3.
                                j = 1 << i;
                                if ((ocfmc.MeterState & j) == j)
                                {
                                    n++;
                                }
                            }
                            // All eight texts are cleared every tick, so a slot not filled this
                            // time cannot carry a fault text from an earlier refresh.
                            for (i = 0; i < 8; i++)
                            {
                                faultTexts[i] = "";
                            }

                            // j now becomes the next free slot. Each matched fault writes there
                            // and advances it, so texts are packed from slot 0 without gaps.
                            j = 0;
                            s = "";
                            // The low three bits form one code rather than three flags. Codes 1,
                            // 2, 3 and 7 each name one ultrasonic sensor condition, and only one
                            // of them can apply.
                            switch (ocfmc.MeterState & 0x07)
                            {
                                case (0x01):
                                    faultTexts[j] = "超声传感器 无回波"; j++;
                                    break;
                                case (0x02):
                                    faultTexts[j] = "超声传感器 盲区"; j++;
                                    break;
                                case (0x03):
                                    faultTexts[j] = "超声传感器 超测量范围"; j++;
                                    break;
                                case (0x07):
                                    faultTexts[j] = "超声传感器 工作异常"; j++;
                                    break;
                            }
                            // From bit 3 up, each set bit adds one fixed text. For MeterState
                            // 0x0049 the slots become the no-echo text, the temperature-sensor
                            // text and the power text, and j ends at 3.
                            if ((ocfmc.MeterState & 0x08) == 0x08)
                            {
                                faultTexts[j] = "温度传感器 异常"; j++;
                            }
                            if ((ocfmc.MeterState & 0x10) == 0x10)
                            {
                                faultTexts[j] = "参数异常"; j++;
                            }
                            if ((ocfmc.MeterState & 0x20) == 0x20)
                            {
                                faultTexts[j] = "系统异常"; j++;
                            }
                            if ((ocfmc.MeterState & 0x40) == 0x40)
                            {
                                faultTexts[j] = "电源异常"; j++;
                            }
                            if ((ocfmc.MeterState & 0x80) == 0x80)
                            {
                                faultTexts[j] = "内部FLASH异常"; j++;
                            }
                            if ((ocfmc.MeterState & 0x100) == 0x100)
                            {
                                faultTexts[j] = "外部FRAM异常"; j++;
                            }
                            if ((ocfmc.MeterState & 0x200) == 0x200)
                            {
                                faultTexts[j] = "外部RTC异常"; j++;
                            }                          
                            // The fault list layout depends on n. Rows are 37 px apart, and the
                            // "运行状态" caption moves up as n grows so the block stays in the same
                            // area.
                            switch (n)
                            {
                                // With no faults the caption sits at (680, 570). label1534 shows
                                // "正常" in green to its right, 10 px after the caption and 3 px
                                // higher, and every other row label is hidden.
                                case 0:
                                    this.label1530.Visible = false;
                                    this.label1531.Visible = false;
                                    this.label1532.Visible = false;
                                    this.label1533.Visible = false;
                                    this.label1534.Visible = true;
                                    this.label1535.Visible = false;
                                    this.label1536.Visible = false;
                                    this.label1537.Visible = false;
                                    this.label1538.Visible = false;
                                    this.label1430.Left = 680;
                                    this.label1430.Top = 570;
                                    // Example: caption at Left 680 and Width 100 puts "正常" at Left
                                    // 790.
                                    this.label1534.Left = this.label1430.Left + this.label1430.Width + 10;
                                    this.label1534.Top = this.label1430.Top - 3;
                                    this.label1534.Text = "正常";
                                    this.label1534.ForeColor = System.Drawing.Color.Green;
                                    break;
                                // From one fault up, the caption moves to Left 800 and the faults
                                // are listed under it, each row 37 px below the previous one.
                                case 1:
                                    this.label1530.Visible = false;
                                    this.label1531.Visible = false;
                                    this.label1532.Visible = false;
                                    this.label1533.Visible = false;
                                    this.label1534.Visible = true;
                                    this.label1535.Visible = false;
                                    this.label1536.Visible = false;
                                    this.label1537.Visible = false;
                                    this.label1538.Visible = false;
                                    this.label1430.Left = 800;
                                    this.label1430.Top = 570;
                                    // This centres the row label under the caption.
                                    this.label1534.Left = this.label1430.Left - (this.label1534.Width - this.label1430.Width) / 2;
                                    // The single row lands at Top 607, 37 px under the caption.
                                    this.label1534.Top = this.label1430.Top + 37;
                                    // Odd counts use the centre label label1534 and even counts
                                    // skip it, so the rows spread evenly around that centre label.
                                    // Two faults use 1533 and 1535; four use 1532, 1533, 1535 and
                                    // 1536.
                                    label1534.Text = faultTexts[0];
                                    // label1534 is the only row label whose colour is switched,
                                    // because the no-fault case turns it green. Each odd-count
                                    // case sets it back to red before it shows a fault.
                                    this.label1534.ForeColor = System.Drawing.Color.Red;
                                    break;
                                case 2:
                                    this.label1530.Visible = false;
                                    this.label1531.Visible = false;
                                    this.label1532.Visible = false;
                                    this.label1533.Visible = true;
                                    this.label1534.Visible = false;
                                    this.label1535.Visible = true;
                                    this.label1536.Visible = false;
                                    this.label1537.Visible = false;
                                    this.label1538.Visible = false;
                                    this.label1430.Left = 800;
                                    // Two rows: the caption at 520 puts them at 557 and 594.
                                    this.label1430.Top = 520;
                                    // Centres the row under the caption: Left = caption Left −
                                    // (row Width − caption Width) / 2. A 200-wide row under a
                                    // 100-wide caption at 800 gets Left 750, so both centres are
                                    // at 850.
                                    this.label1533.Left = this.label1430.Left - (this.label1533.Width - this.label1430.Width) / 2;
                                    this.label1533.Top = this.label1430.Top + 37;
                                    this.label1535.Left = this.label1430.Left - (this.label1535.Width - this.label1430.Width) / 2;
                                    this.label1535.Top = this.label1430.Top + 74;
                                    // Texts are assigned top-down in slot order, so the first
                                    // fault found appears in the top row.
                                    label1533.Text = faultTexts[0];
                                    label1535.Text = faultTexts[1];
                                    break;
                                case 3:
                                    this.label1530.Visible = false;
                                    this.label1531.Visible = false;
                                    this.label1532.Visible = false;
                                    this.label1533.Visible = true;
                                    this.label1534.Visible = true;
                                    this.label1535.Visible = true;
                                    this.label1536.Visible = false;
                                    this.label1537.Visible = false;
                                    this.label1538.Visible = false;
                                    this.label1430.Left = 800;
                                    // Three rows at 557, 594 and 631 under the caption at 520.
                                    this.label1430.Top = 520;
                                    this.label1533.Left = this.label1430.Left - (this.label1533.Width - this.label1430.Width) / 2;
                                    this.label1533.Top = this.label1430.Top + 37;
                                    this.label1534.Left = this.label1430.Left - (this.label1534.Width - this.label1430.Width) / 2;
                                    this.label1534.Top = this.label1430.Top + 74;
                                    this.label1535.Left = this.label1430.Left - (this.label1535.Width - this.label1430.Width) / 2;
                                    this.label1535.Top = this.label1430.Top + 111;
                                    this.label1533.Text = faultTexts[0];
                                    this.label1534.Text = faultTexts[1];
                                    this.label1534.ForeColor = System.Drawing.Color.Red;
                                    this.label1535.Text = faultTexts[2];
                                    break;
                                case 4:
                                    this.label1530.Visible = false;
                                    this.label1531.Visible = false;
                                    this.label1532.Visible = true;
                                    this.label1533.Visible = true;
                                    this.label1534.Visible = false;
                                    this.label1535.Visible = true;
                                    this.label1536.Visible = true;
                                    this.label1537.Visible = false;
                                    this.label1538.Visible = false;
                                    this.label1430.Left = 800;
                                    // Four rows: caption at 480, rows at 517, 554, 591 and 628.
                                    this.label1430.Top = 480;
                                    this.label1532.Left = this.label1430.Left - (this.label1532.Width - this.label1430.Width) / 2;
                                    this.label1532.Top = this.label1430.Top + 37;
                                    this.label1533.Left = this.label1430.Left - (this.label1533.Width - this.label1430.Width) / 2;
                                    this.label1533.Top = this.label1430.Top + 74;
                                    this.label1535.Left = this.label1430.Left - (this.label1535.Width - this.label1430.Width) / 2;
                                    this.label1535.Top = this.label1430.Top + 111;
                                    this.label1536.Left = this.label1430.Left - (this.label1536.Width - this.label1430.Width) / 2;
                                    this.label1536.Top = this.label1430.Top + 148;
                                    this.label1532.Text = faultTexts[0];
                                    this.label1533.Text = faultTexts[1];
                                    this.label1535.Text = faultTexts[2];
                                    this.label1536.Text = faultTexts[3];
                                    break;
                                case 5:
                                    this.label1530.Visible = false;
                                    this.label1531.Visible = false;
                                    this.label1532.Visible = true;
                                    this.label1533.Visible = true;
                                    this.label1534.Visible = true;
                                    this.label1535.Visible = true;
                                    this.label1536.Visible = true;
                                    this.label1537.Visible = false;
                                    this.label1538.Visible = false;
                                    this.label1430.Left = 800;
                                    // Five rows: caption at 440, rows from 477 to 625.
                                    this.label1430.Top = 440;
                                    this.label1532.Left = this.label1430.Left - (this.label1532.Width - this.label1430.Width) / 2;
                                    this.label1532.Top = this.label1430.Top + 37;
                                    this.label1533.Left = this.label1430.Left - (this.label1533.Width - this.label1430.Width) / 2;
                                    this.label1533.Top = this.label1430.Top + 74;
                                    this.label1534.Left = this.label1430.Left - (this.label1534.Width - this.label1430.Width) / 2;
                                    this.label1534.Top = this.label1430.Top + 111;
                                    this.label1535.Left = this.label1430.Left - (this.label1535.Width - this.label1430.Width) / 2;
                                    this.label1535.Top = this.label1430.Top + 148;
                                    this.label1536.Left = this.label1430.Left - (this.label1536.Width - this.label1430.Width) / 2;
                                    this.label1536.Top = this.label1430.Top + 185;
                                    this.label1532.Text = faultTexts[0];
                                    this.label1533.Text = faultTexts[1];
                                    this.label1534.Text = faultTexts[2];
                                    this.label1534.ForeColor = System.Drawing.Color.Red;
                                    this.label1535.Text = faultTexts[3];
                                    this.label1536.Text = faultTexts[4];
                                    break;
                                case 6:
                                    this.label1530.Visible = false;
                                    this.label1531.Visible = true;
                                    this.label1532.Visible = true;
                                    this.label1533.Visible = true;
                                    this.label1534.Visible = false;
                                    this.label1535.Visible = true;
                                    this.label1536.Visible = true;
                                    this.label1537.Visible = true;
                                    this.label1538.Visible = false;
                                    this.label1430.Left = 800;
                                    // Six rows: caption at 410, last row at 632.
                                    this.label1430.Top = 410;
                                    this.label1531.Left = this.label1430.Left - (this.label1531.Width - this.label1430.Width) / 2;
                                    this.label1531.Top = this.label1430.Top + 37;
                                    this.label1532.Left = this.label1430.Left - (this.label1532.Width - this.label1430.Width) / 2;
                                    this.label1532.Top = this.label1430.Top + 74;
                                    this.label1533.Left = this.label1430.Left - (this.label1533.Width - this.label1430.Width) / 2;
                                    this.label1533.Top = this.label1430.Top + 111;
                                    this.label1535.Left = this.label1430.Left - (this.label1535.Width - this.label1430.Width) / 2;
                                    this.label1535.Top = this.label1430.Top + 148;
                                    this.label1536.Left = this.label1430.Left - (this.label1536.Width - this.label1430.Width) / 2;
                                    this.label1536.Top = this.label1430.Top + 185;
                                    this.label1537.Left = this.label1430.Left - (this.label1537.Width - this.label1430.Width) / 2;
                                    this.label1537.Top = this.label1430.Top + 222;
                                    this.label1531.Text = faultTexts[0];
                                    this.label1532.Text = faultTexts[1];
                                    this.label1533.Text = faultTexts[2];
                                    this.label1535.Text = faultTexts[3];
                                    this.label1536.Text = faultTexts[4];
                                    this.label1537.Text = faultTexts[5];
                                    break;
                                case 7:
                                    this.label1530.Visible = false;
                                    this.label1531.Visible = true;
                                    this.label1532.Visible = true;
                                    this.label1533.Visible = true;
                                    this.label1534.Visible = true;
                                    this.label1535.Visible = true;
                                    this.label1536.Visible = true;
                                    this.label1537.Visible = true;
                                    this.label1538.Visible = false;
                                    this.label1430.Left = 800;
                                    // Seven rows: caption at 380, last row at 639.
                                    this.label1430.Top = 380;
                                    this.label1531.Left = this.label1430.Left - (this.label1531.Width - this.label1430.Width) / 2;
                                    this.label1531.Top = this.label1430.Top + 37;
                                    this.label1532.Left = this.label1430.Left - (this.label1532.Width - this.label1430.Width) / 2;
                                    this.label1532.Top = this.label1430.Top + 74;
                                    this.label1533.Left = this.label1430.Left - (this.label1533.Width - this.label1430.Width) / 2;
                                    this.label1533.Top = this.label1430.Top + 111;
                                    this.label1534.Left = this.label1430.Left - (this.label1534.Width - this.label1430.Width) / 2;
                                    this.label1534.Top = this.label1430.Top + 148;
                                    this.label1535.Left = this.label1430.Left - (this.label1535.Width - this.label1430.Width) / 2;
                                    this.label1535.Top = this.label1430.Top + 185;
                                    this.label1536.Left = this.label1430.Left - (this.label1536.Width - this.label1430.Width) / 2;
                                    this.label1536.Top = this.label1430.Top + 222;
                                    this.label1537.Left = this.label1430.Left - (this.label1537.Width - this.label1430.Width) / 2;
                                    this.label1537.Top = this.label1430.Top + 259;
                                    this.label1531.Text = faultTexts[0];
                                    this.label1532.Text = faultTexts[1];
                                    this.label1533.Text = faultTexts[2];
                                    this.label1534.Text = faultTexts[3];
                                    this.label1534.ForeColor = System.Drawing.Color.Red;
                                    this.label1535.Text = faultTexts[4];
                                    this.label1536.Text = faultTexts[5];
                                    this.label1537.Text = faultTexts[6];
                                    break;
                                case 8:
                                    this.label1530.Visible = true;
                                    this.label1531.Visible = true;
                                    this.label1532.Visible = true;
                                    this.label1533.Visible = true;
                                    this.label1534.Visible = false;
                                    this.label1535.Visible = true;
                                    this.label1536.Visible = true;
                                    this.label1537.Visible = true;
                                    this.label1538.Visible = true;
                                    this.label1430.Left = 800;
                                    // Eight rows: caption at 350, last row at 646. This is the
                                    // only layout that uses label1530 and label1538.
                                    this.label1430.Top = 350;
                                    this.label1530.Left = this.label1430.Left - (this.label1530.Width - this.label1430.Width) / 2;
                                    this.label1530.Top = this.label1430.Top + 37;
                                    this.label1531.Left = this.label1430.Left - (this.label1531.Width - this.label1430.Width) / 2;
                                    this.label1531.Top = this.label1430.Top + 74;
                                    this.label1532.Left = this.label1430.Left - (this.label1532.Width - this.label1430.Width) / 2;
                                    this.label1532.Top = this.label1430.Top + 111;
                                    this.label1533.Left = this.label1430.Left - (this.label1533.Width - this.label1430.Width) / 2;
                                    this.label1533.Top = this.label1430.Top + 148;
                                    this.label1535.Left = this.label1430.Left - (this.label1535.Width - this.label1430.Width) / 2;
                                    this.label1535.Top = this.label1430.Top + 185;
                                    this.label1536.Left = this.label1430.Left - (this.label1536.Width - this.label1430.Width) / 2;
                                    this.label1536.Top = this.label1430.Top + 222;
                                    this.label1537.Left = this.label1430.Left - (this.label1537.Width - this.label1430.Width) / 2;
                                    this.label1537.Top = this.label1430.Top + 259;
                                    this.label1538.Left = this.label1430.Left - (this.label1538.Width - this.label1430.Width) / 2;
                                    this.label1538.Top = this.label1430.Top + 296;
                                    this.label1530.Text = faultTexts[0];
                                    this.label1531.Text = faultTexts[1];
                                    this.label1532.Text = faultTexts[2];
                                    this.label1533.Text = faultTexts[3];
                                    this.label1535.Text = faultTexts[4];
                                    this.label1536.Text = faultTexts[5];
                                    this.label1537.Text = faultTexts[6];
                                    this.label1538.Text = faultTexts[7];
                                    break;
                            }
                            // The Chinese layout frees ComToken after the whole page, fault block
                            // included, has been drawn.
                            ComToken = "spare";
                            break;
                    }
                    // ReadWriteFlag 0 and an empty DataRefreshFlag close the measurement refresh
                    // for both layouts, so the next tick does nothing until another reply arrives.
                    ReadWriteFlag = 0;
                    DataRefreshFlag = "";
                    break;
             #endregion
                //=========================================================================
                // 读报警1
                //========================================================================
                case "READ_ALARM_STATE_OK": //读报警状态                           
                    // The alarm status reply reports either an error, marked by errCode 0xffff, or
                    // the number of stored alarm records. The two languages differ only in texts
                    // and in the centring of label318.
                    switch(ChineseEnglishFlag)
                    {
                        case "english":
                            if (AlarmRecord.errCode == 0xffff) //错误               
                            {
                                // ErrorTypeSelectionFun turns errType into text. Only a text
                                // containing "No data" replaces label318's message; other errors
                                // leave label318 with whatever text it had.
                                s = ErrorTypeSelectionFun(AlarmRecord.errType);
                                if (!(s.IndexOf("No data") == -1))
                                {
                                    label318.Text = "No alarm record！";
                                }
                                label318.ForeColor = Color.Red;
                                label318.Visible = true;
                                // BringToFront keeps the message above the record grid it is drawn
                                // over.
                                label318.BringToFront();

                                // An error still ends with a neutral black status and the idle
                                // button caption, so the user can start another read.
                                label31.Text = "Alarm status read";
                                label31.ForeColor = Color.Black;
                                this.button31.Text = "Read Records";
                                button31.ForeColor = Color.Black;
                                label317.Visible = false;//add
                                progressBar1.Visible = false;//add
                                // button34 is enabled explicitly after All_Button_Enable_Fun, on
                                // this path and at the end of the alarm record read.
                                All_Button_Enable_Fun();
                                this.button34.Enabled = true;
                                ComToken = "spare";
                                PrioritySendFlag = "NoNeed";
                            }
                            else
                            {
                                // textBox4 receives the total only when MainStepBuff is not 720.
                                // The count label151 is updated in every successful case.
                                if (MainStepBuff != 720)
                                {
                                    this.textBox4.Text = AlarmRecord.Total.ToString();
                                }
                                label151.Text = AlarmRecord.Total.ToString() + " records";
                                // With a continuous read requested, the status step counts as the
                                // first 10% of the bar. MainStepBuff 721 with PrioritySendFlag
                                // "need" asks for the first frame of records. Otherwise the read
                                // ends after the status and nothing further is requested.
                                if (AlarmSerialReadFlag == "SerialRead")
                                {
                                    progressBar1.Value = 10;
                                    label317.Text = "reading 10%";
                                    label31.Text = "Alarm status read, ready to read alarm record...";
                                    label31.ForeColor = Color.Blue;

                                    ComToken = "spare";
                                    PrioritySendFlag = "need";
                                    MainStepBuff = 721;//如无异常进入下个流程
                                }
                                else
                                {
                                    label31.Text = "Alarm status reading completed!！";
                                    label31.ForeColor = Color.Black;
                                    ComToken = "spare";
                                    PrioritySendFlag = "NoNeed";
                                }
                            }
                            // The status is marked as read and tabControl1 is enabled again on
                            // both the error and the success path.
                            AlarmAlreadyReadFlag = "AlreadyRead";
                            tabControl1.Enabled = true;
                            // "finished" matches no case in this switch, so the status reply is
                            // shown once.
                            DataRefreshFlag = "finished";
                            break;
                        default:
                            if (AlarmRecord.errCode == 0xffff) //错误               
                            {
                                s = ErrorTypeSelectionFun(AlarmRecord.errType);
                                // The Chinese path looks for "无数据" in the error text to decide on
                                // the no-record message.
                                if (!(s.IndexOf("无数据") == -1))
                                {
                                    label318.Text = "无报警记录！";
                                }
                                // Centres label318 over dataGridView1: Left = grid Left + (grid
                                // Width − label Width) / 2. A grid at 20 that is 600 wide and a
                                // 160-wide label give 240.
                                label318.Left = dataGridView1.Left + (dataGridView1.Width - label318.Width) / 2;
                                label318.ForeColor = Color.Red;
                                label318.Visible = true;
                                label318.BringToFront();
                              
                                label31.Text = "报警状态已读取";
                                label31.ForeColor = Color.Black;
                                this.button31.Text = "读报警";
                                button31.ForeColor = Color.Black;
                                label317.Visible = false;//add
                                progressBar1.Visible = false;//add
                                All_Button_Enable_Fun();
                                this.button34.Enabled = true;
                                ComToken = "spare";
                                PrioritySendFlag = "NoNeed";
                            }
                            else
                            {
                                if (MainStepBuff != 720)
                                {
                                    this.textBox4.Text = AlarmRecord.Total.ToString();
                                }
                                label151.Text = AlarmRecord.Total.ToString() + " 条";
                                if (AlarmSerialReadFlag == "SerialRead")
                                {
                                    progressBar1.Value = 10;
                                    label317.Text = "已读取10%";
                                    label31.Text = "报警状态已读取,准备读报警...";
                                    label31.ForeColor = Color.Blue;

                                    ComToken = "spare";
                                    PrioritySendFlag = "need";
                                    MainStepBuff = 721;//如无异常进入下个流程
                                }
                                else
                                {
                                    label31.Text = "报警状态读取完成！";
                                    label31.ForeColor = Color.Black;
                                    ComToken = "spare";
                                    PrioritySendFlag = "NoNeed";
                                }
                            }
                            AlarmAlreadyReadFlag = "AlreadyRead";
                            tabControl1.Enabled = true;
                            DataRefreshFlag = "finished";
                            break;
                    }
                  
                    break;
                #region
                //===========================================================================
                // 读报警2
                //===========================================================================
                case "READ_ALARM_RECORD_OK":
                    // Each alarm record frame reply either ends the read and shows the records, or
                    // updates the progress and requests the next frame.
                    switch (ChineseEnglishFlag)
                    {
                        case "english": //显示
                            // stopFlag starts at 0. Any one of the error, short-frame, all-read or
                            // user-stop tests sets it.
                            stopFlag = 0; //记录
                            if (AlarmRecord.errCode == 0xffff) //错误               
                            {
                                label31.Text = ErrorTypeSelectionFun(AlarmRecord.errType);
                                label31.ForeColor = Color.Red;
                                stopFlag = 1;
                            }
                            else
                            {
                                // A frame with fewer than 30 records is taken as the last one.
                                // Reaching QueryAlarmTotal or AlarmSerialReadFlag "stop" also ends
                                // the read.
                                if (AlarmRecord.OneFrameRecordCount < 30) stopFlag = 1;
                                if (!(AlarmRecord.QueryAlarmTotal > AlarmRecord.CurrentPtr)) stopFlag = 1;
                                if (AlarmSerialReadFlag == "stop") stopFlag = 1;
                            }

                            if (stopFlag == 1) //停止查询
                            {
                                // DataArrLength is set to the received count before
                                // AlarmDataFillwithFilterFun runs. The display then covers exactly
                                // the records read, including when an error or a stop cut the read
                                // short.
                                AlarmRecord.DataArrLength = AlarmRecord.CurrentPtr;
                                AlarmDataFillwithFilterFun();
                                // label149 shows how many records were actually read, while
                                // label151 from the status step shows the stored total.
                                label149.Text = AlarmRecord.CurrentPtr.ToString() + " records";

                                label317.Visible = false;
                                progressBar1.Visible = false;
                                this.button31.Text = "Read Records";
                                button31.ForeColor = Color.Black;                              
                                label31.Text = "Alarm record reading completed。";
                                label31.ForeColor = Color.Black;
                                // Replacing "SerialRead" with "SerialRead_ok" means a later status
                                // reply takes the status-only path at the SerialRead test instead
                                // of starting another record read.
                                AlarmSerialReadFlag = "SerialRead_ok";
                                All_Button_Enable_Fun();
                                this.button34.Enabled = true;
                                ComToken = "spare";
                                PrioritySendFlag = "NoNeed";
                                // The alarm chart is redrawn only when radioButton32 is checked;
                                // otherwise only the table is filled.
                                if (radioButton32.Checked)
                                {
                                    Chart1_Display_Fun();
                                }
                            }
                            else //继续查询
                            {
                                // framesRead picks how many dots to show, cycling every four frames. From
                                // the ninth frame on, the default gives an empty status text.
                                framesRead = AlarmRecord.CurrentPtr / 30;
                                switch (framesRead)
                                {
                                    case 0:
                                    case 4:
                                        s = "Reading alarm records ...";
                                        break;
                                    case 1:
                                    case 5:
                                        s = "Reading alarm records ... ...";
                                        break;
                                    case 2:
                                    case 6:
                                        s = "Reading alarm records ... ... ...";
                                        break;
                                    case 3:
                                    case 7:
                                        s = "Reading alarm records ... ... ... ...";
                                        break;
                                    default:
                                        s = "";
                                        break;
                                }
                                label31.Text = s;
                                label31.ForeColor = Color.Blue;
                                // Progress is records read divided by the queried total. Values below
                                // 15 are raised to it, so the bar never falls back below the
                                // 10% set after the status step.
                                x = (double)AlarmRecord.CurrentPtr / AlarmRecord.QueryAlarmTotal;
                                // The stop test above requires QueryAlarmTotal > CurrentPtr, so
                                // for a non-negative CurrentPtr the divisor is positive and x
                                // stays below 1. Example: 90 of 300 gives 30%; 30 of 300 gives 10,
                                // which is raised to 15.
                                percent = (int)(x * 100);
                                if (percent < 15) percent = 15;
                                progressBar1.Value = percent;
                                label317.Text = "reading " + percent.ToString() + "%";
                                ComToken = "spare";
                                PrioritySendFlag = "need";
                                // 723 requests each following frame; 721 is set only after the
                                // status step for the first one.
                                MainStepBuff = 723;//如无异常进入下个流程
                            }
                            break;
                        default: //显示
                            stopFlag = 0; //记录
                            if (AlarmRecord.errCode == 0xffff) //错误                 
                            {
                                label31.Text = ErrorTypeSelectionFun(AlarmRecord.errType);
                                label31.ForeColor = Color.Red;
                                stopFlag = 1;
                            }
                            else
                            {
                                // The Chinese path checks the frame size against 20,
                                // the English path against 30; both check the total
                                // against QueryAlarmTotal.
                                if (AlarmRecord.OneFrameRecordCount < 20) stopFlag = 1;
                                if (!(AlarmRecord.QueryAlarmTotal > AlarmRecord.CurrentPtr)) stopFlag = 1;
                                if (AlarmSerialReadFlag == "stop") stopFlag = 1;
                            }

                            if (stopFlag == 1) //停止查询
                            {
                                AlarmRecord.DataArrLength = AlarmRecord.CurrentPtr;
                                AlarmDataFillwithFilterFun();
                                label149.Text = AlarmRecord.CurrentPtr.ToString() + " 条";

                                label317.Visible = false;
                                progressBar1.Visible = false;
                                this.button31.Text = "读报警";
                                button31.ForeColor = Color.Black;
                                
                                label31.Text = "报警记录读取完成。";
                                label31.ForeColor = Color.Black;
                                AlarmSerialReadFlag = "SerialRead_ok";
                                All_Button_Enable_Fun();
                                this.button34.Enabled = true;
                                ComToken = "spare";
                                PrioritySendFlag = "NoNeed";//读完此处能停止下指令
                                //复选框
                                if ((this.checkBox1.Checked == false) && (this.checkBox2.Checked == false) && (this.checkBox3.Checked == false) && (this.checkBox4.Checked == false))
                                {
                                    checkBox1.Checked = true;
                                    checkBox2.Checked = true;
                                    checkBox3.Checked = true;
                                    checkBox4.Checked = true;
                                }
                                if (radioButton32.Checked)
                                {
                                    Chart1_Display_Fun();
                                }
                            }
                            else //继续查询
                            {
                                // Example: CurrentPtr 100 gives 100 / 20 = 5, the two-group text.
                                // From 160 records on, framesRead is 8 or more and the default
                                // clears the status text.
                                framesRead = AlarmRecord.CurrentPtr / 20;
                                switch (framesRead)
                                {
                                    case 0:
                                    case 4:
                                        s = "正在读报警 ...";
                                        break;
                                    case 1:
                                    case 5:
                                        s = "正在读报警 ... ...";
                                        break;
                                    case 2:
                                    case 6:
                                        s = "正在读报警 ... ... ...";
                                        break;
                                    case 3:
                                    case 7:
                                        s = "正在读报警 ... ... ... ...";
                                        break;
                                    default:
                                        s = "";
                                        break;
                                }
                                label31.Text = s;
                                label31.ForeColor = Color.Blue;
                                x = (double)AlarmRecord.CurrentPtr / AlarmRecord.QueryAlarmTotal;
                                percent = (int)(x * 100);
                                if (percent < 15) percent = 15;
                                progressBar1.Value = percent;
                                label317.Text = "已读取" + percent.ToString() + "%";
                                ComToken = "spare";
                                PrioritySendFlag = "need";
                                MainStepBuff = 723;//如无异常进入下个流程
                            }
                            break;
                    }
                    DataRefreshFlag = "finished";
                    break;
                #endregion
                #region
                //===========================================================================
                // 读历史记录1
                //===========================================================================
                case "READ_SIGNAL_STATE_OK":
                    // The level record status reply gives the stored time range and record count.
                    // Both languages free ComToken, enable tabControl1, set DataRefreshFlag to
                    // "finished" and mark SignalAlreadyReadFlag.
                    if (ChineseEnglishFlag == "english")
                    {
                        // errCode 0xffff marks an error reply. errType is turned into text and
                        // tested for the no-data wording.
                        if (SignalRecord.errCode == 0xffff)
                        {
                            s = ErrorTypeSelectionFun(SignalRecord.errType);

                            if (!(s.IndexOf("No data") == -1))
                            {
                                label418.Text = "No signal record！";
                            }
                            label418.Left = dataGridView1.Left + (dataGridView1.Width - label418.Width) / 2;
                            label418.ForeColor = Color.Red;
                            label418.Visible = true;
                            label418.BringToFront();
                            this.button41.Text = "Read Records";
                            button41.ForeColor = Color.Black;
                            label317.Visible = false;
                            progressBar1.Visible = false;
                        }
                        else
                        {
                            // The status text follows the measurement mode, as on the Chinese
                            // path.
                            if (comboBox6001.SelectedIndex == 0) label31.Text = "水位状态已读取";
                            else label31.Text = "距离状态已读取";
                            label31.ForeColor = Color.Black;

                            // Unless QueryTimeModifyFlag is "modify", both pickers are overwritten
                            // with the meter's first and last record times. With "modify" the
                            // range already in them is kept.
                            if (this.QueryTimeModifyFlag != "modify")
                            {
                                s = ConvertTime.ConvertTimestampToTimeFun(SignalRecord.startStampMeter);
                                // Convert.ToDateTime parses the converted text and throws
                                // FormatException on text that is not a date.
                                // ConvertTimestampToTimeFun must therefore return text the current
                                // culture accepts.
                                dateTimePicker3.Value = Convert.ToDateTime(s);
                                s = ConvertTime.ConvertTimestampToTimeFun(SignalRecord.stopStampMeter);
                                dateTimePicker4.Value = Convert.ToDateTime(s);
                            }

                            // label414 shows the stored total; label415 shows the number actually
                            // read once a record read ends.
                            label414.Text = SignalRecord.Total.ToString();
                        }
                        ComToken = "spare";
                        tabControl1.Enabled = true;
                        DataRefreshFlag = "finished";
                        this.SignalAlreadyReadFlag = "AlreadyRead";
                        totalSpan = dateTimePicker4.Value - dateTimePicker3.Value;
                    }
                    else
                    {

                        if (SignalRecord.errCode == 0xffff)
                        {
                            s = ErrorTypeSelectionFun(SignalRecord.errType);

                            if (!(s.IndexOf("无数据") == -1))
                            {
                                if (comboBox6001.SelectedIndex == 0)
                                {
                                    label418.Text = "无水位记录！";
                                }//距离
                                else
                                {
                                    // The chained assignment puts the no-distance text into both
                                    // label31 and label418, while the no-water-level text goes to
                                    // label418 only.
                                    label31.Text = label418.Text = "无距离记录！";
                                }
                            }
                            // On the Chinese path label418 is centred over dataGridView2 with the
                            // same formula as label318 and fixed at Top 350.
                            label418.Left = dataGridView2.Left + (dataGridView2.Width - label418.Width) / 2;
                            label418.Top = 350;
                            label418.ForeColor = Color.Red;
                            label418.Visible = true;
                            label418.BringToFront();
                            this.button41.Text = "读记录";
                            button41.ForeColor = Color.Black;
                            label317.Visible = false;
                            progressBar1.Visible = false;                          
                        }
                        else
                        {
                            if (comboBox6001.SelectedIndex == 0) label31.Text = "水位状态已读取";
                            else label31.Text = "距离状态已读取";
                            label31.ForeColor = Color.Black;

                            if (this.QueryTimeModifyFlag != "modify")
                            {
                                s = ConvertTime.ConvertTimestampToTimeFun(SignalRecord.startStampMeter);
                                dateTimePicker3.Value = Convert.ToDateTime(s);
                                s = ConvertTime.ConvertTimestampToTimeFun(SignalRecord.stopStampMeter);
                                dateTimePicker4.Value = Convert.ToDateTime(s);
                            }
                            label414.Text = SignalRecord.Total.ToString() + " 条";                         
                        }
                        ComToken = "spare";
                        tabControl1.Enabled = true;
                        DataRefreshFlag = "finished";
                        this.SignalAlreadyReadFlag = "AlreadyRead";
                    }
                    break;
                #endregion
                #region
                //===========================================================================
                // 读历史记录2
                //===========================================================================
                case "READ_SIGNAL_RECORD_OK":
                    // Each level record frame reply uses the same stop and progress pattern as the
                    // alarm read. It adds paging of the results and chooses between two progress
                    // measures by MainStep.
                    if(ChineseEnglishFlag == "english") //英文
                    {
                        stopFlag = 0;
                        if (SignalRecord.errCode == 0xffff)
                        {
                            label31.Text = ErrorTypeSelectionFun(SignalRecord.errType);
                            label31.ForeColor = Color.Red;
                            stopFlag = 1;
                        }
                        else
                        {
                            if ((this.MainStep == 831 || this.MainStep == 832) || this.MainStep == 833)
                            {
                                // A frame with fewer than 30 records is taken as the last one.
                                // errType 5 or a user stop also ends the read.
                                if (SignalRecord.OneFrameRecordCount < 30) stopFlag = 1;
                            }
                            else
                            {
                                // Outside steps 831–833 a full frame holds 90 records, so a frame
                                // with fewer than 90 marks the last one.
                                if (SignalRecord.OneFrameRecordCount < 90) stopFlag = 1;
                            }
                            if (SignalRecord.errType == 5) stopFlag = 1;
                            if (SignalSerialReadFlag == "stop") stopFlag = 1;
                        }                      
                        if (stopFlag == 1)
                        {
                            // Pages hold 200 records. One page is always added, so an exact
                            // multiple such as 400 ends with an empty page.
                            SignalRecord.pageTotal = SignalRecord.CurrentPtr / 200 + 1;
                            // Example: 450 records give 450 / 200 + 1 = 3 pages. The view restarts
                            // at page 1, textBox41 shows 1 and label416 shows /3.
                            SignalRecord.currnetPage = 1;
                            textBox41.Text = "1";
                            label416.Text = "/" + SignalRecord.pageTotal;
                            // The chart is filled from the records before the grid receives page
                            // 1, and the chart is shown only if radioButton42 is checked.
                            SignalDataFillToChart2Fun();
                            // Page 1 is passed explicitly so the grid starts with the first 200
                            // records read.
                            SignalDataFillwithFilterFun(SignalRecord.currnetPage);
                            label417.Visible = false;//add
                            progressBar2.Visible = false;//add
                            if (ChineseEnglishFlag == "english")
                            {
                                label31.Text = "Signal record reading completed";
                            }
                            label31.ForeColor = Color.Black;
                            label31.Visible = true;
                            this.button41.Text = "Read Records";
                            button41.ForeColor = Color.Black;
                            button41.Font = new Font("宋体", 16, FontStyle.Regular);
                            button41.Enabled = true;
                            // button41 and button44 are enabled directly, and
                            // All_Button_Enable_Fun runs afterwards as well.
                            this.button44.Enabled = true;
                            if (radioButton42.Checked)
                            {
                                Chart2_Display_Fun();
                            }
                            // label415 receives the count of records actually read, next to the
                            // stored total in label414.
                            label415.Text = SignalRecord.CurrentPtr.ToString();
                            All_Button_Enable_Fun();
                            ComToken = "spare";
                            PrioritySendFlag = "NoNeed";
                        }
                        else
                        {
                            // The dots repeat every four frames.
                            j = SignalRecord.CurrentPtr / 90 & 0x07;
                            // The masked value is always 0–7, so one of the eight cases matches
                            // and the default is never taken. Example: 270 records give 270 / 90 =
                            // 3, the four-group text.
                            switch (j)
                            {
                                case 0:
                                case 4:
                                    s = "Reading Signal records ...";
                                    break;
                                case 1:
                                case 5:
                                    s = "Reading Signal records ... ...";
                                    break;
                                case 2:
                                case 6:
                                    s = "Reading Signal records ... ... ...";
                                    break;
                                case 3:
                                case 7:
                                    s = "Reading Signal records ... ... ... ...";
                                    break;
                                default:
                                    str = "";
                                    s = "";
                                    break;
                            }
                            label31.Text = s;
                            label31.ForeColor = Color.Blue;
                            // Step 831 shows no percentage. Steps 832 and 833 measure progress by
                            // time and 834 and 835 by record count. Any other step leaves the bar
                            // as it was.
                            switch (this.MainStep)
                            {
                                case 831:
                                    break;
                                case 832:
                                case 833:
                                    //读总共需要的时间
                                    totalSpan = SignalRecord.stopStampQuery - SignalRecord.startStampQuery;

                                    //读已经过的时间
                                    index = SignalRecord.CurrentPtr - 1;
                                    // The first four bytes of a record form a big-endian
                                    // timestamp.
                                    lastStamp = (ulong)((SignalRecord.DataArr[index, 0] << 24) + (SignalRecord.DataArr[index, 1] << 16) + (SignalRecord.DataArr[index, 2] << 8) + SignalRecord.DataArr[index, 3]);
                                    // The newest record is row CurrentPtr − 1, so this needs
                                    // CurrentPtr ≥ 1. elapsed is that record's time minus the
                                    // query start, so progress is the share of the query window
                                    // already covered.
                                    elapsed = Convert.ToDateTime(ConvertTime.ConvertTimestampToTimeFun(lastStamp)) - SignalRecord.startStampQuery;

                                    //================
                                    x = elapsed.TotalSeconds / totalSpan.TotalSeconds;
                                    // Example: a 10-day window with the newest record 2.5 days in
                                    // gives 0.25, then 25%.
                                    percent = (int)(x * 100);
                                    // Clamping keeps the value within 0–100 even when the newest
                                    // record lies outside the query window.
                                    if (percent < 0) percent = 0;
                                    if (percent > 100) percent = 100;
                                    progressBar2.Value = percent;
                                    label417.Text = "Reading... " + percent.ToString() + "%";
                                    break;
                                case 834:
                                case 835:
                                    // In steps 834/835, progress is by count: records read
                                    // over (Total − StartRecord).
                                    x = SignalRecord.CurrentPtr;
                                    // Example: Total 1000, StartRecord 400 and 180 records read
                                    // give 180 / 600 = 30%.
                                    y = SignalRecord.Total - SignalRecord.StartRecord;
                                    // x and y are doubles, so the division is floating point and
                                    // the int cast truncates: 29.9 becomes 29.
                                    percent = (int)(100 * x / y);
                                    if (percent < 0) percent = 0;
                                    if (percent > 100) percent = 100;
                                    progressBar2.Value = percent;
                                    label417.Text = "Reading... " + percent.ToString() + "%";
                                    break;
                            }                         
                        }
                        // "finished" is set on both paths, so each frame reply is handled exactly
                        // once.
                        DataRefreshFlag = "finished";
                    }
                    else
                    {
                        // The Chinese path repeats the English stop rules: 30 records per frame in
                        // steps 831–833, 90 otherwise, errType 5 or a user stop.
                        stopFlag = 0;
                        if (SignalRecord.errCode == 0xffff)
                        {
                            label31.Text = ErrorTypeSelectionFun(SignalRecord.errType);
                            label31.ForeColor = Color.Red;
                            stopFlag = 1;
                        }
                        else
                        {
                            if ((this.MainStep == 831 || this.MainStep == 832) || this.MainStep == 833)
                            {
                                if (SignalRecord.OneFrameRecordCount < 30) stopFlag = 1;
                            }
                            else
                            {
                                if (SignalRecord.OneFrameRecordCount < 90) stopFlag = 1;
                            }
                            if (SignalRecord.errType == 5) stopFlag = 1;
                            if (SignalSerialReadFlag == "stop") stopFlag = 1;
                        }
                        if (stopFlag == 1)
                        {
                            SignalRecord.pageTotal = SignalRecord.CurrentPtr / 200 + 1;
                            SignalRecord.currnetPage = 1;
                            textBox41.Text = "1";
                            label416.Text = "/" + SignalRecord.pageTotal;
                            SignalDataFillToChart2Fun();
                            SignalDataFillwithFilterFun(SignalRecord.currnetPage);
                            label417.Visible = false;//add
                            progressBar2.Visible = false;//add
                            // The completion text follows the measurement mode: water level for
                            // index 0, distance for any other.
                            if (comboBox6001.SelectedIndex == 0)
                            {
                                label31.Text = "水位记录读取完成";
                            }//距离
                            else
                            {
                                label31.Text = "距离记录读取完成";
                            }
                            label31.ForeColor = Color.Black;
                            label31.Visible = true;
                            // The count of records read goes to label415 with the Chinese counter
                            // suffix.
                            label415.Text = SignalRecord.CurrentPtr.ToString() + " 条";
                            All_Button_Enable_Fun();                        
                            this.button41.Text = "读记录";
                            button41.ForeColor = Color.Black;
                            button41.Font = new Font("宋体", 16, FontStyle.Regular);
                            this.button41.Enabled = true;
                            this.button44.Enabled = true;
                            ComToken = "spare";
                            PrioritySendFlag = "NoNeed";
                            if (radioButton42.Checked)
                            {
                                Chart2_Display_Fun();
                            }
                        }
                        else
                        {
                            // Same masked frame counter as the English path, (CurrentPtr / 90) &
                            // 7, so the dots advance once every 90 records.
                            j = SignalRecord.CurrentPtr / 90 & 0x07;
                            // The progress text names water level or distance records according to
                            // comboBox6001.
                            if (comboBox6001.SelectedIndex == 0)
                            {
                                switch (j)
                                {
                                    case 0:
                                    case 4:
                                        s = "正在读水位记录 ...";
                                        break;
                                    case 1:
                                    case 5:
                                        s = "正在读水位记录 ... ...";
                                        break;
                                    case 2:
                                    case 6:
                                        s = "正在读水位记录 ... ... ...";
                                        break;
                                    case 3:
                                    case 7:
                                        s = "正在读水位记录 ... ... ... ...";
                                        break;
                                    default:
                                        s = "";
                                        break;
                                }
                                label31.Text = s;
                            }//距离
                            else
                            {
                                switch (j)
                                {
                                    case 0:
                                    case 4:
                                        s = "正在读距离记录 ...";
                                        break;
                                    case 1:
                                    case 5:
                                        s = "正在读距离记录 ... ...";
                                        break;
                                    case 2:
                                    case 6:
                                        s = "正在读距离记录 ... ... ...";
                                        break;
                                    case 3:
                                    case 7:
                                        s = "正在读距离记录 ... ... ... ...";
                                        break;
                                    default:
                                        s = "";
                                        break;
                                }
                                label31.Text = s;
                            }
                            label31.ForeColor = Color.Blue;
                            switch (this.MainStep)
                            {
                                case 831:
                                    break;
                                case 832:
                                case 833:
                                    //读总共需要的时间
                                    totalSpan = SignalRecord.stopStampQuery - SignalRecord.startStampQuery;

                                    //读已经过的时间
                                    index = SignalRecord.CurrentPtr - 1;
                                    lastStamp = (ulong)((SignalRecord.DataArr[index, 0] << 24) + (SignalRecord.DataArr[index, 1] << 16) + (SignalRecord.DataArr[index, 2] << 8) + SignalRecord.DataArr[index, 3]);
                                    elapsed = Convert.ToDateTime(ConvertTime.ConvertTimestampToTimeFun(lastStamp)) - SignalRecord.startStampQuery;

                                    //================
                                    x = elapsed.TotalSeconds / totalSpan.TotalSeconds;
                                    percent = (int)(x * 100);
                                    if (percent < 0) percent = 0;
                                    if (percent > 100) percent = 100;
                                    progressBar2.Value = percent;
                                    label417.Text = "已读取" + percent.ToString() + "%";
                                    break;
                                case 834:
                                case 835:
                                    x = SignalRecord.CurrentPtr;
                                    y = SignalRecord.Total - SignalRecord.StartRecord;
                                    percent = (int)(100 * x / y);
                                    if (percent < 0) percent = 0;
                                    if (percent > 100) percent = 100;
                                    progressBar2.Value = percent;
                                    label417.Text = "已读取" + percent.ToString() + "%";
                                    break;
                            }                          
                        }
                        // As on the English path, DataRefreshFlag becomes "finished" whether the
                        // read ended or continues.
                        DataRefreshFlag = "finished";
                    }                  
                    break;
                #endregion
                #region
                //===========================================================================
                // 读流量记录1
                //===========================================================================
                case "READ_TRAFFIC_STATE_OK":
                    // The flow record status reply mirrors the level record status. It uses
                    // dateTimePicker5 and 6, label514, label518 and dataGridView3 in place of the
                    // level controls.
                    switch (ChineseEnglishFlag)
                    {
                        case "english"://英文
                            if (TrafficRecord.errCode == 0xffff)
                            {
                                s = ErrorTypeSelectionFun(TrafficRecord.errType);

                                if (!(s.IndexOf("No data") == -1))
                                {
                                    label518.Text = "No signal record！";
                                }
                                label518.ForeColor = Color.Red;
                                label518.Visible = true;
                                label518.BringToFront();
                                this.button51.Text = "Read Records";
                                button51.ForeColor = Color.Black;
                                label317.Visible = false;//add
                                progressBar3.Visible = false;//add
                            }
                            else
                            {
                                label31.Text = "流量状态已读取";
                                label31.ForeColor = Color.Black;

                                // Same rule as for level records: a query range the user marked as
                                // "modify" is not overwritten by the meter's range.
                                if (this.QueryTimeModifyFlag != "modify")
                                {
                                    s = ConvertTime.ConvertTimestampToTimeFun(TrafficRecord.startStampMeter);
                                    dateTimePicker5.Value = Convert.ToDateTime(s);
                                    s = ConvertTime.ConvertTimestampToTimeFun(TrafficRecord.stopStampMeter);
                                    dateTimePicker6.Value = Convert.ToDateTime(s);
                                }

                                // label514 shows the stored flow record total.
                                label514.Text = TrafficRecord.Total.ToString();
                            }
                            ComToken = "spare";
                            tabControl1.Enabled = true;
                            DataRefreshFlag = "finished";
                            this.TrafficAlreadyReadFlag = "AlreadyRead";
                            totalSpan = dateTimePicker6.Value - dateTimePicker5.Value;                          
                            break;
                        case "chinese":
                            if (TrafficRecord.errCode == 0xffff)
                            {
                                s = ErrorTypeSelectionFun(TrafficRecord.errType);
                                if (!(s.IndexOf("无数据") == -1))
                                {
                                    label518.Text = "无流量记录！";
                                }
                                // label518 is centred over dataGridView3 and fixed at Top 350, as
                                // label418 is for level records.
                                label518.Left = dataGridView3.Left + (dataGridView3.Width - label518.Width) / 2;
                                label518.Top = 350;
                                label518.ForeColor = Color.Red;
                                label518.Visible = true;
                                label518.BringToFront();
                                this.button51.Text = "读记录";
                                button51.ForeColor = Color.Black;
                                label317.Visible = false;//add
                                progressBar3.Visible = false;//add
                            }
                            else
                            {
                                label31.Text = "流量状态已读取";
                                label31.ForeColor = Color.Black;

                                if (this.QueryTimeModifyFlag != "modify")
                                {
                                    s = ConvertTime.ConvertTimestampToTimeFun(TrafficRecord.startStampMeter);
                                    dateTimePicker5.Value = Convert.ToDateTime(s);
                                    s = ConvertTime.ConvertTimestampToTimeFun(TrafficRecord.stopStampMeter);
                                    dateTimePicker6.Value = Convert.ToDateTime(s);
                                }
                                label514.Text = TrafficRecord.Total.ToString() + " 条";
                            }
                            ComToken = "spare";
                            tabControl1.Enabled = true;
                            DataRefreshFlag = "finished";
                            this.TrafficAlreadyReadFlag = "AlreadyRead";
                            break;
                    }

                    break;
                #endregion
                #region
                //===========================================================================
                // 读流量记录2
                //===========================================================================
                case "READ_TRAFFIC_RECORD_OK":
                    // Flow record frames follow the level record logic. Steps 941–945 replace
                    // 831–835, and progressBar3 and label517 report progress.
                    switch (ChineseEnglishFlag)
                    {
                        case "english"://英文
                            stopFlag = 0;
                            if (TrafficRecord.errCode == 0xffff)
                            {
                                label31.Text = ErrorTypeSelectionFun(TrafficRecord.errType);
                                label31.ForeColor = Color.Red;
                                stopFlag = 1;
                            }
                            else
                            {
                                // Both branches apply the same short-frame test with
                                // 30, so the step does not change the stop rule.
                                if ((this.MainStep == 941 || this.MainStep == 942) || this.MainStep == 943)
                                {
                                    // Frames with fewer than 30 records end the read, whichever
                                    // step is active.
                                    if (TrafficRecord.OneFrameRecordCount < 30) stopFlag = 1;
                                }
                                else
                                {
                                    if (TrafficRecord.OneFrameRecordCount < 30) stopFlag = 1;
                                }
                                if (TrafficRecord.errType == 5) stopFlag = 1;
                                if (TrafficSerialReadFlag == "stop") stopFlag = 1;
                            }
                            if (stopFlag == 1)
                            {
                                // Same 200-record paging as level records: 30 records give 30 /
                                // 200 + 1 = 1 page.
                                TrafficRecord.pageTotal = TrafficRecord.CurrentPtr / 200 + 1;
                                TrafficRecord.currnetPage = 1;
                                textBox51.Text = "1";
                                label516.Text = "/" + TrafficRecord.pageTotal;
                                TrafficDataFillToChart3Fun();
                                TrafficDataFillwithFilterFun(TrafficRecord.currnetPage);
                                label517.Visible = false;//add
                                progressBar3.Visible = false;//add
                                if (ChineseEnglishFlag == "english")
                                {
                                    label31.Text = "Signal record reading completed";
                                }
                                label31.ForeColor = Color.Black;
                                label31.Visible = true;
                                this.button51.Text = "Read Records";
                                button51.ForeColor = Color.Black;
                                // button54 is enabled twice on this path and button51 gets back
                                // its caption, colour, font and enabled state.
                                this.button54.Enabled = true;
                                label515.Text = TrafficRecord.CurrentPtr.ToString();
                                All_Button_Enable_Fun();
                                button51.ForeColor = Color.Black;
                                button51.Font = new Font("宋体", 16, FontStyle.Regular);
                                this.button51.Enabled = true;
                                this.button54.Enabled = true;
                                ComToken = "spare";
                                PrioritySendFlag = "NoNeed";
                                if (radioButton52.Checked)
                                {
                                    Chart3_Display_Fun();
                                }
                            }
                            else
                            {
                                j = TrafficRecord.CurrentPtr / 90 & 0x07;
                                switch (j)
                                {
                                    case 0:
                                    case 4:
                                        s = "Reading Signal records ...";
                                        break;
                                    case 1:
                                    case 5:
                                        s = "Reading Signal records ... ...";
                                        break;
                                    case 2:
                                    case 6:
                                        s = "Reading Signal records ... ... ...";
                                        break;
                                    case 3:
                                    case 7:
                                        s = "Reading Signal records ... ... ... ...";
                                        break;
                                    default:
                                        str = "";
                                        s = "";
                                        break;
                                }
                                label31.Text = s;
                                label31.ForeColor = Color.Blue;
                                // Progress mirrors the level records: 942 and 943 by time, 944 and
                                // 945 by count, and 941 without a percentage.
                                switch (this.MainStep)
                                {
                                    case 941:
                                        break;
                                    case 942:
                                    case 943:
                                        //读总共需要的时间
                                        totalSpan = TrafficRecord.stopStampQuery - TrafficRecord.startStampQuery;

                                        //读已经过的时间
                                        index = TrafficRecord.CurrentPtr - 1;
                                        // The newest flow record's first four bytes form its
                                        // timestamp, read in the same byte order as for level
                                        // records.
                                        lastStamp = (ulong)((TrafficRecord.DataArr[index, 0] << 24) + (TrafficRecord.DataArr[index, 1] << 16) + (TrafficRecord.DataArr[index, 2] << 8) + TrafficRecord.DataArr[index, 3]);
                                        elapsed = Convert.ToDateTime(ConvertTime.ConvertTimestampToTimeFun(lastStamp)) - TrafficRecord.startStampQuery;

                                        //================
                                        x = elapsed.TotalSeconds / totalSpan.TotalSeconds;
                                        percent = (int)(x * 100);
                                        if (percent < 0) percent = 0;
                                        if (percent > 100) percent = 100;
                                        progressBar3.Value = percent;
                                        label517.Text = "Reading... " + percent.ToString() + "%";
                                        break;
                                    case 944:
                                    case 945:
                                        x = TrafficRecord.CurrentPtr;
                                        y = TrafficRecord.Total - TrafficRecord.StartRecord;
                                        percent = (int)(100 * x / y);
                                        if (percent < 0) percent = 0;
                                        if (percent > 100) percent = 100;
                                        progressBar3.Value = percent;
                                        label517.Text = "Reading... " + percent.ToString() + "%";
                                        break;
                                }
                                
                            }
                            // Each flow frame reply sets DataRefreshFlag to "finished", so it is
                            // handled once.
                            DataRefreshFlag = "finished";
                            break;
                        case "chinese"://中文
                            stopFlag = 0;
                            if (TrafficRecord.errCode == 0xffff)
                            {
                                label31.Text = ErrorTypeSelectionFun(TrafficRecord.errType);
                                label31.ForeColor = Color.Red;
                                stopFlag = 1;
                            } 
                            else
                            {
                                if ((this.MainStep == 941 || this.MainStep == 942) || this.MainStep == 943)
                                {
                                    if (TrafficRecord.OneFrameRecordCount < 30) stopFlag = 1;
                                }
                                else
                                {
                                    if (TrafficRecord.OneFrameRecordCount < 30) stopFlag = 1;
                                }
                                if (TrafficRecord.errType == 5) stopFlag = 1;
                                if (TrafficSerialReadFlag == "stop") stopFlag = 1;
                            } 
                            if (stopFlag == 1)
                            {
                                TrafficRecord.pageTotal = TrafficRecord.CurrentPtr / 200 + 1;
                                TrafficRecord.currnetPage = 1;
                                textBox51.Text = "1";
                                label516.Text = "/" + TrafficRecord.pageTotal;
                                TrafficDataFillToChart3Fun();
                                TrafficDataFillwithFilterFun(TrafficRecord.currnetPage);
                                label517.Visible = false;//add
                                progressBar3.Visible = false;//add
                                label31.Text = "流量记录读取完成";
                                label31.ForeColor = Color.Black;
                                label31.Visible = true;
                                this.button51.Text = "读记录";
                                button51.ForeColor = Color.Black;
                                this.button54.Enabled = true;
                                if (radioButton52.Checked)
                                {
                                    Chart3_Display_Fun();
                                }
                                label515.Text = TrafficRecord.CurrentPtr.ToString() + " 条";
                                All_Button_Enable_Fun();
                                ComToken = "spare";
                                PrioritySendFlag = "NoNeed";
                            }
                            else
                            {
                                // This is (CurrentPtr / 30) & 7, which picks the
                                // dot count. The other paths divide by 90 instead.
                                j = TrafficRecord.CurrentPtr / 30 & 0x07;
                                // Example: 95 records give 95 / 30 = 3, the four-group text; 240
                                // records give 8 & 7 = 0 and the cycle starts again.
                                switch (j)
                                {
                                    case 0:
                                    case 4:
                                        s = "正在读流量记录 ...";
                                        break;
                                    case 1:
                                    case 5:
                                        s = "正在读流量记录 ... ...";
                                        break;
                                    case 2:
                                    case 6:
                                        s = "正在读流量记录 ... ... ...";
                                        break;
                                    case 3:
                                    case 7:
                                        s = "正在读流量记录 ... ... ... ...";
                                        break;
                                    default:
                                        s = "";
                                        break;
                                }
                                label31.Text = s;
                                label31.ForeColor = Color.Blue;
                                switch (this.MainStep)
                                {
                                    case 941:
                                        break;
                                    case 942:
                                    case 943:
                                        //读总共需要的时间
                                        totalSpan = TrafficRecord.stopStampQuery - TrafficRecord.startStampQuery;

                                        //读已经过的时间
                                        index = TrafficRecord.CurrentPtr - 1;
                                        lastStamp = (ulong)((TrafficRecord.DataArr[index, 0] << 24) + (TrafficRecord.DataArr[index, 1] << 16) + (TrafficRecord.DataArr[index, 2] << 8) + TrafficRecord.DataArr[index, 3]);
                                        elapsed = Convert.ToDateTime(ConvertTime.ConvertTimestampToTimeFun(lastStamp)) - TrafficRecord.startStampQuery;

                                        //================
                                        x = elapsed.TotalSeconds / totalSpan.TotalSeconds;
                                        percent = (int)(x * 100);
                                        if (percent < 0) percent = 0;
                                        if (percent > 100) percent = 100;
                                        progressBar3.Value = percent;
                                        label517.Text = "已读取" + percent.ToString() + "%";
                                        break;
                                    case 944:
                                    case 945:
                                        x = TrafficRecord.CurrentPtr;
                                        y = TrafficRecord.Total - TrafficRecord.StartRecord;
                                        percent = (int)(100 * x / y);
                                        if (percent < 0) percent = 0;
                                        if (percent > 100) percent = 100;
                                        progressBar3.Value = percent;
                                        label517.Text = "已读取" + percent.ToString() + "%";
                                        break;
                                }
                            }
                            // Both outcomes on the Chinese path mark the reply as handled.
                            DataRefreshFlag = "finished";
                            break;
                    }
                    break;
                #endregion
                //===========================================================================
                // 读参数操作
                //===========================================================================
                case "SerialReadPara400_ok": //恢复原有操作
                    // ValueChangeFlag is "ProhibitChanges" while the combos are filled and becomes
                    // "finished" afterwards. The same bracket wraps every read below that fills
                    // controls.
                    ValueChangeFlag = "ProhibitChanges";
                    i = (int)ocfmcpara.alarm1Type;
                    // Only alarm types 0–5 are shown, and the combo must hold at least six items.
                    // Another value leaves the combo unchanged.
                    if ((i >= 0) & (i < 6))
                    {
                        comboBox4101.Text = comboBox4101.Items[i].ToString();
                    }
                    i = (int)ocfmcpara.alarm2Type;
                    if ((i >= 0) & (i < 6))
                    {
                        comboBox4201.Text = comboBox4201.Items[i].ToString();
                    }
                    i = (int)ocfmcpara.alarm3Type;
                    if ((i >= 0) & (i < 6))
                    {
                        comboBox4301.Text = comboBox4301.Items[i].ToString();
                    }
                    i = (int)ocfmcpara.alarm4Type;
                    if ((i >= 0) & (i < 6))
                    {
                        comboBox4401.Text = comboBox4401.Items[i].ToString();
                    }
                    ValueChangeFlag = "finished";
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Reading completed！";
                    }
                    else
                    {
                        label31.Text = "参数设置读取完成！";
                    }
                    label31.ForeColor = Color.Black;
                    DataRefreshFlag = "finished";
                    ComToken = "spare";
                    PrioritySendFlag = "need";
                    // After the types, step 401 is requested for the alarm values.
                    MainStepBuff = 401; //如无异常进入下个流程
                    All_Button_Enable_Fun();
                
                    break;
                case "SerialReadPara401_ok": //恢复原有操作
                    ValueChangeFlag = "ProhibitChanges";
                    // Each channel chooses its own format. Types 1 and 2 use DOT3 and every other
                    // type DOT2, for the close, break and added-output values alike.
                    if ((ocfmcpara.alarm1Type == 1) || (ocfmcpara.alarm1Type == 2))
                        s = DOT3;
                    else
                        s = DOT2;
                    textBox4102.Text = ocfmcpara.alarm1CloseValue.ToString(s);
                    textBox4103.Text = ocfmcpara.alarm1BreakValue.ToString(s);
                    textBox4104.Text = ocfmcpara.alarm1AddOutSetValue.ToString(s);
                    if ((ocfmcpara.alarm2Type == 1) || (ocfmcpara.alarm2Type == 2))
                        s = DOT3;
                    else
                        s = DOT2;
                    textBox4202.Text = ocfmcpara.alarm2CloseValue.ToString(s);
                    textBox4203.Text = ocfmcpara.alarm2BreakValue.ToString(s);
                    textBox4204.Text = ocfmcpara.alarm2AddOutSetValue.ToString(s);
                    if ((ocfmcpara.alarm3Type == 1) || (ocfmcpara.alarm3Type == 2))
                        s = DOT3;
                    else
                        s = DOT2;
                    textBox4302.Text = ocfmcpara.alarm3CloseValue.ToString(s);
                    textBox4303.Text = ocfmcpara.alarm3BreakValue.ToString(s);
                    textBox4304.Text = ocfmcpara.alarm3AddOutSetValue.ToString(s);
                    if ((ocfmcpara.alarm4Type == 1) || (ocfmcpara.alarm4Type == 2))
                        s = DOT3;
                    else
                        s = DOT2;
                    textBox4402.Text = ocfmcpara.alarm4CloseValue.ToString(s);
                    textBox4403.Text = ocfmcpara.alarm4BreakValue.ToString(s);
                    textBox4404.Text = ocfmcpara.alarm4AddOutSetValue.ToString(s);
                    ValueChangeFlag = "finished";
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Reading completed！";
                    }
                    else
                    {
                        label31.Text = "参数设置读取完成！";
                    }
                    label31.ForeColor = Color.Black;
                    DataRefreshFlag = "finished";
                    ComToken = "spare";
                    PrioritySendFlag = "NoNeed";
                    // PrioritySendFlag "NoNeed" with MainStepBuff 0 ends the alarm read; no
                    // further step is requested.
                    MainStepBuff = 0;//如无异常进入下个流程
                    All_Button_Enable_Fun();
                    // Finishing steps reset the page button that started their sequence to a
                    // regular 18-point font. Here that is button15 for the alarm page.
                    this.button15.Font = new Font("微软雅黑",18,FontStyle.Regular);
                    break;
                // After the alarm types are written, the chain goes on to the alarm values as step
                // 412.
                case "WriteAlarmType_ok": //恢复原有操作
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Reading completed！";
                    }
                    else
                    {
                        label31.Text = "正在写报警值...";
                    }
                    label31.ForeColor = Color.Black;
                    // "continute" matches no case here, so nothing is redrawn until the next reply
                    // sets DataRefreshFlag again.
                    DataRefreshFlag = "continute";
                    // PartOfParaFlag is set to "AlreadyReadPara" after the type write and again
                    // after the value write.
                    comRead.PartOfParaFlag = "AlreadyReadPara";
                    ComToken = "spare";
                    PrioritySendFlag = "need";
                    MainStepBuff = 412; //如无异常进入下个流程              
                    break;
                // The alarm value write ends the alarm write chain: "NoNeed", step 0 and the
                // buttons enabled again.
                case "WriteAlarmValue_ok": //恢复原有操作
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Reading completed！";
                    }
                    else
                    {
                        label31.Text = "报警参数写入完成！";
                    }
                    label31.ForeColor = Color.Black;
                    DataRefreshFlag = "finished";
                    comRead.PartOfParaFlag = "AlreadyReadPara";
                    ComToken = "spare";
                    PrioritySendFlag = "NoNeed";
                    MainStepBuff = 0;//如无异常进入下个流程
                    All_Button_Enable_Fun();
                    this.button16.Font = new Font("微软雅黑", 18, FontStyle.Regular);
                    break;
                //=========================================================================
                // 写数据：通讯设置  用户设置
                //========================================================================
                case "SerialReadUserSetting501_ok":
                    // First of three user-setting reads: display units, address, baud, parity and
                    // byte order. Step 502 follows.
                    ValueChangeFlag = "ProhibitChanges";
                    i = (int)ocfmcpara.language;
                    if ((i >= 0) & (i < 2))
                        comboBox5001.Text = comboBox5001.Items[i].ToString();
                    i = (int)ocfmcpara.FlowDisplayUnit;
                    if ((i >= 0) & (i < 3))
                        comboBox5002.Text = comboBox5002.Items[i].ToString();
                    i = (int)ocfmcpara.AddWaterDisplayUnit;
                    if ((i >= 0) & (i < 2))
                        comboBox5003.Text = comboBox5003.Items[i].ToString();
                    i = (int)ocfmcpara.WaterLevelDisplayUnit;
                    if ((i >= 0) & (i < 3))
                        comboBox5004.Text = comboBox5004.Items[i].ToString();
                    i = (int)ocfmcpara.TemperatureDisplayUnit;
                    if ((i >= 0) & (i < 3))
                        comboBox5005.Text = comboBox5005.Items[i].ToString();
                    
                    // The address is shown as its plain number. It becomes the program's address
                    // only when an address write is acknowledged.
                    textBox5010.Text = ocfmcpara.address.ToString();
                    i = (int)ocfmcpara.baud;
                    if ((i >= 0) & (i < 6))
                        comboBox5011.Text = comboBox5011.Items[i].ToString();
                    i = (int)ocfmcpara.checkbit;
                    if ((i >= 0) & (i < 3))
                        comboBox5012.Text = comboBox5012.Items[i].ToString();
                    // floatConfWord sets both the combo and the floatOrder and doubleOrder
                    // strings. An index outside 0–3 leaves both strings unchanged.
                    i = (int)ocfmcpara.floatConfWord;
                    if ((i >= 0) & (i < 4))
                        comboBox5015.Text = comboBox5015.Items[i].ToString();
                    // The index order matches the mapping in readFloatOrder_ok, so "3412" is index
                    // 1 in both directions.
                    switch(i)
                    {
                        case 0:
                            ocfmcpara.floatOrder = "1234";
                            ocfmcpara.doubleOrder = "12345678";
                            break;
                        case 1:
                            ocfmcpara.floatOrder = "3412";
                            ocfmcpara.doubleOrder = "78563412";
                            break;
                        case 2:
                            ocfmcpara.floatOrder = "4321";
                            ocfmcpara.doubleOrder = "87654321";
                            break;
                        case 3:
                            ocfmcpara.floatOrder = "2143";
                            ocfmcpara.doubleOrder = "21436587";
                            break;
                    }
                    ValueChangeFlag = "finished";
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Reading completed！";
                    }
                    else
                    {
                        label31.Text = "准备读取用户参数2 ... ...";
                    }
                    label31.ForeColor = Color.Blue;
                    DataRefreshFlag = "finished";
                    ComToken = "spare";
                    PrioritySendFlag = "need";
                    MainStepBuff = 502; //如无异常进入下个流程
                    break;
                // Second user-setting read: current output follow mode and record interval, then
                // step 503.
                case "SerialReadUserSetting502_ok":
                    ValueChangeFlag = "ProhibitChanges";
                    i = (int)ocfmcpara.CurrOutFollowMode;
                    if ((i >= 0) & (i < 2))
                        comboBox5006.Text = comboBox5006.Items[i].ToString();
                    i = (int)ocfmcpara.IntervalTime;
                    // The record interval combo accepts indexes 0–6.
                    if ((i >= 0) & (i < 7))
                        comboBox5009.Text = comboBox5009.Items[i].ToString();
                    ValueChangeFlag = "finished";
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Reading completed！";
                    }
                    else
                    {
                        label31.Text = "准备读取参数3 ... ...";
                    }
                    label31.ForeColor = Color.Blue;
                    DataRefreshFlag = "finished";
                    ComToken = "spare";
                    PrioritySendFlag = "need";
                    MainStepBuff = 503; //如无异常进入下个流程
                    break;

                // The last user-setting read shows the current output range limits. It then marks
                // the parameters as read and sets StopReadTimeFlag to "ok".
                case "SerialReadUserSetting503_ok":
                    ValueChangeFlag = "ProhibitChanges";                   
                    textBox5007.Text = ocfmcpara.currentOutputLowEnd.ToString(DOT3);
                    textBox5008.Text = ocfmcpara.currentOutputHighEnd.ToString(DOT3);

                    ValueChangeFlag = "finished";
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Reading completed！";
                    }
                    else
                    {
                        label31.Text = "用户设置读取完成";
                    }
                    label31.ForeColor = Color.Black;
                    DataRefreshFlag = "finished";
                    ComToken = "spare";
                    PrioritySendFlag = "NoNeed";
                    MainStepBuff = 0; //如无异常进入下个流程
                    comRead.PartOfParaFlag = "ParaAlreadyRead";
                    All_Button_Enable_Fun();
                    button8.Font = new Font("微软雅黑", 18, FontStyle.Regular);
                    button5012.Enabled = true;
                    StopReadTimeFlag = "ok";  //停止读取时间标志 
                    break;
             
                // A time read updates only textBox5013 and frees ComToken. PrioritySendFlag and
                // MainStepBuff keep their values.
                case "ReadMeterTime1221_ok":
                    ValueChangeFlag = "ProhibitChanges";                                      
                    
                    //-------时间
                    textBox5013.Text = ConvertTime.ConvertTimestampToTimeFun(ocfmcpara.timeStamp);                

                    ValueChangeFlag = "finished";
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Reading completed！";
                    }
                    else
                    {
                        label31.Text = "正在读取仪表时间...";
                    }
                    label31.ForeColor = Color.Black;                    
                    DataRefreshFlag = "finished";
                    ComToken = "spare";

                    All_Button_Enable_Fun();
                    button8.Font = new Font("微软雅黑", 18, FontStyle.Regular);
                    button5012.Enabled = true;
                    //-------
                    break;

                // The user-setting write chain runs 511 → 512 → 513 → 514 → 515. Each
                // acknowledgement requests the next step, and 515 ends the chain.
                case "SerialWriteUserSetting511_ok":                 
                    label31.Text = "正在修改用户设置-2 ...";                
                    label31.ForeColor = Color.Blue;
                    DataRefreshFlag = "finished";
                    ComToken = "spare";
                    PrioritySendFlag = "need";
                    MainStepBuff = 512;  //如无异常进入下个流程
                    break;
                case "SerialWriteUserSetting512_ok":              
                    label31.Text = "正在修改用户设置-3 ...";                 
                    label31.ForeColor = Color.Blue;
                    DataRefreshFlag = "finished";
                    ComToken = "spare";
                    PrioritySendFlag = "need";
                    MainStepBuff = 513;  //如无异常进入下个流程
                    break;
                case "SerialWriteUserSetting513_ok":                
                    label31.Text = "正在修改用户设置-3 ...";                 
                    label31.ForeColor = Color.Blue;
                    DataRefreshFlag = "finished";
                    ComToken = "spare";
                    PrioritySendFlag = "need";
                    MainStepBuff = 514;  //如无异常进入下个流程
                    break;
                case "SerialWriteUserSetting514_ok":                
                    label31.Text = "正在修改用户设置-4 ...";                
                    label31.ForeColor = Color.Blue;
                    DataRefreshFlag = "finished";
                    ComToken = "spare";
                    PrioritySendFlag = "need";
                    MainStepBuff = 515;  //如无异常进入下个流程
                    break;
                case "SerialWriteUserSetting515_ok":                
                    label31.Text = "用户设置修改完成";                 
                    label31.ForeColor = Color.Black;
                    DataRefreshFlag = "finished";
                    ComToken = "spare";
                    PrioritySendFlag = "NoNeed";
                    // Step 515 ends the chain with "NoNeed" and step 0, and sets StopReadTimeFlag
                    // to "ok" like the last read step.
                    MainStepBuff = 0;  //如无异常进入下个流程
                    All_Button_Enable_Fun();
                    button5012.Enabled = true;
                    StopReadTimeFlag = "ok";  //停止读取时间标志 
                    break;
                // A time write ends at once. If StopReadTimeFlag is still "FirstReadPara", the
                // parameters are read again.
                case "WriteMeterTime505_ok":                
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Instrument time calibration completed！";
                    }
                    else
                    {
                        label31.Text = "仪表时间校对完成！";
                    }
                    label31.ForeColor = Color.Black;
                    DataRefreshFlag = "finished";
                    ComToken = "spare";
                    PrioritySendFlag = "NoNeed";
                    MainStepBuff = 0;
                    if (this.StopReadTimeFlag == "FirstReadPara")//此处判断是否有第一次读取标志，有则再读一次参数设置
                    {
                        // button8_Click is called with a null sender and null arguments, so that
                        // handler must not use them.
                        this.button8_Click(null, null);
                    }
                    All_Button_Enable_Fun();
                    button8.Font = new Font("微软雅黑", 18, FontStyle.Regular);
                    button5012.Enabled = true;
                    break;
                case "WriteAddressData518_ok":                
                    // The buffered address add_buff becomes the current address only when this
                    // acknowledgement arrives, and textBox1 shows it.
                    address = add_buff;
                    this.textBox1.Text = add_buff.ToString();
                    label31.Text = "仪表通讯地址已修改";                 
                    label31.ForeColor = Color.Black;
                    DataRefreshFlag = "finished";
                    ComToken = "spare";
                    PrioritySendFlag = "NoNeed";
                    MainStepBuff = 0;  //如无异常进入下个流程
                    All_Button_Enable_Fun();
                    button5012.Enabled = true;
                    break;
                case "WriteBaudData516_ok":
                    // If baud_buff is outside 0–5, the combo keeps its previous text and the port
                    // gets the rate already shown there.
                    baud = baud_buff;
                    if (baud >= 0 && baud < 6)
                    {
                        comboBox53.Text = comboBox53.Items[baud].ToString();                        
                    }
                    // On the serial link the port is closed before the baud is changed and then
                    // reopened, so the link follows the instrument's new rate. The combo text must
                    // be a plain number for Int32.Parse.
                    if (NetComSelFlag == "com") serialPort1.Close();
                    serialPort1.BaudRate = Int32.Parse(comboBox53.Text);
                    // Without a serial link the BaudRate is still set, but the port is neither
                    // closed nor opened.
                    if (NetComSelFlag == "com") serialPort1.Open();
                    label31.Text = "仪表通讯波特率已修改";                 
                    label31.ForeColor = Color.Black;
                    DataRefreshFlag = "finished";
                    ComToken = "spare";
                    PrioritySendFlag = "NoNeed";
                    MainStepBuff = 0;  //如无异常进入下个流程
                    All_Button_Enable_Fun();
                    button5012.Enabled = true;
                    break;
                case "WriteCheckBitData517_ok":
                    // The parity index comes from comboBox5012's selection. It must be a valid
                    // item index, since Items[-1] throws.
                    i = this.comboBox5012.SelectedIndex;
                    comboBox54.Text = comboBox54.Items[i].ToString();
                    checkbit = checkbit_buff;
                    // On the serial link the port is reopened with the new parity so the next
                    // frame matches the instrument.
                    if (NetComSelFlag == "com") serialPort1.Close();
                    // Indexes 0, 1 and 2 map to None, Odd and Even. Another index reopens the port
                    // with its previous parity.
                    switch (i)
                    {
                        case 0:
                            serialPort1.Parity = Parity.None;
                            break;
                        case 1:
                            serialPort1.Parity = Parity.Odd;
                            break;
                        case 2:
                            serialPort1.Parity = Parity.Even;
                            break;
                    }
                    if (NetComSelFlag == "com") serialPort1.Open();
                    label31.Text = "仪表通讯检验位已修改";                
                    label31.ForeColor = Color.Black;
                    DataRefreshFlag = "finished";
                    ComToken = "spare";
                    PrioritySendFlag = "NoNeed";
                    MainStepBuff = 0;  //如无异常进入下个流程
                    All_Button_Enable_Fun();
                    button5012.Enabled = true;
                    break;
                //=========================================================================
                //   写数据：安装设置
                //========================================================================
                case "SerialReadInstallSetting601_ok":                
                    // First of five installation-setting reads. The measurement mode also renames
                    // the record tab, chart series and grid column; step 602 follows.
                    ValueChangeFlag = "ProhibitChanges";
                    i = (int)ocfmcpara.measureMode;
                    if ((i >= 0) & (i < 2))
                        comboBox6001.Text = comboBox6001.Items[i].ToString();
                    // Mode 1 is distance. Any other value is treated as water level, and the tab,
                    // chart series and grid column are renamed to match. The English layout keeps
                    // its own Distance/Level names.
                    if (ChineseEnglishFlag != "english")
                    switch (ocfmcpara.measureMode)
                    {
                        case 1: 
                            // TabPages[2], chart2's first series and dataGridView2's third column
                            // are renamed together, so the record page names one quantity
                            // throughout.
                            tabControl1.TabPages[2].Text = "距离记录查询";
                            this.chart2.Series[0].Name = "距离";
                            this.dataGridView2.Columns[2].HeaderText = "距离（m）";                        
                          
                            break;
                        default://水位
                           tabControl1.TabPages[2].Text = "水位记录查询";
                           this.chart2.Series[0].Name = "水位";
                          this.dataGridView2.Columns[2].HeaderText = "水位（m）";
                      
                            break;
                    }
                    ValueChangeFlag = "finished";
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Reading completed！";
                    }
                    else
                    {
                        label31.Text = "准备读取安装设置2 ... ...";
                    }                
                    label31.ForeColor = Color.Blue;
                    DataRefreshFlag = "finished";
                    ComToken = "spare";
                    PrioritySendFlag = "need";
                    MainStepBuff = 602; //如无异常进入下个流程
                    All_Button_Enable_Fun();
                    break;
                
                case "SerialReadInstallSetting602_ok":                 
                    ValueChangeFlag = "ProhibitChanges";
                    i = (int)ocfmcpara.errorOutputSelect;
                    if ((i >= 0) & (i < 3))
                        comboBox6002.Text = comboBox6002.Items[i].ToString();
                    i = (int)ocfmcpara.WeirType;
                    if ((i >= 0) & (i < 4))
                        comboBox6201.Text = comboBox6201.Items[i].ToString();
                    i = (int)ocfmcpara.TriangleWeirAngle;
                    if ((i >= 0) & (i < 4))
                        comboBox6210.Text = comboBox6210.Items[i].ToString();
                    i = (int)ocfmcpara.StdRectWeirBodyType;
                    if ((i >= 0) & (i < 4))
                        comboBox6202.Text = comboBox6202.Items[i].ToString();
                    i = (int)ocfmcpara.StdRectWeirBodyWidth;
                    if ((i >= 0) & (i < 4))
                        comboBox6203.Text = comboBox6203.Items[i].ToString();
                    ValueChangeFlag = "finished";
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Reading completed！";
                    }
                    else
                    {
                        label31.Text = "准备读取安装设置3 ... ...";
                    }
                    label31.ForeColor = Color.Blue;
                    DataRefreshFlag = "finished";
                    ComToken = "spare";
                    PrioritySendFlag = "need";
                    // Then 603 for the installation height, 604 for the damping time and 605 for
                    // the weir dimensions.
                    MainStepBuff = 603; //如无异常进入下个流程
                    All_Button_Enable_Fun();
                    break;
                case "SerialReadInstallSetting603_ok":                
                    ValueChangeFlag = "ProhibitChanges";
                    textBox6003.Text = ocfmcpara.InstallHeight.ToString(DOT3);
                    ValueChangeFlag = "finished";
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Reading completed！";
                    }
                    else
                    {
                        label31.Text = "准备读取安装设置4 ... ...";
                    }
                    label31.ForeColor = Color.Blue;
                    DataRefreshFlag = "finished";
                    ComToken = "spare";
                    PrioritySendFlag = "need";
                    MainStepBuff = 604; //如无异常进入下个流程
                    All_Button_Enable_Fun();
                    break;
                case "SerialReadInstallSetting604_ok":                 
                    ValueChangeFlag = "ProhibitChanges";
                    textBox6004.Text = ocfmcpara.DampingTime.ToString(DOT0); ;
                    ValueChangeFlag = "finished";
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Reading completed！";
                    }
                    else
                    {
                        label31.Text = "准备读取安装设置5 ... ...";
                    }
                    label31.ForeColor = Color.Blue;
                    DataRefreshFlag = "finished";
                    ComToken = "spare";
                    PrioritySendFlag = "need";
                    MainStepBuff = 605; //如无异常进入下个流程
                    All_Button_Enable_Fun();
                    break;
                
                case "SerialReadInstallSetting605_ok":                 
                    ValueChangeFlag = "ProhibitChanges";
                    // Last installation read: weir dimensions and the preset water volume.
                    // SetupParaFlag is then marked "AlreadyRead".
                    textBox6204.Text = ocfmcpara.NSRWB_WeirMouthWidth.ToString(DOT3);
                    textBox6205.Text = ocfmcpara.NSRWB_ChannelWidth.ToString(DOT3);
                    textBox6206.Text = ocfmcpara.NSRWB_WeirHeight.ToString(DOT3);
                    textBox6207.Text = ocfmcpara.TrapezoidalWeirLadderSillWidth.ToString(DOT3);
                    textBox6208.Text = ocfmcpara.BasherGroRepCoeff.ToString(DOT1);
                    textBox6209.Text = ocfmcpara.ParshallFlume.ToString(DOT3);
                    textBox6005.Text = ocfmcpara.PreSetWaterVolume.ToString(DOT2);                  
                    ValueChangeFlag = "finished";
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Reading completed！";
                    }
                    else
                    {
                        label31.Text = "安装设置读取完成";
                    }
                    label31.ForeColor = Color.Black;
                    DataRefreshFlag = "finished";
                    comRead.SetupParaFlag = "AlreadyRead";
                    ComToken = "spare";
                    PrioritySendFlag = "NoNeed";
                    MainStepBuff = 0; //如无异常进入下个流程
                    All_Button_Enable_Fun();
                    break;

                case "SerialWriteInstallSetting611_ok":                 
                    ValueChangeFlag = "ProhibitChanges";
                    // The buffered measurement mode is committed once the first installation write
                    // is acknowledged. The record page is then renamed as in the 601 read, and 612
                    // follows.
                    ocfmcpara.measureMode = ocfmcpara.measureModeBuff;
                    if (ChineseEnglishFlag != "english")
                    switch (ocfmcpara.measureMode)
                    {
                        case 1:
                            tabControl1.TabPages[2].Text = "距离记录查询";
                            this.chart2.Series[0].Name = "距离";
                            this.dataGridView2.Columns[2].HeaderText = "距离（m）";                           
                           
                            break;
                        default://水位
                            tabControl1.TabPages[2].Text = "水位记录查询";
                            this.chart2.Series[0].Name = "水位";
                            this.dataGridView2.Columns[2].HeaderText = "水位（m）";
                          
                            break;
                    }
                    ValueChangeFlag = "finished";
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Reading completed！";
                    }
                    else
                    {
                        // Steps 612 to 615 each request the next one, and 616 ends the
                        // installation write chain.
                        label31.Text = "准备写入安装设置2 ... ...";
                    }
                    label31.ForeColor = Color.Blue;
                    DataRefreshFlag = "finished";
                    ComToken = "spare";
                    PrioritySendFlag = "need";
                    MainStepBuff = 612; //如无异常进入下个流程
                    break;
                case "SerialWriteInstallSetting612_ok":                
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Reading completed！";
                    }
                    else
                    {
                        label31.Text = "准备写入安装设置3 ... ...";
                    }
                    label31.ForeColor = Color.Blue;
                    DataRefreshFlag = "finished";
                    ComToken = "spare";
                    PrioritySendFlag = "need";
                    MainStepBuff = 613; //如无异常进入下个流程
                    break;
                case "SerialWriteInstallSetting613_ok":                 
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Reading completed！";
                    }
                    else
                    {
                        label31.Text = "准备写入安装设置4 ... ...";
                    }
                    label31.ForeColor = Color.Blue;
                    DataRefreshFlag = "finished";
                    ComToken = "spare";
                    PrioritySendFlag = "need";
                    MainStepBuff = 614; //如无异常进入下个流程
                    break;
                case "SerialWriteInstallSetting614_ok":                 
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Reading completed！";
                    }
                    else
                    {
                        label31.Text = "准备写入安装设置5 ... ...";
                    }
                    label31.ForeColor = Color.Blue;
                    DataRefreshFlag = "finished";
                    ComToken = "spare";
                    PrioritySendFlag = "need";
                    MainStepBuff = 615; //如无异常进入下个流程
                    break;
                case "SerialWriteInstallSetting615_ok":                 
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Reading completed！";
                    }
                    else
                    {
                        label31.Text = "准备写入安装设置6 ... ...";
                    }
                    label31.ForeColor = Color.Blue;
                    DataRefreshFlag = "finished";
                    ComToken = "spare";
                    PrioritySendFlag = "need";
                    MainStepBuff = 616; //如无异常进入下个流程
                    break;
                case "SerialWriteInstallSetting616_ok":                
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Reading completed！";
                    }
                    else
                    {
                        label31.Text = "安装设置写入完成";
                    }
                    label31.ForeColor = Color.Black;
                    DataRefreshFlag = "finished";
                    ComToken = "spare";
                    PrioritySendFlag = "NoNeed";
                    MainStepBuff = 0; //如无异常进入下个流程
                    All_Button_Enable_Fun();
                    break;
                // The single-value weir writes 179 to 189 each end at once: "NoNeed", step 0 and
                // the buttons enabled again.
                case "SerialWrite179_ok":                 
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Reading completed！";
                    }
                    else
                    {
                        label31.Text = "非标准矩形堰堰体堰口宽参数写入完成";
                    }
                    label31.ForeColor = Color.Black;
                    DataRefreshFlag = "finished";
                    ComToken = "spare";
                    PrioritySendFlag = "NoNeed";
                    MainStepBuff = 0; //如无异常进入下个流程
                    All_Button_Enable_Fun();
                    break;
                case "SerialWrite181_ok":                 
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Reading completed！";
                    }
                    else
                    {
                        label31.Text = "非标准矩形堰堰体渠道宽参数写入完成";
                    }
                    label31.ForeColor = Color.Black;
                    DataRefreshFlag = "finished";
                    ComToken = "spare";
                    PrioritySendFlag = "NoNeed";
                    MainStepBuff = 0; //如无异常进入下个流程
                    All_Button_Enable_Fun();
                    break;
                case "SerialWrite183_ok":                 
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Reading completed！";
                    }
                    else
                    {
                        label31.Text = "非标准矩形堰堰体堰坎高参数写入完成";
                    }
                    label31.ForeColor = Color.Black;
                    DataRefreshFlag = "finished";
                    ComToken = "spare";
                    PrioritySendFlag = "NoNeed";
                    MainStepBuff = 0; //如无异常进入下个流程
                    All_Button_Enable_Fun();
                    break;
                case "SerialWrite185_ok":                 
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Reading completed！";
                    }
                    else
                    {
                        label31.Text = "梯形堰梯槛宽度参数写入完成";
                    }
                    label31.ForeColor = Color.Black;
                    DataRefreshFlag = "finished";
                    ComToken = "spare";
                    PrioritySendFlag = "NoNeed";
                    MainStepBuff = 0; //如无异常进入下个流程
                    All_Button_Enable_Fun();
                    break;
                case "SerialWrite187_ok":                 
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Reading completed！";
                    }
                    else
                    {
                        label31.Text = "巴歇尔槽修工系数写入完成";
                    }
                    label31.ForeColor = Color.Black;
                    DataRefreshFlag = "finished";
                    ComToken = "spare";
                    PrioritySendFlag = "NoNeed";
                    MainStepBuff = 0; //如无异常进入下个流程
                    All_Button_Enable_Fun();
                    break;
                case "SerialWrite189_ok":                 
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Reading completed！";
                    }
                    else
                    {
                        label31.Text = "巴歇尔槽指数写入完成";
                    }
                    label31.ForeColor = Color.Black;
                    DataRefreshFlag = "finished";
                    ComToken = "spare";
                    PrioritySendFlag = "NoNeed";
                    MainStepBuff = 0; //如无异常进入下个流程
                    All_Button_Enable_Fun();
                    break;
                //=========================================================================
                //   写数据：参数标定
                //========================================================================
                case "SerialReadParaCal701_ok":                    
                    ValueChangeFlag = "ProhibitChanges";                                        
                    // Calibration read step 1 of 3. BenchmarkingYesOrNo is shown here and again in
                    // step 702.
                    textBox7102.Text = ocfmcpara.current20maCalValue.ToString(DOT3);//ts70ma
                    textBox7104.Text = ocfmcpara.current4maCalValue.ToString(DOT3);//ts400ma                    
                    textBox7106.Text = ocfmcpara.tempErrorValue.ToString(DOT1);//ts10tempoffset10
                    i = (int)ocfmcpara.BenchmarkingYesOrNo;
                    if ((i >= 0) & (i < 2))
                        comboBox7107.Text = comboBox7107.Items[i].ToString();
                    textBox7108.Text = ocfmcpara.BenchCalValue.ToString(DOT3);//ts1029cal
                    ValueChangeFlag = "finished";
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Reading completed！";
                    }
                    else
                    {

                        label31.Text = "准备读取参数标定2 ... ...";
                    }
                    label31.ForeColor = Color.Blue;
                    DataRefreshFlag = "finished";
                    ComToken = "spare";
                    PrioritySendFlag = "need";
                    MainStepBuff = 702; //如无异常进入下个流程
                    break;
                case "SerialReadParaCal702_ok":                
                    ValueChangeFlag = "ProhibitChanges";
                    i = (int)ocfmcpara.BenchmarkingYesOrNo;
                    if ((i >= 0) & (i < 2))
                        comboBox7107.Text = comboBox7107.Items[i].ToString();
                    ValueChangeFlag = "finished";
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Reading completed！";
                    }
                    else
                    {
                        label31.Text = "准备读取参数标定3 ... ...";
                    }
                    label31.ForeColor = Color.Blue;
                    DataRefreshFlag = "finished";
                    ComToken = "spare";
                    PrioritySendFlag = "need";
                    MainStepBuff = 703; //如无异常进入下个流程
                    break;
                case "SerialReadParaCal703_ok":                
                    ValueChangeFlag = "ProhibitChanges";
                    // The probe temperature comes from the live measurement in ocfmc, not from the
                    // parameter block.
                    label7105.Text = ocfmc.probeTemp.ToString(DOT1) + "℃";
                    ValueChangeFlag = "finished";
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Parameter calibration reading completed.";
                    }
                    else
                    {
                        label31.Text = "参数标定读取完成";
                    }
                    label31.ForeColor = Color.Black;
                    DataRefreshFlag = "finished";
                    ComToken = "spare";
                    PrioritySendFlag = "NoNeed";
                    MainStepBuff = 0; //如无异常进入下个流程
                    All_Button_Enable_Fun();
                    break;
                // Calibration writes run 711 → 712 → 713, and 713 ends the chain with "NoNeed" and
                // step 0.
                case "writeCalData711_ok":                
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Writing temperature error value and measuring distance offset ...";
                    }
                    else
                    {
                        label31.Text = "正在写入 温度误差值和测量距离偏移量...";
                    }
                    label31.ForeColor = Color.Blue;
                    DataRefreshFlag = "finished";
                    ComToken = "spare";
                    PrioritySendFlag = "need";
                    MainStepBuff = 712; //如无异常进入下个流程
                    break;
                case "writeCalData712_ok":
                    // Steps 712 and 713 both enable the buttons and reset button24's font as they
                    // run.
                    All_Button_Enable_Fun();
                    button24.Font = new Font("微软雅黑", 18, FontStyle.Regular);

                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Writing benchmark calibration and benchmark calibration values...";
                    }
                    else
                    {
                        label31.Text = "正在写入 标杆标定及标杆标定值";
                    }
                    label31.ForeColor = Color.Blue;
                    DataRefreshFlag = "finished";
                    ComToken = "spare";
                    PrioritySendFlag = "need";
                    MainStepBuff = 713; //如无异常进入下个流程
                    break;
                case "writeCalData713_ok":
                    All_Button_Enable_Fun();
                    button24.Font = new Font("微软雅黑", 18, FontStyle.Regular);
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Parameter calibration writing completed...";
                    }
                    else
                    {
                        label31.Text = "参数标定 写入完成";
                    }
                    label31.ForeColor = Color.Black;
                    DataRefreshFlag = "finished";
                    ComToken = "spare";
                    PrioritySendFlag = "NoNeed";
                    MainStepBuff = 0; //如无异常进入下个流程
                    break;
                //=========================================================================
                //   写数据：厂家设置
                //========================================================================
                case "SerialReadFactoryPara801_ok":                 
                    // Factory reads run 801 → 802 → 803. The sensor frequency combo accepts
                    // indexes 0–8.
                    ValueChangeFlag = "ProhibitChanges";
                    i = (int)ocfmcpara.senseFreq;
                    if ((i >= 0) & (i < 9))
                        comboBox8001.Text = comboBox8001.Items[i].ToString();
                    textBox8004.Text = ocfmcpara.sensorNearThreshold.ToString(DOT0);
                    textBox8003.Text = ocfmcpara.sensorFarThreshold.ToString(DOT0);
                    ValueChangeFlag = "finished";
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Reading completed！";
                    }
                    else
                    {
                        label31.Text = "正在读厂家设置2 ... ...";
                    }
                    label31.ForeColor = Color.Blue;
                    DataRefreshFlag = "finished";
                    ComToken = "spare";
                    PrioritySendFlag = "need";
                    MainStepBuff = 802; //如无异常进入下个流程
                    break;
                case "SerialReadFactoryPara802_ok":                 
                    ValueChangeFlag = "ProhibitChanges";
                    textBox8002.Text = ocfmcpara.BlindSpots.ToString(DOT3);
                    textBox8005.Text = ocfmcpara.MeasureMaxScope.ToString(DOT3);
                    ValueChangeFlag = "finished";
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Reading completed！";
                    }
                    else
                    {
                        label31.Text = "正在读厂家设置3 ... ...";
                    }
                    label31.ForeColor = Color.Blue;
                    DataRefreshFlag = "finished";
                    ComToken = "spare";
                    PrioritySendFlag = "need";
                    MainStepBuff = 803; //如无异常进入下个流程
                    break;
                case "SerialReadFactoryPara803_ok":                
                    ValueChangeFlag = "ProhibitChanges";
                    textBox8006.Text = ocfmcpara.sensorFixZero.ToString(DOT3);
                    textBox8007.Text = ocfmcpara.sensorFixCoef.ToString(DOT3);
                    ValueChangeFlag = "finished";
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Reading completed！";
                    }
                    else
                    {
                        label31.Text = "厂家设置读取完成";
                    }
                    label31.ForeColor = Color.Black;
                    DataRefreshFlag = "finished";
                    ComToken = "spare";
                    PrioritySendFlag = "NoNeed";
                    MainStepBuff = 0; //如无异常进入下个流程
                    All_Button_Enable_Fun();
                    break;

                // Factory writes run 811 → 812 → 813 → 814, and 814 ends the chain.
                case "SerialWriteFactoryPara811_ok":                 
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Reading completed！";
                    }
                    else
                    {
                        label31.Text = "正在读厂家设置2 ... ...";
                    }
                    label31.ForeColor = Color.Blue;
                    DataRefreshFlag = "finished";
                    ComToken = "spare";
                    PrioritySendFlag = "need";
                    MainStepBuff = 812; //如无异常进入下个流程
                    break;
                case "SerialWriteFactoryPara812_ok":                
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Reading completed！";
                    }
                    else
                    {
                        label31.Text = "正在写厂家设置3 ... ...";
                    }
                    label31.ForeColor = Color.Blue;
                    DataRefreshFlag = "finished";
                    ComToken = "spare";
                    PrioritySendFlag = "need";
                    MainStepBuff = 813; //如无异常进入下个流程
                    break;
                case "SerialWriteFactoryPara813_ok":          
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Reading completed！";
                    }
                    else
                    {
                        label31.Text = "正在写厂家设置4 ... ...";
                    }
                    label31.ForeColor = Color.Blue;
                    DataRefreshFlag = "finished";
                    ComToken = "spare";
                    PrioritySendFlag = "need";
                    MainStepBuff = 814; //如无异常进入下个流程
                    break;
                case "SerialWriteFactoryPara814_ok":                 
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Reading completed！";
                    }
                    else
                    {
                        label31.Text = "厂家设置写入完成";
                    }
                    label31.ForeColor = Color.Black;
                    DataRefreshFlag = "finished";
                    ComToken = "spare";
                    PrioritySendFlag = "NoNeed";
                    MainStepBuff = 0; //如无异常进入下个流程
                    All_Button_Enable_Fun();
                    break;
                //=========================================================================
                //   写数据：清零操作
                //========================================================================
                case "SerialReadPara901_ok":
                    // Replies 901–905 confirm clear operations. Each ends at once, enables the
                    // buttons and resets the button that started it.
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Reading completed！";
                    }
                    else
                    {
                        label31.Text = "水位极值数据已清零！";
                    }
                    label31.ForeColor = Color.Black;
                    DataRefreshFlag = "finished";
                    ComToken = "spare";
                    PrioritySendFlag = "NoNeed";
                    MainStepBuff = 0; //如无异常进入下个流程
                    All_Button_Enable_Fun();
                    button9001.Font = new Font("微软雅黑", 18, FontStyle.Regular);
                    break;
                case "SerialReadPara902_ok":
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Reading completed！";
                    }
                    else
                    {
                        label31.Text = "流量极值数据已清零！";
                    }
                    label31.ForeColor = Color.Black;
                    DataRefreshFlag = "finished";
                    ComToken = "spare";
                    PrioritySendFlag = "NoNeed";
                    MainStepBuff = 0; //如无异常进入下个流程
                    All_Button_Enable_Fun();
                    button9002.Font = new Font("微软雅黑", 18, FontStyle.Regular);
                    break;
                case "SerialReadPara903_ok":
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Reading completed！";
                    }
                    else
                    {
                        label31.Text = "水位和流量数据记录已清零！";
                    }
                    label31.ForeColor = Color.Black;
                    DataRefreshFlag = "finished";
                    ComToken = "spare";
                    PrioritySendFlag = "NoNeed";
                    MainStepBuff = 0; //如无异常进入下个流程
                    All_Button_Enable_Fun();
                    button9003.Font = new Font("微软雅黑", 18, FontStyle.Regular);
                    break;
                case "SerialReadPara904_ok":
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Reading completed！";
                    }
                    else
                    {
                        label31.Text = "报警日志数据记录已清零！";
                    }
                    label31.ForeColor = Color.Black;
                    DataRefreshFlag = "finished";
                    ComToken = "spare";
                    PrioritySendFlag = "NoNeed";
                    MainStepBuff = 0; //如无异常进入下个流程
                    All_Button_Enable_Fun();
                    button9004.Font = new Font("微软雅黑", 18, FontStyle.Regular);
                    break;

                case "SerialReadPara905_ok":
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Reading completed！";
                    }
                    else
                    {
                        label31.Text = "累积流量已清零！";
                    }
                    label31.ForeColor = Color.Black;
                    DataRefreshFlag = "finished";
                    ComToken = "spare";
                    PrioritySendFlag = "NoNeed";
                    MainStepBuff = 0; //如无异常进入下个流程
                    All_Button_Enable_Fun();
                    button9005.Font = new Font("微软雅黑", 18, FontStyle.Regular);
                    break;

                case "SerialReadPara1203_ok":
                    // One reply fills controls on several pages at once. It leaves ComToken and
                    // PrioritySendFlag unchanged, clears ReadWriteFlag and DataRefreshFlag, and
                    // marks MeterParaReadFlag.
                    textBox8002.Text = ocfmcpara.BlindSpots.ToString(DOT3);//a0

                    textBox7106.Text = ocfmcpara.tempErrorValue.ToString(DOT2);//a7增益修正
                    textBox7104.Text = ocfmcpara.current4maCalValue.ToString(DOT3);//7曲线修正Y3
                    textBox7102.Text = ocfmcpara.current20maCalValue.ToString(DOT3);//2曲线修正X1

                    i = (int)ocfmcpara.alarm1Type;
                    // In this reply alarm types are shown only for indexes 0–2, and the alarm
                    // values always use DOT3.
                    if ((i >= 0) & (i < 3))
                        comboBox4101.Text = comboBox4101.Items[i].ToString();
                    textBox4102.Text = ocfmcpara.alarm1CloseValue.ToString(DOT3);
                    textBox4103.Text = ocfmcpara.alarm1BreakValue.ToString(DOT3);

                    i = (int)ocfmcpara.alarm2Type;
                    if ((i >= 0) & (i < 3))
                        comboBox4201.Text = comboBox4201.Items[i].ToString();
                    textBox4202.Text = ocfmcpara.alarm2CloseValue.ToString(DOT3);
                    textBox4203.Text = ocfmcpara.alarm2BreakValue.ToString(DOT3);

                    i = (int)ocfmcpara.alarm3Type;
                    if ((i >= 0) & (i < 3))
                        comboBox4301.Text = comboBox4301.Items[i].ToString();
                    textBox4302.Text = ocfmcpara.alarm3CloseValue.ToString(DOT3);
                    textBox4303.Text = ocfmcpara.alarm3BreakValue.ToString(DOT3);

                    i = (int)ocfmcpara.alarm4Type;
                    if ((i >= 0) & (i < 3))
                        comboBox4401.Text = comboBox4401.Items[i].ToString();
                    textBox4402.Text = ocfmcpara.alarm4CloseValue.ToString(DOT3);
                    textBox4403.Text = ocfmcpara.alarm4BreakValue.ToString(DOT3);
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Instrument parameter Reading completed";
                    }
                    else
                    {
                        label31.Text = "仪表参数 读取完成";
                    }
                    label31.ForeColor = Color.Black;
                    All_Button_Enable_Fun();
                    // Five page buttons are reset at once, since this single reply covers those
                    // pages.
                    button15.Font = new Font("微软雅黑", 18, FontStyle.Regular);
                    this.button8.Font = new Font("微软雅黑", 18, FontStyle.Regular);
                    this.button18.Font = new Font("微软雅黑", 18, FontStyle.Regular);
                    this.button23.Font = new Font("微软雅黑", 18, FontStyle.Regular);
                    this.button26.Font = new Font("微软雅黑", 18, FontStyle.Regular);
                    ReadWriteFlag = 0;
                    this.MeterParaReadFlag = "ParaAlreadyRead";
                    DataRefreshFlag = "";
                    break;
                #region
                //=========================================================================
                //   写数据区 efg
                //
                //========================================================================
                case "writeParaData_ok": //恢复原有操作                             
                    // One acknowledgement case serves every single-parameter write. MainStep tells
                    // which parameter was written and selects the message.
                    s = "";
                    switch (ChineseEnglishFlag)
                    {
                        case "chinese":
                            // Both languages choose the text by MainStep.
                            switch (MainStep)
                            {
                                case 1102:
                                    s = "仪表语言 修改完成"; break;
                                case 1103:
                                    s = "物位显示单位 修改完成"; break;
                                case 1104:
                                    s = "温度显示单位 修改完成"; break;
                                case 1105:
                                    s = "阻尼时间 修改完成"; break;
                                case 1106:
                                    // The written address becomes the program's address and is
                                    // shown in textBox1.
                                    address = (ushort)ocfmcpara.address;
                                    this.textBox1.Text = address.ToString();
                                    s = "仪表通信地址 修改完成"; break;
                                case 1107:
                                    // ocfmcpara.baud must index an existing item of comboBox53, or
                                    // Items[i] throws. The combo text is then parsed into the
                                    // port's rate.
                                    i = (int)ocfmcpara.baud;
                                    comboBox53.Text = comboBox53.Items[i].ToString();
                                    // The port is not closed here; SerialPort accepts a new
                                    // BaudRate or Parity while open.
                                    serialPort1.BaudRate = Int32.Parse(comboBox53.Text);
                                    s = "仪表通信波特率 修改完成"; break;
                                case 1108:
                                    // Parity follows the written check bit with the same index
                                    // mapping as the 517 handler.
                                    i = (int)ocfmcpara.checkbit;
                                    comboBox54.Text = comboBox54.Items[i].ToString();
                                    switch (i)
                                    {
                                        case 0:
                                            serialPort1.Parity = Parity.None;
                                            break;
                                        case 1:
                                            serialPort1.Parity = Parity.Odd;
                                            break;
                                        case 2:
                                            serialPort1.Parity = Parity.Even;
                                            break;
                                    }
                                    s = "仪表通信校验位 修改完成"; break;
                                case 1109:
                                    s = "浮点数字节序 修改完成"; break;
                                case 1110:
                                    s = "测量模式 修改完成"; break;
                                case 1111:
                                    s = "报警通道1报警类型 修改完成"; break;
                                case 1112:
                                    s = "报警通道2报警类型 修改完成"; break;
                                case 1113:
                                    s = "报警通道3报警类型 修改完成"; break;
                                case 1114:
                                    s = "报警通道4报警类型 修改完成"; break;
                                case 1115:
                                    s = "传感器频率 修改完成"; break;
                                case 1116:
                                    s = "失效状态变送输出选择 修改完成"; break;
                                case 1117:
                                    s = "传感器近阈值 修改完成"; break;
                                case 1118:
                                    s = "传感器远阈值 修改完成"; break;
                                case 1119:
                                    s = "介质属性 修改完成"; break;
                                case 1120:
                                    s = "罐体形状 修改完成"; break;
                                case 1121:
                                    s = "过程条件 修改完成"; break;
                                case 1122:
                                    s = "记录间隔时间 修改完成"; break;
                                case 1123:
                                    s = "堰槽类型 修改完成"; break;
                                case 1124:
                                    s = "三角堰角度 修改完成"; break;
                                case 1125:
                                    s = "矩形堰堰体类型 修改完成"; break;
                                case 1126:
                                    s = "标准矩形堰堰体宽度 修改完成"; break;
                                case 1129:
                                    s = "仪表时间 修改完成"; break;
                                case 1131:
                                    s = "测量最大范围 修改完成"; break;
                                case 1133:
                                    s = "盲区 修改完成"; break;
                                case 1135:
                                    s = "安装高度 修改完成"; break;
                                case 1137:
                                    s = "电流输出量程下限 修改完成"; break;
                                case 1139:
                                    s = "电流输出量程上限 修改完成"; break;
                                case 1141:
                                    s = "零点4mA电流输出校准值 修改完成"; break;
                                case 1143:
                                    s = "满度20mA电流输出校准值 修改完成"; break;
                                case 1145:
                                    s = "超声波传感器固有系数 修改完成"; break;
                                case 1147:
                                    s = "超声波传感器固有零点 修改完成"; break;
                                case 1149:
                                    s = "测量距离偏移量 修改完成"; break;
                                case 1151:
                                    s = "温度误差值 修改完成"; break;
                                case 1153:
                                    s = "报警通道1闭合值 修改完成"; break;
                                case 1155:
                                    s = "报警通道1断开值 修改完成"; break;
                                case 1157:
                                    s = "报警通道2闭合值 修改完成"; break;
                                case 1159:
                                    s = "报警通道2断开值 修改完成"; break;
                                case 1161:
                                    s = "报警通道3闭合值 修改完成"; break;
                                case 1163:
                                    s = "报警通道3断开值 修改完成"; break;
                                case 1165:
                                    s = "报警通道4闭合值 修改完成"; break;
                                case 1167:
                                    s = "报警通道4断开值 修改完成"; break;
                                case 1180:
                                    s = "极值清零 已完成";
                                    // The clear commands also reset the font of the button that
                                    // started them.
                                    button9001.Font = new Font("微软雅黑", 18, FontStyle.Regular);
                                    break;
                                case 1181:
                                    s = "距离/物位数据记录清零 已完成";
                                    button9002.Font = new Font("微软雅黑", 18, FontStyle.Regular);
                                    break;
                                case 1182:
                                    s = "报警日志数据记录清零 已完成";
                                    button9003.Font = new Font("微软雅黑", 18, FontStyle.Regular);
                                    break;
                                // An unknown MainStep gives an empty string, so label31 is
                                // blanked.
                                default:
                                    s = "";
                                    break;
                            }
                            break;
                        case "english":
                            // The English table covers the same steps with the same side effects
                            // on address, baud, parity and button fonts.
                            switch (MainStep)
                            {
                                case 1102:
                                    s = "Instrument language modification completed";
                                    break;
                                case 1103:
                                    s = "Level display unit modification completed";
                                    break;
                                case 1104:
                                    s = "Temperature display unit modification completed";
                                    break;
                                case 1105:
                                    s = "Damping time modification completed";
                                    break;
                                case 1106:
                                    address = (ushort)ocfmcpara.address;
                                    this.textBox1.Text = address.ToString();
                                    s = "Instrument communication address modification completed";
                                    break;
                                case 1107:
                                    i = (int)ocfmcpara.baud;
                                    comboBox53.Text = comboBox53.Items[i].ToString();
                                    serialPort1.BaudRate = Int32.Parse(comboBox53.Text);
                                    s = "Instrument communication baud rate modification completed";
                                    break;
                                case 1108:
                                    i = (int)ocfmcpara.checkbit;
                                    comboBox54.Text = comboBox54.Items[i].ToString();
                                    switch (i)
                                    {
                                        case 0:
                                            serialPort1.Parity = Parity.None;
                                            break;
                                        case 1:
                                            serialPort1.Parity = Parity.Odd;
                                            break;
                                        case 2:
                                            serialPort1.Parity = Parity.Even;
                                            break;
                                    }
                                    s = "Instrument communication check bit modification completed";
                                    break;
                                case 1109:
                                    s = "Floating-point Number Section Order modification completed";
                                    break;
                                case 1110:
                                    s = "Measurement mode modification completed";
                                    break;
                                case 1111:
                                    s = "Alarm Channel 1 Alarm Type modification completed";
                                    break;
                                case 1112:
                                    s = "Alarm Channel 2 Alarm Type modification completed";
                                    break;
                                case 1113:
                                    s = "Alarm Channel 3 Alarm Type modification completed";
                                    break;
                                case 1114:
                                    s = "Alarm Channel 4 Alarm Type modification completed";
                                    break;
                                case 1115:
                                    s = "Sensor frequency modification completed";
                                    break;
                                case 1116:
                                    s = "Failure state transmission output selection modification completed";
                                    break;
                                case 1117:
                                    s = "Sensor near threshold modification completed";
                                    break;
                                case 1118:
                                    s = "Sensor Far Threshold  modification completed";
                                    break;
                                case 1119:
                                    s = "Media Properties modification completed";
                                    break;
                                case 1120:
                                    s = "Tank shape modification completed";
                                    break;
                                case 1121:
                                    s = "Process conditions modification completed";
                                    break;
                                case 1122:
                                    s = "Record interval time  modification completed";
                                    break;
                                case 1123:
                                    s = "Weir/flume type modification completed";
                                    break;
                                case 1124:
                                    s = "Triangular weir angle modification completed";
                                    break;
                                case 1125:
                                    s = "Rectangular weir body type modification completed";
                                    break;
                                case 1126:
                                    s = "Standard rectangular weir body width modification completed";
                                    break;
                                case 1129:
                                    s = "Instrument time  modification completed";
                                    break;
                                case 1131:
                                    s = "Maximum measurement range  modification completed";
                                    break;
                                case 1133:
                                    s = "Blind area modification completed";
                                    break;
                                case 1135:
                                    s = "Installation height modification completed";
                                    break;
                                case 1137:
                                    s = "Lower limit of current output range modification completed";
                                    break;
                                case 1139:
                                    s = "Upper limit of current output range modification completed";
                                    break;
                                case 1141:
                                    s = "Zero point 4mm current output calibration value modification completed";
                                    break;
                                case 1143:
                                    s = "Full scale 20ma current output calibration value modification completed";
                                    break;
                                case 1145:
                                    s = "Inherent coefficient of ultrasonic sensor modification completed";
                                    break;
                                case 1147:
                                    s = "Inherent zero point of ultrasonic sensor modification completed";
                                    break;
                                case 1149:
                                    s = "Measure distance offset modification completed";
                                    break;
                                case 1151:
                                    s = "Temperature error value modification completed";
                                    break;
                                case 1153:
                                    s = "Alarm channel 1 closed value modification completed";
                                    break;
                                case 1155:
                                    s = "Alarm channel 1 disconnection value modification completed";
                                    break;
                                case 1157:
                                    s = "Alarm channel 2 closed value modification completed";
                                    break;
                                case 1159:
                                    s = "Alarm channel 2 disconnection value modification completed";
                                    break;
                                case 1161:
                                    s = "Alarm channel 3 closed value modification completed";
                                    break;
                                case 1163:
                                    s = "Alarm channel 3 disconnection value modification completed";
                                    break;
                                case 1165:
                                    s = "Alarm channel 4 closed value modification completed";
                                    break;
                                case 1167:
                                    s = "Alarm channel 4 disconnection value modification completed";
                                    break;
                                case 1180:
                                    s = "Extreme value reset modification completed";
                                    button9001.Font = new Font("微软雅黑", 18, FontStyle.Regular);
                                    break;
                                case 1181:
                                    s = "Clear distance/level data records modification completed";
                                    button9002.Font = new Font("微软雅黑", 18, FontStyle.Regular);
                                    break;
                                case 1182:
                                    s = "Clear alarm log data records to zero  modification completed";
                                    button9003.Font = new Font("微软雅黑", 18, FontStyle.Regular);
                                    break;
                                default:
                                    s = "";
                                    break;
                            }
                            break;
                        default:
                            break;
                    }
                    // The message is shown after the switch, so every MainStep, known or not, ends
                    // with the same resets.
                    label31.Text = s;
                    label31.ForeColor = Color.Black;
                    All_Button_Enable_Fun();
                    ReadWriteFlag = 0;
                    DataRefreshFlag = "";
                    // WriteParaFlag "Allow", ReadWriteFlag 0 and MainStepBuff 0 are the idle
                    // values a single-parameter write leaves behind.
                    WriteParaFlag = "Allow";
                    ComToken = "spare";
                    PrioritySendFlag = "NoNeed";
                    MainStepBuff = 0; //无操作
                    break;
                #endregion
                case "writeParaData_error":
                    // Only ReadWriteFlag 1103 and 1104 mark a field, and both colour comboBox5002
                    // red.
                    switch (ReadWriteFlag)
                    {
                        case 1103: this.comboBox5002.ForeColor = Color.Red; break;
                        case 1104: this.comboBox5002.ForeColor = Color.Red; break;
                    }
                    break;
                #region
                //=========================================================================
                //   写数据区 保存局部页设置
                //
                //========================================================================
                case "writeParaData1410_ok":
                    // Page writes chain through ReadWriteFlag. The case name carries 1000 plus the
                    // step just finished and the flag gets the next step, from 1410 → 411 up to
                    // 1418 → 0.
                    ReadWriteFlag = 411; //进入下一个数据写入
                    // Each acknowledgement puts ComState back to COM_NORMAL and zeroes
                    // SendRevFailCount, so the failure count starts again for every step.
                    ComState = COM_NORMAL;
                    SendRevFailCount = 0;
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Writing current output range upper and lower limits to the instrument...";
                    }
                    else
                    {
                        label31.Text = "正在向仪表写入 电流输出量程上下限...";
                    }                    
                    label31.ForeColor = Color.Blue;
                    DataRefreshFlag = "";
                    break;
                case "writeParaData1411_ok":
                    ReadWriteFlag = 412; //进入下一个数据写入
                    ComState = COM_NORMAL;
                    SendRevFailCount = 0;
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Writing record interval time to instrument ...";
                    }
                    else
                    {
                        label31.Text = "正在向仪表写入 记录间隔时间...";
                    }
                    label31.ForeColor = Color.Blue;
                    DataRefreshFlag = "";
                    break;
                case "writeParaData1412_ok":
                    ReadWriteFlag = 413; //进入下一个数据写入
                    ComState = COM_NORMAL;
                    SendRevFailCount = 0;
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Writing date and time to the instrument...";
                    }
                    else
                    {
                        label31.Text = "正在向仪表写入 日期时间...";
                    }
                    label31.ForeColor = Color.Blue;
                    DataRefreshFlag = "";
                    break;
                case "writeParaData1413_ok":
                    ReadWriteFlag = 414; //进入下一个数据写入
                    ComState = COM_NORMAL;
                    SendRevFailCount = 0;
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Writing alarm channel type to instrument...";
                    }
                    else
                    {
                        label31.Text = "正在向仪表写入 报警通道类型...";
                    }
                    label31.ForeColor = Color.Blue;
                    DataRefreshFlag = "";
                    break;
                case "writeParaData1414_ok":
                    ReadWriteFlag = 415; //进入下一个数据写入
                    ComState = COM_NORMAL;
                    SendRevFailCount = 0;
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Writing alarm channel 1 alarm value...";
                    }
                    else
                    {
                        label31.Text = "正在写入 报警通道1报警值...";
                    }
                    label31.ForeColor = Color.Blue;
                    DataRefreshFlag = "";
                    break;
                case "writeParaData1415_ok":
                    ReadWriteFlag = 416; //进入下一个数据写入
                    ComState = COM_NORMAL;
                    SendRevFailCount = 0;
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Writing alarm channel 2 alarm value...";
                    }
                    else
                    {
                        label31.Text = "正在写入 报警通道2报警值...";
                    }
                    label31.ForeColor = Color.Blue;
                    DataRefreshFlag = "";
                    break;
                case "writeParaData1416_ok":
                    ReadWriteFlag = 417; //进入下一个数据写入
                    ComState = COM_NORMAL;
                    SendRevFailCount = 0;
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Writing alarm channel 3 alarm value...";
                    }
                    else
                    {
                        label31.Text = "正在写入 报警通道3报警值...";
                    }
                    label31.ForeColor = Color.Blue;
                    DataRefreshFlag = "";
                    break;
                case "writeParaData1417_ok":
                    ReadWriteFlag = 418; //进入下一个数据写入
                    ComState = COM_NORMAL;
                    SendRevFailCount = 0;
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Writing alarm channel 4 alarm value...";
                    }
                    else
                    {
                        label31.Text = "正在写入 报警通道4报警值...";
                    }
                    label31.ForeColor = Color.Blue;
                    DataRefreshFlag = "";
                    break;
                case "writeParaData1418_ok":
                    // ReadWriteFlag 0 ends the user-setting page write, and the buttons are
                    // enabled again.
                    ReadWriteFlag = 0; //读写完成
                    ComState = COM_NORMAL;
                    SendRevFailCount = 0;
                    All_Button_Enable_Fun();
                    button16.Font = new Font("微软雅黑", 18, FontStyle.Regular);
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "User set data writing completed...";
                    }
                    else
                    {
                        label31.Text = "用户设置 数据写入完成";
                    }
                    label31.ForeColor = Color.Black;
                    DataRefreshFlag = "";
                    break;
                case "writeParaData1510_ok":
                    // Communication page writes: 1510 → 511, then 1511 ends the chain.
                    ReadWriteFlag = 511; //进入下一个数据写入
                    ComState = COM_NORMAL;
                    SendRevFailCount = 0;
                    // After the first communication write is acknowledged, textBox1 takes the
                    // address typed in textBox5010.
                    this.textBox1.Text = this.textBox5010.Text;
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Writing instrument language...";
                    }
                    else
                    {
                        label31.Text = "正在写入 仪表语言...";
                    }
                    label31.ForeColor = Color.Blue;
                    DataRefreshFlag = "";
                    break;
                case "writeParaData1511_ok":
                    // 1511 resets button9's font and shows the communication-parameter completion
                    // text.
                    ReadWriteFlag = 0; //读写完成
                    ComState = COM_NORMAL;
                    SendRevFailCount = 0;
                    All_Button_Enable_Fun();
                    button9.Font = new Font("微软雅黑", 18, FontStyle.Regular);
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Communication parameter writing completed...";
                    }
                    else
                    {
                        label31.Text = "通讯参数 写入完成";
                    }
                    label31.ForeColor = Color.Black;
                    DataRefreshFlag = "";
                    break;
                case "writeParaData1610_ok":
                    // Probe page writes run 1610 → 611 through 1613 → 614, and 1614 ends the
                    // chain.
                    ReadWriteFlag = 611; //进入下一个数据写入
                    ComState = COM_NORMAL;
                    SendRevFailCount = 0;
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Writing invalid state transformation output...";
                    }
                    else
                    {
                        label31.Text = "正在写入 失效状态变送输出...";
                    }
                    label31.ForeColor = Color.Blue;
                    DataRefreshFlag = "";
                    break;
                case "writeParaData1611_ok":
                    ReadWriteFlag = 612; //进入下一个数据写入
                    ComState = COM_NORMAL;
                    SendRevFailCount = 0;
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Writing installation height...";
                    }
                    else
                    {
                        label31.Text = "正在写入 安装高度...";
                    }
                    label31.ForeColor = Color.Blue;
                    DataRefreshFlag = "";
                    break;
                case "writeParaData1612_ok":
                    ReadWriteFlag = 613; //进入下一个数据写入
                    ComState = COM_NORMAL;
                    SendRevFailCount = 0;
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Writing damping time...";
                    }
                    else
                    {
                        label31.Text = "正在写入 阻尼时间...";
                    }
                    label31.ForeColor = Color.Blue;
                    DataRefreshFlag = "";
                    break;
                case "writeParaData1613_ok":
                    ReadWriteFlag = 614; //进入下一个数据写入
                    ComState = COM_NORMAL;
                    SendRevFailCount = 0;
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Writing media properties, can body switch, process conditions...";
                    }
                    else
                    {
                        label31.Text = "正在写入 介质属性、罐体开关、过程条件...";
                    }
                    label31.ForeColor = Color.Blue;
                    DataRefreshFlag = "";
                    break;
                case "writeParaData1614_ok":
                    ReadWriteFlag = 0; //读写完成
                    ComState = COM_NORMAL;
                    SendRevFailCount = 0;
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Probe setting parameter writing completed...";
                    }
                    else
                    {
                        label31.Text = "探头设置 参数写入完成";
                    }
                    label31.ForeColor = Color.Black;
                    All_Button_Enable_Fun();
                    // button19 is reset when the probe write chain ends.
                    button19.Font = new Font("微软雅黑", 18, FontStyle.Regular);
                    DataRefreshFlag = "";
                    break;
                case "writeParaData1810_ok":
                    // Factory page writes run 1810 → 811 through 1812 → 813, and 1813 ends the
                    // chain.
                    ReadWriteFlag = 811; //进入下一个数据写入
                    ComState = COM_NORMAL;
                    SendRevFailCount = 0;
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Writing measurement maximum range and near blind spot...";
                    }
                    else
                    {
                        label31.Text = "正在写入 测量最大范围和近盲区...";
                    }
                    label31.ForeColor = Color.Blue;
                    DataRefreshFlag = "";
                    break;
                case "writeParaData1811_ok":
                    ReadWriteFlag = 812; //进入下一个数据写入
                    ComState = COM_NORMAL;
                    SendRevFailCount = 0;
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Writing sensor near and far thresholds...";
                    }
                    else
                    {
                        label31.Text = "正在写入 传感器近阈值和远阈值...";
                    }
                    label31.ForeColor = Color.Blue;
                    DataRefreshFlag = "";
                    break;
                case "writeParaData1812_ok":
                    ReadWriteFlag = 813; //进入下一个数据写入
                    ComState = COM_NORMAL;
                    SendRevFailCount = 0;
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Writing the inherent coefficient and zero point of the ultrasonic sensor...";
                    }
                    else
                    {
                        label31.Text = "正在写入 超声波传感器固有系数和零点...";
                    }
                    label31.ForeColor = Color.Blue;
                    DataRefreshFlag = "";
                    break;
                case "writeParaData1813_ok":
                    ReadWriteFlag = 0; //读写完成
                    ComState = COM_NORMAL;
                    SendRevFailCount = 0;
                    All_Button_Enable_Fun();
                    // button27 is reset when the factory page write ends.
                    button27.Font = new Font("微软雅黑", 18, FontStyle.Regular);
                    if (ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Factory settings page data writing completed...";
                    }
                    else
                    {
                        label31.Text = "厂家设置 页面数据写入完成";
                    }
                    label31.ForeColor = Color.Black;
                    DataRefreshFlag = "";
                    break;
                    #endregion

            }
        }

    }
}

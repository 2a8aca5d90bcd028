/*
 * Runs the request and reply exchange with the meter over either a serial port or a network
 * socket. On each tick, timer1_Tick goes ahead only while ComToken is "spare" and no timeout timer
 * runs; it picks one step, stores it in MainStep and marks the link "busy", and SendStepFrameFun
 * turns the step into a function 0x03 read or into a write frame. SendWithCrcFun appends the CRC
 * and TransmitFun sends the frame and starts Send_TOT_Timer (serial) or NetWorkProTimer (network).
 * Replies come from serialPort1_DataReceived, marshalled to the UI thread, or from polling in
 * NetWorkProTimer_Tick, and gather in Com1DataReceiveBufferArr until the CRC matches, then go to
 * ReceiveReturnDataProFun. Timeouts resend the same bytes up to FAILURE_MAX_NUM tries, after which
 * CommFailureFun stops every timer and drops queued work.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Windows.Forms;

namespace cyvenia
{
    /// <summary>
    /// The link to the meter: the sender (timer1), the serial and network receive side, the
    /// timeout and resend, and the port checks.
    /// </summary>
    public partial class 超声波明渠流量计数据采集 : Form
    {
        /// <summary>
        /// ReceiveBytesFun appends each chunk at ReceivePtr and starts over at 0 when a chunk would
        /// run past these 1024 bytes.
        /// </summary>
        private byte[] Com1DataReceiveBufferArr = new byte[1024];

        #region 发送：主步骤
        /// <summary>
        /// Sends the next request when no reply is awaited and timer2 has shown the last one:
        /// the write-enable request first, then a ReadWriteFlag chain, then the queued
        /// MainStepBuff, then the record state of a record tab just opened, the meter's clock on
        /// the user settings tab, else (while Start is on) the real-time read.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            int step;
            // "busy" means a reply is still awaited, so a new request can start only from "spare".
            if (Send_TOT_Timer == null || ComToken != "spare") return;
            // A running timeout timer means a request is in flight. On the network link
            // Send_TOT_Timer is not tested, because TransmitFun starts NetWorkProTimer there
            // instead.
            if (NetWorkProTimer.Enabled || TimerSendTimer.Enabled || (NetComSelFlag == "com" && Send_TOT_Timer.Enabled)) return;
            // CommFailureFun sets READ_WRITE_ERROR, so after a failure nothing more is sent until
            // ComState changes.
            if (DataRefreshFlag.EndsWith("ok", StringComparison.OrdinalIgnoreCase) || ComState == READ_WRITE_ERROR) return;
            if (!LinkOpenFun()) return;

            // While the flag stays "writeParaEnable" this branch wins on every tick.
            // CommFailureFun turns the flag to "PermissionCancel".
            if (ParaPermissionFlag == "writeParaEnable")
            {
                step = 2222;
            }
            else if (ReadWriteFlag >= 100)     // a chain (510, 810...); below 100 are the old read/write phases
            {
                // Example: ReadWriteFlag 510 gives step 1510, which writes the four registers from
                // 0x6C (add_buff, baud_buff, checkbit_buff, floatConfWord).
                step = 1000 + ReadWriteFlag;
            }
            else if (PrioritySendFlag == "need" && MainStepBuff != 0)
            {
                // The weir and flume writes 123-126 are parsed and named as 1123-1126.
                step = (MainStepBuff >= 123 && MainStepBuff <= 126) ? MainStepBuff + 1000 : MainStepBuff;
                // Clearing the flag makes the queued step go out once. Example: MainStepBuff 124
                // becomes 1124, which writes TriangleWeirAngle to register 0x7C.
                PrioritySendFlag = "NoNeed";
            }
            else if (tabControlPointer == 1 && AlarmAlreadyReadFlag == "ready")
            {
                // Once a visit of a record tab: the meter's record state (total, time span).
                AlarmAlreadyReadFlag = "AlreadyRead";
                step = 1210;
            }
            else if (tabControlPointer == 2 && SignalAlreadyReadFlag == "ready")
            {
                // Same one-time read as above, for the signal record tab: step 830 sends the
                // signal record state request.
                SignalAlreadyReadFlag = "AlreadyRead";
                step = 830;
            }
            else if (tabControlPointer == 3 && TrafficAlreadyReadFlag == "ready")
            {
                // The traffic record tab gets the same one-time read with step 940.
                TrafficAlreadyReadFlag = "AlreadyRead";
                step = 940;
            }
            else if (tabControl1.SelectedTab == tabPage6 && ++ReadTimeCount >= 100)
            {
                // Because of &&, the counter only advances while tabPage6 is selected. Every 100th
                // eligible tick reads the clock registers.
                ReadTimeCount = 0;      // the meter's clock, once a second while the user settings show
                step = 1221;
            }
            else if (button5.Text.StartsWith("√") && ++RealTimeCount >= 50)
            {
                // RealTimeCount only counts while button5 reads "√". Every 50th such tick reads 41
                // registers from 0x0000.
                RealTimeCount = 0;
                step = 0x7A;
            }
            else
            {
                // Nothing to send, so ComToken stays "spare".
                return;
            }

            // CommTimeoutFun later uses MainStep to pick the failure word, so it is set before the
            // frame goes out.
            MainStep = step;
            ComToken = "busy";
            // Each new request starts with zero resends, an empty receive buffer and a fresh
            // network timeout count.
            SendRevFailCount = 0;
            ReceivePtr = 0;
            ReceiveTime = 0;
            try
            {
                SendStepFrameFun(step);
            }
            catch (Exception ex) when (ex is SocketException || ex is ObjectDisposedException || ex is IOException || ex is InvalidOperationException)
            {
                // A send error on either link counts as a lost link, which stops every timer and
                // clears queued steps.
                LinkLostFun();
            }
        }

        private bool LinkOpenFun()
        {
            // Socket.Connected reflects the last socket operation. A peer that closed is found by
            // the poll in NetWorkProTimer_Tick.
            if (NetComSelFlag == "net") return tcpClient != null && tcpClient.Connected;
            return serialPort1.IsOpen;
        }

        /// <summary>Builds and sends the request of one MainStep.</summary>
        private void SendStepFrameFun(int step)
        {
            // Read steps name a start register and a register count. Write steps either pass an
            // explicit value to a helper or take their bytes from ParaRegisterImageFun.
            switch (step)
            {
                case 0x7A: Send_Read_Register_Data_Fun(0x0000, 41); break;
                // The write-enable request writes the value 1 to register 0x65.
                case 2222: Writting_Two_Byte_To_Meter_Fun(0x0065, 1); break;
                // 报警设置
                case 400: Send_Read_Register_Data_Fun(0x0071, 4); break;
                case 401: Send_Read_Register_Data_Fun(0x009B, 0x18); break;
                case 411: Send_Write_Alarm_Type_To_Meter(); break;
                case 412: Send_Write_Alarm_Value_To_Meter(); break;
                // 用户设置、通讯设置、时钟
                case 501: Send_Read_Register_Data_Fun(0x0066, 10); break;
                case 502: Send_Read_Register_Data_Fun(0x0079, 7); break;
                case 503: Send_Read_Register_Data_Fun(0x008B, 4); break;
                case 1221: Send_Read_Register_Data_Fun(0x0083, 2); break;
                case 505: Writting_Computer_Time_To_Meter_Fun(); break;
                case 511: Send_Write_User_Setting_Data_To_Meter_Fun(); break;
                case 512: Writting_Single_Byte_To_Meter_Fun(0x006F, (ushort)ocfmcpara.floatConfWord); break;
                case 513: Writting_Single_Byte_To_Meter_Fun(0x0079, (ushort)ocfmcpara.CurrOutFollowMode); break;
                case 514: Writting_Single_Byte_To_Meter_Fun(0x007F, (ushort)ocfmcpara.IntervalTime); break;
                case 515: Send_Write_Current_Range_Data_To_Meter(); break;
                case 516: Send_Write_Baud_Data_To_Meter(); break;
                case 517: Send_Write_CheckBit_Data_To_Meter(); break;
                case 518: Send_Write_Address_Data_To_Meter(); break;
                // 安装设置
                case 601: Send_Read_Register_Data_Fun(0x0070, 1); break;
                case 602: Send_Read_Register_Data_Fun(0x0076, 9); break;
                case 603: Send_Read_Register_Data_Fun(0x0089, 2); break;
                case 604: Send_Read_Register_Data_Fun(0x006B, 1); break;
                case 605: Send_Read_Register_Data_Fun(0x00B3, 0x10); break;
                case 611: Writting_Single_Byte_To_Meter_Fun(0x0070, (ushort)ocfmcpara.measureModeBuff); break;
                case 612: Writting_Single_Byte_To_Meter_Fun(0x0076, (ushort)ocfmcpara.errorOutputSelect); break;
                case 613: Send_Write_Weil_Data_To_Meter(); break;
                case 614: Send_Write_Install_Height_Data_To_Meter(); break;
                case 615: Writting_Single_Byte_To_Meter_Fun(0x006B, (ushort)ocfmcpara.DampingTime); break;
                case 616: Send_Write_Flume_Data_To_Meter(); break;
                case 1123: Writting_Two_Byte_To_Meter_Fun(0x007B, (ushort)ocfmcpara.WeirType); break;
                case 1124: Writting_Two_Byte_To_Meter_Fun(0x007C, (ushort)ocfmcpara.TriangleWeirAngle); break;
                case 1125: Writting_Two_Byte_To_Meter_Fun(0x007D, (ushort)ocfmcpara.StdRectWeirBodyType); break;
                case 1126: Writting_Two_Byte_To_Meter_Fun(0x007E, (ushort)ocfmcpara.StdRectWeirBodyWidth); break;
                // Each of these steps writes one float, which is two registers of the image. Float
                // index i sits at 0x85+2i, so 0xB3 is index 23 (NSRWB_WeirMouthWidth) and 0xBD is
                // index 28 (ParshallFlume).
                case 0xB3: Send_Write_Para_Registers_Fun(0x00B3, 2); break;
                case 0xB5: Send_Write_Para_Registers_Fun(0x00B5, 2); break;
                case 0xB7: Send_Write_Para_Registers_Fun(0x00B7, 2); break;
                case 0xB9: Send_Write_Para_Registers_Fun(0x00B9, 2); break;
                case 0xBB: Send_Write_Para_Registers_Fun(0x00BB, 2); break;
                case 0xBD: Send_Write_Para_Registers_Fun(0x00BD, 2); break;
                // 参数标定
                case 701: Send_Read_Register_Data_Fun(0x008F, 0x0C); break;
                case 702: Send_Read_Register_Data_Fun(0x007A, 1); break;
                case 703: Send_Read_Register_Data_Fun(0x001A, 2); break;   // probeTemp of the real-time block
                case 711: Send_Write_Para_Registers_Fun(0x008F, 4); break;
                case 712: Send_Write_Para_Registers_Fun(0x0097, 4); break;
                case 713: Writting_Single_Byte_To_Meter_Fun(0x007A, (ushort)ocfmcpara.BenchmarkingYesOrNo); break;
                // 厂家设置
                case 801: Send_Read_Register_Data_Fun(0x0075, 4); break;
                case 802: Send_Read_Register_Data_Fun(0x0085, 4); break;
                case 803: Send_Read_Register_Data_Fun(0x0093, 4); break;
                case 811: Writting_Single_Byte_To_Meter_Fun(0x0075, (ushort)ocfmcpara.senseFreq); break;
                case 812: Send_Write_Para_Registers_Fun(0x0077, 2); break;
                case 813: Send_Write_Para_Registers_Fun(0x0085, 4); break;
                case 814: Send_Write_Para_Registers_Fun(0x0093, 4); break;
                // 记录清零
                case 901: case 902: case 903: case 904: case 905:
                    // Example: step 903 writes the value 3 to register 0x80.
                    Writting_Single_Byte_To_Meter_Fun(0x0080, (ushort)(step - 900)); break;
                // 记录读取
                case 720: case 1210: Send_Read_Alarm_Record_State_Fun(); break;
                case 721: Send_Read_Alarm_Record_Data_Fun("startRead"); break;
                case 722: Send_Read_Alarm_Record_Data_Fun("againRead"); break;
                case 723: Send_Read_Alarm_Record_Data_Fun("nextRead"); break;
                case 4: case 830: Send_Read_Signal_Record_State_Fun(); break;
                case 831: Send_Read_Signal_Record_Data_Fun("startRead"); break;
                case 832: Send_Read_Signal_Record_Data_Fun("againRead"); break;
                case 833: Send_Read_Signal_Record_Data_Fun("nextRead"); break;
                case 834: Send_Read_Signal_Record_Data_Fun_With_Number("startRead"); break;
                case 835: Send_Read_Signal_Record_Data_Fun_With_Number("nextRead"); break;
                case 5: case 940: Send_Read_Traffic_Signal_Record_State_Fun(); break;
                case 941: Send_Read_Traffic_Signal_Record_Data_Fun("startRead"); break;
                case 942: Send_Read_Traffic_Signal_Record_Data_Fun("againRead"); break;
                case 943: Send_Read_Traffic_Signal_Record_Data_Fun("nextRead"); break;
                // ReadWriteFlag chain 510 (the communication defaults, button37): address, baud,
                // parity and float order, then the language.
                case 1510: Send_Write_Para_Registers_Fun(0x006C, 4); break;
                case 1511: Send_Write_Para_Registers_Fun(0x0066, 1); break;
                default:
                    // No request exists for this step.
                    ComWord = "write_para";
                    CommFailureFun();
                    break;
            }
        }

        /// <summary>
        /// The parameter registers 0x66-0xC2 as the program holds them (the register map of the
        /// write helpers and the read parser), each register's two bytes high byte first.
        /// </summary>
        private byte[] ParaRegisterImageFun()
        {
            LconvNumType conv = new LconvNumType();
            // The array is indexed by register×2 from register 0, so registers below 0x66 and
            // 0x80-0x82 stay zero.
            byte[] image = new byte[0xC3 * 2];
            uint[] singles = { ocfmcpara.language, ocfmcpara.FlowDisplayUnit, ocfmcpara.AddWaterDisplayUnit, ocfmcpara.WaterLevelDisplayUnit,
                ocfmcpara.TemperatureDisplayUnit, ocfmcpara.DampingTime, add_buff, baud_buff, checkbit_buff, ocfmcpara.floatConfWord,
                ocfmcpara.measureMode, ocfmcpara.alarm1Type, ocfmcpara.alarm2Type, ocfmcpara.alarm3Type, ocfmcpara.alarm4Type,
                ocfmcpara.senseFreq, ocfmcpara.errorOutputSelect, ocfmcpara.sensorNearThreshold, ocfmcpara.sensorFarThreshold,
                ocfmcpara.CurrOutFollowMode, ocfmcpara.BenchmarkingYesOrNo, ocfmcpara.WeirType, ocfmcpara.TriangleWeirAngle,
                ocfmcpara.StdRectWeirBodyType, ocfmcpara.StdRectWeirBodyWidth, ocfmcpara.IntervalTime };
            // Example: i = 9 puts floatConfWord into register 0x6F, at bytes 222 and 223. The byte
            // casts keep only the low 16 bits of each value.
            for (int i = 0; i < singles.Length; i++)
            {
                image[(0x66 + i) * 2] = (byte)(singles[i] >> 8);
                image[(0x66 + i) * 2 + 1] = (byte)singles[i];
            }
            // The clock's timestamp bytes start at register 0x83, which step 1221 reads back from
            // the meter.
            new TimeConversion().ConverTimeToTimestampbyteArrFun(DateTime.Now, 1).CopyTo(image, 0x83 * 2);
            float[] floats = { ocfmcpara.MeasureMaxScope, ocfmcpara.BlindSpots, ocfmcpara.InstallHeight, ocfmcpara.currentOutputLowEnd,
                ocfmcpara.currentOutputHighEnd, ocfmcpara.current4maCalValue, ocfmcpara.current20maCalValue, ocfmcpara.sensorFixCoef,
                ocfmcpara.sensorFixZero, ocfmcpara.tempErrorValue, ocfmcpara.BenchCalValue,
                ocfmcpara.alarm1CloseValue, ocfmcpara.alarm1BreakValue, ocfmcpara.alarm2CloseValue, ocfmcpara.alarm2BreakValue,
                ocfmcpara.alarm3CloseValue, ocfmcpara.alarm3BreakValue, ocfmcpara.alarm4CloseValue, ocfmcpara.alarm4BreakValue,
                ocfmcpara.alarm1AddOutSetValue, ocfmcpara.alarm2AddOutSetValue, ocfmcpara.alarm3AddOutSetValue, ocfmcpara.alarm4AddOutSetValue,
                ocfmcpara.NSRWB_WeirMouthWidth, ocfmcpara.NSRWB_ChannelWidth, ocfmcpara.NSRWB_WeirHeight,
                ocfmcpara.TrapezoidalWeirLadderSillWidth, ocfmcpara.BasherGroRepCoeff, ocfmcpara.ParshallFlume };
            // Each float takes two registers, with bytes arranged by floatOrder through
            // LconvNumType. Index 0 (MeasureMaxScope) sits at 0x85 and index 28 (ParshallFlume) at
            // 0xBD.
            for (int i = 0; i < floats.Length; i++)
            {
                conv.FloattoHexData(floats[i], ocfmcpara.floatOrder).CopyTo(image, (0x85 + 2 * i) * 2);
            }
            // The double fills the four registers 0xBF-0xC2, the last ones the array holds.
            conv.DoubletoHexData(ocfmcpara.PreSetWaterVolume, ocfmcpara.doubleOrder).CopyTo(image, 0xBF * 2);
            return image;
        }

        /// <summary>Writes count (1-4) parameter registers from reg with the helper of that size.</summary>
        private void Send_Write_Para_Registers_Fun(ushort reg, int count)
        {
            // The image is rebuilt on every call, so the frame carries ocfmcpara as it is at send
            // time. A resend reuses the send buffer and does not rebuild it.
            byte[] image = ParaRegisterImageFun();
            byte[] first = new byte[4];
            byte[] second = new byte[4];
            // first takes up to two registers and second the rest. Example: count 4 at 0x6C puts
            // 0x6C-0x6D in first and 0x6E-0x6F in second.
            Array.Copy(image, reg * 2, first, 0, Math.Min(count, 2) * 2);
            if (count > 2) Array.Copy(image, (reg + 2) * 2, second, 0, (count - 2) * 2);
            switch (count)
            {
                // A single register passes only its low byte as the value.
                case 1: Writting_Two_Byte_To_Meter_Fun(reg, first[1]); break;
                case 2: Writting_Four_Byte_To_Meter_Fun(reg, first); break;
                case 3: Writting_Six_Byte_To_Meter_Fun(reg, first, second); break;
                case 4: Writting_Eight_Byte_To_Meter_Fun(reg, first, second); break;
            }
        }

        /// <summary>Function 0x03: reads count registers from reg.</summary>
        private void Send_Read_Register_Data_Fun(ushort reg, ushort count)
        {
            // Frame: address, function 0x03, start register (high, low), register count (high,
            // low). These 6 bytes come before the CRC. Example: the real-time read is 00 00 00 29.
            Com1DataSendBufferArr[0] = (byte)address;
            Com1DataSendBufferArr[1] = 0x03;
            Com1DataSendBufferArr[2] = (byte)(reg >> 8);
            Com1DataSendBufferArr[3] = (byte)reg;
            Com1DataSendBufferArr[4] = (byte)(count >> 8);
            Com1DataSendBufferArr[5] = (byte)count;
            SendLength = 6;
            SendWithCrcFun();
        }

        /// <summary>Step 616: the six weir/flume floats from 0xB3, then the preset volume (double), 16 registers.</summary>
        private void Send_Write_Flume_Data_To_Meter()
        {
            // Function 0x10 writes 0x10 registers from 0x00B3 with 0x20 data bytes: six floats (24
            // bytes) and the double (8 bytes).
            Com1DataSendBufferArr[0] = (byte)address;
            Com1DataSendBufferArr[1] = 0x10;
            Com1DataSendBufferArr[2] = 0x00;
            Com1DataSendBufferArr[3] = 0xB3;
            Com1DataSendBufferArr[4] = 0x00;
            Com1DataSendBufferArr[5] = 0x10;
            Com1DataSendBufferArr[6] = 0x20;
            Array.Copy(ParaRegisterImageFun(), 0xB3 * 2, Com1DataSendBufferArr, 7, 0x20);
            // 7 header bytes plus 32 data bytes make 39 bytes before the CRC.
            SendLength = 39;
            SendWithCrcFun();
        }

        private void SendWithCrcFun()
        {
            // The CRC covers the first SendLength bytes and is stored low byte first, the order
            // LcrcCheck returns.
            byte[] crc = new LcrcCheck().CalculateCrc16(Com1DataSendBufferArr, SendLength);
            Com1DataSendBufferArr[SendLength] = crc[0];
            Com1DataSendBufferArr[SendLength + 1] = crc[1];
            // SendLength now includes the CRC, so TransmitFun and every resend send the whole
            // frame.
            SendLength += 2;
            TransmitFun();
        }

        /// <summary>Sends Com1DataSendBufferArr[0..SendLength) on the chosen link and starts its timeout.</summary>
        private void TransmitFun()
        {
            // Any NetComSelFlag other than "com" or "net" sends nothing and starts no timer.
            switch (NetComSelFlag)
            {
                case "com":
                    // The timer starts even when the port is closed, so a closed port ends in
                    // timeouts and then a failure.
                    if (serialPort1.IsOpen) { serialPort1.Write(Com1DataSendBufferArr, 0, SendLength); }
                    Send_TOT_Timer.Enabled = true;
                    break;
                case "net":
                    tcpClient.Send(Com1DataSendBufferArr, SendLength, SocketFlags.None);
                    // NetWorkProTimer both gathers the reply and counts the timeout.
                    NetWorkProTimer.Enabled = true;
                    break;
            }
        }
        #endregion

        #region 接收与超时
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // This runs on the serial port's thread. Read may return fewer bytes than requested,
            // so count is updated to the bytes actually read.
            int count = serialPort1.BytesToRead;
            byte[] data = new byte[count];
            count = serialPort1.Read(data, 0, count);
            // Once the form is closing or has no handle, received bytes are dropped.
            if (IsDisposed || !IsHandleCreated) return;
            // BeginInvoke hands the bytes to the UI thread, so ReceiveBytesFun and the parser
            // touch the receive state and controls only there.
            this.BeginInvoke(new MethodInvoker(delegate { ReceiveBytesFun(data, count); }));
        }

        /// <summary>Network receive: gathers the reply, notices a closed link, counts the timeout (10 ms ticks).</summary>
        private void NetWorkProTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                int count = tcpClient.Available;
                if (count > 0)
                {
                    byte[] data = new byte[count];
                    count = tcpClient.Receive(data, 0, count, SocketFlags.None);
                    // Data arrived, so this tick does not count toward the timeout.
                    ReceiveBytesFun(data, count);
                    return;
                }
                if (tcpClient.Poll(0, SelectMode.SelectRead))   // readable with nothing to read: the meter closed the link
                {
                    LinkLostFun();
                    return;
                }
            }
            catch (Exception ex) when (ex is SocketException || ex is ObjectDisposedException)
            {
                LinkLostFun();
                return;
            }
            // This counts ticks without data. ReceiveBytesFun resets the count on each chunk, so
            // the timeout measures silence, not total time.
            if (++ReceiveTime > TIMER_MAX_TIME) CommTimeoutFun();
        }

        /// <summary>Serial timeout (one interval a try).</summary>
        private void Send_TOT_Timer_Tick(object sender, EventArgs e)
        {
            // If the link was switched to network, the serial timer turns itself off.
            if (NetComSelFlag != "com")
            {
                Send_TOT_Timer.Enabled = false;
                return;
            }
            // The timer stays enabled, so the next interval times the resend that CommTimeoutFun
            // makes.
            CommTimeoutFun();
        }

        /// <summary>Appends received bytes; a whole frame (its CRC checks) goes to ReceiveReturnDataProFun.</summary>
        private void ReceiveBytesFun(byte[] data, int count)
        {
            // On overflow the partial frame is dropped and gathering starts again at 0.
            if (ReceivePtr + count > Com1DataReceiveBufferArr.Length) ReceivePtr = 0;
            Array.Copy(data, 0, Com1DataReceiveBufferArr, ReceivePtr, count);
            ReceivePtr += count;
            ReceiveTime = 0;
            // Fewer than 5 bytes is treated as an incomplete frame.
            if (ReceivePtr < 5) return;
            // The CRC is checked over everything gathered so far. A partial frame normally fails,
            // and a match ends the frame. Example: a 41-register read reply completes at 3+82+2 =
            // 87 bytes.
            byte[] crc = new LcrcCheck().CalculateCrc16_Receive(Com1DataReceiveBufferArr, ReceivePtr);
            if (crc[0] != Com1DataReceiveBufferArr[ReceivePtr - 2] || crc[1] != Com1DataReceiveBufferArr[ReceivePtr - 1]) return;

            // The parser gets its own copy, and ReceivePtr is cleared before parsing starts.
            int length = ReceivePtr;
            byte[] frame = new byte[length];
            Array.Copy(Com1DataReceiveBufferArr, frame, length);
            ReceivePtr = 0;
            // The parser switches Send_TOT_Timer off when it accepts the reply.
            Send_TOT_Timer.Enabled = true;
            ReceiveReturnDataProFun(frame, length);
            if (!Send_TOT_Timer.Enabled)
            {
                // Accepted: the network timer stops and ComToken "spare" lets timer1 send the next
                // step.
                NetWorkProTimer.Enabled = false;
                ComToken = "spare";
            }
            else if (NetComSelFlag != "com")
            {
                // Not accepted on the network link: only the serial side uses Send_TOT_Timer, so
                // it goes back off while NetWorkProTimer keeps counting.
                Send_TOT_Timer.Enabled = false;
            }
        }

        /// <summary>No reply in time: resend up to FAILURE_MAX_NUM times, then report the failure.</summary>
        private void CommTimeoutFun()
        {
            // SendLength is unchanged, so a resend transmits exactly the previous frame.
            SendRevFailCount++;
            ReceivePtr = 0;
            ReceiveTime = 0;
            // The count is reset to 0 at send, so the request goes out FAILURE_MAX_NUM times in
            // all. If it were 3: timeouts 1 and 2 resend, and timeout 3 fails.
            if (SendRevFailCount < FAILURE_MAX_NUM)
            {
                try
                {
                    TransmitFun();
                }
                catch (Exception ex) when (ex is SocketException || ex is ObjectDisposedException || ex is IOException || ex is InvalidOperationException)
                {
                    LinkLostFun();
                }
                return;
            }
            // Only "read_measure" makes CommFailureFun run button6's click handler. Steps 720-723
            // and 831-835 get their own record words, and every other step gets "overtime".
            if (MainStep == 0x7A) ComWord = "read_measure";
            else if (MainStep >= 720 && MainStep <= 723) ComWord = "read_alarm_record";
            else if (MainStep >= 831 && MainStep <= 835) ComWord = "read_measure_record";
            else ComWord = "overtime";
            CommFailureFun();
        }

        /// <summary>The meter closed the link or it can't be written: stops polling and shows the link-lost message.</summary>
        private void LinkLostFun()
        {
            // Using "read_measure" makes CommFailureFun run button6's click handler.
            ComWord = "read_measure";
            CommFailureFun();
        }

        private void CommFailureFun()
        {
            // Stopping all three timers and clearing ReadWriteFlag and MainStepBuff keeps timer1
            // from resuming a chain or a queued write.
            NetWorkProTimer.Enabled = false;
            Send_TOT_Timer.Enabled = false;
            TimerSendTimer.Enabled = false;
            ReceivePtr = 0;
            ReadWriteFlag = 0;
            MainStepBuff = 0;
            PrioritySendFlag = "NoNeed";
            // This ends the 2222 branch of timer1_Tick.
            if (ParaPermissionFlag == "writeParaEnable") ParaPermissionFlag = "PermissionCancel";
            ComState = READ_WRITE_ERROR;
            RecordReadCaptionResetFun();
            if (ComWord == "read_measure") button6_Click(null, null);
        }
        #endregion

        #region 端口检查与按钮
        /// <summary>1 when the chosen link is not open (a message says so), else 0.</summary>
        private int ComPortCheckFun()
        {
            // The serial check gives the same result: 1 when the link is closed, 0 when open.
            if (NetComSelFlag == "com") return Serial_One_Check_Fun();
            if (!LinkOpenFun())
            {
                if (ChineseEnglishFlag == "english")
                    MessageBox.Show("Please connect to the network first!", "Network Connections");
                else
                    MessageBox.Show("请先连接网络", "网络连接");
                return 1;
            }
            return 0;
        }

        private int Serial_One_Check_Fun()
        {
            if (!serialPort1.IsOpen)
            {
                if (ChineseEnglishFlag == "english")
                    MessageBox.Show("Please open the serial port first!", "Serial Port");
                else
                    MessageBox.Show("请先打开串口", "串口连接");
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// This one list is the set that both enable helpers switch on or off.
        /// </summary>
        private Button[] CommandButtonArr()
        {
            return new Button[] { button8, button9, button10, button15, button16, button17, button18, button19, button20,
                button23, button24, button25, button26, button27, button31, button41, button51, button5012,
                button6001, button6002, button6003, button621, button622, button623, button624, button625,
                button9001, button9002, button9003, button9004, button9005 };
        }

        private void All_Button_DisEnable_Fun()
        {
            foreach (Button button in CommandButtonArr()) button.Enabled = false;
        }

        private void All_Button_Enable_Fun()
        {
            foreach (Button button in CommandButtonArr()) button.Enabled = true;
        }

        private void button11_Click(object sender, EventArgs e)
        {
            // open is the state the port should have after this click.
            bool open = !serialPort1.IsOpen;
            if (open)
            {
                try
                {
                    // A bad port name, a port in use or a non-numeric baud goes to the catch,
                    // which shows a message and leaves every control unchanged.
                    serialPort1.PortName = comboBox52.Text;
                    serialPort1.BaudRate = Int32.Parse(comboBox53.Text);
                    serialPort1.Open();
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException || ex is InvalidOperationException || ex is FormatException)
                {
                    if (ChineseEnglishFlag == "english")
                        MessageBox.Show("Serial port open failed！", "Connectivity");
                    else
                        MessageBox.Show("串口打开失败！", "通讯连接");
                    return;
                }
                // A newly opened port starts idle, so timer1 can send.
                ComToken = "spare";
            }
            else
            {
                serialPort1.Close();
            }
            if (ChineseEnglishFlag == "english")
                button11.Text = open ? "Close" : "Open";
            else
                button11.Text = open ? "关闭" : "打开";
            button11.ForeColor = open ? Color.Blue : Color.Black;
            // The port chooser is locked while open, but comboBox53 is not. Its handler changes
            // BaudRate on the open port.
            comboBox51.Enabled = !open;
            comboBox52.Enabled = !open;
            button8.Enabled = open;
            button9.Enabled = open;
            button31.Enabled = open;
            button41.Enabled = open;
        }
        #endregion
    }
}

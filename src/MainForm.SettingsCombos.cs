/*
 * Event handlers and helpers behind the form's settings pages for an open-channel flow meter.
 * Edits in combo boxes and text boxes are copied into fields of ocfmcpara, and most of them are
 * skipped while ValueChangeFlag holds "ProhibitChanges". The read and write buttons send nothing
 * themselves. They check the port with ComPortCheckFun, disable the buttons, show a blue status in
 * label31, and set PrioritySendFlag and MainStepBuff for other code to act on. Three builders send
 * Modbus RTU write-single-register frames through the shared send buffer, over the serial port or
 * a socket. DynamicAdjustmentOfInstallationSettingsFun shows, hides and positions the installation
 * controls to match the two weir/flume combo selections.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace cyvenia
{
    public partial class 超声波明渠流量计数据采集 : Form
    {
        /// <summary>
        /// Copies the box's text as a float into BasherGroRepCoeff. Empty text returns before
        /// anything else, so clearing the box keeps the last stored value. While ValueChangeFlag is
        /// "ProhibitChanges" the edit is ignored. Text that fails float.TryParse, which follows the
        /// current culture's number format, stores 0: "abc" gives 0, and "1.5" gives 1.5 where the
        /// dot is the decimal separator.
        /// </summary>
        private void textBox6208_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textBox6208.Text)) return;
            if (ValueChangeFlag == "ProhibitChanges")
                return;
            float result;
            if (!float.TryParse(textBox6208.Text, out result))
            {
                result = 0;
            }
            ocfmcpara.BasherGroRepCoeff = result;
        }

        /// <summary>
        /// Follows the same rules as the textBox6208 handler but stores into ParshallFlume; input
        /// such as "2,,5" fails the parse and stores 0.
        /// </summary>
        private void textBox6209_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textBox6209.Text)) return;
            if (ValueChangeFlag == "ProhibitChanges")
                return;
            float result;
            if (!float.TryParse(textBox6209.Text, out result))
            {
                result = 0;
            }
            ocfmcpara.ParshallFlume = result;
        }

        /// <summary>
        /// Prepares a parameter exchange for the 7100 group of fields. It returns at once when
        /// ComPortCheckFun reports 1. Otherwise it clears the fields, disables the buttons, and
        /// shows a blue status in the current language. It then leaves PrioritySendFlag at "need"
        /// and MainStepBuff at 701 for other code to pick up.
        /// </summary>
        private void button23_Click(object sender, EventArgs e)
        {
            if (ComPortCheckFun() == 1)
                return;
            // The fields are emptied before the exchange is requested, so they stay blank until
            // new values are written into them.
            textBox7104.Text = "";
            textBox7102.Text = "";
            textBox7106.Text = "";
            comboBox7107.Text = null;
            textBox7108.Text = "";
            All_Button_DisEnable_Fun();
            button23.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular);
            if (ChineseEnglishFlag == "english")
            {
                label31.Text = "Reading instrument parameters...";
            }
            else
            {
                label31.Text = "正在厂家设置参数...";
            }
            label31.ForeColor = Color.Blue;
            // The request flag and the step number are set together after the UI changes. The step
            // value 701 is what sets this button apart from button26 (801) and button9 (511).
            PrioritySendFlag = "need";
            MainStepBuff = 701;
            ParaBackColorSettingWhiteFun();
        }

        /// <summary>
        /// Runs the same sequence as button23 for the 8001–8007 fields, with MainStepBuff 801 and
        /// an 18-point font on the button instead of 14-point.
        /// </summary>
        private void button26_Click(object sender, EventArgs e)
        {
            if (ComPortCheckFun() == 1)
                return;
            comboBox8001.Text = null;
            textBox8002.Text = "";
            textBox8003.Text = "";
            textBox8004.Text = "";
            textBox8005.Text = "";
            textBox8006.Text = "";
            textBox8007.Text = "";
            All_Button_DisEnable_Fun();
            button26.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular);
            if (ChineseEnglishFlag == "english")
            {
                label31.Text = "Reading instrument parameters...";
            }
            else
            {
                label31.Text = "正在厂家设置参数...";
            }
            label31.ForeColor = Color.Blue;
            PrioritySendFlag = "need";
            MainStepBuff = 801;
            ParaBackColorSettingWhiteFun();
        }

        /// <summary>
        /// Reads comboBox5011's selected index and stores it both in baud_buff, which
        /// Send_Write_Baud_Data_To_Meter encodes, and in ocfmcpara.baud. The list position, not a
        /// rate, is what goes out: index 3 becomes register value 0x0003.
        /// </summary>
        private void comboBox5008_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox5011.Text == null)
                return;
            baud_buff = (UInt16)comboBox5011.SelectedIndex;
            ocfmcpara.baud = (uint)comboBox5011.SelectedIndex;
        }

        /// <summary>
        /// Maps comboBox5012's index into checkbit_buff, which Send_Write_CheckBit_Data_To_Meter
        /// sends. Indexes 0, 1 and 2 pass through unchanged; anything else, including -1 when
        /// nothing is selected, becomes 0. ocfmcpara.checkbit takes the raw index without that
        /// mapping.
        /// </summary>
        private void comboBox5009_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox5012.Text == null) return;
            switch (comboBox5012.SelectedIndex)
            {
                case 0: checkbit_buff = 0; break;
                case 1: checkbit_buff = 1; break;
                case 2: checkbit_buff = 2; break;
                default: checkbit_buff = 0; break;
            }
            ocfmcpara.checkbit = (uint)comboBox5012.SelectedIndex;
        }

        /// <summary>
        /// Prepares a parameter write with the same port check, button lock and status display as
        /// the read buttons. In addition it empties ParaPermissionFlag and selects MainStepBuff
        /// 511, then sets StopReadTimeFlag after the UI has switched to the write state.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            if (ComPortCheckFun() == 1)
                return;
            All_Button_DisEnable_Fun();
            button8.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular);
            if (ChineseEnglishFlag == "english")
            {
                label31.Text = "Writing instrument parameters...";
            }
            else
            {
                label31.Text = "正在写入仪表参数...";
            }
            label31.ForeColor = Color.Blue;
            ParaPermissionFlag = "";
            PrioritySendFlag = "need";
            MainStepBuff = 511;
            ParaBackColorSettingWhiteFun();
            // StopReadTimeFlag marks that a parameter read is expected next.
            StopReadTimeFlag = "FirstReadPara";
        }
        /// <summary>
        /// The display-setting handlers share one rule: do nothing while comboBox5001 has no text
        /// or ValueChangeFlag is "ProhibitChanges", otherwise store the selected index in
        /// ocfmcpara. This one stores it as the language index.
        /// </summary>
        private void comboBox5001_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(comboBox5001.Text)) return;

            if (ValueChangeFlag == "ProhibitChanges")
                return;
            ocfmcpara.language = (uint)comboBox5001.SelectedIndex;
        }

        /// <summary>
        /// Tests comboBox5001's text rather than its own, so an empty language combo also blocks
        /// this flow-unit update and the three that follow.
        /// </summary>
        private void comboBox5002_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(comboBox5001.Text)) 
                return;
            if (ValueChangeFlag == "ProhibitChanges")
                return;
            ocfmcpara.FlowDisplayUnit = (uint)comboBox5002.SelectedIndex;
        }

        /// <summary>
        /// Stores the accumulated-water display unit as a list index, under the same comboBox5001
        /// and ValueChangeFlag guards.
        /// </summary>
        private void comboBox5003_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(comboBox5001.Text))
                return;
            if (ValueChangeFlag == "ProhibitChanges")
                return;
            ocfmcpara.AddWaterDisplayUnit = (uint)comboBox5003.SelectedIndex;
        }

        /// <summary>
        /// Stores the water-level display unit index, guarded by comboBox5001's text as above.
        /// </summary>
        private void comboBox5004_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(comboBox5001.Text)) 
                return;
            if (ValueChangeFlag == "ProhibitChanges")
                return;
            ocfmcpara.WaterLevelDisplayUnit = (uint)comboBox5004.SelectedIndex;
        }

        /// <summary>
        /// Stores the temperature display unit index under the same two guards.
        /// </summary>
        private void comboBox5005_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(comboBox5001.Text))
                return;
            if (ValueChangeFlag == "ProhibitChanges")
                return;
            ocfmcpara.TemperatureDisplayUnit = (uint)comboBox5005.SelectedIndex;
        }

        /// <summary>
        /// Parses textBox6004's text as an unsigned integer into DampingTime and does nothing when
        /// that text is empty. "-1", "2.5" and values above 4294967295 all fail uint.TryParse, and
        /// each of them stores 0.
        /// </summary>
        private void textBox5006_TextChanged(object sender, EventArgs e)
        {
            if (textBox6004.Text == "") return;
            uint result;
            if (!uint.TryParse(textBox6004.Text, out result))
            {
                result = 0;
            }
            ocfmcpara.DampingTime = result;
        }

        /// <summary>
        /// Stores the index as floatConfWord and picks the matching byte-order strings for 4-byte
        /// floats and 8-byte doubles. For example, index 1 gives "3412" and "78563412", and index 2
        /// gives "4321" and "87654321". An index outside 0–3 updates floatConfWord but leaves both
        /// order strings as they were.
        /// </summary>
        private void comboBox5015_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(comboBox5001.Text)) 
                return;
            if (ValueChangeFlag == "ProhibitChanges")
                return;
            ocfmcpara.floatConfWord = (uint)comboBox5015.SelectedIndex;
            switch (comboBox5015.SelectedIndex)
            {
                case 0:
                    {
                        ocfmcpara.floatOrder = "1234";
                        ocfmcpara.doubleOrder = "12345678";
                        break;
                    }
                case 1:
                    {
                        ocfmcpara.floatOrder = "3412";
                        ocfmcpara.doubleOrder = "78563412";
                        break;
                    }
                case 2:
                    {
                        ocfmcpara.floatOrder = "4321";
                        ocfmcpara.doubleOrder = "87654321";
                        break;
                    }
                case 3:
                    {
                        ocfmcpara.floatOrder = "2143";
                        ocfmcpara.doubleOrder = "21436587";
                        break;
                    }
            }
        }

        /// <summary>
        /// Recomputes the anchor point of the installation block and redraws it with both passes.
        /// With scaleX and scaleY at 1.0 the anchor is (480, 250), since 40 + 5 × 42 = 250. At 1.25
        /// it becomes (600, 312), because the int cast drops the .5.
        /// </summary>
        private void comboBox6201_SelectedIndexChanged(object sender, EventArgs e)
        {
            int shiftX = 480;
            int shiftY = 40;
            int step_high = 42;

            if (string.IsNullOrEmpty(comboBox6201.Text)) return;
            InstallSettingposX = (int)(shiftX * scaleX);
            InstallSettingposY = (int)((shiftY + 5 * step_high) * scaleY);
            // The call passes both current indexes even when only one of them changed.
            DynamicAdjustmentOfInstallationSettingsFun(InstallSettingposX, InstallSettingposY, comboBox6201.SelectedIndex, comboBox6202.SelectedIndex, (int)Define.DynamicAdjust.Both);
        }

        /// <summary>
        /// Mirrors the comboBox6201 handler, so changing the body type redraws from the same
        /// anchor. The 42-pixel step here only places the anchor; rows inside the layout method
        /// step by 40.
        /// </summary>
        private void comboBox6202_SelectedIndexChanged(object sender, EventArgs e)
        {
            int shiftX = 480;
            int shiftY = 40;
            int step_high = 42;

            if (string.IsNullOrEmpty(comboBox6202.Text)) return;
            InstallSettingposX = (int)(shiftX * scaleX);
            InstallSettingposY = (int)((shiftY + 5 * step_high) * scaleY);
            DynamicAdjustmentOfInstallationSettingsFun(InstallSettingposX, InstallSettingposY, comboBox6201.SelectedIndex, comboBox6202.SelectedIndex, (int)Define.DynamicAdjust.Both);
        }

        /// <summary>
        /// Stores the current-output follow mode index; unlike the display-unit handlers, it checks
        /// its own text.
        /// </summary>
        private void comboBox5006_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(comboBox5006.Text)) return;
            if (ValueChangeFlag == "ProhibitChanges")
                return;
            ocfmcpara.CurrOutFollowMode = (uint)comboBox5006.SelectedIndex;
        }

        /// <summary>
        /// Stores the interval-time selection as its list index under the usual two guards.
        /// </summary>
        private void comboBox5009_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(comboBox5009.Text)) return;
            if (ValueChangeFlag == "ProhibitChanges")
                return;
            ocfmcpara.IntervalTime = (uint)comboBox5009.SelectedIndex;
        }


        /// <summary>
        /// Builds an 8-byte Modbus RTU write-single-register frame (function 0x06) in the shared
        /// Com1DataSendBufferArr and sends it. The frame holds the slave address, the function
        /// code, register 0x006C, the 16-bit add_buff high byte first, and the two bytes
        /// CalculateCrc16 returns. For address 1 and add_buff 0x0102, the first six bytes are 01 06
        /// 00 6C 01 02.
        /// </summary>
        private void Send_Write_Address_Data_To_Meter()
        {
            LcrcCheck check_crc = new LcrcCheck();
            byte[] crc_buff = new byte[2];

            // The cast keeps only the low 8 bits of address, so 257 would go out as 1.
            Com1DataSendBufferArr[0] = (byte)address;
            Com1DataSendBufferArr[1] = 0x06;
            Com1DataSendBufferArr[2] = 0x00;
            Com1DataSendBufferArr[3] = 0x6C;

            // Splits the value high byte first: 0x0102 becomes 0x01 then 0x02.
            Com1DataSendBufferArr[4] = (byte)((add_buff & 0xFF00) >> 8);
            Com1DataSendBufferArr[5] = (byte)(add_buff & 0xFF);
            SendLength = 6;

            // The CRC covers exactly the first SendLength = 6 bytes and is stored right after
            // them. That is why SendLength is set before the call and raised to 8 only afterwards.
            crc_buff = check_crc.CalculateCrc16(Com1DataSendBufferArr, SendLength);
            Com1DataSendBufferArr[SendLength] = crc_buff[0];
            Com1DataSendBufferArr[SendLength + 1] = crc_buff[1];
            SendLength += 2;
            // Blocks the calling thread for 20 ms before each transmit.
            Thread.Sleep(20);
            // Only "com" and "net" send. Any other NetComSelFlag value leaves the frame built but
            // unsent and starts no timer.
            switch (NetComSelFlag)
            {
                case "com":
                    // On serial, the write happens only while the port is open, and Send_TOT_Timer
                    // is enabled after this check either way.
                    if (serialPort1.IsOpen)
                        serialPort1.Write(Com1DataSendBufferArr, 0, SendLength);
                    Send_TOT_Timer.Enabled = true;
                    break;
                case "net":
                    // tcpClient is used as a Socket: Send(buffer, size, flags) transmits the first
                    // SendLength bytes, and NetWorkProTimer is enabled after it returns.
                    tcpClient.Send(Com1DataSendBufferArr, SendLength, System.Net.Sockets.SocketFlags.None);
                    NetWorkProTimer.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Builds the same frame as Send_Write_Address_Data_To_Meter for register 0x006D, carrying
        /// baud_buff, the list index stored from comboBox5011. Index 2 gives data bytes 00 02. All
        /// three builders reuse Com1DataSendBufferArr and SendLength, so each call replaces the
        /// frame left by the one before.
        /// </summary>
        private void Send_Write_Baud_Data_To_Meter()
        {
            LcrcCheck check_crc = new LcrcCheck();
            byte[] crc_buff = new byte[2];

            Com1DataSendBufferArr[0] = (byte)address;
            Com1DataSendBufferArr[1] = 0x06;
            Com1DataSendBufferArr[2] = 0x00;
            Com1DataSendBufferArr[3] = 0x6D;

            Com1DataSendBufferArr[4] = (byte)((baud_buff & 0xFF00) >> 8);
            Com1DataSendBufferArr[5] = (byte)(baud_buff & 0xFF);
            SendLength = 6;

            crc_buff = check_crc.CalculateCrc16(Com1DataSendBufferArr, SendLength);
            Com1DataSendBufferArr[SendLength] = crc_buff[0];
            Com1DataSendBufferArr[SendLength + 1] = crc_buff[1];
            SendLength += 2;
            Thread.Sleep(20);
            switch (NetComSelFlag)
            {
                case "com":
                    if (serialPort1.IsOpen)
                        serialPort1.Write(Com1DataSendBufferArr, 0, SendLength);
                    Send_TOT_Timer.Enabled = true;
                    break;
                case "net":
                    tcpClient.Send(Com1DataSendBufferArr, SendLength, System.Net.Sockets.SocketFlags.None);
                    NetWorkProTimer.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Builds the same frame for register 0x006E, carrying checkbit_buff. With the values
        /// assigned in this file (0–2), the high data byte is always 0.
        /// </summary>
        private void Send_Write_CheckBit_Data_To_Meter()
        {
            LcrcCheck check_crc = new LcrcCheck();
            byte[] crc_buff = new byte[2];

            Com1DataSendBufferArr[0] = (byte)address;
            Com1DataSendBufferArr[1] = 0x06;
            Com1DataSendBufferArr[2] = 0x00;
            Com1DataSendBufferArr[3] = 0x6E;

            Com1DataSendBufferArr[4] = (byte)((checkbit_buff & 0xFF00) >> 8);
            Com1DataSendBufferArr[5] = (byte)(checkbit_buff & 0xFF);
            SendLength = 6;

            crc_buff = check_crc.CalculateCrc16(Com1DataSendBufferArr, SendLength);
            Com1DataSendBufferArr[SendLength] = crc_buff[0];
            Com1DataSendBufferArr[SendLength + 1] = crc_buff[1];
            SendLength += 2;
            Thread.Sleep(20);
            switch (NetComSelFlag)
            {
                case "com":
                    if (serialPort1.IsOpen)
                        serialPort1.Write(Com1DataSendBufferArr, 0, SendLength);
                    Send_TOT_Timer.Enabled = true;
                    break;
                case "net":
                    tcpClient.Send(Com1DataSendBufferArr, SendLength, System.Net.Sockets.SocketFlags.None);
                    NetWorkProTimer.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Lays out the installation controls for weir/flume type Index1 and, only when Index1 is
        /// 1, body type Index2. type selects the passes: Both runs visibility and layout,
        /// InitValueChanged runs only visibility, and indexChanged runs only text and position.
        /// Rows sit 40 pixels apart from shiftY. Each label is right-aligned at shiftX, and its
        /// control starts 5 pixels after the label and 3 pixels higher. Example: a 100-pixel label
        /// with shiftX 480 sits at Left 380, and its combo at 485.
        /// </summary>
        private void DynamicAdjustmentOfInstallationSettingsFun(int shiftX, int shiftY, int Index1, int Index2, int type)
        {
            int step_high = 40;
            #region Index1&Index2  触发
            // The type row is placed first, because every button column and every combo width
            // below refers to comboBox6201's or comboBox6001's position and width.
            if (type == (int)Define.DynamicAdjust.Both || type == (int)Define.DynamicAdjust.indexChanged)
            {
                label6201.Text = ChineseEnglishFlag == "english" ? "Weir/Flume Type:" : "堰槽类型:";
                label6201.Left = shiftX - label6201.Width;
                label6201.Top = shiftY;
                comboBox6201.Left = label6201.Left + label6201.Width + 5;
                comboBox6201.Top = label6201.Top - 3;
                comboBox6201.Width = comboBox6001.Width;
            }
            #endregion

            #region searchItem1  配置 
            // Index1 values 0–4 have their own branches. Any other value, including -1 with no
            // selection, falls to default, which hides every dependent control and all five
            // buttons whatever type is.
            switch (Index1)
            {

                case 0:
                    #region searchItem2  配置
                    // Keeps only the angle row: the visibility pass hides the body, dimension,
                    // threshold and coefficient rows and shows label6210 with comboBox6210.
                    if (type == (int)Define.DynamicAdjust.Both || type == (int)Define.DynamicAdjust.InitValueChanged)
                    {
                        label6202.Visible = false;
                        label6203.Visible = false;
                        label6204.Visible = false;
                        label6205.Visible = false;
                        label6206.Visible = false;
                        comboBox6202.Visible = false;
                        comboBox6203.Visible = false;
                        textBox6204.Visible = false;
                        textBox6205.Visible = false;
                        textBox6206.Visible = false;
                        label6304.Visible = false;
                        label6305.Visible = false;
                        label6306.Visible = false;
                        label6207.Visible = false;
                        textBox6207.Visible = false;
                        label6307.Visible = false;
                        label6207.Visible = false;
                        label6208.Visible = false;
                        label6209.Visible = false;
                        textBox6207.Visible = false;
                        textBox6208.Visible = false;
                        textBox6209.Visible = false;
                        label6307.Visible = false;
                        label6210.Visible = true;
                        comboBox6210.Visible = true;
                    }
                    if (type == (int)Define.DynamicAdjust.Both || type == (int)Define.DynamicAdjust.indexChanged)
                    {
                        label6210.Text = ChineseEnglishFlag == "english" ? "Triangular Weir Angle:" : "三角堰角度:";
                        label6210.Left = shiftX - label6210.Width;
                        label6210.Top = shiftY + step_high;
                        comboBox6210.Left = label6210.Left + label6210.Width + 5;
                        comboBox6210.Top = label6210.Top - 3;
                        comboBox6210.Width = comboBox6001.Width;
                    }
                    #endregion
                    #region searchItem3  配置 
                    // Button visibility and position are set on every call regardless of type.
                    // Their Tops follow the controls' current Tops, so an InitValueChanged-only
                    // call places them against whatever layout the last indexChanged pass left.
                    button621.Visible = true;
                    button622.Visible = true;
                    button623.Visible = false;
                    button624.Visible = false;
                    button625.Visible = false;
                    button621.Left = comboBox6201.Left + comboBox6201.Width + 50;
                    button621.Top = comboBox6201.Top - 3;
                    button622.Left = button621.Left;
                    button622.Top = comboBox6210.Top - 3;
                    #endregion
                    break;
                case 1:
                    #region searchItem4  配置
                    // Shows the body-type row and hides the threshold, coefficient and angle rows;
                    // which rows follow it depends on Index2.
                    if (type == (int)Define.DynamicAdjust.Both || type == (int)Define.DynamicAdjust.InitValueChanged)
                    {
                        label6207.Visible = false;
                        label6208.Visible = false;
                        label6209.Visible = false;
                        label6210.Visible = false;
                        textBox6207.Visible = false;
                        textBox6208.Visible = false;
                        textBox6209.Visible = false;
                        comboBox6210.Visible = false;
                        label6307.Visible = false;
                        label6202.Visible = true;
                        comboBox6202.Visible = true;
                    }
                    if (type == (int)Define.DynamicAdjust.Both || type == (int)Define.DynamicAdjust.indexChanged)
                    {
                        label6202.Text = ChineseEnglishFlag == "english" ? "Weir Body Type:" : "堰体类型:";
                        label6202.Left = shiftX - label6202.Width;
                        label6202.Top = shiftY + step_high;
                        comboBox6202.Left = label6202.Left + label6202.Width + 5;
                        comboBox6202.Top = label6202.Top - 3;
                        comboBox6202.Width = comboBox6001.Width;
                    }
                    #endregion
                    #region searchItem5  配置 
                    // Index2 0 shows the width combo in row 2, and Index2 1 shows the three
                    // dimension text boxes from row 2 down. Any other Index2, such as -1, changes
                    // nothing below the body-type row and leaves the buttons as they were.
                    switch (Index2)
                    {
                        case 0:
                            #region searchItem6  配置 
                            if (type == (int)Define.DynamicAdjust.Both || type == (int)Define.DynamicAdjust.InitValueChanged)
                            {
                                label6204.Visible = false;
                                label6205.Visible = false;
                                label6206.Visible = false;
                                textBox6204.Visible = false;
                                textBox6205.Visible = false;
                                textBox6206.Visible = false;
                                label6304.Visible = false;
                                label6305.Visible = false;
                                label6306.Visible = false;
                            }
                            // These two assignments sit outside the type check, so an
                            // indexChanged-only call also shows the width row.
                            label6203.Visible = true;
                            comboBox6203.Visible = true;
                            if (type == (int)Define.DynamicAdjust.Both || type == (int)Define.DynamicAdjust.indexChanged)
                            {
                                label6203.Text = "堰体宽度:";
                                label6203.Left = shiftX - label6203.Width;
                                label6203.Top = shiftY + 2 * step_high;
                                comboBox6203.Left = label6203.Left + label6203.Width + 5;
                                comboBox6203.Top = label6203.Top - 3;
                                comboBox6203.Width = comboBox6001.Width;
                            }
                            #endregion
                            #region searchItem7  配置
                            button621.Visible = true;
                            button622.Visible = true;
                            button623.Visible = true;
                            button624.Visible = false;
                            button625.Visible = false;
                            // Buttons 621–623 line up in one column 50 pixels right of
                            // comboBox6201, each 3 pixels above its row's control.
                            button621.Left = comboBox6201.Left + comboBox6201.Width + 50;
                            button621.Top = comboBox6201.Top - 3;
                            button622.Left = button621.Left;
                            button622.Top = comboBox6202.Top - 3;
                            button623.Left = button621.Left;
                            button623.Top = comboBox6203.Top - 3;
                            #endregion

                            break;
                        case 1:
                            #region searchItem8  配置
                            if (type == (int)Define.DynamicAdjust.Both || type == (int)Define.DynamicAdjust.InitValueChanged)
                            {
                                label6203.Visible = false;
                                comboBox6203.Visible = false;
                                label6204.Visible = true;
                                label6205.Visible = true;
                                label6206.Visible = true;
                                textBox6204.Visible = true;
                                textBox6205.Visible = true;
                                textBox6206.Visible = true;
                                label6304.Visible = true;
                                label6305.Visible = true;
                                label6306.Visible = true;
                            }
                            if (type == (int)Define.DynamicAdjust.Both || type == (int)Define.DynamicAdjust.indexChanged)
                            {
                                label6204.Text = "堰口宽:";
                                label6204.Left = shiftX - label6204.Width;
                                // The three dimension rows stack under row 2, each one label
                                // height plus 20 pixels below the last. Their unit labels
                                // sit 10 pixels higher than their label.
                                label6204.Top = shiftY + 2 * step_high;
                                textBox6204.Left = label6204.Left + label6204.Width + 5;
                                textBox6204.Width = textBox6005.Width;
                                textBox6204.Top = label6204.Top - 3;
                                label6304.Text = "m";
                                label6304.Left = textBox6204.Left + textBox6204.Width;
                                label6304.Top = label6204.Top - 10;
                                label6205.Text = "渠道宽:";
                                label6205.Left = shiftX - label6205.Width;
                                // With shiftY 250 and label heights of 20, the three rows land at
                                // Tops 330, 370 and 410.
                                label6205.Top = label6204.Top + label6204.Height + 20;
                                textBox6205.Left = label6205.Left + label6205.Width + 5;
                                textBox6205.Width = textBox6005.Width;
                                textBox6205.Top = label6205.Top - 3;
                                label6305.Text = "m";
                                label6305.Left = textBox6205.Left + textBox6205.Width;
                                label6305.Top = label6205.Top - 10;
                                label6206.Text = "堰坎高:";
                                label6206.Left = shiftX - label6206.Width;
                                label6206.Top = label6205.Top + label6205.Height + 20;
                                textBox6206.Left = label6206.Left + label6206.Width + 5;
                                textBox6206.Width = textBox6005.Width;
                                textBox6206.Top = label6206.Top - 3;
                                label6306.Text = "m";
                                label6306.Left = textBox6206.Left + textBox6206.Width;
                                label6306.Top = label6206.Top - 10;
                            }
                            #endregion
                            #region searchItem9  配置
                            button621.Visible = true;
                            button622.Visible = true;
                            button623.Visible = true;
                            button624.Visible = true;
                            button625.Visible = true;
                            button621.Left = comboBox6201.Left + comboBox6201.Width + 50;
                            button621.Top = comboBox6201.Top - 3;
                            button622.Left = button621.Left;
                            button622.Top = comboBox6202.Top - 3;
                            button623.Left = button621.Left;
                            // In this layout buttons 623 to 625 follow the three text boxes
                            // instead of a width combo, so all five buttons are visible.
                            button623.Top = textBox6204.Top - 3;
                            button624.Left = button621.Left;
                            button624.Top = textBox6205.Top - 3;
                            button625.Left = button621.Left;
                            button625.Top = textBox6206.Top - 3;
                            #endregion
                            break;
                    }
                    #endregion
                    break;
                case 2:
                    #region searchItem10  配置
                    // Shows only the threshold-width row in row 1, with its "m" unit label, and
                    // hides the body, dimension, coefficient and angle rows.
                    if (type == (int)Define.DynamicAdjust.Both || type == (int)Define.DynamicAdjust.InitValueChanged)
                    {
                        label6202.Visible = false;
                        label6203.Visible = false;
                        label6204.Visible = false;
                        label6205.Visible = false;
                        label6206.Visible = false;
                        comboBox6202.Visible = false;
                        comboBox6203.Visible = false;
                        textBox6204.Visible = false;
                        textBox6205.Visible = false;
                        textBox6206.Visible = false;
                        label6304.Visible = false;
                        label6305.Visible = false;
                        label6306.Visible = false;
                        label6208.Visible = false;
                        label6209.Visible = false;
                        label6210.Visible = false;
                        textBox6208.Visible = false;
                        textBox6209.Visible = false;
                        comboBox6210.Visible = false;
                        label6207.Visible = true;
                        textBox6207.Visible = true;
                        label6307.Visible = true;
                    }
                    if (type == (int)Define.DynamicAdjust.Both || type == (int)Define.DynamicAdjust.indexChanged)
                    {
                        label6207.Text = "梯槛宽度:";
                        label6207.Left = shiftX - label6207.Width;
                        label6207.Top = shiftY + step_high;
                        textBox6207.Left = label6207.Left + label6207.Width + 5;
                        textBox6207.Width = textBox6005.Width;
                        textBox6207.Top = label6207.Top - 3;
                        label6307.Text = "m";
                        label6307.Left = textBox6207.Left + textBox6207.Width;
                        label6307.Top = label6207.Top - 10;
                    }
                    #endregion
                    #region searchItem11  配置
                    button621.Visible = true;
                    button622.Visible = true;
                    button623.Visible = false;
                    button624.Visible = false;
                    button625.Visible = false;
                    button621.Left = comboBox6201.Left + comboBox6201.Width + 50;
                    button621.Top = comboBox6201.Top - 3;
                    button622.Left = button621.Left;
                    button622.Top = textBox6207.Top - 3;
                    #endregion
                    break;
                case 3:
                    #region searchItem12  配置
                    // Shows the coefficient C row in row 1 and the exponent n row in row 2. The
                    // values typed into them are stored by the textBox6208 and textBox6209
                    // handlers.
                    if (type == (int)Define.DynamicAdjust.Both || type == (int)Define.DynamicAdjust.InitValueChanged)
                    {
                        label6202.Visible = false;
                        label6203.Visible = false;
                        label6204.Visible = false;
                        label6205.Visible = false;
                        label6206.Visible = false;
                        comboBox6202.Visible = false;
                        comboBox6203.Visible = false;
                        textBox6204.Visible = false;
                        textBox6205.Visible = false;
                        textBox6206.Visible = false;
                        label6304.Visible = false;
                        label6305.Visible = false;
                        label6306.Visible = false;
                        label6207.Visible = false;
                        textBox6207.Visible = false;
                        label6307.Visible = false;
                        label6210.Visible = false;
                        comboBox6210.Visible = false;
                        label6208.Visible = true;
                        label6209.Visible = true;
                        textBox6208.Visible = true;
                        textBox6209.Visible = true;
                    }
                    if (type == (int)Define.DynamicAdjust.Both || type == (int)Define.DynamicAdjust.indexChanged)
                    {
                        label6208.Text = "修工系数C:";
                        label6208.Left = shiftX - label6208.Width;
                        label6208.Top = shiftY + step_high;
                        textBox6208.Left = label6208.Left + label6208.Width + 5;
                        textBox6208.Width = textBox6005.Width;
                        textBox6208.Top = label6208.Top - 3;
                        label6209.Text = "指数n:";
                        label6209.Left = shiftX - label6209.Width;
                        label6209.Top = shiftY + 2 * step_high;
                        textBox6209.Left = label6209.Left + label6209.Width + 5;
                        textBox6209.Width = textBox6005.Width;
                        textBox6209.Top = label6209.Top - 3;
                    }
                    #endregion
                    #region searchItem13  配置
                    button621.Visible = true;
                    button622.Visible = true;
                    button623.Visible = true;
                    button624.Visible = false;
                    button625.Visible = false;
                    button621.Left = comboBox6201.Left + comboBox6201.Width + 50;
                    button621.Top = comboBox6201.Top - 3;
                    button622.Left = button621.Left;
                    button622.Top = textBox6208.Top - 3;
                    button623.Left = button621.Left;
                    button623.Top = textBox6209.Top - 3;
                    #endregion
                    break;
                case 4:
                    #region searchItem14  配置
                    // The visibility pass hides every dependent row, while the layout pass still
                    // sets text and position for all of them, several sharing the same row. Button
                    // visibility is not set in this case, so the buttons keep the state the
                    // previous call left.
                    if (type == (int)Define.DynamicAdjust.Both || type == (int)Define.DynamicAdjust.InitValueChanged)
                    {
                        label6202.Visible = false;
                        comboBox6202.Visible = false;
                        label6203.Visible = false;
                        comboBox6203.Visible = false;
                        label6204.Visible = false;
                        label6205.Visible = false;
                        label6206.Visible = false;
                        textBox6204.Visible = false;
                        textBox6205.Visible = false;
                        textBox6206.Visible = false;
                        label6304.Visible = false;
                        label6305.Visible = false;
                        label6306.Visible = false;
                        label6207.Visible = false;
                        label6208.Visible = false;
                        label6209.Visible = false;
                        label6210.Visible = false;
                        textBox6207.Visible = false;
                        textBox6208.Visible = false;
                        textBox6209.Visible = false;
                        comboBox6210.Visible = false;
                        label6307.Visible = false;
                    }
                    if (type == (int)Define.DynamicAdjust.Both || type == (int)Define.DynamicAdjust.indexChanged)
                    {
                        label6202.Text = ChineseEnglishFlag == "english" ? "Weir Body Type:" : "堰体类型:";
                        label6202.Left = shiftX - label6202.Width;
                        label6202.Top = shiftY + step_high;
                        comboBox6202.Left = label6202.Left + label6202.Width + 5;
                        comboBox6202.Top = label6202.Top - 3;
                        comboBox6202.Width = comboBox6001.Width;

                        label6203.Text = "堰体宽度:";
                        label6203.Left = shiftX - label6203.Width;
                        label6203.Top = shiftY + 2 * step_high;
                        comboBox6203.Left = label6203.Left + label6203.Width + 5;
                        comboBox6203.Top = label6203.Top - 3;
                        comboBox6203.Width = comboBox6001.Width;

                        label6204.Text = "堰口宽:";
                        label6204.Left = shiftX - label6204.Width;
                        label6204.Top = shiftY + 2 * step_high;
                        textBox6204.Left = label6204.Left + label6204.Width + 5;
                        textBox6204.Width = textBox6005.Width;
                        textBox6204.Top = label6204.Top - 3;
                        label6304.Text = "m";
                        label6304.Left = textBox6204.Left + textBox6204.Width;
                        label6304.Top = label6204.Top - 10;
                        label6205.Text = "渠道宽:";
                        label6205.Left = shiftX - label6205.Width;
                        label6205.Top = label6204.Top + label6204.Height + 20;
                        textBox6205.Left = label6205.Left + label6205.Width + 5;
                        textBox6205.Width = textBox6005.Width;
                        textBox6205.Top = label6205.Top - 3;
                        label6305.Text = "m";
                        label6305.Left = textBox6205.Left + textBox6205.Width;
                        label6305.Top = label6205.Top - 10;
                        label6206.Text = "堰坎高:";
                        label6206.Left = shiftX - label6206.Width;
                        label6206.Top = label6205.Top + label6205.Height + 20;
                        textBox6206.Left = label6206.Left + label6206.Width + 5;
                        textBox6206.Width = textBox6005.Width;
                        textBox6206.Top = label6206.Top - 3;
                        label6306.Text = "m";
                        label6306.Left = textBox6206.Left + textBox6206.Width;
                        label6306.Top = label6206.Top - 10;

                        label6207.Text = "梯槛宽度:";
                        label6207.Left = shiftX - label6207.Width;
                        label6207.Top = shiftY + step_high;
                        textBox6207.Left = label6207.Left + label6207.Width + 5;
                        textBox6207.Width = textBox6005.Width;
                        textBox6207.Top = label6207.Top - 3;
                        label6307.Text = "m";
                        label6307.Left = textBox6207.Left + textBox6207.Width;
                        label6307.Top = label6207.Top - 10;

                        label6208.Text = "修工系数C:";
                        label6208.Left = shiftX - label6208.Width;
                        label6208.Top = shiftY + step_high;
                        textBox6208.Left = label6208.Left + label6208.Width + 5;
                        textBox6208.Width = textBox6005.Width;
                        textBox6208.Top = label6208.Top - 3;
                        label6209.Text = "指数n:";
                        label6209.Left = shiftX - label6209.Width;
                        label6209.Top = shiftY + 2 * step_high;
                        textBox6209.Left = label6209.Left + label6209.Width + 5;
                        textBox6209.Width = textBox6005.Width;
                        textBox6209.Top = label6209.Top - 3;

                        label6210.Text = ChineseEnglishFlag == "english" ? "Triangular Weir Angle:" : "三角堰角度:";
                        label6210.Left = shiftX - label6210.Width;
                        label6210.Top = shiftY + step_high;
                        comboBox6210.Left = label6210.Left + label6210.Width + 5;
                        comboBox6210.Top = label6210.Top - 3;
                        comboBox6210.Width = comboBox6001.Width;
                    #endregion
                    #region searchItem15  配置
                        // Here each button sits 50 pixels right of its own control at the same
                        // Top, without the 3-pixel lift used elsewhere. It is placed only during
                        // the indexChanged pass.
                        button621.Left = comboBox6201.Left + comboBox6201.Width + 50;
                        button621.Top = comboBox6201.Top;
                        button622.Left = comboBox6202.Left + comboBox6202.Width + 50;
                        button622.Top = comboBox6202.Top;
                        button623.Left = comboBox6203.Left + comboBox6203.Width + 50;
                        button623.Top = comboBox6203.Top;
                        button624.Left = textBox6204.Left + textBox6204.Width + 50;
                        button624.Top = textBox6204.Top;
                        button625.Left = textBox6205.Left + textBox6205.Width + 50;
                        button625.Top = textBox6205.Top;
                    }
                    #endregion
                    break;
                default:
                    #region searchItem16  配置
                    // Unlike the numbered cases, this branch ignores type and always hides the
                    // rows and buttons.
                    label6202.Visible = false;
                    comboBox6202.Visible = false;
                    label6203.Visible = false;
                    comboBox6203.Visible = false;
                    label6204.Visible = false;
                    label6205.Visible = false;
                    label6206.Visible = false;
                    textBox6204.Visible = false;
                    textBox6205.Visible = false;
                    textBox6206.Visible = false;
                    label6304.Visible = false;
                    label6305.Visible = false;
                    label6306.Visible = false;
                    label6207.Visible = false;
                    label6208.Visible = false;
                    label6209.Visible = false;
                    label6210.Visible = false;
                    textBox6207.Visible = false;
                    textBox6208.Visible = false;
                    textBox6209.Visible = false;
                    comboBox6210.Visible = false;
                    label6307.Visible = false;
                    #endregion
                    #region searchItem17  配置
                    button621.Visible = false;
                    button622.Visible = false;
                    button623.Visible = false;
                    button624.Visible = false;
                    button625.Visible = false;
                    #endregion
                    break;
            }
            #endregion

        }
        /// <summary>
        /// Stores the measurement mode index, skipping empty text and the "ProhibitChanges" state
        /// like the other combo handlers.
        /// </summary>
        private void comboBox6001_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(comboBox6001.Text))
                return;
            if (ValueChangeFlag == "ProhibitChanges")
                return;
            ocfmcpara.measureModeBuff = (uint)comboBox6001.SelectedIndex;
        }

        /// <summary>
        /// Stores the error-output selection as its list index under the same two guards.
        /// </summary>
        private void comboBox6002_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(comboBox6002.Text)) 
                return;
            if (ValueChangeFlag == "ProhibitChanges")
                return;
            ocfmcpara.errorOutputSelect = (uint)comboBox6002.SelectedIndex;
        }
        
        /// <summary>
        /// Stores the list position of the body-width combo, not the text it shows.
        /// </summary>
        private void comboBox6203_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(comboBox6203.Text))
                return;
            if (ValueChangeFlag == "ProhibitChanges")
                return;
            ocfmcpara.StdRectWeirBodyWidth = (uint)comboBox6203.SelectedIndex;
        }
        /// <summary>
        /// Stores the angle combo's list position: the first entry is stored as 0, whatever angle
        /// it displays.
        /// </summary>
        private void comboBox6210_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(comboBox6210.Text)) 
                return;
            if (ValueChangeFlag == "ProhibitChanges")
                return;
            ocfmcpara.TriangleWeirAngle = (uint)comboBox6210.SelectedIndex;
        }

        /// <summary>
        /// Stores the selected index as senseFreq. This is the combo that button26 clears before
        /// its exchange.
        /// </summary>
        private void comboBox8001_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(comboBox8001.Text))
                return;
            if (ValueChangeFlag == "ProhibitChanges")
                return;
            ocfmcpara.senseFreq = (uint)comboBox8001.SelectedIndex;
        }
    }
}

/*
 * Turns the user's edits on the parameter page into values in ocfmcpara, and builds and sends the
 * record-reading request frames to the instrument. Most TextChanged handlers follow one rule:
 * empty text is ignored, nothing is stored while ValueChangeFlag is "ProhibitChanges", and text
 * that will not parse becomes zero. A few handlers also clamp the value and colour the box. KeyUp
 * handlers turn Enter into the box's DoubleClick handler, and the buttons mostly set flags such as
 * MainStepBuff and ReadWriteFlag for another loop to act on. The Send_* methods fill the shared
 * Com1DataSendBufferArr with an address, a command byte, any payload and a two-byte CRC, then send
 * it over the serial port or the TCP socket and start a reply timer.
 */
namespace cyvenia
{
    using System;
    using System.Drawing;
    using System.Net.Sockets;
    using System.Windows.Forms;

    public partial class 超声波明渠流量计数据采集 : Form
    {
        /// <summary>
        /// Both arguments are passed as null, so the double-click handler gets neither a sender nor
        /// event data when it is reached through this route.
        /// </summary>
        private void textBox8004_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter acts like a double-click on the box.
            if (e.KeyValue == (int)Keys.Enter)
            {
                this.textBox8004_DoubleClick(null, null);
            }
        }
        /// <summary>
        /// Stores the blind-spot text as a float in ocfmcpara.BlindSpots. An empty box leaves the
        /// stored value as it was, and text that will not parse, such as "abc", stores 0. No range
        /// check is applied.
        /// </summary>
        private void textBox8002_TextChanged(object sender, EventArgs e)
        {
            float blindSpots;
            // An empty box is skipped before the flag check, so clearing the box never changes
            // ocfmcpara.
            if (string.IsNullOrEmpty(this.textBox8002.Text))
            {
            }
            else
            {
                // While ValueChangeFlag is "ProhibitChanges", text written into the box by code
                // only updates the display and leaves ocfmcpara untouched.
                if (this.ValueChangeFlag == "ProhibitChanges")
                {
                    return;
                }
                // float.TryParse without a culture argument uses the current culture, so the
                // decimal separator the user must type depends on the system settings.
                if (!float.TryParse(this.textBox8002.Text, out blindSpots))
                {
                    blindSpots = 0f;
                }
                this.ocfmcpara.BlindSpots = blindSpots;
            }
        }
        /// <summary>
        /// Stores the far threshold as an unsigned integer limited to 0..255. Negative text such as
        /// "-5" fails uint.TryParse and becomes 0 rather than being rejected.
        /// </summary>
        private void textBox8003_TextChanged(object sender, EventArgs e)
        {
            uint sensorFarThreshold;
            if (string.IsNullOrEmpty(this.textBox8003.Text))
            {
            }
            else
            {
                if (this.ValueChangeFlag == "ProhibitChanges")
                {
                    return;
                }
                if (!uint.TryParse(this.textBox8003.Text, out sensorFarThreshold))
                {
                    sensorFarThreshold = 0;
                }
                // Example: "300" is capped to 255 and the box is rewritten. That assignment raises
                // TextChanged again. The nested run sees 255, sets the colour to black and stores
                // 255. The outer run then sets the colour to red, so red is what remains.
                if (sensorFarThreshold > 0xff)
                {
                    sensorFarThreshold = 0xff;
                    this.textBox8003.Text = sensorFarThreshold.ToString();
                    this.textBox8003.ForeColor = Color.Red;
                }
                else
                {
                    // Any in-range value, including the zero stored for unparsable text, resets
                    // the colour to black.
                    this.textBox8003.ForeColor = Color.Black;
                }
                this.ocfmcpara.sensorFarThreshold = sensorFarThreshold;
            }
        }
        /// <summary>
        /// Works like the far threshold but caps at 250. For example, "251" becomes 250, the box
        /// shows "250" and stays red for the same re-entry reason.
        /// </summary>
        private void textBox8004_TextChanged(object sender, EventArgs e)
        {
            uint sensorNearThreshold;
            if (string.IsNullOrEmpty(this.textBox8004.Text))
            {
            }
            else
            {
                if (this.ValueChangeFlag == "ProhibitChanges")
                {
                    return;
                }
                if (!uint.TryParse(this.textBox8004.Text, out sensorNearThreshold))
                {
                    sensorNearThreshold = 0;
                }
                if (sensorNearThreshold > 250)
                {
                    sensorNearThreshold = 250;
                    this.textBox8004.Text = sensorNearThreshold.ToString();
                    this.textBox8004.ForeColor = Color.Red;
                }
                else
                {
                    this.textBox8004.ForeColor = Color.Black;
                }
                this.ocfmcpara.sensorNearThreshold = sensorNearThreshold;
            }
        }
        /// <summary>
        /// Stores the maximum measuring range with no clamp, so negative or very large values reach
        /// ocfmcpara as typed.
        /// </summary>
        private void textBox8005_TextChanged(object sender, EventArgs e)
        {
            float measureMaxScope;
            if (string.IsNullOrEmpty(this.textBox8005.Text))
            {
            }
            else
            {
                if (this.ValueChangeFlag == "ProhibitChanges")
                {
                    return;
                }
                if (!float.TryParse(this.textBox8005.Text, out measureMaxScope))
                {
                    measureMaxScope = 0f;
                }
                this.ocfmcpara.MeasureMaxScope = measureMaxScope;
            }
        }
        /// <summary>
        /// Stores the zero-correction value as typed. Negative values are accepted because no range
        /// check is made.
        /// </summary>
        private void textBox8006_TextChanged(object sender, EventArgs e)
        {
            float sensorFixZero;
            if (string.IsNullOrEmpty(this.textBox8006.Text))
            {
            }
            else
            {
                if (this.ValueChangeFlag == "ProhibitChanges")
                {
                    return;
                }
                if (!float.TryParse(this.textBox8006.Text, out sensorFixZero))
                {
                    sensorFixZero = 0f;
                }
                this.ocfmcpara.sensorFixZero = sensorFixZero;
            }
        }
        /// <summary>
        /// Caps the correction coefficient at 1.5 but only marks low values. For example, "0.3" is
        /// stored as 0.3 with red text, and "abc" stores 0 and also shows red.
        /// </summary>
        private void textBox8007_TextChanged(object sender, EventArgs e)
        {
            float sensorFixCoef;
            if (string.IsNullOrEmpty(this.textBox8007.Text))
            {
            }
            else
            {
                if (this.ValueChangeFlag == "ProhibitChanges")
                {
                    return;
                }
                if (!float.TryParse(this.textBox8007.Text, out sensorFixCoef))
                {
                    sensorFixCoef = 0f;
                }
                // Example: "2" is replaced by "1.5". The nested TextChanged run finds 1.5 in range
                // and turns the box black. The outer run then also finds 1.5 in range, so a
                // clamped coefficient ends up black, unlike the threshold boxes.
                if (sensorFixCoef > 1.5)
                {
                    sensorFixCoef = 1.5f;
                    this.textBox8007.Text = sensorFixCoef.ToString();
                }
                if ((sensorFixCoef < 0.5) || (sensorFixCoef > 1.5))
                {
                    this.textBox8007.ForeColor = Color.Red;
                }
                else
                {
                    this.textBox8007.ForeColor = Color.Black;
                }
                this.ocfmcpara.sensorFixCoef = sensorFixCoef;
            }
        }
        /// <summary>
        /// Stores the 4 mA calibration value. Unlike most handlers here it has no ValueChangeFlag
        /// check, so any non-empty text, including text set by code, is written to ocfmcpara.
        /// </summary>
        private void textBox7104_TextChanged(object sender, EventArgs e)
        {
            float current4maCalValue;
            if (this.textBox7104.Text == "") return;
            if (!float.TryParse(this.textBox7104.Text, out current4maCalValue))
            {
                current4maCalValue = 0f;
            }
            this.ocfmcpara.current4maCalValue = current4maCalValue;
        }
        /// <summary>
        /// Stores the 20 mA calibration value with the same rule as the 4 mA box: no
        /// ValueChangeFlag check, and unparsable text stores 0.
        /// </summary>
        private void textBox7102_TextChanged(object sender, EventArgs e)
        {
            float current20maCalValue;
            if (this.textBox7102.Text == "") return;
            if (!float.TryParse(this.textBox7102.Text, out current20maCalValue))
            {
                current20maCalValue = 0f;
            }
            this.ocfmcpara.current20maCalValue = current20maCalValue;
        }
        /// <summary>
        /// Stores alarm 1's close value. The alarm boxes use the xy02/xy03/xy04 naming for close,
        /// break and add-out values, and each follows the shared empty/flag/zero-on-failure rule
        /// without range checks.
        /// </summary>
        private void textBox4102_TextChanged(object sender, EventArgs e)
        {
            float alarm1CloseValue;
            if (string.IsNullOrEmpty(this.textBox4102.Text))
            {
            }
            else
            {
                if (this.ValueChangeFlag == "ProhibitChanges")
                {
                    return;
                }
                if (!float.TryParse(this.textBox4102.Text, out alarm1CloseValue))
                {
                    alarm1CloseValue = 0f;
                }
                this.ocfmcpara.alarm1CloseValue = alarm1CloseValue;
            }
        }
        /// <summary>
        /// Stores alarm 1's break value. Nothing here checks it against the close value, so the two
        /// may be entered in either order or be equal.
        /// </summary>
        private void textBox4103_TextChanged(object sender, EventArgs e)
        {
            float alarm1BreakValue;
            if (string.IsNullOrEmpty(this.textBox4103.Text))
            {
            }
            else
            {
                if (this.ValueChangeFlag == "ProhibitChanges")
                {
                    return;
                }
                if (!float.TryParse(this.textBox4103.Text, out alarm1BreakValue))
                {
                    alarm1BreakValue = 0f;
                }
                this.ocfmcpara.alarm1BreakValue = alarm1BreakValue;
            }
        }
        /// <summary>
        /// Stores alarm 1's add-out set value as typed, with 0 stored for unparsable text.
        /// </summary>
        private void textBox4104_TextChanged(object sender, EventArgs e)
        {
            float alarm1AddOutSetValue;
            if (string.IsNullOrEmpty(this.textBox4104.Text))
            {
            }
            else
            {
                if (this.ValueChangeFlag == "ProhibitChanges")
                {
                    return;
                }
                if (!float.TryParse(this.textBox4104.Text, out alarm1AddOutSetValue))
                {
                    alarm1AddOutSetValue = 0f;
                }
                this.ocfmcpara.alarm1AddOutSetValue = alarm1AddOutSetValue;
            }
        }
        /// <summary>
        /// Alarm 2 close value, handled exactly like alarm 1's.
        /// </summary>
        private void textBox4202_TextChanged(object sender, EventArgs e)
        {
            float alarm2CloseValue;
            if (string.IsNullOrEmpty(this.textBox4202.Text))
            {
            }
            else
            {
                if (this.ValueChangeFlag == "ProhibitChanges")
                {
                    return;
                }
                if (!float.TryParse(this.textBox4202.Text, out alarm2CloseValue))
                {
                    alarm2CloseValue = 0f;
                }
                this.ocfmcpara.alarm2CloseValue = alarm2CloseValue;
            }
        }
        /// <summary>
        /// Alarm 2 break value. As with alarm 1, it is not compared with the close value.
        /// </summary>
        private void textBox4203_TextChanged(object sender, EventArgs e)
        {
            float alarm2BreakValue;
            if (string.IsNullOrEmpty(this.textBox4203.Text))
            {
            }
            else
            {
                if (this.ValueChangeFlag == "ProhibitChanges")
                {
                    return;
                }
                if (!float.TryParse(this.textBox4203.Text, out alarm2BreakValue))
                {
                    alarm2BreakValue = 0f;
                }
                this.ocfmcpara.alarm2BreakValue = alarm2BreakValue;
            }
        }
        /// <summary>
        /// Alarm 2 add-out set value, stored without limits.
        /// </summary>
        private void textBox4204_TextChanged(object sender, EventArgs e)
        {
            float alarm2AddOutSetValue;
            if (string.IsNullOrEmpty(this.textBox4204.Text))
            {
            }
            else
            {
                if (this.ValueChangeFlag == "ProhibitChanges")
                {
                    return;
                }
                if (!float.TryParse(this.textBox4204.Text, out alarm2AddOutSetValue))
                {
                    alarm2AddOutSetValue = 0f;
                }
                this.ocfmcpara.alarm2AddOutSetValue = alarm2AddOutSetValue;
            }
        }
        /// <summary>
        /// Alarm 3 close value, following the same pattern.
        /// </summary>
        private void textBox4302_TextChanged(object sender, EventArgs e)
        {
            float alarm3CloseValue;
            if (string.IsNullOrEmpty(this.textBox4302.Text))
            {
            }
            else
            {
                if (this.ValueChangeFlag == "ProhibitChanges")
                {
                    return;
                }
                if (!float.TryParse(this.textBox4302.Text, out alarm3CloseValue))
                {
                    alarm3CloseValue = 0f;
                }
                this.ocfmcpara.alarm3CloseValue = alarm3CloseValue;
            }
        }
        /// <summary>
        /// Alarm 3 break value, stored independently of the close value.
        /// </summary>
        private void textBox4303_TextChanged(object sender, EventArgs e)
        {
            float alarm3BreakValue;
            if (string.IsNullOrEmpty(this.textBox4303.Text))
            {
            }
            else
            {
                if (this.ValueChangeFlag == "ProhibitChanges")
                {
                    return;
                }
                if (!float.TryParse(this.textBox4303.Text, out alarm3BreakValue))
                {
                    alarm3BreakValue = 0f;
                }
                this.ocfmcpara.alarm3BreakValue = alarm3BreakValue;
            }
        }
        /// <summary>
        /// Alarm 3 add-out set value, stored without limits.
        /// </summary>
        private void textBox4304_TextChanged(object sender, EventArgs e)
        {
            float alarm3AddOutSetValue;
            if (string.IsNullOrEmpty(this.textBox4304.Text))
            {
            }
            else
            {
                if (this.ValueChangeFlag == "ProhibitChanges")
                {
                    return;
                }
                if (!float.TryParse(this.textBox4304.Text, out alarm3AddOutSetValue))
                {
                    alarm3AddOutSetValue = 0f;
                }
                this.ocfmcpara.alarm3AddOutSetValue = alarm3AddOutSetValue;
            }
        }
        /// <summary>
        /// Alarm 4 close value, following the same pattern.
        /// </summary>
        private void textBox4402_TextChanged(object sender, EventArgs e)
        {
            float alarm4CloseValue;
            if (string.IsNullOrEmpty(this.textBox4402.Text))
            {
            }
            else
            {
                if (this.ValueChangeFlag == "ProhibitChanges")
                {
                    return;
                }
                if (!float.TryParse(this.textBox4402.Text, out alarm4CloseValue))
                {
                    alarm4CloseValue = 0f;
                }
                this.ocfmcpara.alarm4CloseValue = alarm4CloseValue;
            }
        }
        /// <summary>
        /// Alarm 4 break value, stored independently of the close value.
        /// </summary>
        private void textBox4403_TextChanged(object sender, EventArgs e)
        {
            float alarm4BreakValue;
            if (string.IsNullOrEmpty(this.textBox4403.Text))
            {
            }
            else
            {
                if (this.ValueChangeFlag == "ProhibitChanges")
                {
                    return;
                }
                if (!float.TryParse(this.textBox4403.Text, out alarm4BreakValue))
                {
                    alarm4BreakValue = 0f;
                }
                this.ocfmcpara.alarm4BreakValue = alarm4BreakValue;
            }
        }
        /// <summary>
        /// Alarm 4 add-out set value. This is the last of the twelve alarm handlers in this file.
        /// </summary>
        private void textBox4404_TextChanged(object sender, EventArgs e)
        {
            float alarm4AddOutSetValue;
            if (string.IsNullOrEmpty(this.textBox4404.Text))
            {
            }
            else
            {
                if (this.ValueChangeFlag == "ProhibitChanges")
                {
                    return;
                }
                if (!float.TryParse(this.textBox4404.Text, out alarm4AddOutSetValue))
                {
                    alarm4AddOutSetValue = 0f;
                }
                this.ocfmcpara.alarm4AddOutSetValue = alarm4AddOutSetValue;
            }
        }
        /// <summary>
        /// KeyUp fires after the key is released. KeyValue for Enter is compared with the
        /// Keys.Enter code, so the double-click handler runs once per Enter press, with null
        /// arguments.
        /// </summary>
        private void textBox8003_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                this.textBox8003_DoubleClick(null, null);
            }
        }
        /// <summary>
        /// Same Enter-to-double-click mapping. This box has no TextChanged handler here, so its
        /// text reaches the instrument only through whatever the double-click handler does.
        /// </summary>
        private void textBox11_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                this.textBox11_DoubleClick(null, null);
            }
        }
        private void textBox20_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                this.textBox20_DoubleClick(null, null);
            }
        }
        private void textBox21_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                this.textBox21_DoubleClick(null, null);
            }
        }
        /// <summary>
        /// Enter on the 6002 box runs its double-click handler with null arguments.
        /// </summary>
        private void textBox6002_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                this.textBox6002_DoubleClick(null, null);
            }
        }
        private void textBox30_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                this.textBox30_DoubleClick(null, null);
            }
        }
        private void textBox29_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                this.textBox29_DoubleClick(null, null);
            }
        }
        private void textBox23_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                this.textBox23_DoubleClick(null, null);
            }
        }
        private void textBox24_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                this.textBox24_DoubleClick(null, null);
            }
        }
        /// <summary>
        /// Enter on the 4 mA calibration box runs its double-click handler. The TextChanged handler
        /// above has already stored the value by then.
        /// </summary>
        private void textBox7104_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                this.textBox7104_DoubleClick(null, null);
            }
        }
        private void textBox7102_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                this.textBox7102_DoubleClick(null, null);
            }
        }
        private void textBox27_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                this.textBox27_DoubleClick(null, null);
            }
        }
        private void textBox28_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                this.textBox28_DoubleClick(null, null);
            }
        }
        /// <summary>
        /// Enter on the alarm boxes runs the matching double-click handler. The xy04 add-out boxes
        /// have no KeyUp handler in this file.
        /// </summary>
        private void textBox4102_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                this.textBox4102_DoubleClick(null, null);
            }
        }
        private void textBox4103_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                this.textBox4103_DoubleClick(null, null);
            }
        }
        private void textBox4202_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                this.textBox4202_DoubleClick(null, null);
            }
        }
        private void textBox4203_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                this.textBox4203_DoubleClick(null, null);
            }
        }
        private void textBox4302_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                this.textBox4302_DoubleClick(null, null);
            }
        }
        private void textBox4303_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                this.textBox4303_DoubleClick(null, null);
            }
        }
        private void textBox4402_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                this.textBox4402_DoubleClick(null, null);
            }
        }
        private void textBox4403_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                this.textBox4403_DoubleClick(null, null);
            }
        }
        /// <summary>
        /// Starts a clock synchronisation with the computer's time. If ComPortCheckFun returns 1
        /// the click does nothing; otherwise the status label is set in the chosen language and the
        /// request is queued.
        /// </summary>
        private void button5012_Click(object sender, EventArgs e)
        {
            if (1 == this.ComPortCheckFun()) return;
            this.All_Button_DisEnable_Fun();
            // The new font goes on button26, not on the button that was clicked.
            this.button26.Font = new Font("微软雅黑", 18f, FontStyle.Regular);
            if (this.ChineseEnglishFlag == "english")
            {
                this.label31.Text = "Calibrating the instrument with computer time...";
            }
            else
            {
                this.label31.Text = "正在用计算机时间校准仪表...";
            }
            this.label31.ForeColor = Color.Blue;
            // The clock sync is not sent here; setting PrioritySendFlag and MainStepBuff queues
            // step 505 for the send loop to run next.
            this.PrioritySendFlag = "need";
            this.MainStepBuff = 505;
            // Runs after the step is queued, so the queued step is set even if this call fails.
            this.ParaBackColorSettingWhiteFun();
        }
        /// <summary>
        /// Asks for confirmation and then queues a write of factory communication settings. The
        /// dialog text is built first, and it stays empty if ChineseEnglishFlag is neither
        /// "chinese" nor "english".
        /// </summary>
        private void button37_Click(object sender, EventArgs e)
        {
            string message = "";
            string caption = "";
            switch (this.ChineseEnglishFlag)
            {
                case "chinese":
                    message = "通讯设置 数据恢复出厂设置？";
                    caption = "数据写入";
                    break;

                case "english":
                    message = "Restore communication settings data to factory settings";
                    caption = "Data writing";
                    break;
            }
            // The port check comes before the dialog, so with no usable connection the user is
            // never asked.
            if (1 == this.ComPortCheckFun()) return;
            if (DialogResult.Yes == MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.None))
            {
                // Setting the address box to "1" raises its TextChanged handler, which puts 1 into
                // add_buff unless ValueChangeFlag is "ProhibitChanges".
                this.textBox5010.Text = "1";
                // Factory communication settings are applied by choosing fixed list positions
                // (item 3 and item 0), so reordering the combo items changes what is written.
                // Items[3] throws if that list has fewer than four entries.
                // The language first: the float-order list stores its choice only while a language shows.
                this.comboBox5001.Text = this.comboBox5001.Items[0].ToString();
                // Each assignment selects the item by its text. If two items share the same text,
                // the first match is the one selected.
                this.comboBox5011.Text = this.comboBox5011.Items[3].ToString();
                this.comboBox5012.Text = this.comboBox5012.Items[0].ToString();
                this.comboBox5015.Text = this.comboBox5015.Items[0].ToString();
                this.All_Button_DisEnable_Fun();
                this.button16.Font = new Font("微软雅黑", 18f, FontStyle.Regular);
                // SerialReadFlag, the permission flag and ReadWriteFlag are set together, so the
                // write is ready to go once this handler returns.
                this.SerialReadFlag = "start";
                // An existing "writeParaEnable_ok" state is kept; any other state becomes
                // "writeParaEnable".
                if (this.ParaPermissionFlag != "writeParaEnable_ok")
                {
                    this.ParaPermissionFlag = "writeParaEnable";
                }
                // ReadWriteFlag 510 selects the communication-parameter write, and the fail
                // counter is reset so retries start from zero for this request.
                this.ReadWriteFlag = 510;
                this.SendRevFailCount = 0;
                if (this.ChineseEnglishFlag == "english")
                {
                    this.label31.Text = "Writing communication parameters to the instrument...";
                }
                else
                {
                    this.label31.Text = "正在向仪表 写入通讯参数...";
                }
                this.label31.ForeColor = Color.Blue;
                this.ParaBackColorSettingWhiteFun();
            }
        }
        /// <summary>
        /// Reads comboBox5002's index, whichever control raised the event. With nothing selected,
        /// SelectedIndex is -1, and the unchecked cast stores 4294967295.
        /// </summary>
        private void comboBox14_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.ocfmcpara.unit = (uint)this.comboBox5002.SelectedIndex;
        }
        /// <summary>
        /// SelectionChangeCommitted fires only for user choices, so selecting an item from code
        /// does not update ocfmcpara.tempType.
        /// </summary>
        private void comboBox15_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.ocfmcpara.tempType = (uint)this.comboBox5003.SelectedIndex;
        }
        /// <summary>
        /// Stores comboBox6210's position as the media property code, so the code depends on the
        /// order of the list items.
        /// </summary>
        private void comboBox23_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.ocfmcpara.mediaProperties = (uint)this.comboBox6210.SelectedIndex;
        }
        /// <summary>
        /// Stores comboBox6201's position as the tank shape code, with the same dependence on item
        /// order.
        /// </summary>
        private void comboBox24_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.ocfmcpara.tankShape = (uint)this.comboBox6201.SelectedIndex;
        }
        /// <summary>
        /// Stores comboBox6202's position as the process condition code.
        /// </summary>
        private void comboBox25_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.ocfmcpara.processConditions = (uint)this.comboBox6202.SelectedIndex;
        }
        /// <summary>
        /// Stores comboBox5009's position, not a time value, in IntervalTime.
        /// </summary>
        private void comboBox26_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.ocfmcpara.IntervalTime = (uint)this.comboBox5009.SelectedIndex;
        }
        /// <summary>
        /// Ignores which item was chosen. Any committed selection queues request 123 with ComState
        /// set to COM_NORMAL, resets the fail counter and shows the reset message.
        /// </summary>
        private void comboBox27_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (1 == this.ComPortCheckFun()) return;
            this.ReadWriteFlag = 123;
            this.ComState = COM_NORMAL;
            this.All_Button_DisEnable_Fun();
            if (this.ParaPermissionFlag != "writeParaEnable_ok")
            {
                this.ParaPermissionFlag = "writeParaEnable";
            }
            this.SendRevFailCount = 0;
            if (this.ChineseEnglishFlag == "english")
            {
                this.label31.Text = "Modifying data record reset ...";
            }
            else
            {
                this.label31.Text = "正在修改数据记录清零...";
            }
            this.label31.ForeColor = Color.Blue;
        }
        /// <summary>
        /// Sends the 4-byte alarm-record status request: address, 0x20 and the CRC of those two
        /// bytes. In serial mode Send_TOT_Timer is enabled even when the port is closed and nothing
        /// was written.
        /// </summary>
        private void Send_Read_Alarm_Record_State_Fun()
        {
            LcrcCheck check = new LcrcCheck();
            byte[] crc = new byte[2];
            // The cast keeps only the low eight bits of the address.
            this.Com1DataSendBufferArr[0] = (byte)this.address;
            this.Com1DataSendBufferArr[1] = 0x20;
            crc = check.CalculateCrc16(this.Com1DataSendBufferArr, 2);
            this.Com1DataSendBufferArr[2] = crc[0];
            this.Com1DataSendBufferArr[3] = crc[1];
            this.SendLength = 4;
            // For any NetComSelFlag other than "com" or "net", the frame is built but nothing is
            // sent and no timer starts.
            switch (this.NetComSelFlag)
            {
                case "com":
                    if (this.serialPort1.IsOpen)
                    {
                        this.serialPort1.Write(this.Com1DataSendBufferArr, 0, this.SendLength);
                    }
                    Send_TOT_Timer.Enabled = true;
                    break;

                case "net":
                    this.tcpClient.Send(this.Com1DataSendBufferArr, this.SendLength, SocketFlags.None);
                    NetWorkProTimer.Enabled = true;
                    break;
            }
        }
        /// <summary>
        /// Builds the alarm-record data request. "startRead" sends 0x21 with the start and stop
        /// record numbers, "againRead" sends 0x22 and "nextRead" sends 0x23. Any other type leaves
        /// byte 1 and SendLength as the previous send left them.
        /// </summary>
        private void Send_Read_Alarm_Record_Data_Fun(string type)
        {
            LcrcCheck check = new LcrcCheck();
            byte[] crc = new byte[2];
            this.Com1DataSendBufferArr[0] = (byte)this.address;
            switch (type)
            {
                case "startRead":
                    this.Com1DataSendBufferArr[1] = 0x21;
                    this.Com1DataSendBufferArr[2] = this.AlarmRecordStartNumber;
                    this.Com1DataSendBufferArr[3] = this.AlarmRecordStopNumber;
                    this.SendLength = 4;
                    break;

                case "againRead":
                    this.Com1DataSendBufferArr[1] = 0x22;
                    this.SendLength = 2;
                    break;

                case "nextRead":
                    this.Com1DataSendBufferArr[1] = 0x23;
                    this.SendLength = 2;
                    break;
            }
            // The CRC covers only the bytes already placed and is appended after them. Example:
            // "startRead" fills bytes 0..3, puts the CRC in bytes 4 and 5, and sends 6 bytes; the
            // repeat and next requests send 4.
            crc = check.CalculateCrc16(this.Com1DataSendBufferArr, this.SendLength);
            this.Com1DataSendBufferArr[this.SendLength] = crc[0];
            this.Com1DataSendBufferArr[this.SendLength + 1] = crc[1];
            this.SendLength += 2;
            switch (this.NetComSelFlag)
            {
                case "com":
                    if (this.serialPort1.IsOpen)
                    {
                        this.serialPort1.Write(this.Com1DataSendBufferArr, 0, this.SendLength);
                        // Here the timer starts only when the port was open and the write was
                        // made, unlike the status request above.
                        Send_TOT_Timer.Enabled = true;
                    }
                    break;

                case "net":
                    this.tcpClient.Send(this.Com1DataSendBufferArr, this.SendLength, SocketFlags.None);
                    NetWorkProTimer.Enabled = true;
                    break;
            }
        }
        /// <summary>
        /// Signal-record status request: address, 0x30 and the CRC, 4 bytes in total, sent and
        /// timed the same way as the alarm status request.
        /// </summary>
        private void Send_Read_Signal_Record_State_Fun()
        {
            LcrcCheck check = new LcrcCheck();
            byte[] crc = new byte[2];
            this.Com1DataSendBufferArr[0] = (byte)this.address;
            this.Com1DataSendBufferArr[1] = 0x30;
            crc = check.CalculateCrc16(this.Com1DataSendBufferArr, 2);
            this.Com1DataSendBufferArr[2] = crc[0];
            this.Com1DataSendBufferArr[3] = crc[1];
            this.SendLength = 4;
            switch (this.NetComSelFlag)
            {
                case "com":
                    if (this.serialPort1.IsOpen)
                    {
                        this.serialPort1.Write(this.Com1DataSendBufferArr, 0, this.SendLength);
                    }
                    Send_TOT_Timer.Enabled = true;
                    break;

                case "net":
                    this.tcpClient.Send(this.Com1DataSendBufferArr, this.SendLength, SocketFlags.None);
                    NetWorkProTimer.Enabled = true;
                    break;
            }
        }
        /// <summary>
        /// Builds the signal-record data request. "startRead" carries two 4-byte timestamps taken
        /// from SignalRecord's start and stop query times, and the two short types carry only the
        /// command byte.
        /// </summary>
        private void Send_Read_Signal_Record_Data_Fun(string type)
        {
            byte[] stampBytes = new byte[4];
            byte[] crc = new byte[2];
            TimeConversion conversion = new TimeConversion();
            LcrcCheck check = new LcrcCheck();
            this.Com1DataSendBufferArr[0] = (byte)this.address;
            switch (type)
            {
                case "startRead":
                    this.Com1DataSendBufferArr[1] = 0x31;
                    stampBytes = conversion.ConverTimeToTimestampbyteArrFun(this.SignalRecord.startStampQuery, 0);
                    // Only the first four bytes returned by the conversion are copied. The start
                    // time goes into bytes 2..5 and the stop time into bytes 6..9.
                    for (int i = 0; i < 4; i++)
                    {
                        this.Com1DataSendBufferArr[2 + i] = stampBytes[i];
                    }
                    stampBytes = conversion.ConverTimeToTimestampbyteArrFun(this.SignalRecord.stopStampQuery, 0);
                    for (int i = 0; i < 4; i++)
                    {
                        this.Com1DataSendBufferArr[6 + i] = stampBytes[i];
                    }
                    this.SendLength = 10;
                    break;

                case "againRead":
                    this.Com1DataSendBufferArr[1] = 0x32;
                    this.SendLength = 2;
                    break;

                case "nextRead":
                    this.Com1DataSendBufferArr[1] = 0x33;
                    this.SendLength = 2;
                    break;
            }
            // Example: "startRead" has 10 bytes of payload, the CRC goes into bytes 10 and 11, and
            // 12 bytes are sent; "againRead" and "nextRead" send 4.
            crc = check.CalculateCrc16(this.Com1DataSendBufferArr, this.SendLength);
            this.Com1DataSendBufferArr[this.SendLength] = crc[0];
            this.Com1DataSendBufferArr[this.SendLength + 1] = crc[1];
            this.SendLength += 2;
            switch (this.NetComSelFlag)
            {
                case "com":
                    if (this.serialPort1.IsOpen)
                    {
                        this.serialPort1.Write(this.Com1DataSendBufferArr, 0, this.SendLength);
                        Send_TOT_Timer.Enabled = true;
                    }
                    break;

                case "net":
                    this.tcpClient.Send(this.Com1DataSendBufferArr, this.SendLength, SocketFlags.None);
                    NetWorkProTimer.Enabled = true;
                    break;
            }
        }
        /// <summary>
        /// Traffic signal record status request: address, 0x40 and the CRC, 4 bytes in total.
        /// </summary>
        private void Send_Read_Traffic_Signal_Record_State_Fun()
        {
            LcrcCheck check = new LcrcCheck();
            byte[] crc = new byte[2];
            this.Com1DataSendBufferArr[0] = (byte)this.address;
            this.Com1DataSendBufferArr[1] = 0x40;
            crc = check.CalculateCrc16(this.Com1DataSendBufferArr, 2);
            this.Com1DataSendBufferArr[2] = crc[0];
            this.Com1DataSendBufferArr[3] = crc[1];
            this.SendLength = 4;
            switch (this.NetComSelFlag)
            {
                case "com":
                    if (this.serialPort1.IsOpen)
                    {
                        this.serialPort1.Write(this.Com1DataSendBufferArr, 0, this.SendLength);
                    }
                    Send_TOT_Timer.Enabled = true;
                    break;

                case "net":
                    this.tcpClient.Send(this.Com1DataSendBufferArr, this.SendLength, SocketFlags.None);
                    NetWorkProTimer.Enabled = true;
                    break;
            }
        }
        /// <summary>
        /// Same layout as the signal-record request, but it uses commands 0x41..0x43 and the query
        /// times in TrafficRecord.
        /// </summary>
        private void Send_Read_Traffic_Signal_Record_Data_Fun(string type)
        {
            byte[] stampBytes = new byte[4];
            byte[] crc = new byte[2];
            TimeConversion conversion = new TimeConversion();
            LcrcCheck check = new LcrcCheck();
            this.Com1DataSendBufferArr[0] = (byte)this.address;
            switch (type)
            {
                case "startRead":
                    this.Com1DataSendBufferArr[1] = 0x41;
                    stampBytes = conversion.ConverTimeToTimestampbyteArrFun(this.TrafficRecord.startStampQuery, 0);
                    for (int i = 0; i < 4; i++)
                    {
                        this.Com1DataSendBufferArr[2 + i] = stampBytes[i];
                    }
                    stampBytes = conversion.ConverTimeToTimestampbyteArrFun(this.TrafficRecord.stopStampQuery, 0);
                    for (int i = 0; i < 4; i++)
                    {
                        this.Com1DataSendBufferArr[6 + i] = stampBytes[i];
                    }
                    this.SendLength = 10;
                    break;

                case "againRead":
                    this.Com1DataSendBufferArr[1] = 0x42;
                    this.SendLength = 2;
                    break;

                case "nextRead":
                    this.Com1DataSendBufferArr[1] = 0x43;
                    this.SendLength = 2;
                    break;
            }
            // The CRC is placed right after the payload, so SendLength must already hold the
            // payload length; for "startRead" that gives 12 bytes on the wire.
            crc = check.CalculateCrc16(this.Com1DataSendBufferArr, this.SendLength);
            this.Com1DataSendBufferArr[this.SendLength] = crc[0];
            this.Com1DataSendBufferArr[this.SendLength + 1] = crc[1];
            this.SendLength += 2;
            switch (this.NetComSelFlag)
            {
                case "com":
                    if (this.serialPort1.IsOpen)
                    {
                        this.serialPort1.Write(this.Com1DataSendBufferArr, 0, this.SendLength);
                        Send_TOT_Timer.Enabled = true;
                    }
                    break;

                case "net":
                    this.tcpClient.Send(this.Com1DataSendBufferArr, this.SendLength, SocketFlags.None);
                    NetWorkProTimer.Enabled = true;
                    break;
            }
        }
        /// <summary>
        /// Repaints groupBox1 while the form is being moved, but only while its left edge is to the
        /// right of the screen origin.
        /// </summary>
        private void 超声波明渠流量计数据采集_Move(object sender, EventArgs e)
        {
            Point mousePosition = Control.MousePosition;
            if (this.Left > 0)
            {
                this.groupBox1.Refresh();
            }
        }
        /// <summary>
        /// Stores the address box as a ushort in add_buff rather than in address. Text outside
        /// 0..65535, such as "70000" or "-1", fails to parse and stores 0.
        /// </summary>
        private void textBox5010_TextChanged(object sender, EventArgs e)
        {
            ushort newAddress;
            if (string.IsNullOrEmpty(this.textBox5010.Text))
            {
            }
            else
            {
                if (this.ValueChangeFlag == "ProhibitChanges")
                {
                    return;
                }
                if (!ushort.TryParse(this.textBox5010.Text, out newAddress))
                {
                    newAddress = 0;
                }
                this.add_buff = newAddress;
            }
        }
        /// <summary>
        /// Stores the low end of the current output as typed, with 0 for unparsable text. It is not
        /// checked against the high end.
        /// </summary>
        private void textBox5007_TextChanged(object sender, EventArgs e)
        {
            float currentOutputLowEnd;
            if (string.IsNullOrEmpty(this.textBox5007.Text))
            {
            }
            else
            {
                if (this.ValueChangeFlag == "ProhibitChanges")
                {
                    return;
                }
                if (!float.TryParse(this.textBox5007.Text, out currentOutputLowEnd))
                {
                    currentOutputLowEnd = 0f;
                }
                this.ocfmcpara.currentOutputLowEnd = currentOutputLowEnd;
            }
        }
        /// <summary>
        /// Stores the high end of the current output. A value below the low end is accepted.
        /// </summary>
        private void textBox5008_TextChanged(object sender, EventArgs e)
        {
            float currentOutputHighEnd;
            if (string.IsNullOrEmpty(this.textBox5008.Text))
            {
            }
            else
            {
                if (this.ValueChangeFlag == "ProhibitChanges")
                {
                    return;
                }
                if (!float.TryParse(this.textBox5008.Text, out currentOutputHighEnd))
                {
                    currentOutputHighEnd = 0f;
                }
                this.ocfmcpara.currentOutputHighEnd = currentOutputHighEnd;
            }
        }
        /// <summary>
        /// Enter on the address box runs its double-click handler with null arguments.
        /// </summary>
        private void textBox5010_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                this.textBox5010_DoubleClick(null, null);
            }
        }
        /// <summary>
        /// Filters keystrokes into the address box so that the text stays parseable as a number.
        /// Setting KeyChar to '\0' makes the box drop the key.
        /// </summary>
        private void textBox5010_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ' ') e.KeyChar = '\0';
            // A digit or '-' typed over any selection clears the whole box before the key is
            // applied, so typing over a partial selection replaces all of the text, not just the
            // selected part; other keys leave the text to the box.
            if (this.textBox5010.SelectedText != "" && (e.KeyChar == '-' || (e.KeyChar >= '0' && e.KeyChar <= '9'))) this.textBox5010.Text = "";
            // A leading '-' on an empty box is accepted straight away, because "-" alone would
            // fail the parse check below.
            if (e.KeyChar == '-' && ((TextBox)sender).Text.Length == 0) return;
            // MaxLength不包含“.”号
            if (!(((TextBox)sender).Text.IndexOf(".") == -1)) this.textBox5010.MaxLength++;
            // Control characters such as Backspace (code 8) are not above ' ', so they skip these
            // checks and always reach the box.
            if (e.KeyChar > ' ')
            {
                // The check uses the text length, not the caret position, so after "1.234" even a
                // digit typed before the '.' is blocked.
                int pos = ((TextBox)sender).Text.IndexOf(".");
                int len = ((TextBox)sender).Text.Length;
                // Blocks any further character once three digits follow the '.'.
                if (!(pos == -1) & (len - pos) > 3) e.KeyChar = '\0';
                try
                {
                    // The key is tested as if appended at the end. For example, "1.5" plus '.'
                    // gives "1.5.", which fails to parse, so the key is dropped.
                    double.Parse(((TextBox)sender).Text + e.KeyChar);
                }
                catch
                {
                    e.KeyChar = '\0';
                }
            }
        }
        /// <summary>
        /// Same keystroke filter as the address box, applied to the low-end current output box.
        /// </summary>
        private void textBox5007_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ' ') e.KeyChar = '\0';
            // A digit or '-' typed over any selection clears the whole box before the key is
            // applied, so typing over a partial selection replaces all of the text, not just the
            // selected part; other keys leave the text to the box.
            if (this.textBox5007.SelectedText != "" && (e.KeyChar == '-' || (e.KeyChar >= '0' && e.KeyChar <= '9'))) this.textBox5007.Text = "";
            // A '-' typed into an empty box passes without the parse test, which would reject "-"
            // alone.
            if (e.KeyChar == '-' && ((TextBox)sender).Text.Length == 0) return;
            // MaxLength不包含“.”号
            if (!(((TextBox)sender).Text.IndexOf(".") == -1)) this.textBox5007.MaxLength++;
            // Backspace and other control keys skip the decimal and parse checks and are always
            // allowed.
            if (e.KeyChar > ' ')
            {
                int pos = ((TextBox)sender).Text.IndexOf(".");
                int len = ((TextBox)sender).Text.Length;
                // Blocks any further character once three digits follow the '.'.
                if (!(pos == -1) & (len - pos) > 3) e.KeyChar = '\0';
                try
                {
                    // The whole text plus the new key must parse as a double in the current
                    // culture. For example, "12" plus 'a' fails and the key is dropped.
                    double.Parse(((TextBox)sender).Text + e.KeyChar);
                }
                catch
                {
                    e.KeyChar = '\0';
                }
            }
        }
    }
}

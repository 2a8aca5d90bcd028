/*
 * Handles the instrument-settings part of the form: buttons that queue a factory reset, data
 * clearing, a full parameter read or a change of communication settings, plus key filters and
 * change handlers for the numeric parameter boxes and the alarm combo boxes. The buttons do no
 * serial I/O themselves. Once ComPortCheckFun passes, and for every button except button18 the
 * user confirms, each one disables the buttons, shows a blue status in label31 and sets shared
 * flags (PrioritySendFlag with MainStepBuff, or ReadWriteFlag) that other code in the form acts
 * on. Most KeyPress handlers drop keys that would make the box text fail double.Parse or carry
 * more than six fraction digits. The TextChanged handlers copy parsed values into ocfmcpara and
 * use 0 when parsing fails. ValueChangeFlag and comboBoxIndexChangeFlag are shared gates that stop
 * handlers from writing or re-entering while other code changes the controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace cyvenia
{
    public partial class 超声波明渠流量计数据采集 : Form
    {
        /// <summary>
        /// Factory-reset button. Unlike the clear and read buttons, it does not use
        /// PrioritySendFlag and MainStepBuff. It starts the serial read thread flag and puts job
        /// code 810 in ReadWriteFlag, so the job is chosen by whatever code polls ReadWriteFlag.
        /// </summary>
        private void button28_Click(object sender, EventArgs e)
        {
            // These stay empty if ChineseEnglishFlag is neither "chinese" nor "english", and the
            // confirmation box then shows no text.
            string message = "";
            string caption = "";
            //---------------------------------
            switch (ChineseEnglishFlag)
            {
                case "chinese":
                    message = "厂家设置 数据恢复出厂设置？";
                    caption = "数据写入";
                    break;
                //------------------------
                case "english":
                    message = "Restore factory settings data to factory settings";
                    caption = "Data writing";
                    break;
            }

            //---------------------------------
            //Com5.0端口检查
            if (ComPortCheckFun() == 1) return;

            // Any answer other than Yes, including closing the box, leaves all flags untouched, so
            // no write is queued.
            if (DialogResult.Yes == MessageBox.Show(message, caption, MessageBoxButtons.YesNo))
            {
                // The buttons are disabled before the flags are set, so a second click cannot
                // queue another job while this one is pending.
                All_Button_DisEnable_Fun();         //所有按钮鼠标不可用
                // The font is reset on button27, not on the button that was clicked.
                button27.Font = new Font("微软雅黑", 14, FontStyle.Regular);
                //--------------------
                SerialReadFlag = "start";           //"":未启动读串口线程，"start":启动读串口线程
                //--------------------
                if (ParaPermissionFlag != "writeParaEnable_ok")
                    ParaPermissionFlag = "writeParaEnable";             //"disable"-禁止写数据，"writeParaEnable"-需要写数据，"waiting resend'-即将重发

                // Job code 810 only has meaning to the code that reads ReadWriteFlag. Clearing
                // SendRevFailCount starts this job with a fresh failure count.
                ReadWriteFlag = 810;
                SendRevFailCount = 0;

                // Any value other than "english" falls to the Chinese status text, so an unset
                // language flag shows Chinese here.
                if (ChineseEnglishFlag == "english")
                    label31.Text = "Writing...";
                else
                    label31.Text = "正在向仪表 写入厂家设置数据...";

                label31.ForeColor = Color.Blue;
                // Called last, after the job has been queued. Each action button in this file ends
                // with this call.
                ParaBackColorSettingWhiteFun();
            }
        }
        //---------------------------------------
        //水位极值数据 清零
        private void button9001_Click(object sender, EventArgs e)
        {
            //---------------------------------
            //Com5.0端口检查
            if (ComPortCheckFun() == 1) return;

            // Clear water-level extremes. This follows the same pattern as button9002 to
            // button9005; only the prompt, the status text and the job code 901 differ.
            if (DialogResult.OK == MessageBox.Show("确认 水位极值数据 清零？", "数据清零", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
            {
                // The buttons stay disabled until other code in the form turns them back on, since
                // nothing in this handler does.
                All_Button_DisEnable_Fun();     //所有按钮鼠标不可用
                button9001.Font = new Font("宋体", 18, FontStyle.Regular);
                //--------------------
                ParaPermissionFlag = "writeParaEnable";             //"disable"-禁止写数据，"writeParaEnable"-需要写数据，"waiting resend'-即将重发

                if (ChineseEnglishFlag == "english")
                    label31.Text = "Reading instrument parameters...";
                else
                    label31.Text = "正在清除水位极值数据...";

                label31.ForeColor = Color.Blue;

                // "need" asks the send loop to give this job priority. MainStepBuff then picks the
                // job, so both must be set for the clear to run.
                PrioritySendFlag = "need";
                //--------------------
                // MainStepBuff = 901, 启动"数据清零"
                MainStepBuff = 901;
                // Runs only after a confirmed clear. Cancel leaves the fields as they were.
                ParaBackColorSettingWhiteFun();
            }
        }

        //---------------------------------------
        //流量极值数据 清零
        private void button9002_Click(object sender, EventArgs e)
        {
            //---------------------------------
            //Com5.0端口检查
            if (ComPortCheckFun() == 1) return;

            // Clear flow extremes. This is the same sequence as button9001, using job code 902.
            if (DialogResult.OK == MessageBox.Show("确认 流量极值数据 清零？", "数据清零", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
            {
                All_Button_DisEnable_Fun();     //所有按钮鼠标不可用
                button9002.Font = new Font("宋体", 14, FontStyle.Regular);
                //--------------------
                ParaPermissionFlag = "writeParaEnable";             //"disable"-禁止写数据，"writeParaEnable"-需要写数据，"waiting resend'-即将重发

                if (ChineseEnglishFlag == "english")
                    label31.Text = "Reading instrument parameters...";
                else
                    label31.Text = "正在清除流量极值数据...";

                label31.ForeColor = Color.Blue;

                // Flags the request as priority. Job 902 is picked by the MainStepBuff value set
                // next.
                PrioritySendFlag = "need";
                //--------------------
                // MainStepBuff = 902, 启动"数据清零"
                MainStepBuff = 902;
                ParaBackColorSettingWhiteFun();
            }
        }

        //---------------------------------------
        //水位和流量数据记录 清零
        private void button9003_Click(object sender, EventArgs e)
        {
            //---------------------------------
            //Com5.0端口检查
            if (ComPortCheckFun() == 1) return;

            // Clear the stored water-level and flow records. This is the same sequence as
            // button9001, using job code 903.
            if (DialogResult.OK == MessageBox.Show("确认 水位和流量数据记录 清零？", "数据清零", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
            {
                All_Button_DisEnable_Fun();     //所有按钮鼠标不可用
                button9003.Font = new Font("宋体", 14, FontStyle.Regular);
                //--------------------
                ParaPermissionFlag = "writeParaEnable";             //"disable"-禁止写数据，"writeParaEnable"-需要写数据，"waiting resend'-即将重发

                if (ChineseEnglishFlag == "english")
                    label31.Text = "Reading instrument parameters...";
                else
                    label31.Text = "正在清除水位和流量数据记录数据...";

                label31.ForeColor = Color.Blue;

                // Flags the request as priority. Job 903 is picked by the MainStepBuff value set
                // next.
                PrioritySendFlag = "need";
                //--------------------
                // MainStepBuff = 903, 启动"数据清零"
                MainStepBuff = 903;
                ParaBackColorSettingWhiteFun();
            }
        }

        //---------------------------------------
        //报警日志数据记录 清零
        private void button9004_Click(object sender, EventArgs e)
        {
            //---------------------------------
            //Com5.0端口检查
            if (ComPortCheckFun() == 1) return;

            // Clear the alarm-log records. This is the same sequence as button9001, using job code
            // 904.
            if (DialogResult.OK == MessageBox.Show("确认 报警日志数据记录 清零？", "数据清零", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
            {
                All_Button_DisEnable_Fun();     //所有按钮鼠标不可用
                button9004.Font = new Font("宋体", 14, FontStyle.Regular);
                //--------------------
                ParaPermissionFlag = "writeParaEnable";             //"disable"-禁止写数据，"writeParaEnable"-需要写数据，"waiting resend'-即将重发

                if (ChineseEnglishFlag == "english")
                    label31.Text = "Reading instrument parameters...";
                else
                    label31.Text = "正在清除报警日志数据记录...";

                label31.ForeColor = Color.Blue;

                // Flags the request as priority. Job 904 is picked by the MainStepBuff value set
                // next.
                PrioritySendFlag = "need";
                //--------------------
                // MainStepBuff = 904, 启动"数据清零"
                MainStepBuff = 904;
                ParaBackColorSettingWhiteFun();
            }
        }

        //---------------------------------------
        //累积流量 清零
        private void button9005_Click(object sender, EventArgs e)
        {
            //---------------------------------
            //Com5.0端口检查
            if (ComPortCheckFun() == 1) return;

            // Clear the accumulated flow total. This is the same sequence as button9001, using job
            // code 905.
            if (DialogResult.OK == MessageBox.Show("确认 累积流量 清零？", "数据清零", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
            {
                All_Button_DisEnable_Fun();     //所有按钮鼠标不可用
                button9005.Font = new Font("宋体", 18, FontStyle.Regular);
                //----------------------
                ParaPermissionFlag = "writeParaEnable";             //"disable"-禁止写数据，"writeParaEnable"-需要写数据，"waiting resend'-即将重发

                if (ChineseEnglishFlag == "english")
                    label31.Text = "Reading instrument parameters...";
                else
                    label31.Text = "正在清除累积流量...";

                label31.ForeColor = Color.Blue;

                // Flags the request as priority. Job 905 is picked by the MainStepBuff value set
                // next.
                PrioritySendFlag = "need";
                //--------------------
                // MainStepBuff = 905, 启动"数据清零"
                MainStepBuff = 905;
                ParaBackColorSettingWhiteFun();
            }
        }

        #region 参数修改

        //从仪表传感器读取"流量计基本参数设置"
        private void button18_Click(object sender, EventArgs e)
        {
            //Com5.0端口检查
            if (ComPortCheckFun() == 1) return;

            // This gate is closed while the fields are blanked. Any change handler that checks
            // ValueChangeFlag then returns without writing, so the model is reset only by the
            // explicit zero assignments below. The gate is reopened before the read is queued.
            ValueChangeFlag = "ProhibitChanges";
            //-------------------------------
            comboBox6001.Text = null;
            // Each control is blanked and its matching ocfmcpara field is set to 0. A value that
            // the read does not refill therefore stays 0 instead of keeping an old value.
            ocfmcpara.measureMode = 0;

            comboBox6002.Text = null;
            //
            comboBox6201.Text = null;
            comboBox6202.Text = null;
            comboBox6203.Text = null;
            comboBox6210.Text = null;
            //
            textBox6003.Text = "";
            // Setting a box to "" also triggers its TextChanged handler. That handler returns on
            // empty text anyway, so this explicit reset is what zeroes the model.
            ocfmcpara.InstallHeight = 0;

            textBox6004.Text = "";
            ocfmcpara.DampingTime = 0;
            textBox6005.Text = "";
            ocfmcpara.PreSetWaterVolume = 0;

            textBox6207.Text = "";
            ocfmcpara.TrapezoidalWeirLadderSillWidth = 0;

            textBox6204.Text = "";
            ocfmcpara.NSRWB_WeirMouthWidth = 0;
            textBox6205.Text = "";
            ocfmcpara.NSRWB_ChannelWidth = 0;
            textBox6206.Text = "";
            ocfmcpara.NSRWB_WeirHeight = 0;

            textBox6208.Text = "";
            ocfmcpara.BasherGroRepCoeff = 0;

            textBox6209.Text = "";
            ocfmcpara.ParshallFlume = 0;

            //-----------------------
            ValueChangeFlag = "finished";
            // No confirmation dialog here, unlike the other buttons, because reading does not
            // change the instrument.
            All_Button_DisEnable_Fun();         //所有按钮鼠标不可用

            if (ChineseEnglishFlag == "english")
                label31.Text = "Reading instrument parameters...";
            else
                label31.Text = "正在读取仪表参数...";

            label31.ForeColor = Color.Blue;
            //---------------------
            PrioritySendFlag = "need";          //权限请求，优先发送
            // Job 601 reads the full parameter set. Together with PrioritySendFlag "need", this is
            // the only request made; the reply is handled outside this handler.
            MainStepBuff = 601;                 //完整读取仪表参数

            // Runs after the read has been queued, once the boxes have been cleared.
            ParaBackColorSettingWhiteFun();
        }

        //参数修改内容，以下内容必须放在 private void 超声波明渠流量计数据采集_Load(object sender, EventArgs e) 的下面！！

        //---------------------------------------         
        //水位瞬时值。、
        private void textBox4104_KeyUp(object sender, KeyEventArgs e)
        {
        }

        //流速瞬时值。、
        private void textBox4204_KeyUp(object sender, KeyEventArgs e)
        {
        }

        //累积流量瞬时值。、
        private void textBox4304_KeyUp(object sender, KeyEventArgs e)
        {
        }

        //当前流量瞬时值。、
        private void textBox4404_KeyUp(object sender, KeyEventArgs e)
        {
        }

        //-------------------------------------------------
        //按键事件限制
        private void textBox6002_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A space becomes '\0'. That value fails the "> 32" test below, so it skips the parse
            // check and adds nothing to the text.
            if (e.KeyChar == ' ')
                e.KeyChar = '\0';       //空格键 \0为0，空字符的意思.

            // This empties textBox8005 when it has a selection, whatever the key and whichever box
            // raised the event. The sender's own selection is not cleared.
            if (textBox8005.SelectedText != "")
                textBox8005.Text = "";

            //------------------------------
            if ((e.KeyChar == '-') & ((TextBox)sender).Text.Length == 0)
                return;

            //!= 可显示的字符：在KeyValue中时从48开始大于47是以下的字符，大于46是以上的字符，
            if (e.KeyChar > 32)
            {
                //数字和小数点
                int i;
                // i is the position of the decimal point, or -1 if there is none. It is used with
                // the text length to count the digits already after the point.
                i = ((TextBox)sender).Text.IndexOf(".");

                int j;
                // j is the length before the key is added. For "1.234567", i = 1 and j = 8, so j -
                // i = 7 > 6 and a seventh fraction digit is refused.
                j = ((TextBox)sender).Text.Length;

                // Limits the fraction to six digits. Only the text before the key counts, so the
                // caret position is ignored.
                if ((i != -1) & ((j - i) > 6))
                    e.KeyChar = '\0';

                // This parse check is what decides which keys are allowed. The current text with
                // the new key appended must parse as a double. For example, "." on an empty box
                // gives "." and is refused, while "-" then "5" gives "-5" and is accepted.
                // Backspace and other keys at or below 32 never reach this check.
                try
                {
                    //检查是否出现异常。
                    double.Parse(((TextBox)sender).Text + e.KeyChar.ToString());
                }
                catch
                {
                    //处理当前异常。
                    e.KeyChar = '\0';
                }
            }

        }

        /// <summary>
        /// Filter for textBox6003. Before the usual checks, it clears its own selection when the
        /// key is a digit or '-', so that typing over selected text starts a fresh number.
        /// </summary>
        private void textBox6003_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A space is turned into '\0' and then skips the parse check, because '\0' is not
            // above 32.
            if (e.KeyChar == ' ')
                e.KeyChar = '\0';       //空格键 \0为0，空字符的意思.

            // Only '-' and digits clear a selection. A '.' typed over a selection is checked
            // against the whole old text instead. For example, "12.5" with "." appended gives
            // "12.5.", which fails to parse and is refused.
            if (textBox6003.SelectedText != "" && (e.KeyChar == '-' || (e.KeyChar >= '0' && e.KeyChar <= '9')))
                textBox6003.Text = "";

            //-------------------------------
            if ((e.KeyChar == '-') & (((TextBox)sender).Text.Length == 0))
                return;

            // This covers printable keys only, so Backspace (8) and other control keys are always
            // passed through unchanged.
            if (e.KeyChar > 32)
            {
                int i;
                // Same fraction limit as the other filters. j - i counts the point plus the digits
                // after it, so more than six fraction digits are blocked.
                i = ((TextBox)sender).Text.IndexOf(".");

                int j;
                // The length is the text before the key is added. The caret position does not
                // count, so a digit inserted before the point is still refused once the fraction
                // is full.
                j = ((TextBox)sender).Text.Length;

                // For "0.123456", i = 1 and j = 8, which gives 7 > 6, so another printable key is
                // turned into '\0'.
                if ((i != -1) & (j - i > 6))
                    e.KeyChar = '\0';

                // With a selection cleared just above, the text is now "", so only the typed key
                // is parsed. A '7' is checked as "7" and is accepted.
                try
                {
                    // Depending on the current culture, a letter such as 'e' usually fails here.
                    // For example, "1e" throws, so exponent input cannot be typed key by key.
                    double.Parse(((TextBox)sender).Text + e.KeyChar.ToString());
                }
                catch
                {
                    // Any parse exception blocks the key in the same way as the fraction limit, by
                    // changing it to '\0'.
                    e.KeyChar = '\0';
                }
            }
        }

        //-------------------------------
        private void textBox6004_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Filter for textBox6004, whose value is later parsed as a uint. This filter still
            // allows '-' and '.', and the TextChanged handler turns such text into 0.
            if (e.KeyChar == ' ')
                e.KeyChar = '\0';       //空格键 \0为0，空字符的意思.

            // Clearing the text here raises textBox6004_TextChanged with empty text. That handler
            // returns early, so DampingTime keeps its old value until the new key arrives.
            if (textBox6004.SelectedText != "" && (e.KeyChar == '-' || (e.KeyChar >= '0' && e.KeyChar <= '9')))
                textBox6004.Text = "";

            //---------------------------------
            if ((e.KeyChar == '-') & (((TextBox)sender).Text.Length == 0))
                return;

            // Keys at or below 32, such as Backspace, skip the checks.
            if (e.KeyChar > 32)
            {
                //数字和小数点
                int i;
                // Finds the decimal point for the six-fraction-digit limit below.
                i = ((TextBox)sender).Text.IndexOf(".");

                int j;
                // This is the length before the new key is added.
                j = ((TextBox)sender).Text.Length;

                // With six fraction digits already present, the key is changed to '\0'.
                if ((i != -1) & (j - i > 6))
                    e.KeyChar = '\0';

                // The double check accepts "2.5" here, and only the uint parse in TextChanged
                // rejects it, by storing 0.
                try
                {
                    //检查是否出现异常。
                    double.Parse(((TextBox)sender).Text + e.KeyChar.ToString());
                }
                catch
                {
                    //处理当前异常。
                    e.KeyChar = '\0';
                }
            }
        }

        //-------------------------------
        private void textBox6005_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Filter for textBox6005. The selection test below uses textBox6005 itself and, as in
            // textBox6003, only for '-' or a digit.
            if (e.KeyChar == ' ')
                e.KeyChar = '\0';       //空格键 \0为0，空字符的意思.

            // A '-' typed over a selection first empties the box, so the empty-text test below
            // lets it through.
            if (textBox6005.SelectedText != "" && (e.KeyChar == '-' || (e.KeyChar >= '0' && e.KeyChar <= '9')))
                textBox6005.Text = "";

            //------------------------------
            if ((e.KeyChar == '-') & (((TextBox)sender).Text.Length == 0))
                return;

            //!= 可显示的字符：在KeyValue中时从48开始大于47是以下的字符，大于46是以上的字符，
            if (e.KeyChar > 32)
            {
                //数字和小数点
                int i;
                // -1 when there is no point, and the fraction limit is then skipped.
                i = ((TextBox)sender).Text.IndexOf(".");

                int j;
                // This is the length before the key.
                j = ((TextBox)sender).Text.Length;

                // The limit is six digits after the point, counted on the existing text.
                if ((i != -1) & ((j - i) > 6))
                    e.KeyChar = '\0';

                // A leading "." is refused because "." alone does not parse, so values below 1
                // must be typed as "0.".
                try
                {
                    //检查是否出现异常。
                    double.Parse(((TextBox)sender).Text + e.KeyChar.ToString());
                }
                catch
                {
                    //处理当前异常。
                    e.KeyChar = '\0';
                }
            }
        }

        //-------------------------------
        private void textBox6006_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key filter whose selection test looks at textBox5008, the box that
            // textBox6006_TextChanged reads, rather than at the sender.
            if (e.KeyChar == ' ')
                e.KeyChar = '\0';       //空格键 \0为0，空字符的意思.

            // Emptying textBox5008 when it has a selection, whatever key is typed, so
            // textBox6006_TextChanged sees empty text and returns.
            if (textBox5008.SelectedText != "")
                textBox5008.Text = "";

            //------------------------------
            if ((e.KeyChar == '-') & (((TextBox)sender).Text.Length == 0))
                return;

            //!= 可显示的字符：在KeyValue中时从48开始大于47是以下的字符，大于46是以上的字符，
            if (e.KeyChar > 32)
            {
                //数字和小数点
                int i;
                // Finds the decimal point for the fraction limit below.
                i = ((TextBox)sender).Text.IndexOf(".");

                int j;
                // This is the length of the sender's text before the key.
                j = ((TextBox)sender).Text.Length;

                // The fraction limit is counted on the sender's text.
                if ((i != -1) & ((j - i) > 6))
                    e.KeyChar = '\0';

                // Parses the sender's text plus the key, not textBox5008's.
                try
                {
                    //检查是否出现异常。
                    double.Parse(((TextBox)sender).Text + e.KeyChar.ToString());
                }
                catch
                {
                    //处理当前异常。
                    e.KeyChar = '\0';
                }
            }
        }

        //-------------------------------
        //textBox6007, textBox6008
        private void textBox6007_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key filter that clears textBox8007 when it has a selection, matching the box that
            // textBox6007_TextChanged reads.
            if (e.KeyChar == ' ')
                e.KeyChar = '\0';       //空格键 \0为0，空字符的意思.

            // Emptying textBox8007 when it has a selection, whatever the key, before the checks
            // below.
            if (textBox8007.SelectedText != "")
                textBox8007.Text = "";

            //------------------------------
            if ((e.KeyChar == '-') & (((TextBox)sender).Text.Length == 0))
                return;

            //!= 可显示的字符：在KeyValue中时从48开始大于47是以下的字符，大于46是以上的字符，
            if (e.KeyChar > 32)
            {
                //数字和小数点
                int i;
                // Finds the decimal point for the fraction limit below.
                i = ((TextBox)sender).Text.IndexOf(".");

                int j;
                // This is the length before the key.
                j = ((TextBox)sender).Text.Length;

                // More than six fraction digits is refused.
                if ((i != -1) & ((j - i) > 6))
                    e.KeyChar = '\0';

                // Parses the text plus the key. If it does not parse, the key is dropped.
                try
                {
                    //检查是否出现异常。
                    double.Parse(((TextBox)sender).Text + e.KeyChar.ToString());
                }
                catch
                {
                    //处理当前异常。
                    e.KeyChar = '\0';
                }
            }
        }

        /// <summary>
        /// Key filter that clears textBox8006 when it has a selection, matching the box that
        /// textBox6008_TextChanged reads.
        /// </summary>
        private void textBox6008_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A space becomes '\0' and skips the parse check.
            if (e.KeyChar == ' ')
                e.KeyChar = '\0';       //空格键 \0为0，空字符的意思.

            // Emptying textBox8006 when it has a selection, whatever the key.
            if (textBox8006.SelectedText != "")
                textBox8006.Text = "";

            //------------------------------
            if ((e.KeyChar == '-') & (((TextBox)sender).Text.Length == 0))
                return;

            //!= 可显示的字符：在KeyValue中时从48开始大于47是以下的字符，大于46是以上的字符，
            if (e.KeyChar > 32)
            {
                //数字和小数点
                int i;
                // Finds the decimal point for the fraction limit below.
                i = ((TextBox)sender).Text.IndexOf(".");

                int j;
                // This is the length before the key.
                j = ((TextBox)sender).Text.Length;

                // A key is dropped once six fraction digits are present.
                if ((i != -1) & ((j - i) > 6))
                    e.KeyChar = '\0';

                // Parses the text plus the key. A key that breaks the number becomes '\0'.
                try
                {
                    //检查是否出现异常。
                    double.Parse(((TextBox)sender).Text + e.KeyChar.ToString());
                }
                catch
                {
                    //处理当前异常。
                    e.KeyChar = '\0';
                }
            }
        }


        //-------------------------------
        //textBox6009, textBox6010
        //按键事件限制
        private void textBox6009_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key filter that clears textBox7106 when it has a selection, matching the box that
            // textBox6009_TextChanged reads.
            if (e.KeyChar == ' ')
                e.KeyChar = '\0';       //空格键 \0为0，空字符的意思.

            // Emptying textBox7106 when it has a selection, whatever the key.
            if (textBox7106.SelectedText != "")
                textBox7106.Text = "";

            //------------------------------
            if ((e.KeyChar == '-') & (((TextBox)sender).Text.Length == 0))
                return;

            //!= 可显示的字符：在KeyValue中时从48开始大于47是以下的字符，大于46是以上的字符，
            if (e.KeyChar > 32)
            {
                //数字和小数点
                int i;
                // Finds the decimal point for the fraction limit below.
                i = ((TextBox)sender).Text.IndexOf(".");

                int j;
                // This is the length before the key.
                j = ((TextBox)sender).Text.Length;

                // A key is dropped once six fraction digits are present.
                if ((i != -1) & ((j - i) > 6))
                    e.KeyChar = '\0';

                // Parses the text plus the key. A key that breaks the number becomes '\0'.
                try
                {
                    //检查是否出现异常。
                    double.Parse(((TextBox)sender).Text + e.KeyChar.ToString());
                }
                catch
                {
                    //处理当前异常。
                    e.KeyChar = '\0';
                }
            }
        }

        //-------------------------------
        private void textBox6010_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key filter that clears textBox7108 when it has a selection. No TextChanged handler
            // here reads textBox7108.
            if (e.KeyChar == ' ')
                e.KeyChar = '\0';       //空格键 \0为0，空字符的意思.

            // Emptying textBox7108 when it has a selection, whatever the key.
            if (textBox7108.SelectedText != "")
                textBox7108.Text = "";

            //------------------------------
            if ((e.KeyChar == '-') & (((TextBox)sender).Text.Length == 0))
                return;

            //!= 可显示的字符：在KeyValue中时从48开始大于47是以下的字符，大于46是以上的字符，
            if (e.KeyChar > 32)
            {
                //数字和小数点
                int i;
                // Finds the decimal point for the fraction limit below.
                i = ((TextBox)sender).Text.IndexOf(".");

                int j;
                // This is the length before the key.
                j = ((TextBox)sender).Text.Length;

                // A key is dropped once six fraction digits are present.
                if ((i != -1) & ((j - i) > 6))
                    e.KeyChar = '\0';

                // Parses the text plus the key. A key that breaks the number becomes '\0'.
                try
                {
                    //检查是否出现异常。
                    double.Parse(((TextBox)sender).Text + e.KeyChar.ToString());
                }
                catch
                {
                    //处理当前异常。
                    e.KeyChar = '\0';
                }
            }
        }

        //-------------------------------
        //textBox6201, textBox6202
        private void textBox6201_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key filter whose selection test uses textBox6005, the pre-set water volume box, not
            // the sender.
            if (e.KeyChar == ' ')
                e.KeyChar = '\0';       //空格键 \0为0，空字符的意思.

            // Emptying textBox6005 when it has a selection, whatever the key. Its TextChanged
            // handler then returns on the empty text.
            if (textBox6005.SelectedText != "")
                textBox6005.Text = "";

            //------------------------------
            if ((e.KeyChar == '-') & (((TextBox)sender).Text.Length == 0))
                return;

            //!= 可显示的字符：在KeyValue中时从48开始大于47是以下的字符，大于46是以上的字符，
            if (e.KeyChar > 32)
            {
                //数字和小数点
                int i;
                // Finds the decimal point for the fraction limit below.
                i = ((TextBox)sender).Text.IndexOf(".");

                int j;
                // This is the length before the key.
                j = ((TextBox)sender).Text.Length;

                // A key is dropped once six fraction digits are present.
                if ((i != -1) & ((j - i) > 6))
                    e.KeyChar = '\0';

                // Parses the text plus the key. A key that breaks the number becomes '\0'.
                try
                {
                    //检查是否出现异常。
                    double.Parse(((TextBox)sender).Text + e.KeyChar.ToString());
                }
                catch
                {
                    //处理当前异常。
                    e.KeyChar = '\0';
                }
            }
        }

        /// <summary>
        /// Key filter whose selection test uses textBox6207, the sill-width box, not the sender.
        /// </summary>
        private void textBox6202_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A space becomes '\0' and skips the parse check.
            if (e.KeyChar == ' ')
                e.KeyChar = '\0';       //空格键 \0为0，空字符的意思.

            // Emptying textBox6207 when it has a selection, whatever the key.
            // textBox6207_TextChanged then returns without changing
            // TrapezoidalWeirLadderSillWidth.
            if (textBox6207.SelectedText != "")
                textBox6207.Text = "";

            //-------------------------------
            if ((e.KeyChar == '-') & (((TextBox)sender).Text.Length == 0))
                return;

            // Only keys above 32 are checked. Control keys pass through.
            if (e.KeyChar > 32)
            {
                int i;
                // Finds the decimal point for the fraction limit below.
                i = ((TextBox)sender).Text.IndexOf(".");

                int j;
                // This is the length before the key.
                j = ((TextBox)sender).Text.Length;

                // A key is dropped once six fraction digits are present.
                if ((i != -1) & (j - i > 6))
                    e.KeyChar = '\0';

                // Parses the text plus the key. A key that breaks the number becomes '\0'.
                try
                {
                    double.Parse(((TextBox)sender).Text + e.KeyChar.ToString());
                }
                catch
                {
                    e.KeyChar = '\0';
                }
            }
        }

        //-------------------------------
        //textBox6203, textBox6204
        private void textBox6203_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key filter whose selection test uses textBox6204, the weir-mouth-width box, not the
            // sender.
            if (e.KeyChar == ' ')
                e.KeyChar = '\0';       //空格键 \0为0，空字符的意思.

            // Emptying textBox6204 when it has a selection, whatever the key.
            if (textBox6204.SelectedText != "")
                textBox6204.Text = "";

            //-------------------------------
            if ((e.KeyChar == '-') & (((TextBox)sender).Text.Length == 0))
                return;

            if (e.KeyChar > 32)
            {
                int i;
                // Finds the decimal point for the fraction limit below.
                i = ((TextBox)sender).Text.IndexOf(".");

                int j;
                // This is the length before the key.
                j = ((TextBox)sender).Text.Length;

                // A key is dropped once six fraction digits are present.
                if ((i != -1) & (j - i > 6))
                    e.KeyChar = '\0';

                // Parses the text plus the key. A key that breaks the number becomes '\0'.
                try
                {
                    double.Parse(((TextBox)sender).Text + e.KeyChar.ToString());
                }
                catch
                {
                    e.KeyChar = '\0';
                }
            }
        }

        /// <summary>
        /// Filter for textBox6204 itself. It uses the same selection rule as textBox6003: only '-'
        /// or a digit clears selected text.
        /// </summary>
        private void textBox6204_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A space becomes '\0' and skips the parse check.
            if (e.KeyChar == ' ')
                e.KeyChar = '\0';       //空格键 \0为0，空字符的意思.

            // Clearing the text raises textBox6204_TextChanged with empty text, which returns, so
            // NSRWB_WeirMouthWidth changes only after a parsable key lands.
            if (textBox6204.SelectedText != "" && (e.KeyChar == '-' || (e.KeyChar >= '0' && e.KeyChar <= '9')))
                textBox6204.Text = "";

            //-------------------------------
            if ((e.KeyChar == '-') & (((TextBox)sender).Text.Length == 0))
                return;

            if (e.KeyChar > 32)
            {
                int i;
                // Finds the decimal point for the fraction limit below.
                i = ((TextBox)sender).Text.IndexOf(".");

                int j;
                j = ((TextBox)sender).Text.Length;

                // For "0.500000", j - i = 7 > 6, so a further key is refused.
                if ((i != -1) & (j - i > 6))
                    e.KeyChar = '\0';

                // Parses the text plus the key. A key that breaks the number becomes '\0'.
                try
                {
                    double.Parse(((TextBox)sender).Text + e.KeyChar.ToString());
                }
                catch
                {
                    e.KeyChar = '\0';
                }
            }
        }

        //-------------------------------
        private void textBox6205_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Filter for textBox6205, the channel-width box. Only '-' or a digit clears its own
            // selection.
            if (e.KeyChar == ' ')
                e.KeyChar = '\0';       //空格键 \0为0，空字符的意思.

            // When the clear is skipped, for example for '.', the key is checked against the full
            // old text.
            if (textBox6205.SelectedText != "" && (e.KeyChar == '-' || (e.KeyChar >= '0' && e.KeyChar <= '9')))
                textBox6205.Text = "";

            //-------------------------------
            if ((e.KeyChar == '-') & (((TextBox)sender).Text.Length == 0))
                return;

            if (e.KeyChar > 32)
            {
                int i;
                // Finds the decimal point for the fraction limit below.
                i = ((TextBox)sender).Text.IndexOf(".");

                int j;
                j = ((TextBox)sender).Text.Length;

                // A key is dropped once six fraction digits are present.
                if ((i != -1) & (j - i > 6))
                    e.KeyChar = '\0';

                // Parses the text plus the key. A key that breaks the number becomes '\0'.
                try
                {
                    double.Parse(((TextBox)sender).Text + e.KeyChar.ToString());
                }
                catch
                {
                    e.KeyChar = '\0';
                }
            }
        }

        //-------------------------------
        //textBox6206; textBox6208; textBox6207, textBox6209
        private void textBox6206_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Filter for textBox6206, the weir-height box. Only '-' or a digit clears its own
            // selection.
            if (e.KeyChar == ' ')
                e.KeyChar = '\0';       //空格键 \0为0，空字符的意思.

            // A '-' typed over a selection empties the box first, so the empty-text test below
            // accepts it.
            if (textBox6206.SelectedText != "" && (e.KeyChar == '-' || (e.KeyChar >= '0' && e.KeyChar <= '9')))
                textBox6206.Text = "";

            //-------------------------------
            if ((e.KeyChar == '-') & (((TextBox)sender).Text.Length == 0))
                return;

            if (e.KeyChar > 32)
            {
                int i;
                // Finds the decimal point for the fraction limit below.
                i = ((TextBox)sender).Text.IndexOf(".");

                int j;
                j = ((TextBox)sender).Text.Length;

                // A key is dropped once six fraction digits are present.
                if ((i != -1) & (j - i > 6))
                    e.KeyChar = '\0';

                // Parses the text plus the key. A key that breaks the number becomes '\0'.
                try
                {
                    double.Parse(((TextBox)sender).Text + e.KeyChar.ToString());
                }
                catch
                {
                    e.KeyChar = '\0';
                }
            }
        }

        //-------------------------------
        private void textBox6207_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Filter for textBox6207, the sill-width box. Only '-' or a digit clears its own
            // selection.
            if (e.KeyChar == ' ')
                e.KeyChar = '\0';       //空格键 \0为0，空字符的意思.

            // Clearing raises textBox6207_TextChanged with empty text, which returns early.
            if (textBox6207.SelectedText != "" && (e.KeyChar == '-' || (e.KeyChar >= '0' && e.KeyChar <= '9')))
                textBox6207.Text = "";

            //-------------------------------
            if ((e.KeyChar == '-') & (((TextBox)sender).Text.Length == 0))
                return;

            if (e.KeyChar > 32)
            {
                int i;
                // Finds the decimal point for the fraction limit below.
                i = ((TextBox)sender).Text.IndexOf(".");

                int j;
                j = ((TextBox)sender).Text.Length;

                // A key is dropped once six fraction digits are present.
                if ((i != -1) & (j - i > 6))
                    e.KeyChar = '\0';

                // Parses the text plus the key. A key that breaks the number becomes '\0'.
                try
                {
                    double.Parse(((TextBox)sender).Text + e.KeyChar.ToString());
                }
                catch
                {
                    e.KeyChar = '\0';
                }
            }
        }

        //-------------------------------
        private void textBox6208_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Empty, as is textBox6208_KeyPress above, so textBox6208 and textBox6209 get none of the
        /// filtering the other parameter boxes get.
        /// </summary>
        private void textBox6209_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        //------------------------------------------------------
        //内容赋值
        private void textBox6002_TextChanged(object sender, EventArgs e)
        {
            // Reads textBox8005, not the sender. Empty text leaves MeasureMaxScope as it was, and
            // this handler has no ValueChangeFlag gate.
            if (string.IsNullOrEmpty(textBox8005.Text))
            {
                return;
            }

            float measureMaxScope;

            // A failed parse, such as "-" alone, stores 0 instead of keeping the old value.
            if (!float.TryParse(textBox8005.Text, out measureMaxScope))
            {
                measureMaxScope = 0;
            }
            // For example, "12.5" stores 12.5f.
            ocfmcpara.MeasureMaxScope = measureMaxScope;
        }

        /// <summary>
        /// Copies textBox6003 into InstallHeight. Empty text and the "ProhibitChanges" gate both
        /// leave the model unchanged.
        /// </summary>
        private void textBox6003_TextChanged(object sender, EventArgs e)
        {
            // Checked before the gate, so blanking the box never writes, whatever the flag says.
            if (string.IsNullOrEmpty(textBox6003.Text))
            {
                return;
            }

            // Closed by button18 while it blanks the fields, so that only its explicit zero
            // assignments apply.
            if (ValueChangeFlag == "ProhibitChanges")
            {
                return;
            }
            float installHeight;

            // Text the filter lets through but float cannot parse, such as "-", gives 0.
            if (!float.TryParse(textBox6003.Text, out installHeight))
            {
                installHeight = 0;
            }
            ocfmcpara.InstallHeight = installHeight;
        }

        /// <summary>
        /// Copies textBox6004 into DampingTime as a uint.
        /// </summary>
        private void textBox6004_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textBox6004.Text))
            {
                return;
            }

            if (ValueChangeFlag == "ProhibitChanges")
            {
                return;
            }
            uint dampingTime;

            // uint parsing rejects "-3" and "2.5" alike, so both store 0. "15" stores 15.
            if (!uint.TryParse(textBox6004.Text, out dampingTime))
            {
                dampingTime = 0;
            }
            ocfmcpara.DampingTime = dampingTime;
        }

        /// <summary>
        /// Copies textBox6005 into PreSetWaterVolume as a double, using the same empty-text and
        /// gate rules as textBox6003.
        /// </summary>
        private void textBox6005_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textBox6005.Text))
            {
                return;
            }

            if (ValueChangeFlag == "ProhibitChanges")
            {
                return;
            }
            double preSetWaterVolume = 0;

            // A failed parse stores 0. For example, "-" alone stores 0.
            if (!double.TryParse(textBox6005.Text, out preSetWaterVolume))
            {
                preSetWaterVolume = 0;
            }
            ocfmcpara.PreSetWaterVolume = preSetWaterVolume;
        }

        /// <summary>
        /// Reads textBox5008, not textBox6006, and has no ValueChangeFlag gate, so it writes
        /// currentOutputHighEnd even while button18 holds the gate.
        /// </summary>
        private void textBox6006_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textBox5008.Text))
            {
                return;
            }

            float currentOutputHighEnd;

            // Unparsable text stores 0.
            if (!float.TryParse(textBox5008.Text, out currentOutputHighEnd))
            {
                currentOutputHighEnd = 0;
            }
            ocfmcpara.currentOutputHighEnd = currentOutputHighEnd;
        }

        //-------------------
        private void textBox6007_TextChanged(object sender, EventArgs e)
        {
            // Reads textBox8007 into sensorFixCoef, with no ValueChangeFlag gate.
            if (string.IsNullOrEmpty(textBox8007.Text))
            {
                return;
            }

            float sensorFixCoef;

            // Unparsable text stores 0.
            if (!float.TryParse(textBox8007.Text, out sensorFixCoef))
            {
                sensorFixCoef = 0;
            }
            ocfmcpara.sensorFixCoef = sensorFixCoef;
        }

        /// <summary>
        /// Reads textBox8006 into sensorFixZero, with no ValueChangeFlag gate.
        /// </summary>
        private void textBox6008_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textBox8006.Text))
            {
                return;
            }

            float sensorFixZero;

            // Unparsable text stores 0.
            if (!float.TryParse(textBox8006.Text, out sensorFixZero))
            {
                sensorFixZero = 0;
            }
            ocfmcpara.sensorFixZero = sensorFixZero;
        }

        //-------------------
        private void textBox6009_TextChanged(object sender, EventArgs e)
        {
            // Reads textBox7106 into tempErrorValue, with no ValueChangeFlag gate.
            if (string.IsNullOrEmpty(textBox7106.Text))
            {
                return;
            }

            float tempErrorValue;

            // Unparsable text stores 0.
            if (!float.TryParse(textBox7106.Text, out tempErrorValue))
            {
                tempErrorValue = 0;
            }
            ocfmcpara.tempErrorValue = tempErrorValue;
        }

        //-------------------------
        private void textBox6204_TextChanged(object sender, EventArgs e)
        {
            // Writes NSRWB_WeirMouthWidth only when the text is non-empty and ValueChangeFlag
            // allows it.
            if (string.IsNullOrEmpty(textBox6204.Text))
            {
                return;
            }

            // Keeps values blanked by button18 from being written back.
            if (ValueChangeFlag == "ProhibitChanges")
            {
                return;
            }
            //--------------------
            float weirMouthWidth;

            // Unparsable text, such as "-", stores 0.
            if (!float.TryParse(textBox6204.Text, out weirMouthWidth))
            {
                weirMouthWidth = 0;
            }

            ocfmcpara.NSRWB_WeirMouthWidth = weirMouthWidth;
        }

        /// <summary>
        /// Writes NSRWB_ChannelWidth under the same empty-text and gate rules.
        /// </summary>
        private void textBox6205_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textBox6205.Text))
            {
                return;
            }

            // Keeps values blanked by button18 from being written back.
            if (ValueChangeFlag == "ProhibitChanges")
            {
                return;
            }
            //--------------------
            float channelWidth;

            // Unparsable text stores 0.
            if (!float.TryParse(textBox6205.Text, out channelWidth))
            {
                channelWidth = 0;
            }

            ocfmcpara.NSRWB_ChannelWidth = channelWidth;
        }

        /// <summary>
        /// Writes NSRWB_WeirHeight under the same empty-text and gate rules.
        /// </summary>
        private void textBox6206_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textBox6206.Text))
            {
                return;
            }

            // Keeps values blanked by button18 from being written back.
            if (ValueChangeFlag == "ProhibitChanges")
            {
                return;
            }
            float weirHeight;

            // Unparsable text stores 0.
            if (!float.TryParse(textBox6206.Text, out weirHeight))
            {
                weirHeight = 0;
            }
            ocfmcpara.NSRWB_WeirHeight = weirHeight;
        }

        //------------------------------
        private void textBox5011_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking every key press as handled means no typed character reaches textBox5011.
            e.Handled = true;
        }

        private void textBox5012_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The same applies to textBox5012: all typed characters are discarded.
            e.Handled = true;
        }

        //----------------------------------------
        //自动下拉列表，依次输入时用
        //此事件必须放在private void 超声波明渠流量计数据采集_Load(object sender, EventArgs e)下面！！！
        private void comboBox4101_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Text can be empty while the list is being filled or cleared. Nothing is done then.
            if (string.IsNullOrEmpty(comboBox4101.Text))
            {
                return;
            }

            // comboBoxIndexChangeFlag is shared by the four alarm combo handlers. While one of
            // them runs its display call, any SelectedIndexChanged it raises returns here at once.
            if (comboBoxIndexChangeFlag == "prohibit")
            {
                return;
            }

            // Set before the display call so that the call cannot re-enter this handler or the
            // other three alarm handlers.
            comboBoxIndexChangeFlag = "prohibit";

            // The display update runs even when ValueChangeFlag blocks the model write below.
            Alarm1PositionDisplayFun(comboBox4101.Text);

            // Reopened right after the call. Only the display call is inside the guard, not the
            // model write.
            comboBoxIndexChangeFlag = "";

            // With "ProhibitChanges", the display has changed but alarm1Type keeps its value.
            if (ValueChangeFlag == "ProhibitChanges")
            {
                return;
            }
            //-----------------
            ocfmcpara.alarm1Type = (uint)comboBox4101.SelectedIndex;
        }

        /// <summary>
        /// Alarm 2 version of the comboBox4101 handler. It shares the same re-entry flag.
        /// </summary>
        private void comboBox4201_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (string.IsNullOrEmpty(comboBox4201.Text))
            {
                return;
            }

            // Returns while another alarm handler holds the shared flag.
            if (comboBoxIndexChangeFlag == "prohibit")
            {
                return;
            }

            comboBoxIndexChangeFlag = "prohibit";

            // The display update is guarded by comboBoxIndexChangeFlag.
            Alarm2PositionDisplayFun(comboBox4201.Text);

            comboBoxIndexChangeFlag = "";

            // alarm2Type changes only when ValueChangeFlag allows it. A SelectedIndex of -1 would
            // become 4294967295 through the unchecked cast.
            if (ValueChangeFlag == "ProhibitChanges")
            {
                return;
            }
            //-----------------
            ocfmcpara.alarm2Type = (uint)comboBox4201.SelectedIndex;
        }

        /// <summary>
        /// Alarm 3 version of the comboBox4101 handler. It shares the same re-entry flag.
        /// </summary>
        private void comboBox4301_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (string.IsNullOrEmpty(comboBox4301.Text))
            {
                return;
            }

            // Returns while another alarm handler holds the shared flag.
            if (comboBoxIndexChangeFlag == "prohibit")
            {
                return;
            }

            comboBoxIndexChangeFlag = "prohibit";

            // The display update is guarded by comboBoxIndexChangeFlag.
            Alarm3PositionDisplayFun(comboBox4301.Text);

            comboBoxIndexChangeFlag = "";

            // alarm3Type changes only when ValueChangeFlag allows it.
            if (ValueChangeFlag == "ProhibitChanges")
            {
                return;
            }
            //-----------------
            ocfmcpara.alarm3Type = (uint)comboBox4301.SelectedIndex;
        }

        /// <summary>
        /// Alarm 4 version of the comboBox4101 handler. It shares the same re-entry flag.
        /// </summary>
        private void comboBox4401_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (string.IsNullOrEmpty(comboBox4401.Text))
            {
                return;
            }

            // Returns while another alarm handler holds the shared flag.
            if (comboBoxIndexChangeFlag == "prohibit")
            {
                return;
            }

            comboBoxIndexChangeFlag = "prohibit";

            // The display update is guarded by comboBoxIndexChangeFlag.
            Alarm4PositionDisplayFun(comboBox4401.Text);

            comboBoxIndexChangeFlag = "";

            // alarm4Type changes only when ValueChangeFlag allows it.
            if (ValueChangeFlag == "ProhibitChanges")
            {
                return;
            }
            //-----------------
            ocfmcpara.alarm4Type = (uint)comboBox4401.SelectedIndex;
        }

        #region//通讯修改提示

        //修改地址值
        private void button6001_Click(object sender, EventArgs e)
        {
            //检查端口是否有效、打开、配置
            if (ComPortCheckFun() == 1) return;


            // Confirms, then queues job 518 with priority. The address change itself happens
            // wherever MainStepBuff is acted on.
            if (DialogResult.OK == MessageBox.Show("确定修改当前通讯地址？", "通讯修改提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
            {
                // The buttons stay disabled while the job is pending.
                All_Button_DisEnable_Fun();         //所有按钮鼠标不可用
                button8.Font = new Font("微软雅黑", 14, FontStyle.Regular);

                //------------------
                if (ChineseEnglishFlag == "english")
                    label31.Text = "Reading instrument parameters...";
                else
                    label31.Text = "正在读取仪表参数...";
                label31.ForeColor = Color.Blue;

                //--------------------
                PrioritySendFlag = "need";          //权限请求，优先发送

                //MainStepBuff = 518, 修改本机地址
                MainStepBuff = 518;

                // Runs only on OK, after the job has been queued.
                ParaBackColorSettingWhiteFun();
            }
        }

        //修改波特率
        private void button6002_Click(object sender, EventArgs e)
        {
            //检查端口是否有效、打开、配置
            if (ComPortCheckFun() == 1) return;


            // Same sequence as button6001, but it queues job 516.
            if (DialogResult.OK == MessageBox.Show("确定修改当前波特率？", "通讯修改提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
            {
                All_Button_DisEnable_Fun();         //所有按钮鼠标不可用
                button8.Font = new Font("微软雅黑", 14, FontStyle.Regular);

                //------------------
                if (ChineseEnglishFlag == "english")
                    label31.Text = "Reading instrument parameters...";
                else
                    label31.Text = "正在读取仪表参数...";
                label31.ForeColor = Color.Blue;

                //--------------------
                PrioritySendFlag = "need";          //权限请求，优先发送

                // Only the MainStepBuff code tells this request apart from the address and parity
                // changes.
                MainStepBuff = 516;

                ParaBackColorSettingWhiteFun();
            }
        }

        //修改校验位
        private void button6003_Click(object sender, EventArgs e)
        {
            //检查端口是否有效、打开、配置
            if (ComPortCheckFun() == 1) return;


            // Same sequence as button6001, but it queues job 517.
            if (DialogResult.OK == MessageBox.Show("确定修改当前通讯校验位？", "通讯修改提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
            {
                All_Button_DisEnable_Fun();         //所有按钮鼠标不可用
                button8.Font = new Font("微软雅黑", 14, FontStyle.Regular);

                //------------------
                if (ChineseEnglishFlag == "english")
                    label31.Text = "Reading instrument parameters...";
                else
                    label31.Text = "正在读取仪表参数...";
                label31.ForeColor = Color.Blue;
                //-------------------
                PrioritySendFlag = "need";          //权限请求，优先发送

                // Job 517 is taken up with priority because PrioritySendFlag was set just above.
                MainStepBuff = 517;

                ParaBackColorSettingWhiteFun();
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Copies textBox6207 into TrapezoidalWeirLadderSillWidth. Empty text and the
        /// "ProhibitChanges" gate leave the model unchanged.
        /// </summary>
        private void textBox6207_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textBox6207.Text))
            {
                return;
            }

            if (ValueChangeFlag == "ProhibitChanges")
            {
                return;
            }
            //--------------------
            float sillWidth;

            // Unparsable text stores 0. For example, "0.75" stores 0.75f.
            if (!float.TryParse(textBox6207.Text, out sillWidth))
            {
                sillWidth = 0;
            }

            ocfmcpara.TrapezoidalWeirLadderSillWidth = sillWidth;
        }

    }
}

/*
 * Handles the read, write and factory-default buttons of the settings tabs. A read button clears
 * its tab's fields, while ValueChangeFlag reads "ProhibitChanges", and then starts its read step.
 * Write buttons check the port and start the tab's write step through ParaStepStartFun. A default
 * button asks for confirmation through ParaDefaultStartFun, which queues the same write step as
 * that tab's write button; only then does the handler put the default values in the fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace cyvenia
{
    /// <summary>The read, write and default buttons of the settings tabs; each queues its step chain.</summary>
    public partial class 超声波明渠流量计数据采集 : Form
    {
        /// <summary>Starts a read (X01) or write (X11) chain after the port check.</summary>
        private void ParaStepStartFun(Button fontButton, int step, string chinese, string english)
        {
            // This does no port check of its own; every caller runs ComPortCheckFun first and
            // stops when it returns 1.
            All_Button_DisEnable_Fun();
            // Only the font of the given button changes, to 14-point regular.
            fontButton.Font = new Font("微软雅黑", 14F, FontStyle.Regular);
            label31.Text = ChineseEnglishFlag == "english" ? english : chinese;
            label31.ForeColor = Color.Blue;
            PrioritySendFlag = "need";
            MainStepBuff = step;
            ParaBackColorSettingWhiteFun();
        }

        /// <summary>
        /// A 默认 (default) button: after a Yes, queues the tab's own write steps from step behind the
        /// write-enable request, as button37 does, and returns true; the caller puts the defaults in the tab's fields.
        /// </summary>
        private bool ParaDefaultStartFun(Button fontButton, int step, string chinese, string english)
        {
            // Unlike ParaStepStartFun, this checks the port itself. A false result, for no port or
            // a No answer, tells the caller to leave the fields as they are.
            if (ComPortCheckFun() == 1) return false;
            bool inEnglish = ChineseEnglishFlag == "english";
            if (DialogResult.Yes != MessageBox.Show(inEnglish ? "Restore " + english + " data to factory settings" : chinese + " 数据恢复出厂设置？",
                inEnglish ? "Data writing" : "数据写入", MessageBoxButtons.YesNo)) return false;
            All_Button_DisEnable_Fun();
            fontButton.Font = new Font("微软雅黑", 14, FontStyle.Regular);
            SerialReadFlag = "start";
            // The write-enable request is queued only when permission is not already
            // "writeParaEnable_ok", so a granted permission is not asked for again.
            if (ParaPermissionFlag != "writeParaEnable_ok")
                ParaPermissionFlag = "writeParaEnable";
            PrioritySendFlag = "need";
            MainStepBuff = step;
            // The failure count starts at 0 for each default write.
            SendRevFailCount = 0;
            label31.Text = inEnglish ? "Writing..." : "正在向仪表 写入" + chinese + "数据...";
            label31.ForeColor = Color.Blue;
            ParaBackColorSettingWhiteFun();
            return true;
        }

        private void button8_Click(object sender, EventArgs e)
        {
            if (ComPortCheckFun() == 1) return;
            // The flag brackets the clearing of the fields and is set back to "finished" before
            // the read step starts.
            ValueChangeFlag = "ProhibitChanges";
            comboBox5001.Text = null;
            comboBox5002.Text = null;
            comboBox5003.Text = null;
            comboBox5004.Text = null;
            comboBox5005.Text = null;
            comboBox5006.Text = null;
            comboBox5009.Text = null;
            comboBox5011.Text = null;
            comboBox5012.Text = null;
            comboBox5015.Text = null;
            textBox5007.Text = "";
            textBox5008.Text = "";
            textBox5010.Text = "";
            textBox5013.Text = "";
            ValueChangeFlag = "finished";
            ParaStepStartFun(button8, 501, "正在读取仪表参数...", "Reading instrument parameters...");
        }

        private void button15_Click(object sender, EventArgs e)
        {
            if (ComPortCheckFun() == 1) return;
            ValueChangeFlag = "ProhibitChanges";
            comboBox4101.Text = null;
            comboBox4201.Text = null;
            comboBox4301.Text = null;
            comboBox4401.Text = null;
            textBox4102.Text = "";
            textBox4103.Text = "";
            textBox4104.Text = "";
            textBox4202.Text = "";
            textBox4203.Text = "";
            textBox4204.Text = "";
            textBox4302.Text = "";
            textBox4303.Text = "";
            textBox4304.Text = "";
            textBox4402.Text = "";
            textBox4403.Text = "";
            textBox4404.Text = "";
            ValueChangeFlag = "finished";
            ParaStepStartFun(button15, 400, "正在读取报警设置...", "Reading alarm settings...");
        }

        private void button16_Click(object sender, EventArgs e)
        {
            if (ComPortCheckFun() == 1) return;
            // Steps 411, 611, 711 and 811 start the writes of the four tabs; the matching default
            // buttons pass these same steps and buttons.
            ParaStepStartFun(button16, 411, "正在写入仪表参数...", "Writing instrument parameters...");
        }

        private void button19_Click(object sender, EventArgs e)
        {
            if (ComPortCheckFun() == 1) return;
            ParaStepStartFun(button19, 611, "正在写入仪表参数...", "Writing instrument parameters...");
        }

        private void button24_Click(object sender, EventArgs e)
        {
            if (ComPortCheckFun() == 1) return;
            ParaStepStartFun(button24, 711, "正在写入仪表参数...", "Writing instrument parameters...");
        }

        private void button27_Click(object sender, EventArgs e)
        {
            if (ComPortCheckFun() == 1) return;
            ParaStepStartFun(button27, 811, "正在写入仪表参数...", "Writing instrument parameters...");
        }

        private void button17_Click(object sender, EventArgs e)
        {
            // The defaults are filled in only after the write chain has been queued, and only on a
            // true result.
            if (!ParaDefaultStartFun(button16, 411, "报警设置", "alarm settings")) return;
            foreach (ComboBox box in new[] { comboBox4101, comboBox4201, comboBox4301, comboBox4401 })
                box.Text = box.Items[0].ToString();
            foreach (TextBox box in new[] { textBox4102, textBox4103, textBox4104, textBox4202, textBox4203, textBox4204,
                textBox4302, textBox4303, textBox4304, textBox4402, textBox4403, textBox4404 })
                box.Text = "0";
        }

        private void button20_Click(object sender, EventArgs e)
        {
            if (!ParaDefaultStartFun(button19, 611, "安装设置", "installation settings")) return;
            foreach (ComboBox box in new[] { comboBox6001, comboBox6002, comboBox6201, comboBox6202, comboBox6203, comboBox6210 })
                box.Text = box.Items[0].ToString();
            foreach (TextBox box in new[] { textBox6003, textBox6004, textBox6005, textBox6204, textBox6205, textBox6206,
                textBox6207, textBox6208, textBox6209 })
                box.Text = "0";
            ocfmcpara.WeirType = ocfmcpara.StdRectWeirBodyType = 0;   // their lists store nothing (button621/622 do)
        }

        private void button25_Click(object sender, EventArgs e)
        {
            if (!ParaDefaultStartFun(button24, 711, "参数标定", "calibration")) return;
            // The calibration defaults are set as fixed text, not read from any list.
            textBox7102.Text = "20.000";
            textBox7104.Text = "4.000";
            textBox7106.Text = "0";
            comboBox7107.Text = comboBox7107.Items[0].ToString();
            textBox7108.Text = "0";
        }
    }
}

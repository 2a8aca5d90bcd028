using System;
using System.Drawing;
using System.Windows.Forms;

namespace cyvenia
{
    /// <summary>The read, write and default buttons of the settings tabs; each queues its step chain.</summary>
    public partial class 超声波明渠流量计数据采集 : Form
    {
        private void button8_Click(object sender, EventArgs e)
        {
            if (ComPortCheckFun() == 1) return;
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
            All_Button_DisEnable_Fun();
            button8.Font = new Font("微软雅黑", 14F, FontStyle.Regular);
            if (ChineseEnglishFlag == "english")
                label31.Text = "Reading instrument parameters...";
            else
                label31.Text = "正在读取仪表参数...";
            label31.ForeColor = Color.Blue;
            PrioritySendFlag = "need";
            MainStepBuff = 501;
            ParaBackColorSettingWhiteFun();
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
            All_Button_DisEnable_Fun();
            button15.Font = new Font("微软雅黑", 14F, FontStyle.Regular);
            if (ChineseEnglishFlag == "english")
                label31.Text = "Reading alarm settings...";
            else
                label31.Text = "正在读取报警设置...";
            label31.ForeColor = Color.Blue;
            PrioritySendFlag = "need";
            MainStepBuff = 400;
            ParaBackColorSettingWhiteFun();
        }

        private void button16_Click(object sender, EventArgs e)
        {
            if (ComPortCheckFun() == 1) return;
            All_Button_DisEnable_Fun();
            button16.Font = new Font("微软雅黑", 14F, FontStyle.Regular);
            if (ChineseEnglishFlag == "english")
                label31.Text = "Writing instrument parameters...";
            else
                label31.Text = "正在写入仪表参数...";
            label31.ForeColor = Color.Blue;
            PrioritySendFlag = "need";
            MainStepBuff = 411;
            ParaBackColorSettingWhiteFun();
        }

        private void button17_Click(object sender, EventArgs e)
        {
            string tempStr1 = "";
            string tempStr2 = "";
            switch (ChineseEnglishFlag)
            {
                case "chinese":
                    tempStr1 = "报警设置 数据恢复出厂设置？";
                    tempStr2 = "数据写入";
                    break;
                case "english":
                    tempStr1 = "Restore alarm settings data to factory settings";
                    tempStr2 = "Data writing";
                    break;
            }
            if (ComPortCheckFun() == 1) return;
            if (DialogResult.Yes == MessageBox.Show(tempStr1, tempStr2, MessageBoxButtons.YesNo))
            {
                All_Button_DisEnable_Fun();
                button16.Font = new Font("微软雅黑", 14, FontStyle.Regular);
                SerialReadFlag = "start";
                if (ParaPermissionFlag != "writeParaEnable_ok")
                    ParaPermissionFlag = "writeParaEnable";
                ReadWriteFlag = 410;
                SendRevFailCount = 0;
                if (ChineseEnglishFlag == "english")
                    label31.Text = "Writing...";
                else
                    label31.Text = "正在向仪表 写入报警设置数据...";
                label31.ForeColor = Color.Blue;
                ParaBackColorSettingWhiteFun();
            }
        }

        private void button19_Click(object sender, EventArgs e)
        {
            if (ComPortCheckFun() == 1) return;
            All_Button_DisEnable_Fun();
            button19.Font = new Font("微软雅黑", 14F, FontStyle.Regular);
            if (ChineseEnglishFlag == "english")
                label31.Text = "Writing instrument parameters...";
            else
                label31.Text = "正在写入仪表参数...";
            label31.ForeColor = Color.Blue;
            PrioritySendFlag = "need";
            MainStepBuff = 611;
            ParaBackColorSettingWhiteFun();
        }

        private void button20_Click(object sender, EventArgs e)
        {
            string tempStr1 = "";
            string tempStr2 = "";
            switch (ChineseEnglishFlag)
            {
                case "chinese":
                    tempStr1 = "安装设置 数据恢复出厂设置？";
                    tempStr2 = "数据写入";
                    break;
                case "english":
                    tempStr1 = "Restore installation settings data to factory settings";
                    tempStr2 = "Data writing";
                    break;
            }
            if (ComPortCheckFun() == 1) return;
            if (DialogResult.Yes == MessageBox.Show(tempStr1, tempStr2, MessageBoxButtons.YesNo))
            {
                All_Button_DisEnable_Fun();
                button19.Font = new Font("微软雅黑", 14, FontStyle.Regular);
                SerialReadFlag = "start";
                if (ParaPermissionFlag != "writeParaEnable_ok")
                    ParaPermissionFlag = "writeParaEnable";
                ReadWriteFlag = 610;
                SendRevFailCount = 0;
                if (ChineseEnglishFlag == "english")
                    label31.Text = "Writing...";
                else
                    label31.Text = "正在向仪表 写入安装设置数据...";
                label31.ForeColor = Color.Blue;
                ParaBackColorSettingWhiteFun();
            }
        }

        private void button24_Click(object sender, EventArgs e)
        {
            if (ComPortCheckFun() == 1) return;
            All_Button_DisEnable_Fun();
            button24.Font = new Font("微软雅黑", 14F, FontStyle.Regular);
            if (ChineseEnglishFlag == "english")
                label31.Text = "Writing instrument parameters...";
            else
                label31.Text = "正在写入仪表参数...";
            label31.ForeColor = Color.Blue;
            PrioritySendFlag = "need";
            MainStepBuff = 711;
            ParaBackColorSettingWhiteFun();
        }

        private void button25_Click(object sender, EventArgs e)
        {
            string tempStr1 = "";
            string tempStr2 = "";
            switch (ChineseEnglishFlag)
            {
                case "chinese":
                    tempStr1 = "参数标定 数据恢复出厂设置？";
                    tempStr2 = "数据写入";
                    break;
                case "english":
                    tempStr1 = "Restore calibration data to factory settings";
                    tempStr2 = "Data writing";
                    break;
            }
            if (ComPortCheckFun() == 1) return;
            if (DialogResult.Yes == MessageBox.Show(tempStr1, tempStr2, MessageBoxButtons.YesNo))
            {
                All_Button_DisEnable_Fun();
                button24.Font = new Font("微软雅黑", 14, FontStyle.Regular);
                SerialReadFlag = "start";
                if (ParaPermissionFlag != "writeParaEnable_ok")
                    ParaPermissionFlag = "writeParaEnable";
                ReadWriteFlag = 710;
                SendRevFailCount = 0;
                if (ChineseEnglishFlag == "english")
                    label31.Text = "Writing...";
                else
                    label31.Text = "正在向仪表 写入参数标定数据...";
                label31.ForeColor = Color.Blue;
                ParaBackColorSettingWhiteFun();
            }
        }

        private void button27_Click(object sender, EventArgs e)
        {
            if (ComPortCheckFun() == 1) return;
            All_Button_DisEnable_Fun();
            button27.Font = new Font("微软雅黑", 14F, FontStyle.Regular);
            if (ChineseEnglishFlag == "english")
                label31.Text = "Writing instrument parameters...";
            else
                label31.Text = "正在写入仪表参数...";
            label31.ForeColor = Color.Blue;
            PrioritySendFlag = "need";
            MainStepBuff = 811;
            ParaBackColorSettingWhiteFun();
        }
    }
}

/*
 * Lays out and translates the main acquisition form for one of two languages, changing the
 * captions, positions, sizes, visibility and list entries of controls that already exist. Each
 * language branch first lays out the connection group box according to NetComSelFlag, showing
 * serial-port controls for "com" or network-address controls for "net". It then places the status
 * row, the tab pages, the real-time value rows, the record-query pages and the settings pages, and
 * ends by sizing the form from tabControl1. Combo boxes are rebuilt by saving SelectedIndex,
 * clearing, re-adding translated entries and restoring the same position, so a choice survives a
 * language switch. Many positions are computed from other controls' Left, Top and Width, so the
 * order of the assignments matters.
 */
using System;
using System.Windows.Forms;

namespace cyvenia
{
    public partial class 超声波明渠流量计数据采集 : Form
    {
        #region 窗体表面自定义函数
        /// <summary>
        /// Switches on the exact, case-sensitive strings "chinese" and "english". Any other value,
        /// including null, matches no case and changes nothing. Inside each language, a nested
        /// switch on NetComSelFlag handles only the connection box. Its break leaves only that
        /// inner switch, so the rest of the language layout runs even when the flag is neither
        /// "com" nor "net".
        /// </summary>
        private void SurfaceFillWithFun(String LanguageType)
        {
            // Reused for every combo box that is rebuilt. It holds the position that was selected
            // before Items.Clear, because clearing the list resets SelectedIndex to -1.
            int savedIndex;
            /***********窗体表面布局语言***********************/
            switch (LanguageType)
            {
                case "chinese":     // case中文
                    // Only this inner switch depends on NetComSelFlag. With any value other than
                    // "com" or "net", the group box keeps its current layout while every other
                    // Chinese caption and position below is still applied.
                    switch (NetComSelFlag)
                    {
                        case "com":     // case 485通讯
                            /***********76通讯方式***********************/
                            /*****八个网口标签不可视****************/
                            label61.Visible = false;
                            // These network-address controls are the ones the "net" case shows.
                            // They are hidden here so that only the serial set is visible inside
                            // groupBox1 when this case runs.
                            label63.Visible = false;
                            label64.Visible = false;
                            label65.Visible = false;

                            textBox15.Visible = false;
                            textBox16.Visible = false;
                            textBox17.Visible = false;
                            textBox18.Visible = false;
                            textBox19.Visible = false;
                            button2.Visible = false;

                            label62.Visible = false;
                    /*****三个串口标签可视****************/
                            label52.Visible = true;
                            // These serial captions, combo boxes, the address box and button11 are
                            // the controls the "net" case hides. Turning them back on here lets a
                            // switch from network to serial restore them.
                            label53.Visible = true;
                            label54.Visible = true;
                            label157.Visible = true;

                            comboBox52.Visible = true;
                            comboBox54.Visible = true;
                            comboBox53.Visible = true;

                            textBox1.Visible = true;

                            button11.Visible = true;

                    /***********groupBox12选择项布局***********************/
                            groupBox1.Visible = true;
                            // The group box is 220 high here but 160 in the "net" case. The serial
                            // rows reach down to the address box at Top 170, while the network
                            // rows end at the port box, whose Top is 72 + 42 = 114.
                            groupBox1.Left = 10;
                            groupBox1.Top = 50;
                            groupBox1.Width = 270;
                            groupBox1.Height = 220;

                            label51.Text = "通讯方式:";
                            label51.Left = 3;
                            label51.Top = 30;

                            comboBox51.Visible = true;
                            comboBox51.Left = 95;
                            // The 3-px lift puts the box's text on the caption's baseline. With
                            // label51.Top = 30, comboBox51.Top is 27. Later rows use the same
                            // lift.
                            comboBox51.Top = label51.Top - 3;
                            comboBox51.Width = 79;

                            // The mode list is rebuilt in Chinese. Reading SelectedIndex before
                            // Clear keeps the chosen mode at the same position after the new
                            // entries are added.
                            savedIndex = comboBox51.SelectedIndex;
                            comboBox51.Items.Clear();
                            comboBox51.Items.Add("串口");
                            comboBox51.Items.Add("以太网");
                            // 如果选择项超过索引，则进行防错处理
                            if ((savedIndex != 0) && (savedIndex != 1))
                            {
                                savedIndex = 0;
                            }
                            // Unlike the other combo boxes in this method, which stay blank when
                            // the saved position is out of range, this one always ends with an
                            // entry. A saved -1 (nothing chosen yet) is turned into 0, so "串口" is
                            // shown.
                            comboBox51.Text = comboBox51.Items[savedIndex].ToString();

                            label52.Text = "串  口:";
                            label52.Left = 20;
                            // The serial rows are measured from label51.Top (30): port at 65, baud
                            // at 100, parity at 135 and address at 175. The combo boxes take each
                            // caption's Top minus 3.
                            label52.Top = label51.Top + 35;

                            comboBox52.Left = comboBox51.Left;
                            comboBox52.Top = label52.Top - 3;

                            // button11 sits 5 px right of the port box. Its Top is the constant
                            // 58, which is 4 px above comboBox52's Top of 62.
                            button11.Left = comboBox52.Left + comboBox52.Width + 5;
                            button11.Top = 58;

                            // Both replacements run so that whichever state the button shows is
                            // translated. "Close" becomes "关闭" and "Open" becomes "打开". Text that
                            // is already Chinese contains neither English word and is left
                            // unchanged.
                            button11.Text = button11.Text.Replace("Close", "关闭");
                            button11.Text = button11.Text.Replace("Open", "打开");

                            label53.Text = "波特率:";
                            label53.Left = 20;
                            label53.Top = label51.Top + 70;

                            comboBox53.Left = comboBox51.Left;
                            comboBox53.Top = label53.Top - 3;

                            label157.Text = "校验位:";
                            label157.Left = 20;
                            label157.Top = label51.Top + 105;

                            comboBox54.Left = comboBox51.Left;
                            comboBox54.Top = label157.Top - 3;
                            // The parity box keeps its own width of 83, while the port and baud
                            // boxes keep whatever widths they already have.
                            comboBox54.Width = 83;


                            label54.Text = "地  址:";
                            label54.Left = 20;
                            label54.Top = label51.Top + 145;

                            // The address box uses fixed coordinates instead of following label54.
                            // Top 170 is 5 px above the caption's Top of 175.
                            textBox1.Left = 95;
                            textBox1.Top = 170;

                            // BringToFront puts the group box above any sibling controls that
                            // overlap it. Refresh repaints it at once with the new layout instead
                            // of waiting for the next paint.
                            groupBox1.BringToFront();
                            groupBox1.Refresh();

                            break;

                        case "net":
                            /***********76通讯方式***********************/
                            /*****三个串口标签不可视****************/
                            label52.Visible = false;
                            // These are the serial controls that the "com" case shows. They are
                            // hidden so that only the network-address set is visible in groupBox1.
                            label53.Visible = false;
                            label54.Visible = false;
                            label157.Visible = false;

                            comboBox52.Visible = false;
                            comboBox53.Visible = false;
                            comboBox54.Visible = false;

                            textBox1.Visible = false;

                            button11.Visible = false;

                            /*****八个网口标签可视****************/
                            label61.Visible = true;
                            // label62 is hidden in the "com" case just like the other network
                            // controls, so it is shown again here along with them.
                            label62.Visible = true;
                            label63.Visible = true;
                            label64.Visible = true;
                            label65.Visible = true;

                            textBox15.Visible = true;
                            textBox16.Visible = true;
                            textBox17.Visible = true;
                            textBox18.Visible = true;
                            textBox19.Visible = true;
                            button2.Visible = true;

                    /***********groupBox12选择项布局***********************/
                            groupBox1.Visible = true;
                            // Left, Top and Width match the "com" case, so tabControl1, which is
                            // placed from groupBox1's right edge, ends up at the same x in both
                            // modes.
                            groupBox1.Left = 10;
                            groupBox1.Top = 50;
                            groupBox1.Width = 270;
                            groupBox1.Height = 160;

                            label51.Text = "通讯方式:";
                            label51.Left = 3;
                            label51.Top = 30;

                            comboBox51.Visible = true;
                            comboBox51.Left = 95;
                            comboBox51.Top = label51.Top - 3;
                            comboBox51.Width = 79;

                            // The four address boxes are 45 px apart, with label63 to label65
                            // between them.
                            label61.Text = "目标IP:";
                            label61.Left = 5;
                            // comboBox51.Top is 27, so the IP row is at 72 and the port row below
                            // it at 117.
                            label61.Top = comboBox51.Top + 45;

                            // With textBox15 at 77, the four boxes start at 77, 122, 167 and 212.
                            // label63 to label65, at 110, 155 and 200, each sit 12 px before the
                            // next box.
                            label63.Left = 110;
                            label63.Top = label61.Top - 3;

                            label64.Left = label63.Left + 45;
                            label64.Top = label61.Top - 3;

                            label65.Left = label63.Left + 90;
                            label65.Top = label61.Top - 3;

                            textBox15.Left = 77;
                            textBox15.Top = label61.Top - 3;

                            textBox16.Left = textBox15.Left + 45;
                            textBox16.Top = label61.Top - 3;

                            textBox17.Left = textBox15.Left + 90;
                            textBox17.Top = label61.Top - 3;

                            textBox18.Left = textBox15.Left + 135;
                            textBox18.Top = label61.Top - 3;

                            label62.Text = "目标端口:";
                            label62.Left = 5;
                            label62.Top = label61.Top + 45;

                            // The port box is fixed at Left 95, and its Top of 72 + 42 = 114 sits
                            // 3 px above label62's Top of 117.
                            textBox19.Left = 95;
                            // textBox19 sits 3 px above its label, the same 3 px lift used for
                            // the other input boxes.
                            textBox19.Top = label61.Top + 42;

                            // The chained Replace translates either state of the button's text,
                            // and leaves text that is already Chinese as it is.
                            button2.Text = button2.Text.Replace("Connect", "连接").Replace("Break", "断开");
                            // button2 sits 10 px right of the port box and 1 px higher than it.
                            button2.Left = textBox19.Left + textBox19.Width + 10;
                            button2.Top = textBox19.Top - 1;

                            groupBox1.BringToFront();
                            groupBox1.Refresh();

                            break;

                        default:
                            break;
                    }

                    /***********状态文字***********************/
                    label25.Text = "状态:";
                    // The status row sits 5 px below the bottom of tabControl1, which takes its
                    // Chinese size first, as the places below follow it.
                    tabControl1.Width = 1050;
                    // As an example, with tabControl1.Top at 50 the status caption lands at 50 +
                    // 730 + 5 = 785.
                    tabControl1.Height = 730;
                    label25.Left = tabControl1.Left - 15;
                    label25.Top = tabControl1.Top + tabControl1.Height + 5;

                    label31.Text = "待命";
                    // The status value starts right at the caption's right edge, with no gap.
                    // Because Text was set first, it follows the width of the new caption.
                    label31.Left = label25.Left + label25.Width;
                    label31.Top = label25.Top;

                    /***********tabPage页面布局***********************/
                    tabControl1.TabPages.Remove(tabPage5);
                    // Together with the line above, five pages leave the control. The captions
                    // below therefore address only indexes 0 to 4, and the English branch adds the
                    // pages back when it finds tabPage5 missing.
                    tabControl1.TabPages.Remove(tabPage6);
                    tabControl1.TabPages.Remove(tabPage7);
                    tabControl1.TabPages.Remove(tabPage8);
                    tabControl1.TabPages.Remove(tabPage9);
                    // 标题更换为中文
                    tabControl1.TabPages[0].Text = "实时监测";
                    tabControl1.TabPages[1].Text = "报警记录查询";     // 报警记录
                    tabControl1.TabPages[2].Text = "水位记录查询";     // 水位/距离记录
                    tabControl1.TabPages[3].Text = "流量记录查询";     // 流量记录
                    tabControl1.TabPages[4].Text = "数据记录清零？";   

                    // The tab control starts 10 px to the right of the connection box.
                    tabControl1.Left = groupBox1.Left + groupBox1.Width + 10;

                    dataGridView2.Left = 15;
                    dataGridView2.Top = 140;
                    dataGridView2.Width = 870;
                    dataGridView2.Height = 560;

                    // Replace changes the caption only when it contains "Start". A caption that is
                    // already Chinese passes through unchanged.
                    button5.Text = button5.Text.Replace("Start", "启动");
                    // button5 is right-aligned inside the tab control, inset by its own width plus
                    // 50 px.
                    button5.Left = tabControl1.Width - button5.Width - 50;
                    button5.Top = 205;

                    button6.Text = button6.Text.Replace("Stop", "停止");
                    button6.Left = button5.Left;
                    // button6 is placed 50 px below button5's bottom edge: its Top is 205 plus
                    // button5's height plus 50.
                    button6.Top = button5.Top + button5.Height + 50;


                    // Row pitch of the live-value column. Row n is placed at label1001.Top + n *
                    // 37.
                    int iIntevel = 37;

                    // Captions in this column are right-aligned to x = 300: Left = 300 − Width.
                    // Because Text is set first, a label that sizes itself to its text is aligned
                    // by its new caption. For example, an 80-px caption starts at 220.
                    int iPos1_X = 300;
                    label1001.Text = "瞬时流量:";
                    label1001.Left = iPos1_X - label1001.Width;
                    label1001.Top = 20;

                    // Since the caption's Left + Width is always 300, every value label in this
                    // column starts at x = 305, whatever the caption's length.
                    label1101.Left = label1001.Left + label1001.Width + 5;
                    label1101.Top = label1001.Top;

                    label1201.Left = label1101.Left + label1101.Width;
                    label1201.Top = label1101.Top;

                    // The pieces after each value are chained by fixed offsets. If label1201
                    // starts at 400, label1301 is at 427 (2 px lower), label1401 at 436 and
                    // label1501 at 453.
                    label1301.Left = label1201.Left + 27;
                    label1301.Top = label1201.Top + 2;

                    label1401.Left = label1301.Left + 9;
                    label1401.Top = label1201.Top;

                    label1501.Left = label1401.Left + 17;
                    label1501.Top = label1201.Top;

                    label1002.Text = "累积流量:";
                    label1002.Left = iPos1_X - label1002.Width;
                    // Row n is at 20 + 37n, so this second row is at 57.
                    label1002.Top = label1001.Top + iIntevel;

                    label1102.Left = label1002.Left + label1002.Width + 5;
                    label1102.Top = label1002.Top;

                    label1202.Left = label1102.Left + label1102.Width;
                    label1202.Top = label1102.Top;

                    label1302.Left = label1202.Left + 27;
                    label1302.Top = label1202.Top + 2;

                    label1003.Text = "瞬时流量最大值:";
                    label1003.Left = iPos1_X - label1003.Width;
                    // Rows three and four repeat the same five-piece chain as row one, starting at
                    // 94 and 131.
                    label1003.Top = label1001.Top + 2 * iIntevel;

                    label1103.Left = label1003.Left + label1003.Width + 5;
                    label1103.Top = label1003.Top;

                    label1203.Left = label1103.Left + label1103.Width;
                    label1203.Top = label1103.Top;

                    label1303.Left = label1203.Left + 27;
                    label1303.Top = label1203.Top + 2;

                    label1403.Left = label1303.Left + 9;
                    label1403.Top = label1203.Top;

                    label1503.Left = label1403.Left + 17;
                    label1503.Top = label1203.Top;

                    label1004.Text = "瞬时流量最小值:";
                    label1004.Left = iPos1_X - label1004.Width;
                    label1004.Top = label1001.Top + 3 * iIntevel;

                    label1104.Left = label1004.Left + label1004.Width + 5;
                    label1104.Top = label1004.Top;

                    label1204.Left = label1104.Left + label1104.Width;
                    label1204.Top = label1104.Top;

                    label1304.Left = label1204.Left + 27;
                    label1304.Top = label1204.Top + 2;

                    label1404.Left = label1304.Left + 9;
                    label1404.Top = label1204.Top;

                    label1504.Left = label1404.Left + 17;
                    label1504.Top = label1204.Top;

                    label1005.Text = "水位:";
                    label1005.Left = iPos1_X - label1005.Width;
                    // The level row has only a value and one trailing piece, while the
                    // accumulated-volume row below has two.
                    label1005.Top = label1001.Top + 4 * iIntevel;

                    label1105.Left = label1005.Left + label1005.Width + 5;
                    label1105.Top = label1005.Top;

                    label1205.Left = label1105.Left + label1105.Width;
                    label1205.Top = label1105.Top;

                    label1006.Text = "累加水量:";
                    label1006.Left = iPos1_X - label1006.Width;
                    label1006.Top = label1001.Top + 5 * iIntevel;

                    label1106.Left = label1006.Left + label1006.Width + 5;
                    label1106.Top = label1006.Top;

                    label1206.Left = label1106.Left + label1106.Width;
                    label1206.Top = label1106.Top;

                    label1306.Left = label1206.Left + 27;
                    label1306.Top = label1206.Top + 2;

                    label1007.Text = "水位/距离最大值:";
                    label1007.Left = iPos1_X - label1007.Width;
                    label1007.Top = label1001.Top + 6 * iIntevel;

                    label1107.Left = label1007.Left + label1007.Width + 5;
                    label1107.Top = label1007.Top;

                    label1207.Left = label1107.Left + label1107.Width;
                    label1207.Top = label1107.Top;

                    label1008.Text = "水位/距离最小值:";
                    label1008.Left = iPos1_X - label1008.Width;
                    label1008.Top = label1001.Top + 7 * iIntevel;

                    label1108.Left = label1008.Left + label1008.Width + 5;
                    label1108.Top = label1008.Top;

                    label1208.Left = label1108.Left + label1108.Width;
                    label1208.Top = label1108.Top;

                    label1009.Text = "距离:";
                    label1009.Left = iPos1_X - label1009.Width;
                    // Row 8 is at 20 + 8 × 37 = 316.
                    label1009.Top = label1001.Top + 8 * iIntevel;

                    label1109.Left = label1009.Left + label1009.Width + 5;
                    label1109.Top = label1009.Top;

                    label1209.Left = label1109.Left + label1109.Width;
                    label1209.Top = label1109.Top;

                    label1010.Text = "量程百分比:";
                    label1010.Left = iPos1_X - label1010.Width;
                    // The percentage, current, temperature and sound-speed rows have no trailing
                    // pieces; only a caption and a value are placed.
                    label1010.Top = label1001.Top + 9 * iIntevel;

                    label1110.Left = label1010.Left + label1010.Width + 5;
                    label1110.Top = label1010.Top;

                    label1011.Text = "输出电流值:";
                    label1011.Left = iPos1_X - label1011.Width;
                    label1011.Top = label1001.Top + 10 * iIntevel;

                    label1111.Left = label1011.Left + label1011.Width + 5;
                    label1111.Top = label1011.Top;

                    label1012.Text = "探头温度:";
                    label1012.Left = iPos1_X - label1012.Width;
                    label1012.Top = label1001.Top + 11 * iIntevel;

                    label1112.Left = label1012.Left + label1012.Width + 5;
                    label1112.Top = label1012.Top;

                    label1013.Text = "声速:";
                    label1013.Left = iPos1_X - label1013.Width;
                    // The last row, 12, is at 20 + 12 × 37 = 464. The alarm block below starts at
                    // the fixed Top of 520.
                    label1013.Top = label1001.Top + 12 * iIntevel;

                    label1113.Left = label1013.Left + label1013.Width + 5;
                    label1113.Top = label1013.Top;

                    /*****************************************************************/
                    iIntevel = 37;

                    // The alarm captions are right-aligned to x = 180 and start at Top 520, with
                    // rows at 520, 557, 594 and 631.
                    int iPos2_X = 180;
                    label1030.Text = "报警通道1:";
                    label1030.Left = iPos2_X - label1030.Width;
                    label1030.Top = 520;

                    // Left + Width of the caption is 180, so label1130 starts at x = 180 exactly.
                    // The other three alarm values copy that Left instead of their own captions'
                    // widths.
                    label1130.Left = label1030.Left + label1030.Width;
                    // The value labels are lifted 3 px above their captions, like the input boxes
                    // elsewhere.
                    label1130.Top = label1030.Top - 3;

                    label1031.Text = "报警通道2:";
                    label1031.Left = iPos2_X - label1031.Width;
                    label1031.Top = label1030.Top + iIntevel;

                    label1131.Left = label1130.Left;
                    label1131.Top = label1031.Top - 3;

                    label1032.Text = "报警通道3:";
                    label1032.Left = iPos2_X - label1032.Width;
                    label1032.Top = label1030.Top + 2 * iIntevel;

                    label1132.Left = label1130.Left;
                    label1132.Top = label1032.Top - 3;

                    label1033.Text = "报警通道4:";
                    label1033.Left = iPos2_X - label1033.Width;
                    label1033.Top = label1030.Top + 3 * iIntevel;

                    label1133.Left = label1130.Left;
                    label1133.Top = label1033.Top - 3;

                    /*************************************************************/
                    iIntevel = 37;

                    // The device-information column is right-aligned to x = 480. Its values start
                    // at 485 and its rows are at 520, 557, 594 and 631, level with the alarm rows.
                    int iPos3_X = 480;
                    label1230.Text = "供电电压:";
                    label1230.Left = iPos3_X - label1230.Width;
                    label1230.Top = 520;

                    label1330.Left = label1230.Left + label1230.Width + 5;
                    label1330.Top = label1230.Top - 3;

                    label1231.Text = "设备型号:";
                    label1231.Left = iPos3_X - label1231.Width;
                    label1231.Top = label1230.Top + iIntevel;

                    // label1331 and label1333 get fixed dash texts on every layout, so a language
                    // change resets whatever they held.
                    label1331.Text = "---";
                    label1331.Left = label1231.Left + label1231.Width + 5;
                    label1331.Top = label1231.Top - 3;

                    label1232.Text = "版本号:";
                    label1232.Left = iPos3_X - label1232.Width;
                    label1232.Top = label1230.Top + 2 * iIntevel;

                    label1332.Left = label1232.Left + label1232.Width + 5;
                    label1332.Top = label1232.Top - 3;

                    label1233.Text = "序列号:";
                    label1233.Left = iPos3_X - label1233.Width;
                    label1233.Top = label1230.Top + 3 * iIntevel;

                    label1333.Text = "--------";
                    label1333.Left = label1233.Left + label1233.Width + 5;
                    label1333.Top = label1233.Top - 3;
                    // This call also turns on label1530 to label1538. It must come before the
                    // lines below, which then hide all of them except label1534.
                    ChineseRealTimeRowsVisible(true);
                    /*************************************************************/
                    //运行状态不可视布局
                    label1530.Visible = false;
                    label1531.Visible = false;
                    label1532.Visible = false;
                    label1533.Visible = false;
                    label1534.Visible = true;               //只显示运行状态
                    label1535.Visible = false;
                    label1536.Visible = false;
                    label1537.Visible = false;
                    label1538.Visible = false;

                    label1430.Text = "运行状态:";
                    // The run-state caption is fixed at (680, 570). Its value goes 10 px to the
                    // right and 3 px higher, and is set back to "正常" in green on every layout.
                    label1430.Left = 680;
                    label1430.Top = 570;

                    label1534.Left = label1430.Left + label1430.Width + 10;
                    label1534.Top = label1430.Top - 3;
                    label1534.Text = "正常";
                    label1534.ForeColor = System.Drawing.Color.Green;

                    /***********报警记录查询文字***********************/
                    label310.Text = "起始记录:";
                    label310.Left = 5;
                    label310.Top = 15;

                    // Each record-number box starts 5 px right of its caption and 3 px above it.
                    textBox3.Left = label310.Left + label310.Width + 5;
                    textBox3.Top = label310.Top - 3;

                    label311.Text = "结束记录:";
                    label311.Left = 5;
                    label311.Top = 47;

                    textBox4.Left = label311.Left + label311.Width + 5;
                    textBox4.Top = label311.Top - 3;

                    label312.Text = "报警通道:";
                    label312.Left = 220;
                    label312.Top = 15;
                    // comboBox31 starts right at the caption's right edge, with no gap. Its Top is
                    // not set here.
                    comboBox31.Left = label312.Left + label312.Width;
                    comboBox31.Width = 210;

                    // Five entries are added and the guard below accepts 0 to 4, so a saved
                    // position always finds its entry. For example, 3 is restored as "通道三".
                    savedIndex = comboBox31.SelectedIndex;
                    comboBox31.Items.Clear();
                    comboBox31.Items.Add("所有通道");
                    comboBox31.Items.Add("通道一");
                    comboBox31.Items.Add("通道二");
                    comboBox31.Items.Add("通道三");
                    comboBox31.Items.Add("通道四");
                    // A saved -1 (nothing selected) fails this test. The box is then left blank
                    // instead of defaulting, unlike comboBox51.
                    if ((savedIndex >= 0) && (savedIndex < 5))
                    {
                        comboBox31.Text = comboBox31.Items[savedIndex].ToString();
                    };

                    label313.Text = "报警类型:";
                    label313.Left = 220;
                    label313.Top = 47;
                    comboBox32.Left = label313.Left + label313.Width;
                    comboBox32.Width = comboBox31.Width;
                    // Eleven entries follow, matching the "< 11" guard. The width is copied from
                    // comboBox31, so the two filter boxes line up.
                    savedIndex = comboBox32.SelectedIndex;
                    comboBox32.Items.Clear();
                    comboBox32.Items.Add("所有类型");
                    comboBox32.Items.Add("水位低报警动作");
                    comboBox32.Items.Add("水位低报警返回");
                    comboBox32.Items.Add("水位高报警动作");
                    comboBox32.Items.Add("水位高报警返回");
                    comboBox32.Items.Add("流量低报警动作");
                    comboBox32.Items.Add("流量低报警返回");
                    comboBox32.Items.Add("流量高报警动作");
                    comboBox32.Items.Add("流量高报警返回");
                    comboBox32.Items.Add("累积流量高报警动作");
                    comboBox32.Items.Add("累积流量高报警返回");
                    if ((savedIndex >= 0) && (savedIndex < 11))
                    {
                        comboBox32.Text = comboBox32.Items[savedIndex].ToString();
                    };

                    button31.Text = "读报警";
                    // With comboBox31 210 wide, the read button starts 10 px past its right edge.
                    button31.Left = comboBox31.Left + comboBox31.Width + 10;
                    button31.Top = 10;

                    /********************************************************************/
                    label152.Text = "记录总数:";
                    label151.Text = "0 条";
                    label150.Text = "已读记录:";
                    label149.Text = "0 条";

                    // The count captions are fixed at x = 588. Each count value starts at its
                    // caption's right edge.
                    label152.Left = 588;
                    label152.Top = 15;

                    label151.Left = label152.Left + label152.Width;
                    label151.Top = 15;

                    label150.Left = 588;
                    label150.Top = 47;

                    label149.Left = label150.Left + label150.Width;
                    label149.Top = 47;
                    /******************************************************/
                    radioButton31.Text = "表格显示";
                    radioButton31.Left = 10;

                    radioButton32.Text = "图表显示";
                    radioButton32.Left = 115;

                    button32.Text = "上一页";
                    button32.Width = 86;
                    button32.Left = 235;
                    textBox31.Left = button32.Left + button32.Width + 5;
                    label316.Left = textBox31.Left + textBox31.Width;

                    button33.Text = "下一页";
                    button33.Left = 420;

                    button34.Text = "保存记录";
                    button34.Left = 515;

                    button35.Text = "导入记录";
                    button35.Left = 605;

                    // The page-navigation controls and the import button are hidden in the Chinese
                    // alarm page. Of that row, only the two display-mode buttons and the save
                    // button have their visibility left unchanged here.
                    button32.Visible = false;
                    textBox31.Visible = false;
                    label316.Visible = false;
                    button33.Visible = false;
                    button35.Visible = false;

                    /***************表格显示***********************/
                    dataGridView1.Left = 15;
                    dataGridView1.Top = 125;
                    dataGridView1.Width = 870;
                    dataGridView1.Height = 560;

                    // The four column widths add up to 80 + 260 + 220 + 180 = 740, which fits
                    // within the 870-px grid.
                    dataGridView1.Columns[0].HeaderText = "序号";
                    dataGridView1.Columns[0].Width = 80;
                    // Column 1 holds the alarm type and column 2 its time (AlarmDataFillwithFilterFun).
                    dataGridView1.Columns[1].HeaderText = "报警类型";
                    dataGridView1.Columns[1].Width = 260;
                    dataGridView1.Columns[2].HeaderText = "报警时间";
                    dataGridView1.Columns[2].Width = 220;
                    dataGridView1.Columns[3].HeaderText = "动作值数据（m）";
                    dataGridView1.Columns[3].Width = 180;

                    /***************图表显示***********************/
                    chart1.Left = 5;
                    chart1.Top = 115;
                    chart1.Width = 950;
                    chart1.Height = 600;

                    // Series are renamed by position, so the chart must have at least four series
                    // in this order. Code that looks a series up by name must use the name for the
                    // current language.
                    chart1.Series[0].Name = "报警通道1";
                    chart1.Series[1].Name = "报警通道2";
                    chart1.Series[2].Name = "报警通道3";
                    chart1.Series[3].Name = "报警通道4";

                    // The chart area is looked up by the name "ChartArea1", so an area with that
                    // exact name must exist. The same holds for chart2 and chart3 below.
                    chart1.ChartAreas["ChartArea1"].AxisX.Title = "时间";
                    chart1.ChartAreas["ChartArea1"].AxisY.Title = "报警值";

                    // The four check boxes stack 15 px apart, starting 140 px left of chart1's
                    // right edge: 5 + 950 − 140 = 815.
                    checkBox1.Left = chart1.Left + chart1.Width - 140;
                    checkBox1.Top = 135;

                    checkBox2.Left = checkBox1.Left;
                    checkBox2.Top = checkBox1.Top + 15;

                    checkBox3.Left = checkBox1.Left;
                    checkBox3.Top = checkBox1.Top + 30;

                    checkBox4.Left = checkBox1.Left;
                    checkBox4.Top = checkBox1.Top + 45;


                    /***********水位/距离值查询********************/
                    label511.Visible = true;
                    label510.Visible = true;
                    dateTimePicker3.Visible = true;
                    dateTimePicker4.Visible = true;

                    label510.Text = "起始时间:";
                    label510.Left = 5;

                    // The date pickers start 5 px right of their captions. Neither the captions
                    // nor the pickers get a Top here.
                    dateTimePicker3.Left = label510.Left + label510.Width + 5;

                    label511.Text = "结束时间:";
                    label511.Left = 5;

                    dateTimePicker4.Left = label511.Left + label511.Width + 5;

                    /********************************************************************/
                    label412.Text = "记录总数:";
                    label414.Text = "0 条";
                    label413.Text = "已读记录:";
                    label415.Text = "0 条";

                    button41.Text = "读记录";
                    // The read button is fixed at x = 345. Unlike the alarm page, it is not placed
                    // from the controls beside it.
                    button41.Left = 345;

                    label412.Left = 588;
                    label412.Top = 15;

                    label414.Left = label412.Left + label412.Width;
                    label414.Top = 15;

                    label413.Left = 588;
                    label413.Top = 47;

                    label415.Left = label413.Left + label413.Width;
                    label415.Top = 47;

                    /****************************************表格显示***/
                    radioButton41.Text = "表格显示";
                    radioButton41.Left = 10;

                    radioButton42.Text = "图表显示";
                    radioButton42.Left = 115;

                    button42.Text = "上一页";
                    button42.Width = 86;
                    button42.Left = 235;
                    textBox41.Left = button42.Left + button42.Width + 5;
                    // label416 gets a 5-px gap after the page box, while the alarm page's label316
                    // is placed with none.
                    label416.Left = textBox41.Left + textBox41.Width + 5;

                    button43.Text = "下一页";
                    button43.Left = 420;

                    button44.Text = "保存记录";
                    button44.Left = 515;

                    button45.Text = "导入记录";
                    button45.Left = 605;

                    /***************表格显示***********************/
                    dataGridView2.Left = 15;
                    dataGridView2.Top = 125;
                    dataGridView2.Width = 870;
                    dataGridView2.Height = 560;

                    // Only the first two headers are fixed. The third depends on the measuring
                    // mode, checked below.
                    dataGridView2.Columns[0].HeaderText = "地址";
                    dataGridView2.Columns[0].Width = 100;
                    dataGridView2.Columns[1].HeaderText = "测量时间";
                    dataGridView2.Columns[1].Width = 240;

                    /***************图表显示***********************/
                    chart2.Left = 5;
                    chart2.Top = 115;
                    chart2.Width = 950;
                    chart2.Height = 600;

                    // Only a measureMode of 0 selects the level captions. Any other value gets the
                    // distance captions for the grid column, the series name and the Y axis.
                    if (ocfmcpara.measureMode == 0)                //水位测量
                    {
                        dataGridView2.Columns[2].HeaderText = "水位（m）";
                        dataGridView2.Columns[2].Width = 240;

                        chart2.ChartAreas["ChartArea1"].AxisX.Title = "时间";

                        chart2.Series[0].Name = "水位";
                        chart2.ChartAreas["ChartArea1"].AxisY.Title = "水位（m）";
                    }
                    else                       //测量距离
                    {
                        dataGridView2.Columns[2].HeaderText = "距离（m）";
                        dataGridView2.Columns[2].Width = 240;

                        chart2.ChartAreas["ChartArea1"].AxisX.Title = "时间";

                        chart2.Series[0].Name = "距离";
                        chart2.ChartAreas["ChartArea1"].AxisY.Title = "距离（m）";
                    }

                    /***********流量值查询********************/
                    label411.Visible = true;
                    label410.Visible = true;
                    dateTimePicker5.Visible = true;
                    // The flow page uses label410/label411 with dateTimePicker5/dateTimePicker6,
                    // the same pattern as the level page with its own controls.
                    dateTimePicker6.Visible = true;

                    label410.Text = "起始时间:";
                    label410.Left = 5;

                    dateTimePicker5.Left = label410.Left + label410.Width + 5;

                    label411.Text = "结束时间:";
                    label411.Left = 5;

                    dateTimePicker6.Left = label411.Left + label411.Width + 5;

                    /********************************************************************/
                    label512.Text = "记录总数:";
                    label514.Text = "0 条";
                    label513.Text = "已读记录:";
                    label515.Text = "0 条";

                    button51.Text = "读记录";
                    button51.Left = 345;

                    label512.Left = 588;
                    label512.Top = 15;

                    label514.Left = label512.Left + label512.Width;
                    label514.Top = 15;

                    label513.Left = 588;
                    label513.Top = 47;

                    label515.Left = label513.Left + label513.Width;
                    label515.Top = 47;

                    /****************************************表格显示***/
                    radioButton51.Text = "表格显示";
                    radioButton51.Left = 10;

                    radioButton52.Text = "图表显示";
                    radioButton52.Left = 115;

                    button52.Text = "上一页";
                    button52.Width = 86;
                    button52.Left = 235;
                    textBox51.Left = button52.Left + button52.Width + 5;
                    label516.Left = textBox51.Left + textBox51.Width + 5;

                    button53.Text = "下一页";
                    button53.Left = 420;

                    button54.Text = "保存记录";
                    button54.Left = 515;

                    button55.Text = "导入记录";
                    button55.Left = 605;

                    /***************表格显示***********************/
                    dataGridView3.Left = 15;
                    dataGridView3.Top = 125;
                    dataGridView3.Width = 870;
                    dataGridView3.Height = 560;

                    dataGridView3.Columns[0].HeaderText = "地址";
                    dataGridView3.Columns[0].Width = 100;
                    dataGridView3.Columns[1].HeaderText = "时间";
                    dataGridView3.Columns[1].Width = 240;
                    // dataGridView3 has its first three headers set here, and its geometry matches
                    // the other two grids.
                    dataGridView3.Columns[2].HeaderText = "流量值";
                    dataGridView3.Columns[2].Width = 240;

                    /***************图表显示***********************/
                    chart3.Left = 5;
                    chart3.Top = 115;
                    chart3.Width = 950;
                    chart3.Height = 600;

                    chart3.Series[0].Name = "流量";
                    chart3.ChartAreas["ChartArea1"].AxisX.Title = "时间";
                    // The chart3 series keeps the name "流量" after this rename, and the axis area
                    // is again looked up as "ChartArea1".
                    chart3.ChartAreas["ChartArea1"].AxisY.Title = "流量（m）";


                    /***********报警输出跟随方式表格数据*******************/
                    Alarm1PositionDisplayFun("ALL");
                    // Each of the four channels is called twice, first with "ALL" and then with
                    // "default". The four pairs run one after another in channel order.
                    Alarm1PositionDisplayFun("default");

                    Alarm2PositionDisplayFun("ALL");
                    Alarm2PositionDisplayFun("default");

                    Alarm3PositionDisplayFun("ALL");
                    Alarm3PositionDisplayFun("default");

                    Alarm4PositionDisplayFun("ALL");
                    Alarm4PositionDisplayFun("default");


                    /***************通讯设置****************************************/
                    // 按钮布局
                    button15.Left = 210;
                    // The three communication-page buttons are spaced 100 px apart, starting at
                    // x = 210.
                    button16.Left = button15.Left + button15.Width + 100;
                    // Each button starts 100 px after the previous one's right edge. With 75-px
                    // buttons the three lefts are 210, 385 and 560.
                    button17.Left = button16.Left + button16.Width + 100;
                    button15.Top = 550;
                    button16.Top = button15.Top;
                    button17.Top = button15.Top;

                    // 设备语言布局
                    int iP1_X = 420;
                    // The settings column is right-aligned to x = 420 and starts at y = 40.
                    int iP1_Y = 40;
                    // The settings rows are at 40 + 37n, from 40 for the language row to 558 for
                    // the byte-order row (n = 14).
                    iIntevel = 37;

                    label5001.Text = "仪表语言:";
                    label5001.Left = iP1_X - label5001.Width;
                    label5001.Top = iP1_Y;
                    comboBox5001.Left = label5001.Left + label5001.Width + 5;
                    comboBox5001.Top = label5001.Top - 3;
                    comboBox5001.Width = 165;
                    // The language list is rebuilt with two entries. A saved 1 keeps "English"
                    // selected after the rebuild.
                    savedIndex = comboBox5001.SelectedIndex;
                    comboBox5001.Items.Clear();
                    comboBox5001.Items.Add("中文");
                    comboBox5001.Items.Add("English");

                    if ((savedIndex >= 0) && (savedIndex < 2))
                    {
                        comboBox5001.Text = comboBox5001.Items[savedIndex].ToString();
                    };

                    label5002.Text = "流量显示单位:";
                    label5002.Left = iP1_X - label5002.Width;
                    label5002.Top = iP1_Y + iIntevel;
                    comboBox5002.Left = label5002.Left + label5002.Width + 5;
                    comboBox5002.Top = label5002.Top - 3;
                    // The unit and setting boxes in this column take comboBox5001's width of 165,
                    // so they all end at the same x.
                    comboBox5002.Width = comboBox5001.Width;
                    savedIndex = comboBox5002.SelectedIndex;
                    comboBox5002.Items.Clear();
                    comboBox5002.Items.Add("m3/h");
                    comboBox5002.Items.Add("L/s");
                    comboBox5002.Items.Add("m3/s");
                    if ((savedIndex >= 0) && (savedIndex < 3))
                    {
                        comboBox5002.Text = comboBox5002.Items[savedIndex].ToString();
                    };

                    label5003.Text = "累加水量显示单位:";
                    label5003.Left = iP1_X - label5003.Width;
                    label5003.Top = iP1_Y + 2 * iIntevel;
                    comboBox5003.Left = label5003.Left + label5003.Width + 5;
                    comboBox5003.Top = label5003.Top - 3;
                    comboBox5003.Width = comboBox5001.Width;
                    savedIndex = comboBox5003.SelectedIndex;
                    comboBox5003.Items.Clear();
                    comboBox5003.Items.Add("m3");
                    comboBox5003.Items.Add("L");
                    if ((savedIndex >= 0) && (savedIndex < 2))
                    {
                        comboBox5003.Text = comboBox5003.Items[savedIndex].ToString();
                    };

                    label5004.Text = "水位显示单位:";
                    label5004.Left = iP1_X - label5004.Width;
                    label5004.Top = iP1_Y + 3 * iIntevel;
                    comboBox5004.Left = label5004.Left + label5004.Width + 5;
                    comboBox5004.Top = label5004.Top - 3;
                    comboBox5004.Width = comboBox5001.Width;
                    savedIndex = comboBox5004.SelectedIndex;
                    comboBox5004.Items.Clear();
                    comboBox5004.Items.Add("m");
                    comboBox5004.Items.Add("cm");
                    comboBox5004.Items.Add("mm");
                    if ((savedIndex >= 0) && (savedIndex < 3))
                    {
                        comboBox5004.Text = comboBox5004.Items[savedIndex].ToString();
                    };

                    label5005.Text = "温度显示单位:";
                    label5005.Left = iP1_X - label5005.Width;
                    label5005.Top = iP1_Y + 4 * iIntevel;
                    comboBox5005.Left = label5005.Left + label5005.Width + 5;
                    comboBox5005.Top = label5005.Top - 3;
                    comboBox5005.Width = comboBox5001.Width;
                    savedIndex = comboBox5005.SelectedIndex;
                    comboBox5005.Items.Clear();
                    comboBox5005.Items.Add("℃");
                    comboBox5005.Items.Add("℉");
                    if ((savedIndex >= 0) && (savedIndex < 2))
                    {
                        comboBox5005.Text = comboBox5005.Items[savedIndex].ToString();
                    };

                    label50061.Text = "电流输出跟随方式:";
                    label50061.Left = iP1_X - label50061.Width;
                    label50061.Top = iP1_Y + 5 * iIntevel;
                    comboBox5006.Left = label50061.Left + label50061.Width + 5;
                    comboBox5006.Top = label50061.Top - 3;
                    comboBox5006.Width = comboBox5001.Width;
                    savedIndex = comboBox5006.SelectedIndex;
                    comboBox5006.Items.Clear();
                    comboBox5006.Items.Add("水位/距离");
                    comboBox5006.Items.Add("流量");
                    if ((savedIndex >= 0) && (savedIndex < 2))
                    {
                        comboBox5006.Text = comboBox5006.Items[savedIndex].ToString();
                    };

                    label50071.Text = "电流输出量程下限:";
                    label50071.Left = iP1_X - label50071.Width;
                    label50071.Top = iP1_Y + 6 * iIntevel;
                    textBox5007.Left = label50071.Left + label50071.Width + 5;
                    textBox5007.Top = label50071.Top - 3;
                    textBox5007.Width = comboBox5001.Width;
                    // The "m" unit label sits right at the box's right edge and 5 px above its
                    // caption, 2 px higher than the box.
                    label50072.Text = "m";
                    label50072.Left = textBox5007.Left + textBox5007.Width;
                    label50072.Top = label50071.Top - 5;

                    label50081.Text = "电流输出量程上限:";
                    label50081.Left = iP1_X - label50081.Width;
                    label50081.Top = iP1_Y + 7 * iIntevel;
                    textBox5008.Left = label50081.Left + label50081.Width + 5;
                    textBox5008.Top = label50081.Top - 3;
                    textBox5008.Width = comboBox5001.Width;
                    label50082.Text = "m";
                    label50082.Left = textBox5008.Left + textBox5008.Width;
                    label50082.Top = label50081.Top - 5;

                    label50091.Text = "记录间隔时间:";
                    label50091.Left = iP1_X - label50091.Width;
                    label50091.Top = iP1_Y + 8 * iIntevel;
                    comboBox5009.Left = label50091.Left + label50091.Width + 5;
                    comboBox5009.Top = label50091.Top - 3;
                    comboBox5009.Width = comboBox5001.Width;
                    // Seven interval entries match the "< 7" guard. The English list has the same
                    // order, so a saved 5 carries "1小时" over to "1hour" and back.
                    savedIndex = comboBox5009.SelectedIndex;
                    comboBox5009.Items.Clear();
                    comboBox5009.Items.Add("无此功能");
                    comboBox5009.Items.Add("1分钟");
                    comboBox5009.Items.Add("5分钟");
                    comboBox5009.Items.Add("15分钟");
                    comboBox5009.Items.Add("30分钟");
                    comboBox5009.Items.Add("1小时");
                    comboBox5009.Items.Add("24小时");
                    if ((savedIndex >= 0) && (savedIndex < 7))
                    {
                        comboBox5009.Text = comboBox5009.Items[savedIndex].ToString();
                    };

                    label5010.Text = "地  址:";
                    label5010.Left = iP1_X - label5010.Width;
                    label5010.Top = iP1_Y + 9 * iIntevel;
                    textBox5010.Left = label5010.Left + label5010.Width + 5;
                    textBox5010.Top = label5010.Top - 3;
                    // The address row carries button6001 20 px right of the box, and label5107 5
                    // px right of the button and 7 px lower.
                    button6001.Left = textBox5010.Left + textBox5010.Width + 20;
                    button6001.Top = textBox5010.Top;
                    textBox5010.Width = comboBox5001.Width;
                    label5107.Left = button6001.Left + button6001.Width + 5;
                    label5107.Top = button6001.Top + 7;

                    label5011.Text = "波特率:";
                    label5011.Left = iP1_X - label5011.Width;
                    label5011.Top = iP1_Y + 10 * iIntevel;
                    comboBox5011.Left = label5011.Left + label5011.Width + 5;
                    comboBox5011.Top = label5011.Top - 3;
                    button6002.Left = comboBox5011.Left + comboBox5011.Width + 20;
                    button6002.Top = comboBox5011.Top;
                    comboBox5011.Width = comboBox5001.Width;
                    // Six baud rates are added in ascending order, and the guard accepts positions
                    // 0 to 5. The English branch adds the same six rates.
                    savedIndex = comboBox5011.SelectedIndex;
                    comboBox5011.Items.Clear();
                    comboBox5011.Items.Add("1200");
                    comboBox5011.Items.Add("2400");
                    comboBox5011.Items.Add("4800");
                    comboBox5011.Items.Add("9600");
                    comboBox5011.Items.Add("19200");
                    comboBox5011.Items.Add("38400");
                    if ((savedIndex >= 0) && (savedIndex < 6))
                    {
                        comboBox5011.Text = comboBox5011.Items[savedIndex].ToString();
                    };

                    label5012.Text = "校验位:";
                    label5012.Left = iP1_X - label5012.Width;
                    label5012.Top = iP1_Y + 11 * iIntevel;
                    comboBox5012.Left = label5012.Left + label5012.Width + 5;
                    comboBox5012.Top = label5012.Top - 3;
                    button6003.Left = comboBox5012.Left + comboBox5012.Width + 20;
                    button6003.Top = comboBox5012.Top;
                    comboBox5012.Width = comboBox5001.Width;
                    // The parity entries keep the order none, odd, even in both languages, so a
                    // saved 2 maps "偶校验" to "EVEN".
                    savedIndex = comboBox5012.SelectedIndex;
                    comboBox5012.Items.Clear();
                    comboBox5012.Items.Add("无校验");
                    comboBox5012.Items.Add("奇校验");
                    comboBox5012.Items.Add("偶校验");
                    if ((savedIndex >= 0) && (savedIndex < 3))
                    {
                        comboBox5012.Text = comboBox5012.Items[savedIndex].ToString();
                    };

                    label5013.Text = "仪表时间:";
                    label5013.Left = iP1_X - label5013.Width;
                    label5013.Top = iP1_Y + 12 * iIntevel;
                    textBox5013.Left = label5013.Left + label5013.Width + 5;
                    textBox5013.Top = label5013.Top - 3;
                    // The two time boxes and the byte-order box are 330 wide, twice the width of
                    // the other entry boxes.
                    textBox5013.Width = 330;

                    label5014.Text = "计算机时间:";
                    label5014.Left = iP1_X - label5014.Width;
                    label5014.Top = iP1_Y + 13 * iIntevel;
                    textBox5014.Left = label5014.Left + label5014.Width + 5;
                    textBox5014.Top = label5014.Top - 3;
                    textBox5014.Width = textBox5013.Width;
                    // The time button sits 20 px right of the computer-time box and 3 px above it.
                    button5012.Left = textBox5014.Left + textBox5014.Width + 20;
                    button5012.Top = textBox5014.Top - 3;

                    label5015.Text = "浮点数字节序:";
                    label5015.Left = iP1_X - label5015.Width;
                    label5015.Top = iP1_Y + 14 * iIntevel;
                    comboBox5015.Left = label5015.Left + label5015.Width + 5;
                    comboBox5015.Top = label5015.Top - 3;
                    comboBox5015.Width = textBox5013.Width;

                    /****************系统设置***读取和设置按钮布局********************/
                    button8.Text = "读取";
                    button8.Left = 200;
                    button8.Top = 600;

                    button9.Text = "写入";
                    button9.Left = button8.Left + button8.Width + 100;
                    button9.Top = button8.Top;

                    button10.Text = "默认";
                    button10.Left = button9.Left + button9.Width + 100;
                    button10.Top = button8.Top;


                    /********************安装设置************************/

                    // 按钮布局
                    button18.Text = "读取";
                    button18.Left = 200;
                    button18.Top = 600;

                    button19.Text = "写入";
                    button19.Left = button18.Left + button18.Width + 100;
                    button19.Top = button18.Top;

                    button20.Top = button18.Top;
                    button20.Text = "默认";
                    button20.Left = button19.Left + button19.Width + 100;

                    /*****************安装设置的文本框布局********************/
                    iP1_X = 420;
                    iP1_Y = 40;
                    // The installation rows are 42 px apart: 40, 82, 124, 166 and 208. The
                    // dynamically built rows start one pitch lower, at 250.
                    iIntevel = 42;

                    label6001.Text = "测量模式:";
                    label6001.Left = iP1_X - label6001.Width;
                    label6001.Top = iP1_Y;
                    comboBox6001.Left = label6001.Left + label6001.Width + 5;
                    comboBox6001.Top = label6001.Top - 3;
                    comboBox6001.Width = 150;
                    savedIndex = comboBox6001.SelectedIndex;
                    comboBox6001.Items.Clear();
                    comboBox6001.Items.Add("水位测量");
                    comboBox6001.Items.Add("距离测量");
                    if ((savedIndex >= 0) && (savedIndex < 2))
                    {
                        comboBox6001.Text = comboBox6001.Items[savedIndex].ToString();
                    };

                    label6002.Text = "失效状态变送输出选择:";
                    label6002.Left = iP1_X - label6002.Width;
                    label6002.Top = iP1_Y + iIntevel;
                    comboBox6002.Left = label6002.Left + label6002.Width + 5;
                    comboBox6002.Top = label6002.Top - 3;
                    comboBox6002.Width = comboBox6001.Width;
                    savedIndex = comboBox6002.SelectedIndex;
                    comboBox6002.Items.Clear();
                    comboBox6002.Items.Add("保持");
                    comboBox6002.Items.Add("22mA");
                    comboBox6002.Items.Add("3.6mA");
                    // Three fault-output entries match the "< 3" guard. An unset box stays blank.
                    if ((savedIndex >= 0) && (savedIndex < 3))
                    {
                        comboBox6002.Text = comboBox6002.Items[savedIndex].ToString();
                    };

                    label6003.Text = "安装高度:";
                    label6003.Left = iP1_X - label6003.Width;
                    label6003.Top = iP1_Y + 2 * iIntevel;
                    textBox6003.Left = label6003.Left + label6003.Width + 5;
                    textBox6003.Top = label6003.Top - 3;
                    textBox6003.Width = comboBox6001.Width;
                    label6103.Text = "m";
                    label6103.Left = textBox6003.Left + textBox6003.Width;
                    label6103.Top = label6003.Top - 5;

                    label6004.Text = "阻尼时间:";
                    label6004.Left = iP1_X - label6004.Width;
                    // This row is based on label5001.Top rather than iP1_Y. The two are equal
                    // because label5001.Top was set from iP1_Y when it also held 40.
                    label6004.Top = label5001.Top + 3 * iIntevel;
                    textBox6004.Left = label6004.Left + label6004.Width + 5;
                    textBox6004.Top = label6004.Top - 3;
                    textBox6004.Width = comboBox6001.Width;
                    label6104.Left = textBox6004.Left + textBox6004.Width + 5;
                    label6104.Top = label6004.Top;

                    label6005.Text = "预设水量:";
                    label6005.Left = iP1_X - label6005.Width;
                    label6005.Top = iP1_Y + 4 * iIntevel;
                    textBox6005.Left = label6005.Left + label6005.Width + 5;
                    textBox6005.Top = label6005.Top - 3;
                    textBox6005.Width = comboBox6001.Width;
                    // The volume row carries two trailing labels. label6105 sits at the box's
                    // right edge and 3 px above it, and label6106 is 27 px farther right and 2 px
                    // lower.
                    label6105.Left = textBox6005.Left + textBox6005.Width;
                    label6105.Top = textBox6005.Top - 3;
                    label6106.Left = label6105.Left + 27;
                    label6106.Top = label6105.Top + 2;

                    // The start point for the dynamically built installation rows is converted
                    // with scaleX and scaleY. It sits one row below the last fixed row (5 * 42
                    // below iP1_Y).
                    InstallSettingposX = (int)(iP1_X * scaleX);
                    // Both coordinates are scaled and then truncated by the int cast. With a
                    // scaleY of 1.25, 250 becomes 312.5, which is stored as 312.
                    InstallSettingposY = (int)((iP1_Y + 5 * iIntevel) * scaleY);

                    // Receives the scaled start point computed above. The other three arguments
                    // are passed as fixed values.
                    DynamicAdjustmentOfInstallationSettingsFun(InstallSettingposX, InstallSettingposY, 4, 4, 0);

                    /********************电流校准************************/

                    // 按钮布局
                    button23.Text = "读取";
                    button23.Top = 600;
                    // The calibration page uses the same button row as the other settings pages: x
                    // = 200, y = 600, with 100-px gaps.
                    button23.Left = 200;

                    button24.Text = "写入";
                    button24.Left = button23.Left + button23.Width + 100;
                    button24.Top = button23.Top;

                    button25.Text = "默认";
                    button25.Left = button24.Left + button24.Width + 100;
                    button25.Top = button23.Top;

                    // 数据文本框布局
                    iP1_X = 420;
                    iP1_Y = 60;
                    // The calibration rows are 47 px apart: 60, 107, 154, 201, 248, 295, 342 and
                    // 389.
                    iIntevel = 47;
                    label7001.Text = "满度电流:";
                    label7001.Left = iP1_X - label7001.Width;
                    label7001.Top = iP1_Y;
                    label7101.Text = "20.000mA";
                    label7101.Left = label7001.Left + label7001.Width + 10;
                    label7101.Top = label7001.Top;

                    label7002.Text = "实测值:";
                    label7002.Left = iP1_X - label7002.Width;
                    label7002.Top = iP1_Y + iIntevel;
                    // The inputs start at the fixed x of 430 instead of following their captions.
                    // Since the captions are right-aligned to 420, there is always a 10-px gap.
                    textBox7102.Left = iP1_X + 10;
                    textBox7102.Top = label7002.Top - 3;
                    label7202.Left = textBox7102.Left + textBox7102.Width;
                    label7202.Top = label7002.Top - 5;

                    label7003.Text = "零点电流:";
                    label7003.Left = iP1_X - label7003.Width;
                    label7003.Top = iP1_Y + 2 * iIntevel;
                    label7103.Text = " 4.000mA";
                    label7103.Left = label7003.Left + label7003.Width + 10;
                    label7103.Top = label7003.Top;

                    label7004.Text = "实测值:";
                    label7004.Left = iP1_X - label7004.Width;
                    label7004.Top = iP1_Y + 3 * iIntevel;
                    textBox7104.Left = iP1_X + 10;
                    textBox7104.Top = label7004.Top - 3;
                    label7204.Left = textBox7104.Left + textBox7104.Width;
                    label7204.Top = label7004.Top - 5;

                    label7005.Text = "当前温度:";
                    label7005.Left = iP1_X - label7005.Width;
                    label7005.Top = iP1_Y + 4 * iIntevel;
                    // The temperature reading is reset to a dash placeholder on every layout.
                    label7105.Text = "-.--℃";
                    label7105.Left = label7005.Left + label7005.Width + 10;
                    label7105.Top = label7005.Top;

                    label7006.Text = "温度误差值:";
                    label7006.Left = iP1_X - label7006.Width;
                    label7006.Top = iP1_Y + 5 * iIntevel;
                    textBox7106.Left = iP1_X + 10;
                    textBox7106.Top = label7006.Top - 3;
                    label7206.Left = textBox7106.Left + textBox7106.Width;
                    label7206.Top = label7006.Top - 5;

                    label7007.Text = "标杆标定:";
                    label7007.Left = iP1_X - label7007.Width;
                    label7007.Top = iP1_Y + 6 * iIntevel;
                    // The calibration combo box is only moved here; its width and entries are not
                    // touched.
                    comboBox7107.Left = iP1_X + 10;
                    comboBox7107.Top = label7007.Top - 3;

                    label7008.Text = "标杆标定值:";
                    label7008.Left = iP1_X - label7008.Width;
                    label7008.Top = iP1_Y + 7 * iIntevel;
                    textBox7108.Left = iP1_X + 10;
                    textBox7108.Top = label7008.Top - 3;
                    label7208.Left = textBox7108.Left + textBox7108.Width;
                    label7208.Top = label7008.Top - 5;

                    /********************探头设置************************/
                    // 按钮布局
                    button26.Text = "读取";
                    button27.Text = "写入";
                    button28.Text = "默认";
                    button26.Left = 200;
                    // Spacing by button23's and button24's widths makes button27 and button28 land
                    // exactly on button24's and button25's x positions, since both rows start at
                    // 200.
                    button27.Left = button26.Left + button23.Width + 100;
                    button28.Left = button27.Left + button24.Width + 100;
                    button26.Top = 600;
                    button27.Top = button26.Top;
                    button28.Top = button26.Top;

                    // 数据文本框布局
                    iP1_X = 420;
                    iP1_Y = 60;
                    iIntevel = 42;

                    label8001.Text = "换能器频率:";
                    label8001.Left = iP1_X - label8001.Width;
                    label8001.Top = iP1_Y;
                    comboBox8001.Left = label8001.Left + label8001.Width + 5;
                    comboBox8001.Top = label8001.Top - 3;
                    // The frequency list is 200 wide, and the other probe inputs copy this width.
                    comboBox8001.Width = 200;
                    savedIndex = comboBox8001.SelectedIndex;
                    comboBox8001.Items.Clear();
                    comboBox8001.Items.Add(" 15kHz(50m)");
                    comboBox8001.Items.Add(" 21kHz(30m)");
                    comboBox8001.Items.Add(" 25kHz(20m)");
                    comboBox8001.Items.Add(" 34kHz(12m)");
                    comboBox8001.Items.Add(" 40kHz(10m)");
                    comboBox8001.Items.Add(" 49kHz( 8m)");
                    comboBox8001.Items.Add(" 64kHz( 5m)");
                    comboBox8001.Items.Add("100kHz( 2m)");
                    comboBox8001.Items.Add("200kHz(1.5m)");
                    // Nine frequency entries match the "< 9" guard.
                    if ((savedIndex >= 0) && (savedIndex < 9))
                    {
                        comboBox8001.Text = comboBox8001.Items[savedIndex].ToString();
                    };

                    label80021.Text = "设置盲区:";
                    label80021.Left = iP1_X - label80021.Width;
                    label80021.Top = iP1_Y + iIntevel;
                    textBox8002.Left = label80021.Left + label80021.Width + 5;
                    textBox8002.Top = label80021.Top - 3;
                    textBox8002.Width = comboBox8001.Width;
                    label8102.Text = "m";
                    label8102.Left = textBox8002.Left + textBox8002.Width;
                    label8102.Top = label80021.Top - 5;

                    label8003.Text = "传感器远阈值:";
                    label8003.Left = iP1_X - label8003.Width;
                    label8003.Top = iP1_Y + 2 * iIntevel;
                    textBox8003.Left = label8003.Left + label8003.Width + 5;
                    textBox8003.Top = label8003.Top - 3;
                    textBox8003.Width = comboBox8001.Width;
                    // The threshold captions are placed 5 px after their boxes, while the "m"
                    // labels are placed with no gap.
                    label8103.Text = "范围:0～255";
                    label8103.Left = textBox8003.Left + textBox8003.Width + 5;
                    label8103.Top = label8003.Top - 5;

                    label8004.Text = "传感器近阈值:";
                    label8004.Left = iP1_X - label8004.Width;
                    label8004.Top = iP1_Y + 3 * iIntevel;
                    textBox8004.Left = label8004.Left + label8004.Width + 5;
                    textBox8004.Top = label8004.Top - 3;
                    textBox8004.Width = comboBox8001.Width;
                    label8104.Text = "范围:0～250";
                    label8104.Left = textBox8004.Left + textBox8004.Width + 5;
                    label8104.Top = label8004.Top - 5;

                    label8005.Text = "测量最大范围:";
                    label8005.Left = iP1_X - label8005.Width;
                    label8005.Top = iP1_Y + 4 * iIntevel;
                    textBox8005.Left = label8005.Left + label8005.Width + 5;
                    textBox8005.Top = label8005.Top - 3;
                    textBox8005.Width = comboBox8001.Width;
                    label8105.Text = "m";
                    label8105.Left = textBox8005.Left + textBox8005.Width;
                    label8105.Top = label8005.Top - 5;

                    label80071.Text = "探头系数:";
                    label80071.Left = iP1_X - label80071.Width;
                    label80071.Top = iP1_Y + 5 * iIntevel;
                    textBox8007.Left = label80071.Left + label80071.Width + 5;
                    textBox8007.Top = label80071.Top - 3;
                    textBox8007.Width = comboBox8001.Width;
                    label8107.Left = textBox8007.Left + textBox8007.Width + 5;
                    label8107.Top = label80071.Top - 5;

                    label80061.Text = "探头零点:";
                    label80061.Left = iP1_X - label80061.Width;
                    label80061.Top = iP1_Y + 6 * iIntevel;
                    textBox8006.Left = label80061.Left + label80061.Width + 5;
                    textBox8006.Top = label80061.Top - 3;
                    textBox8006.Width = comboBox8001.Width;
                    label8106.Text = "m";
                    label8106.Left = textBox8006.Left + textBox8006.Width;
                    label8106.Top = label80061.Top - 5;

                    /********************数据记录清零************************/
                    iP1_X = 480;
                    // The clear-data page uses captions right-aligned to x = 480, rows 60 px apart
                    // from y = 200 (200, 260, 320, 380, 440), and buttons at x = 490.
                    iP1_Y = 200;
                    iIntevel = 60;

                    label9001.Text = "水位极值数据清零？";
                    label9001.Left = iP1_X - label9001.Width;
                    label9001.Top = iP1_Y;
                    button9001.Left = iP1_X + 10;
                    // Each button is raised 8 px above its caption's Top so that the taller button
                    // is centred on the text line.
                    button9001.Top = label9001.Top - 8;

                    label9002.Text = "流量极值数据清零？";
                    label9002.Left = iP1_X - label9002.Width;
                    label9002.Top = iP1_Y + iIntevel;
                    button9002.Left = iP1_X + 10;
                    button9002.Top = label9002.Top - 8;

                    label9003.Text = "水位和流量数据记录清零？";
                    label9003.Left = iP1_X - label9003.Width;
                    label9003.Top = iP1_Y + 2 * iIntevel;
                    button9003.Left = iP1_X + 10;
                    button9003.Top = label9003.Top - 8;

                    label9004.Text = "报警日志数据记录清零？";
                    label9004.Left = iP1_X - label9004.Width;
                    label9004.Top = iP1_Y + 3 * iIntevel;
                    button9004.Left = iP1_X + 10;
                    button9004.Top = label9004.Top - 8;

                    label9005.Text = "累积流量清零？";
                    label9005.Left = iP1_X - label9005.Width;
                    label9005.Top = iP1_Y + 4 * iIntevel;
                    button9005.Left = iP1_X + 10;
                    button9005.Top = label9005.Top - 8;

                    button9001.Text = "清零";
                    button9002.Text = "清零";
                    button9003.Text = "清零";
                    button9004.Text = "清零";
                    button9005.Text = "清零";

                    /***********窗体标题及尺寸***********************/
                    this.Text = "超声波明渠流量计数据采集软件 V1.06U 用户版";
                    // The form size follows the tab control.
                    tabControl1.Width = 1050;
                    label1.Text = "超声波明渠流量计数据采集软件";
                    tabControl1.Height = 730;
                    // Stored before the resize with the sizes 1050 + 300 = 1350 and 730 + 130 =
                    // 860. These are the values the form is then set to.
                    iFormWidth = tabControl1.Width + 300;
                    iFormHeight = tabControl1.Height + 130;
                    WriteIn_Tags(this);
                    this.Width = iFormWidth;
                    this.Height = iFormHeight;
                    // comboBox13 is right-aligned 15 px inside the form's new width. With a
                    // 1350-px form, its Left is 1335 minus its width.
                    comboBox13.Left = this.Width - comboBox13.Width - 15;

                    break;

                case "english":     // case English
                    // The English connection box mirrors the Chinese one, but its captions are
                    // longer. Most boxes here follow their caption's width instead of a fixed x.
                    switch (NetComSelFlag)
                    {
                        case "com":     // case 485 Comm
                            /***********Screen layout COM***********************/

                            /*****Eight lan Controls invisible****************/
                            label61.Visible = false;
                            label63.Visible = false;
                            label64.Visible = false;
                            label65.Visible = false;

                            textBox15.Visible = false;
                            textBox16.Visible = false;
                            textBox17.Visible = false;
                            textBox18.Visible = false;
                            textBox19.Visible = false;
                            button2.Visible = false;
                            label62.Visible = false;
                   /*****Three Serial Controls shown****************/
                            label52.Visible = true;
                            label53.Visible = true;
                            label54.Visible = true;
                            label157.Visible = true;

                            comboBox52.Visible = true;
                            comboBox54.Visible = true;
                            comboBox53.Visible = true;

                            textBox1.Visible = true;

                            button11.Visible = true;

                    /***********groupBox12 Layout COM***********************/
                            groupBox1.Visible = true;
                            groupBox1.Left = 10;
                            groupBox1.Top = 50;
                            // The box is 305 wide, 35 px wider than in Chinese. This moves the tab
                            // control to x = 325.
                            groupBox1.Width = 305;
                            groupBox1.Height = 220;

                            label51.Text = "COM Mode:";
                            label51.Left = 5;
                            label51.Top = 30;

                            comboBox51.Visible = true;
                            // The mode box starts 5 px after the English caption and is 185 wide
                            // in serial mode, but 170 in network mode.
                            comboBox51.Left = label51.Left + label51.Width + 5;
                            comboBox51.Width = 185;
                            comboBox51.Top = label51.Top - 3;
                            savedIndex = comboBox51.SelectedIndex;
                            comboBox51.Items.Clear();
                            comboBox51.Items.Add("Serial Port");
                            comboBox51.Items.Add("Ethernet");
                            // 如果选择项超过索引，则进行防错处理
                            if ((savedIndex != 0) && (savedIndex != 1))
                            {
                                savedIndex = 0;
                            }
                            comboBox51.Text = comboBox51.Items[savedIndex].ToString();

                            label52.Text = "Serial Port:";
                            label52.Left = 5;
                            label52.Top = label51.Top + 35;

                            comboBox52.Left = label52.Left + label52.Width + 5;
                            comboBox52.Top = label52.Top - 3;

                            button11.Text = button11.Text.Replace("关闭", "Close");
                            button11.Text = button11.Text.Replace("打开", "Open");

                            button11.Left = comboBox52.Left + comboBox52.Width + 5;
                            button11.Top = 58;

                            label53.Text = "Baud:";
                            label53.Left = 75;
                            label53.Top = label51.Top + 70;

                            comboBox53.Left = label53.Left + label53.Width + 5;
                            comboBox53.Top = label53.Top - 3;

                            label157.Text = "Check bit:";
                            label157.Left = 20;
                            label157.Top = label51.Top + 105;

                            // The parity list is rebuilt here with English entries. As with the
                            // mode box, an out-of-range position, including -1, is forced to 0, so
                            // "No" is shown.
                            savedIndex = comboBox54.SelectedIndex;
                            comboBox54.Items.Clear();
                            comboBox54.Items.Add("No");
                            comboBox54.Items.Add("Odd");
                            comboBox54.Items.Add("Even");
                            // 如果选择项超过索引，则进行防错处理
                            if ((savedIndex < 0) || (savedIndex > 2))
                            {
                                savedIndex = 0;
                            }
                            comboBox54.Text = comboBox54.Items[savedIndex].ToString();

                            comboBox54.Left = label157.Left + label157.Width + 5;
                            comboBox54.Top = label157.Top - 3;
                            comboBox54.Width = 83;


                            label54.Text = "Address:";
                            label54.Left = 45;
                            label54.Top = label51.Top + 140;

                            // The address box follows label54's right edge and is lifted 3 px,
                            // instead of the fixed (95, 170) used in Chinese.
                            textBox1.Left = label54.Left + label54.Width + 5;
                            textBox1.Top = label54.Top - 3;

                            groupBox1.BringToFront();
                            groupBox1.Refresh();

                            break;

                        case "net":
                            /***********Screen layout Net***********************/

                            /*****Three Serial Controls invisible****************/
                            label52.Visible = false;
                            label53.Visible = false;
                            label54.Visible = false;
                            label157.Visible = false;

                            comboBox52.Visible = false;
                            comboBox53.Visible = false;
                            comboBox54.Visible = false;

                            textBox1.Visible = false;

                            button11.Visible = false;

                            /*****Eight lan Controls shown****************/
                            label61.Visible = true;
                            label62.Visible = true;
                            label63.Visible = true;
                            label64.Visible = true;
                            label65.Visible = true;

                            textBox15.Visible = true;
                            textBox16.Visible = true;
                            textBox17.Visible = true;
                            textBox18.Visible = true;
                            textBox19.Visible = true;
                            button2.Visible = true;

                    /***********groupBox12 Layout net***********************/
                            groupBox1.Visible = true;
                            groupBox1.Left = 10;
                            groupBox1.Top = 50;
                            groupBox1.Width = 305;
                            groupBox1.Height = 160;

                            label51.Text = "COM Mode:";
                            label51.Left = 5;
                            label51.Top = 30;

                            comboBox51.Visible = true;
                            comboBox51.Left = label51.Left + label51.Width + 5;
                            comboBox51.Width = 170;
                            comboBox51.Top = label51.Top - 3;
                            savedIndex = comboBox51.SelectedIndex;
                            comboBox51.Items.Clear();
                            comboBox51.Items.Add("Serial Port");
                            comboBox51.Items.Add("Ethernet");
                            // 如果选择项超过索引，则进行防错处理
                            if ((savedIndex != 0) && (savedIndex != 1))
                            {
                                savedIndex = 0;
                            }
                            comboBox51.Text = comboBox51.Items[savedIndex].ToString();

                            label61.Text = "Targe IP:";
                            label61.Left = 5;
                            label61.Top = comboBox51.Top + 45;

                            // textBox15 starts at label61's right edge + 5, so label63 lands 33 px
                            // into the first box. For a 60-px caption, the boxes are at 70, 115,
                            // 160 and 205, and label63 to label65 at 103, 148 and 193, each 12 px
                            // before the next box.
                            label63.Left = label61.Left + label61.Width + 5 + 33;
                            label63.Top = label61.Top - 3;

                            label64.Left = label63.Left + 45;
                            label64.Top = label61.Top - 3;

                            label65.Left = label63.Left + 90;
                            label65.Top = label61.Top - 3;

                            textBox15.Left = label61.Left + label61.Width + 5;
                            textBox15.Top = label61.Top - 3;

                            textBox16.Left = textBox15.Left + 45;
                            textBox16.Top = label61.Top - 3;

                            textBox17.Left = textBox15.Left + 90;
                            textBox17.Top = label61.Top - 3;

                            textBox18.Left = textBox15.Left + 135;
                            textBox18.Top = label61.Top - 3;

                            label62.Text = "Targe Port:";
                            label62.Left = 5;
                            label62.Top = label61.Top + 45;

                            // The port box follows the English caption's width and keeps the same
                            // 3-px lift (72 + 42 = 114 against 117).
                            textBox19.Left = label62.Left + label62.Width + 5;
                            textBox19.Top = label61.Top + 42;

                            button2.Text = button2.Text.Replace("连接", "Connect").Replace("断开", "Break");
                            button2.Left = textBox19.Left + textBox19.Width + 10;
                            button2.Top = textBox19.Top - 1;

                            groupBox1.BringToFront();
                            groupBox1.Refresh();

                            break;

                        default:
                            break;
                    }

                    /***********State Layout***********************/
                    label25.Text = "State:";
                    // The English status row starts just right of the tab control's left edge. The
                    // Chinese one starts 15 px left of it.
                    label25.Left = tabControl1.Left + 20;
                    label25.Top = tabControl1.Top + tabControl1.Height + 5;

                    label31.Text = "Standy";
                    label31.Left = label25.Left + label25.Width;
                    label31.Top = label25.Top;

                    /***********tabPage Layout***********************/
                    // The Chinese layout removes tabPage5-9: put them back before their captions.
                    if (!tabControl1.TabPages.Contains(tabPage5))
                    {
                        // AddRange appends to the end. Taking tabPage10 out first and adding it
                        // again last keeps it after tabPage9. Only tabPage5 is tested, since the
                        // Chinese layout removes pages five to nine together.
                        tabControl1.TabPages.Remove(tabPage10);
                        tabControl1.TabPages.AddRange(new TabPage[] { tabPage5, tabPage6, tabPage7, tabPage8, tabPage9, tabPage10 });
                    }
                    // Ten captions are set by index, so indexes 0 to 9 must all exist after the
                    // restore above.
                    tabControl1.TabPages[0].Text = "Real time monitoring";
                    tabControl1.TabPages[1].Text = "Alarm Record";          //报警记录
                    tabControl1.TabPages[2].Text = "Distance/Level Record";          //水位 / 距离记录
                    tabControl1.TabPages[3].Text = "Flow Record";          //流量记录
                    tabControl1.TabPages[4].Text = "Set Alarm";          //报警设置
                    tabControl1.TabPages[5].Text = "Set User";     //用户设置
                    tabControl1.TabPages[6].Text = "Set Install";        //安装设置
                    tabControl1.TabPages[7].Text = "Para Cal";    //参数标定
                    tabControl1.TabPages[8].Text = "Set FACT";    //厂家设置
                    tabControl1.TabPages[9].Text = "Data Clear";    //记录清零


                    // With the 305-px English group box, the tab control starts at 10 + 305 + 10 =
                    // 325.
                    tabControl1.Left = groupBox1.Left + groupBox1.Width + 10;

                    /***********datagridview Layout***********************/
                    dataGridView1.Left = 15;
                    dataGridView1.Top = 140;
                    dataGridView1.Width = 1070;
                    dataGridView1.Height = 560;

                    dataGridView2.Left = 15;
                    dataGridView2.Top = 140;
                    dataGridView2.Width = 1070;
                    dataGridView2.Height = 560;

                    // 按钮布局
                    button5.Text = button5.Text.Replace("启动", "Start");
                    // In English, the start and stop buttons use fixed positions. Stop is placed
                    // 150 px below Start's Top, not below its bottom edge.
                    button5.Left = 800;
                    button5.Top = 85;

                    button6.Text = button6.Text.Replace("停止", "Stop");
                    button6.Left = button5.Left;
                    button6.Top = button5.Top + 150;

                    //控件布局
                    iIntevel = 45;
                    /***********实时测量value数据显示布局***********************/
                    ChineseRealTimeRowsVisible(false);
                    // 数据文字标签液位测量值、距离等等的布局
                    label1002.Text = "Material Level:";
                    label1002.Left = 10;
                    label1002.Top = 10;

                    // 数据文字标签液位测量值、距离等等的布局
                    label1102.Left = label1002.Left + label1002.Width + 180;
                    label1102.Top = label1002.Top;

                    label1009.Text = "Distance:";
                    label1009.Left = label1002.Left;
                    label1009.Top = label1002.Top + iIntevel;

                    label1109.Left = label1102.Left;
                    label1109.Top = label1009.Top;

                    label1013.Text = "Sound Velocity:";
                    label1013.Left = label1002.Left;
                    label1013.Top = label1002.Top + 2 * iIntevel;

                    label1113.Left = label1102.Left;
                    label1113.Top = label1013.Top;

                    label1006.Text = "material Level Max:";
                    label1006.Left = label1002.Left;
                    label1006.Top = label1002.Top + 3 * iIntevel;

                    label1106.Left = label1102.Left;
                    label1106.Top = label1006.Top;

                    label1001.Text = "material Level Min:";
                    label1001.Left = label1002.Left;
                    // label1001 is reused for a different English row: it becomes the fifth row,
                    // at 10 + 4 × 45 = 190.
                    label1001.Top = label1002.Top + 4 * iIntevel;

                    label1101.Left = label1102.Left;
                    label1101.Top = label1001.Top;

                    label1010.Text = "Percent Range:";
                    label1010.Left = label1002.Left;
                    label1010.Top = label1002.Top + 5 * iIntevel;

                    label1110.Left = label1102.Left;
                    label1110.Top = label1010.Top;

                    label1011.Text = "Output Current Value:";
                    label1011.Left = label1002.Left;
                    label1011.Top = label1002.Top + 6 * iIntevel;

                    label1111.Left = label1102.Left;
                    label1111.Top = label1011.Top;

                    label1012.Text = "Probe Temperature:";
                    label1012.Left = label1002.Left;
                    label1012.Top = label1002.Top + 7 * iIntevel;

                    label1112.Left = label1102.Left;
                    label1112.Top = label1012.Top;

                    label1230.Text = "Supply Voltage:";
                    label1230.Left = label1002.Left;
                    label1230.Top = label1002.Top + 8 * iIntevel;

                    label1330.Left = label1102.Left;
                    label1330.Top = label1230.Top;

                    label1232.Text = "Version:";
                    label1232.Left = label1002.Left;
                    label1232.Top = label1002.Top + 9 * iIntevel;

                    label1332.Left = label1102.Left;
                    label1332.Top = label1232.Top;

                    // The pitch grows to 46 while the multiplier keeps counting, so Alarm Channel
                    // 1 is at 10 + 460 = 470. That is 55 px below the version row at 415.
                    iIntevel = 46;

                    label1030.Text = "Alarm Channel 1:";
                    label1030.Left = label1002.Left;
                    label1030.Top = label1002.Top + 10 * iIntevel;

                    // The alarm values start at the first alarm caption's right edge and share its
                    // Top, without the 3-px lift used in the Chinese layout.
                    label1130.Left = label1030.Left + label1030.Width;
                    label1130.Top = label1030.Top;

                    label1031.Text = "Alarm Channel 2:";
                    label1031.Left = label1002.Left;
                    label1031.Top = label1002.Top + 11 * iIntevel;

                    label1131.Left = label1130.Left;
                    label1131.Top = label1031.Top;

                    label1032.Text = "Alarm Channel 3:";
                    label1032.Left = label1002.Left;
                    label1032.Top = label1002.Top + 12 * iIntevel;

                    label1132.Left = label1130.Left;
                    label1132.Top = label1032.Top;

                    label1033.Text = "Alarm Channel 4:";
                    label1033.Left = label1002.Left;
                    label1033.Top = label1002.Top + 13 * iIntevel;

                    label1133.Left = label1130.Left;
                    label1133.Top = label1033.Top;

                    /***********Report To Inquire Layout***********************/
                    label310.Text = "Start Record:";
                    label310.Left = 5;
                    label310.Top = 15;

                    textBox3.Left = label310.Left + label310.Width + 5;
                    textBox3.Top = label310.Top - 3;

                    label311.Text = "Stop  Record:";
                    label311.Left = 5;
                    label311.Top = 47;

                    textBox4.Left = label311.Left + label311.Width + 5;
                    textBox4.Top = label311.Top - 3;

                    button31.Text = "Read Records";
                    // The read button follows the start-record box with a 20-px gap, on the same
                    // Top of 15 as the caption.
                    button31.Left = textBox3.Left + textBox3.Width + 20;
                    button31.Top = 15;

                    label152.Text = "Total Number Of Record:";
                    label151.Text = "0 records";
                    label150.Text = "Read Of Record:";
                    label149.Text = "0 records";

                    label152.Left = 588;
                    label152.Top = 15;

                    label151.Left = label152.Left + label152.Width;
                    label151.Top = label152.Top;

                    // label150 is right-aligned to label152's right edge. For widths of 150 and
                    // 110, it starts at 628 and label149 at 738, the same x as label151, so both
                    // counts line up.
                    label150.Left = label152.Left + label152.Width - label150.Width;
                    label150.Top = label152.Top + 32;

                    label149.Left = label150.Left + label150.Width;
                    label149.Top = label150.Top;

                    radioButton31.Text = "Table Dispaly";
                    radioButton32.Text = "Chart Display";
                    radioButton31.Left = 10;
                    // The display buttons and the paging controls are chained left to right, each
                    // from the previous control's right edge.
                    radioButton32.Left = radioButton31.Left + radioButton31.Width + 20;

                    button32.Text = "Previous";
                    button32.Left = radioButton32.Left + radioButton32.Width + 10;
                    button32.Width = 86;

                    textBox31.Left = button32.Left + button32.Width + 15;

                    label316.Left = textBox31.Left + textBox31.Width;

                    button33.Text = "Next";
                    button33.Left = label316.Left + label316.Width + 5;

                    button34.Text = "Save";
                    button34.Left = button33.Left + button33.Width + 20;

                    button35.Text = "Import";
                    // The import button is placed right against the save button, with no gap.
                    button35.Left = button34.Left + button34.Width;

                    /***********Data sheet display Layout***********************/
                    dataGridView1.Left = 15;
                    dataGridView1.Top = 125;
                    dataGridView1.Width = 1100;
                    dataGridView1.Height = 560;

                    dataGridView1.Columns[0].HeaderText = "Serial Number";
                    // The four column widths add up to 180 + 360 + 220 + 200 = 960.
                    dataGridView1.Columns[0].Width = 180;
                    dataGridView1.Columns[1].HeaderText = "Alarm Type";
                    dataGridView1.Columns[1].Width = 360;
                    dataGridView1.Columns[2].HeaderText = "Alarm Time";
                    dataGridView1.Columns[2].Width = 220;
                    dataGridView1.Columns[3].HeaderText = "Alarm Value（m）";
                    dataGridView1.Columns[3].Width = 200;

                    /***********Report graphic display layout***********************/
                    chart1.Left = 5;
                    chart1.Top = 115;
                    chart1.Width = 1050;
                    chart1.Height = 600;

                    chart1.Series[0].Name = "Alarm Channel 1";
                    chart1.Series[1].Name = "Alarm Channel 2";
                    chart1.Series[2].Name = "Alarm Channel 3";
                    chart1.Series[3].Name = "Alarm Channel 4";

                    chart1.ChartAreas["ChartArea1"].AxisX.Title = "Time Axis";
                    chart1.ChartAreas["ChartArea1"].AxisY.Title = "Alarm Value";

                    // Computed from the 1050 width set just above: 5 + 1050 − 160 = 895. Changing
                    // chart1.Width later does not move these boxes.
                    checkBox1.Left = chart1.Left + chart1.Width - 160;
                    checkBox1.Top = 135;

                    checkBox2.Left = checkBox1.Left;
                    checkBox2.Top = checkBox1.Top + 15;

                    checkBox3.Left = checkBox1.Left;
                    checkBox3.Top = checkBox1.Top + 30;

                    checkBox4.Left = checkBox1.Left;
                    checkBox4.Top = checkBox1.Top + 45;

                    /********Level/Distance data query layout***********************/
                    label411.Visible = true;
                    label410.Visible = true;
                    dateTimePicker3.Visible = true;
                    dateTimePicker4.Visible = true;

                    label410.Text = "Start Time:";
                    label410.Left = 5;

                    dateTimePicker3.Left = label410.Left + label410.Width + 5;

                    label411.Text = "End   Time:";
                    label411.Left = 5;

                    dateTimePicker4.Left = label411.Left + label411.Width + 5;

                    button41.Text = "Read Records";
                    button41.Left = dateTimePicker4.Left + dateTimePicker4.Width + 20;

                    label412.Text = "Total Number Of Record:";
                    label414.Text = "0 records";
                    label413.Text = "Read Of Record:";
                    label415.Text = "0 records";

                    label412.Left = 588;
                    label412.Top = 15;

                    label414.Left = label412.Left + label412.Width;
                    label414.Top = label412.Top;

                    // As on the alarm page, the second caption is right-aligned under the first.
                    // Its Top of 15 + 32 = 47 equals label415's fixed Top.
                    label413.Left = label412.Left + label412.Width - label413.Width;
                    label413.Top = label412.Top + 32;

                    label415.Left = label413.Left + label413.Width;
                    label415.Top = 47;

                    /*************Table display layout***********************/
                    radioButton41.Text = "Table Display";
                    radioButton41.Left = 10;

                    radioButton42.Text = "Chart Display";
                    radioButton42.Left = radioButton41.Left + radioButton41.Width + 20;

                    button42.Text = "Previous";
                    button42.Left = radioButton42.Left + radioButton42.Width + 10;
                    button42.Width = 86;
                    textBox41.Left = button42.Left + button42.Width + 15;
                    label416.Left = textBox41.Left + textBox41.Width;

                    button43.Text = "Next";
                    button43.Left = label416.Left + label416.Width + 5;

                    button44.Text = "Save";
                    button44.Left = button43.Left + button43.Width + 20;

                    button45.Text = "Import";
                    button45.Left = button44.Left + button44.Width;

                    /***************Level/Distance data display table***********************/
                    dataGridView2.Left = 15;
                    dataGridView2.Top = 125;
                    dataGridView2.Width = 1100;
                    dataGridView2.Height = 560;

                    dataGridView2.Columns[0].HeaderText = "Address";
                    // The grid's three column widths add up to 100 + 240 + 360 = 700.
                    dataGridView2.Columns[0].Width = 100;
                    dataGridView2.Columns[1].HeaderText = "Date And Time";
                    dataGridView2.Columns[1].Width = 240;
                    dataGridView2.Columns[2].HeaderText = "Distance/Material Level（m）";
                    dataGridView2.Columns[2].Width = 360;

                    /***************Level/Distance data graphic display***********************/
                    chart2.Left = 5;
                    chart2.Top = 115;
                    chart2.Width = 1050;
                    chart2.Height = 600;
                    // This block also renames the first series of chart3. Like the other charts,
                    // its series are addressed by position.
                    chart2.Series[0].Name = "Distance";
                    chart3.Series[0].Name = "Traffic";
                    chart2.ChartAreas["ChartArea1"].AxisX.Title = "Time Axis";
                    chart2.ChartAreas["ChartArea1"].AxisY.Title = "Distance/Level（m）";

                    /***********Communication settings***********************/

                    // Equipment language layout

                    iP1_X = 260;
                    // The English user-setting captions are right-aligned to x = 260, with boxes
                    // at 270 and rows at 60 + 37n.
                    iP1_Y = 60;
                    iIntevel = 37;

                    label5002.Text = "Flow Rate Unit:";
                    label5002.Left = iP1_X - label5002.Width;
                    label5002.Top = iP1_Y;
                    comboBox5002.Left = iP1_X + 10;
                    comboBox5002.Top = iP1_Y - 3;
                    comboBox5002.Width = 105;
                    savedIndex = comboBox5002.SelectedIndex;
                    comboBox5002.Items.Clear();
                    comboBox5002.Items.Add("m3/h");
                    comboBox5002.Items.Add("L/s");
                    comboBox5002.Items.Add("m3/s");
                    if ((savedIndex >= 0) && (savedIndex < 3))
                    {
                        comboBox5002.Text = comboBox5002.Items[savedIndex].ToString();
                    };

                    label5003.Text = "Total Volume Unit:";
                    label5003.Left = iP1_X - label5003.Width;
                    label5003.Top = iP1_Y + iIntevel;
                    comboBox5003.Left = iP1_X + 10;
                    comboBox5003.Top = label5003.Top - 3;
                    comboBox5003.Width = 105;
                    savedIndex = comboBox5003.SelectedIndex;
                    comboBox5003.Items.Clear();
                    comboBox5003.Items.Add("m3");
                    comboBox5003.Items.Add("L");
                    if ((savedIndex >= 0) && (savedIndex < 2))
                    {
                        comboBox5003.Text = comboBox5003.Items[savedIndex].ToString();
                    };

                    label50091.Text = "Record Interval Time:";
                    label50091.Left = iP1_X - label50091.Width;
                    label50091.Top = iP1_Y + 2 * iIntevel;
                    comboBox5009.Left = iP1_X + 10;
                    comboBox5009.Top = label50091.Top - 3;
                    comboBox5009.Width = 105;
                    savedIndex = comboBox5009.SelectedIndex;
                    comboBox5009.Items.Clear();
                    comboBox5009.Items.Add("NO");
                    comboBox5009.Items.Add("1min");
                    comboBox5009.Items.Add("5min");
                    comboBox5009.Items.Add("15min");
                    comboBox5009.Items.Add("30min");
                    comboBox5009.Items.Add("1hour");
                    comboBox5009.Items.Add("24hour");
                    if ((savedIndex >= 0) && (savedIndex < 7))
                    {
                        comboBox5009.Text = comboBox5009.Items[savedIndex].ToString();
                    };

                    label50071.Text = "Lower limit of current output range:";
                    label50071.Left = iP1_X - label50071.Width;
                    // Left = 260 − Width, so the longer a caption is, the farther left it starts.
                    // A 230-px caption starts at 30.
                    label50071.Top = iP1_Y + 3 * iIntevel;
                    textBox5007.Left = iP1_X + 10;
                    textBox5007.Top = label50071.Top - 3;
                    label50072.Left = textBox5007.Left + textBox5007.Width;
                    label50072.Top = label50071.Top;

                    label50081.Text = "Upper limit of current output range:";
                    label50081.Left = iP1_X - label50081.Width;
                    label50081.Top = iP1_Y + 4 * iIntevel;
                    textBox5008.Left = iP1_X + 10;
                    textBox5008.Top = label50081.Top - 3;
                    label50082.Left = textBox5008.Left + textBox5008.Width;
                    label50082.Top = label50081.Top;

                    label5013.Text = "Instrument Time:";
                    label5013.Left = iP1_X - label5013.Width;
                    label5013.Top = iP1_Y + 5 * iIntevel;
                    // The instrument time box is pulled 100 px left of the unit combo boxes and
                    // dropped one row below its caption.
                    textBox5013.Left = comboBox5002.Left - 100;
                    // With comboBox5002 at 270, the time box starts at 170, and its Top is 60 +
                    // 185 + 37 − 3 = 279. That places it in row six, which no caption uses.
                    textBox5013.Top = label5013.Top + iIntevel - 3;

                    label5004.Text = "Water Level Unit:";
                    label5004.Left = iP1_X - label5004.Width;
                    label5004.Top = iP1_Y + 7 * iIntevel;
                    comboBox5004.Left = iP1_X + 10;
                    comboBox5004.Top = label5004.Top - 3;
                    comboBox5004.Width = 105;

                    label5005.Text = "Temperature Unit:";
                    label5005.Left = iP1_X - label5005.Width;
                    label5005.Top = iP1_Y + 8 * iIntevel;
                    comboBox5005.Left = iP1_X + 10;
                    comboBox5005.Top = label5005.Top - 3;
                    comboBox5005.Width = 105;

                    label50061.Text = "Current Output Mode:";
                    label50061.Left = iP1_X - label50061.Width;
                    label50061.Top = iP1_Y + 9 * iIntevel;
                    // The output-mode box is 200 wide, almost twice the 105 of the unit boxes
                    // above it.
                    comboBox5006.Left = iP1_X + 10;
                    comboBox5006.Top = label50061.Top - 3;
                    comboBox5006.Width = 200;
                    savedIndex = comboBox5006.SelectedIndex;
                    comboBox5006.Items.Clear();
                    comboBox5006.Items.Add("Level/Distance");
                    comboBox5006.Items.Add("Flow");
                    if ((savedIndex >= 0) && (savedIndex < 2))
                    {
                        comboBox5006.Text = comboBox5006.Items[savedIndex].ToString();
                    };

                    /***********Alarm output following***********************/

                    // Alarm send

                    iP1_X = 920;
                    // The alarm-output column is right-aligned to x = 920, with inputs at 930.
                    iP1_Y = 20;
                    iIntevel = 37;

                    label4101.Text = "Alarm Channel 1:";
                    label4101.Left = iP1_X - label4101.Width;
                    label4101.Top = iP1_Y;
                    comboBox4101.Left = iP1_X + 10;
                    comboBox4101.Top = label4101.Top - 3;
                    comboBox4101.Width = 105;
                    savedIndex = comboBox4101.SelectedIndex;
                    comboBox4101.Items.Clear();
                    comboBox4101.Items.Add("NO");
                    comboBox4101.Items.Add("LOW");
                    comboBox4101.Items.Add("HIGH");
                    // Three entries plus three from AddRange make six, matching the "< 6" guard.
                    comboBox4101.Items.AddRange(new object[] { "FLOW LOW", "FLOW HIGH", "TOTAL OUTPUT" });
                    if ((savedIndex >= 0) && (savedIndex < 6))
                    {
                        comboBox4101.Text = comboBox4101.Items[savedIndex].ToString();
                    };

                    label4102.Text = "Alarm Channel 1 Closed Value:";
                    label4102.Left = iP1_X - label4102.Width;
                    label4102.Top = iP1_Y + iIntevel;
                    textBox4102.Left = iP1_X + 10;
                    textBox4102.Top = label4102.Top - 3;

                    label4103.Text = "Alarm Channel 1 Disconnection Value:";
                    label4103.Left = iP1_X - label4103.Width;
                    label4103.Top = iP1_Y + 2 * iIntevel;
                    textBox4103.Left = iP1_X + 10;
                    textBox4103.Top = label4103.Top - 3;

                    // Each alarm channel block adds 30 to iP1_Y, on top of its three rows of 37
                    // px, so there is a gap between channels. The row multipliers keep counting
                    // (3, 6, 9) instead of restarting.
                    iP1_Y = iP1_Y + 30;

                    // With iP1_Y now 50, channel 2 is at 50 + 111 = 161, 198 and 235. That is 67
                    // px (37 + 30) after channel 1's last row at 94.
                    label4201.Text = "Alarm Channel 2:";
                    label4201.Left = iP1_X - label4201.Width;
                    label4201.Top = iP1_Y + 3 * iIntevel;
                    comboBox4201.Left = iP1_X + 10;
                    comboBox4201.Top = label4201.Top - 3;
                    comboBox4201.Width = 105;
                    savedIndex = comboBox4201.SelectedIndex;
                    comboBox4201.Items.Clear();
                    comboBox4201.Items.Add("NO");
                    comboBox4201.Items.Add("LOW");
                    comboBox4201.Items.Add("HIGH");
                    comboBox4201.Items.AddRange(new object[] { "FLOW LOW", "FLOW HIGH", "TOTAL OUTPUT" });
                    if ((savedIndex >= 0) && (savedIndex < 6))
                    {
                        comboBox4201.Text = comboBox4201.Items[savedIndex].ToString();
                    };

                    label4202.Text = "Alarm Channel 2 Closed Value:";
                    label4202.Left = iP1_X - label4202.Width;
                    label4202.Top = iP1_Y + 4 * iIntevel;
                    textBox4202.Left = iP1_X + 10;
                    textBox4202.Top = label4202.Top - 3;

                    label4203.Text = "Alarm Channel 2 Disconnection Value:";
                    label4203.Left = iP1_X - label4203.Width;
                    label4203.Top = iP1_Y + 5 * iIntevel;
                    textBox4203.Left = iP1_X + 10;
                    textBox4203.Top = label4203.Top - 3;

                    iP1_Y = iP1_Y + 30;

                    label4301.Text = "Alarm Channel 3:";
                    label4301.Left = iP1_X - label4301.Width;
                    // iP1_Y is 80, so channel 3 is at 302, 339 and 376.
                    label4301.Top = iP1_Y + 6 * iIntevel;
                    comboBox4301.Left = iP1_X + 10;
                    comboBox4301.Top = label4301.Top - 3;
                    comboBox4301.Width = 105;
                    savedIndex = comboBox4301.SelectedIndex;
                    comboBox4301.Items.Clear();
                    comboBox4301.Items.Add("NO");
                    comboBox4301.Items.Add("LOW");
                    comboBox4301.Items.Add("HIGH");
                    comboBox4301.Items.AddRange(new object[] { "FLOW LOW", "FLOW HIGH", "TOTAL OUTPUT" });
                    if ((savedIndex >= 0) && (savedIndex < 6))
                    {
                        comboBox4301.Text = comboBox4301.Items[savedIndex].ToString();
                    };

                    label4302.Text = "Alarm Channel 3 Closed Value:";
                    label4302.Left = iP1_X - label4302.Width;
                    label4302.Top = iP1_Y + 7 * iIntevel;
                    textBox4302.Left = iP1_X + 10;
                    textBox4302.Top = label4302.Top - 3;

                    label4303.Text = "Alarm Channel 3 Disconnection Value:";
                    label4303.Left = iP1_X - label4303.Width;
                    label4303.Top = iP1_Y + 8 * iIntevel;
                    textBox4303.Left = iP1_X + 10;
                    textBox4303.Top = label4303.Top - 3;

                    iP1_Y = iP1_Y + 30;

                    label4401.Text = "Alarm Channel 4:";
                    label4401.Left = iP1_X - label4401.Width;
                    // iP1_Y is 110, so channel 4 is at 443, 480 and 517.
                    label4401.Top = iP1_Y + 9 * iIntevel;
                    comboBox4401.Left = iP1_X + 10;
                    comboBox4401.Top = label4401.Top - 3;
                    comboBox4401.Width = 105;
                    savedIndex = comboBox4401.SelectedIndex;
                    comboBox4401.Items.Clear();
                    comboBox4401.Items.Add("NO");
                    comboBox4401.Items.Add("LOW");
                    comboBox4401.Items.Add("HIGH");
                    comboBox4401.Items.AddRange(new object[] { "FLOW LOW", "FLOW HIGH", "TOTAL OUTPUT" });
                    if ((savedIndex >= 0) && (savedIndex < 6))
                    {
                        comboBox4401.Text = comboBox4401.Items[savedIndex].ToString();
                    };

                    label4402.Text = "Alarm Channel 4 Closed Value:";
                    label4402.Left = iP1_X - label4402.Width;
                    label4402.Top = iP1_Y + 10 * iIntevel;
                    textBox4402.Left = iP1_X + 10;
                    textBox4402.Top = label4402.Top - 3;

                    label4403.Text = "Alarm Channel 4 Disconnection Value:";
                    label4403.Left = iP1_X - label4403.Width;
                    label4403.Top = iP1_Y + 11 * iIntevel;
                    textBox4403.Left = iP1_X + 10;
                    textBox4403.Top = label4403.Top - 3;

                    button15.Text = "Read";
                    button16.Text = "Write";
                    button17.Text = "Default";
                    // In English, the button rows start at x = 300 instead of 200, still at y =
                    // 600 with 100-px gaps.
                    button15.Left = 300;
                    button16.Left = button15.Left + button15.Width + 100;
                    button17.Left = button16.Left + button16.Width + 100;
                    button15.Top = 600;
                    button16.Top = button15.Top;
                    button17.Top = button15.Top;

                    /*****************Communication settings************************************************************/

                    // Equipment Address Baud Check Bit layout

                    iP1_X = 520;
                    // The communication rows are at 60 + 42n: baud 60, parity 102, address 144,
                    // byte order 186 and language 228.
                    iP1_Y = 60;
                    iIntevel = 42;

                    label5011.Text = "Baud:";
                    label5011.Left = iP1_X - label5011.Width;
                    label5011.Top = iP1_Y;
                    comboBox5011.Left = iP1_X + 10;
                    comboBox5011.Top = label5011.Top - 3;
                    comboBox5011.Width = 105;
                    savedIndex = comboBox5011.SelectedIndex;
                    comboBox5011.Items.Clear();
                    comboBox5011.Items.Add("1200");
                    comboBox5011.Items.Add("2400");
                    comboBox5011.Items.Add("4800");
                    comboBox5011.Items.Add("9600");
                    comboBox5011.Items.Add("19200");
                    comboBox5011.Items.Add("38400");
                    if ((savedIndex >= 0) && (savedIndex < 6))
                    {
                        comboBox5011.Text = comboBox5011.Items[savedIndex].ToString();
                    };

                    label5012.Text = "Check Bit:";
                    label5012.Left = iP1_X - label5012.Width;
                    label5012.Top = iP1_Y + iIntevel;
                    comboBox5012.Left = iP1_X + 10;
                    comboBox5012.Top = label5012.Top - 3;
                    comboBox5012.Width = 105;
                    savedIndex = comboBox5012.SelectedIndex;
                    comboBox5012.Items.Clear();
                    comboBox5012.Items.Add("NO");
                    comboBox5012.Items.Add("ODD");
                    comboBox5012.Items.Add("EVEN");
                    if ((savedIndex >= 0) && (savedIndex < 3))
                    {
                        comboBox5012.Text = comboBox5012.Items[savedIndex].ToString();
                    };

                    label5010.Text = "Address:";
                    label5010.Left = iP1_X - label5010.Width;
                    label5010.Top = iP1_Y + 2 * iIntevel;
                    textBox5010.Left = iP1_X + 10;
                    textBox5010.Top = label5010.Top - 3;

                    label5015.Text = "Float Order:";
                    label5015.Left = iP1_X - label5015.Width;
                    label5015.Top = iP1_Y + 3 * iIntevel;
                    comboBox5015.Left = iP1_X + 10;
                    comboBox5015.Top = label5015.Top - 3;

                    // The language row is moved here from the top of the Chinese column to the
                    // last communication row.
                    label5001.Text = "Instrument Language:";
                    label5001.Left = iP1_X - label5001.Width;
                    label5001.Top = iP1_Y + 4 * iIntevel;
                    comboBox5001.Left = iP1_X + 10;
                    comboBox5001.Top = label5001.Top - 3;

                    button8.Text = "Read";
                    button9.Text = "Write";
                    button10.Text = "Default";
                    button8.Left = 300;
                    button9.Left = button8.Left + button8.Width + 100;
                    button10.Left = button9.Left + button9.Width + 100;
                    button8.Top = 600;
                    button9.Top = button8.Top;
                    button10.Top = button8.Top;

                    /**************************安装设置************************************/

                    label6003.Text = "Mounting Height:";
                    label6003.Left = iP1_X - label6003.Width;
                    // Mounting height reuses the communication column's iP1_Y and iIntevel (60 and
                    // 42).
                    label6003.Top = iP1_Y + 2 * iIntevel;
                    // The mounting-height box is 150 wide, and its "m" label sits 15 px above the
                    // caption, not 5.
                    textBox6003.Left = iP1_X + 10;
                    textBox6003.Top = label6003.Top - 3;
                    textBox6003.Width = 150;
                    label6103.Text = "m";
                    label6103.Left = textBox6003.Left + textBox6003.Width;
                    label6103.Top = label6003.Top - 15;

                    label6201.Text = "Weir/Flume Type:";
                    label6201.Left = iP1_X - label6201.Width;
                    // The weir rows continue at 228, 270 and 312. Their boxes copy comboBox6001's
                    // width.
                    label6201.Top = iP1_Y + 4 * iIntevel;
                    comboBox6201.Left = iP1_X + 10;
                    comboBox6201.Top = label6201.Top - 3;
                    comboBox6201.Width = comboBox6001.Width;
                    savedIndex = comboBox6201.SelectedIndex;
                    comboBox6201.Items.Clear();
                    comboBox6201.Items.Add("Triangular");
                    comboBox6201.Items.Add("Rectangular");
                    comboBox6201.Items.Add("Trapezoidal");
                    comboBox6201.Items.Add("Parshall");
                    // Four weir types match the "< 4" guard. A saved -1 leaves the box blank.
                    if ((savedIndex >= 0) && (savedIndex < 4))
                    {
                        comboBox6201.Text = comboBox6201.Items[savedIndex].ToString();
                    };

                    label6210.Text = "Triangular Weir Angle:";
                    label6210.Left = iP1_X - label6210.Width;
                    label6210.Top = iP1_Y + 5 * iIntevel;
                    comboBox6210.Left = iP1_X + 10;
                    comboBox6210.Top = label6210.Top - 3;
                    comboBox6210.Width = comboBox6001.Width;
                    // The four angles match the "< 4" guard. A position chosen in either language
                    // maps to the same angle.
                    savedIndex = comboBox6210.SelectedIndex;
                    comboBox6210.Items.Clear();
                    comboBox6210.Items.Add("90°");
                    comboBox6210.Items.Add("60°");
                    comboBox6210.Items.Add("45°");
                    comboBox6210.Items.Add("30°");
                    if ((savedIndex >= 0) && (savedIndex < 4))
                    {
                        comboBox6210.Text = comboBox6210.Items[savedIndex].ToString();
                    };

                    label6202.Text = "Weir Body Type:";
                    label6202.Left = iP1_X - label6202.Width;
                    label6202.Top = iP1_Y + 6 * iIntevel;
                    comboBox6202.Left = iP1_X + 10;
                    comboBox6202.Top = label6202.Top - 3;
                    comboBox6202.Width = comboBox6001.Width;
                    savedIndex = comboBox6202.SelectedIndex;
                    comboBox6202.Items.Clear();
                    comboBox6202.Items.Add("Standard");
                    comboBox6202.Items.Add("Non-standard");
                    if ((savedIndex >= 0) && (savedIndex < 2))
                    {
                        comboBox6202.Text = comboBox6202.Items[savedIndex].ToString();
                    };

                    label6002.Text = "Failure State Output:";
                    // The caption is right-aligned 5 px before comboBox6002 and 3 px below it. The
                    // box itself is not moved in this branch, so the caption follows wherever the
                    // box already is.
                    label6002.Left = comboBox6002.Left - 5 - label6002.Width;
                    label6002.Top = comboBox6002.Top + 3;

                    /***************************************安装设置***读取和设置按钮布局********************/

                    // Button layout
                    button18.Text = "Read";
                    button19.Text = "Write";
                    button20.Text = "Default";
                    button18.Left = 300;
                    button19.Left = button18.Left + button18.Width + 100;
                    button20.Left = button19.Left + button19.Width + 100;
                    button18.Top = 600;
                    button19.Top = button18.Top;
                    button20.Top = button18.Top;

                    /****************Current calibration settings************************************/

                    // Frame layout

                    iP1_X = 520;
                    iP1_Y = 60;
                    iIntevel = 42;

                    label7002.Text = "20mA Current output measurement value :";
                    label7002.Left = iP1_X - label7002.Width;
                    // Only the two measured-current rows are placed in English, at 60 and 102,
                    // with the same 10-px gap after the right-aligned captions.
                    label7002.Top = iP1_Y;
                    textBox7102.Left = iP1_X + 10;
                    textBox7102.Top = label7002.Top - 3;
                    label7202.Left = textBox7102.Left + textBox7102.Width;
                    label7202.Top = label7002.Top - 5;

                    label7004.Text = "4mA C urrent output measurement value :";
                    label7004.Left = iP1_X - label7004.Width;
                    label7004.Top = iP1_Y + iIntevel;
                    textBox7104.Left = iP1_X + 10;
                    textBox7104.Top = label7004.Top - 3;
                    label7204.Left = textBox7104.Left + textBox7104.Width;
                    label7204.Top = label7004.Top - 5;

                    button23.Text = "Read";
                    button24.Text = "Write";
                    button25.Text = "Default";
                    button23.Left = 300;
                    button24.Left = button23.Left + button23.Width + 100;
                    button25.Left = button24.Left + button24.Width + 100;
                    button23.Top = 600;
                    button24.Top = button23.Top;
                    button25.Top = button23.Top;


                    /*****************************探头设置************************************/

                    iP1_X = 520;
                    iP1_Y = 60;
                    iIntevel = 42;

                    label8001.Text = "Probe Frequency:";
                    label8001.Left = iP1_X - label8001.Width;
                    label8001.Top = iP1_Y;
                    // The probe rows are at 60, 102, 144 and 186. The frequency box is moved but
                    // not rebuilt here.
                    comboBox8001.Left = iP1_X + 10;
                    comboBox8001.Top = label8001.Top - 3;

                    label80021.Text = "Near Blind Area:";
                    label80021.Left = iP1_X - label80021.Width;
                    label80021.Top = iP1_Y + iIntevel;
                    textBox8002.Left = iP1_X + 10;
                    textBox8002.Top = label80021.Top - 3;
                    label8102.Text = "m";
                    label8102.Left = textBox8002.Left + textBox8002.Width;
                    // The "m" label is raised 15 px above the caption here, against 5 px in
                    // Chinese.
                    label8102.Top = label80021.Top - 15;

                    label8003.Text = "Far Threshold:";
                    label8003.Left = iP1_X - label8003.Width;
                    label8003.Top = iP1_Y + 2 * iIntevel;
                    textBox8003.Left = iP1_X + 10;
                    textBox8003.Top = label8003.Top - 3;
                    label8103.Text = "范围:0~255";
                    label8103.Left = textBox8003.Left + textBox8003.Width + 5;
                    label8103.Top = label8003.Top - 5;

                    label8004.Text = "Near Threshold:";
                    label8004.Left = iP1_X - label8004.Width;
                    label8004.Top = iP1_Y + 3 * iIntevel;
                    textBox8004.Left = iP1_X + 10;
                    textBox8004.Top = label8004.Top - 3;
                    label8104.Text = "范围:0~250";
                    label8104.Left = textBox8004.Left + textBox8004.Width + 5;
                    label8104.Top = label8004.Top - 5;

                    button26.Text = "Read";
                    button27.Text = "Write";
                    button28.Text = "Default";

                    button26.Left = 300;
                    // As in Chinese, button27 and button28 take button24's and button25's x
                    // positions, because both rows now start at 300.
                    button27.Left = button26.Left + button23.Width + 100;
                    button28.Left = button27.Left + button24.Width + 100;
                    button26.Top = 600;
                    button27.Top = button26.Top;
                    button28.Top = button26.Top;


                    /********************Calibration Meter************************/

                    iP1_X = 600;
                    // The English clear-data captions are right-aligned to x = 600, with buttons
                    // at 610 and the same 60-px rows from y = 200.
                    iP1_Y = 200;
                    iIntevel = 60;

                    label9001.Text = "Clear Water Level Extremes？";
                    label9001.Left = iP1_X - label9001.Width;
                    label9001.Top = iP1_Y;
                    button9001.Left = iP1_X + 10;
                    button9001.Top = label9001.Top - 8;

                    label9002.Text = "Clear Flow Extremes？";
                    label9002.Left = iP1_X - label9002.Width;
                    label9002.Top = iP1_Y + iIntevel;
                    button9002.Left = iP1_X + 10;
                    button9002.Top = label9002.Top - 8;

                    label9003.Text = "Clear Water Level and Flow Records？";
                    label9003.Left = iP1_X - label9003.Width;
                    label9003.Top = iP1_Y + 2 * iIntevel;
                    button9003.Left = iP1_X + 10;
                    button9003.Top = label9003.Top - 8;

                    label9004.Text = "Clear Alarm Log Records？";
                    label9004.Left = iP1_X - label9004.Width;
                    label9004.Top = iP1_Y + 3 * iIntevel;
                    button9004.Left = iP1_X + 10;
                    button9004.Top = label9004.Top - 8;

                    label9005.Text = "Clear Accumulated Flow？";
                    label9005.Left = iP1_X - label9005.Width;
                    label9005.Top = iP1_Y + 4 * iIntevel;
                    button9005.Left = iP1_X + 10;
                    button9005.Top = label9005.Top - 8;

                    button9001.Text = "Clear";
                    button9002.Text = "Clear";
                    button9003.Text = "Clear";
                    button9004.Text = "Clear";
                    button9005.Text = "Clear";

                    /***********End of language changes***********************/

                    this.Text = "Ultrosonic Meter Data Acquisition V1.06";
                    label1.Text = "Ultrosonic Meter Data Acquisition";

                    // These widths replace the ones set earlier in this branch, so the grid ends
                    // at 830, chart1 at 790 and chart2 at 750 wide.
                    dataGridView1.Width = 830;
                    chart1.Width = 790;
                    chart2.Width = 750;
                    tabControl1.Width = 1170;


                    tabControl1.Height = 730;
                    // The form is sized from the final tab control. comboBox13 is aligned to the
                    // new width only after the resize.
                    // As in the Chinese layout, this layout and size are the base that a resize
                    // scales from; they are stored before the resize below, which scales by them.
                    iFormWidth = tabControl1.Width + 340;
                    // 1170 + 340 = 1510 wide and 730 + 130 = 860 high.
                    iFormHeight = tabControl1.Height + 130;
                    WriteIn_Tags(this);
                    // The form size is computed again from tabControl1 rather than read from
                    // iFormWidth and iFormHeight. The two give the same 1510 × 860.
                    this.Width = tabControl1.Width + 340;
                    this.Height = tabControl1.Height + 130;
                    // Placed after the resize so that the 15-px right margin is measured from the
                    // new 1510-px width.
                    comboBox13.Left = this.Width - comboBox13.Width - 15;

                    break;

                // Any language string other than the two above leaves every control as it is.
                default:
                    break;
            }
        }

        /// <summary>
        /// Shows or hides the real-time rows that only the Chinese layout places (captions, values,
        /// unit pieces and the run-state rows), so none of them stands over the English page.
        /// </summary>
        private void ChineseRealTimeRowsVisible(bool visible)
        {
            // A new array is built on each call, and every label in it gets the same value. None
            // of these labels is placed by the English layout, so hiding them removes nothing that
            // the English page shows.
            foreach (Label l in new Label[] { label1003, label1103, label1004, label1104, label1005, label1105, label1007, label1107,
                label1008, label1108, label1201, label1202, label1203, label1204, label1205, label1206, label1207, label1208, label1209,
                label1301, label1302, label1303, label1304, label1306, label1401, label1403, label1404, label1501, label1503, label1504,
                label1231, label1331, label1233, label1333, label1430, label1530, label1531, label1532, label1533, label1534, label1535,
                label1536, label1537, label1538 })
                l.Visible = visible;
        }
        #endregion
    }
}

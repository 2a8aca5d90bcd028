#pragma warning disable 1591

namespace cyvenia
{
    public partial class 超声波明渠流量计数据采集 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend3 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            // 
            // label1537
            // 
            this.label1537.Size = new System.Drawing.Size(206, 31);
            this.label1537.TabIndex = 52;
            this.label1537.Text = "超声传感器无回波";
            this.label1537.Visible = false;
            // 
            // label1533
            // 
            this.label1533.AutoSize = true;
            this.label1533.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1533.ForeColor = System.Drawing.Color.Red;
            this.label1533.Location = new System.Drawing.Point(722, 410);
            this.label1533.Name = "label1533";
            this.label1533.Size = new System.Drawing.Size(206, 31);
            this.label1533.TabIndex = 52;
            this.label1533.Text = "超声传感器无回波";
            this.label1533.Visible = false;
            // 
            // label1536
            // 
            this.label1536.AutoSize = true;
            this.label1536.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1536.ForeColor = System.Drawing.Color.Red;
            this.label1536.Location = new System.Drawing.Point(722, 552);
            this.label1536.Name = "label1536";
            this.label1536.Size = new System.Drawing.Size(206, 31);
            this.label1536.TabIndex = 52;
            this.label1536.Text = "超声传感器无回波";
            this.label1536.Visible = false;
            // 
            // label1532
            // 
            this.label1532.AutoSize = true;
            this.label1532.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1532.ForeColor = System.Drawing.Color.Red;
            this.label1532.Location = new System.Drawing.Point(722, 379);
            this.label1532.Name = "label1532";
            this.label1532.Size = new System.Drawing.Size(206, 31);
            this.label1532.TabIndex = 52;
            this.label1532.Text = "超声传感器无回波";
            this.label1532.Visible = false;
            // 
            // label1535
            // 
            this.label1535.AutoSize = true;
            this.label1535.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1535.ForeColor = System.Drawing.Color.Red;
            this.label1535.Location = new System.Drawing.Point(722, 521);
            this.label1535.Name = "label1535";
            this.label1535.Size = new System.Drawing.Size(206, 31);
            this.label1535.TabIndex = 52;
            this.label1535.Text = "超声传感器无回波";
            this.label1535.Visible = false;
            // 
            // label1531
            // 
            this.label1531.AutoSize = true;
            this.label1531.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1531.ForeColor = System.Drawing.Color.Red;
            this.label1531.Location = new System.Drawing.Point(722, 347);
            this.label1531.Name = "label1531";
            this.label1531.Size = new System.Drawing.Size(206, 31);
            this.label1531.TabIndex = 52;
            this.label1531.Text = "超声传感器无回波";
            this.label1531.Visible = false;
            // 
            // label1530
            // 
            this.label1530.AutoSize = true;
            this.label1530.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1530.ForeColor = System.Drawing.Color.Red;
            this.label1530.Location = new System.Drawing.Point(722, 316);
            this.label1530.Name = "label1530";
            this.label1530.Size = new System.Drawing.Size(206, 31);
            this.label1530.TabIndex = 52;
            this.label1530.Text = "超声传感器无回波";
            this.label1530.Visible = false;
            // 
            // label1534
            // 
            this.label1534.AutoSize = true;
            this.label1534.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1534.ForeColor = System.Drawing.Color.Green;
            this.label1534.Location = new System.Drawing.Point(722, 493);
            this.label1534.Name = "label1534";
            this.label1534.Size = new System.Drawing.Size(62, 31);
            this.label1534.TabIndex = 52;
            this.label1534.Text = "正常";
            // 
            // label1330
            // 
            this.label1330.AutoSize = true;
            this.label1330.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1330.ForeColor = System.Drawing.Color.Green;
            this.label1330.Location = new System.Drawing.Point(419, 516);
            this.label1330.Name = "label1330";
            this.label1330.Size = new System.Drawing.Size(66, 31);
            this.label1330.TabIndex = 52;
            this.label1330.Text = "--.-V";
            // 
            // label1113
            // 
            this.label1113.AutoSize = true;
            this.label1113.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1113.Location = new System.Drawing.Point(341, 435);
            this.label1113.Name = "label1113";
            this.label1113.Size = new System.Drawing.Size(93, 31);
            this.label1113.TabIndex = 52;
            this.label1113.Text = "--.-m/s";
            // 
            // label1112
            // 
            this.label1112.AutoSize = true;
            this.label1112.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1112.Location = new System.Drawing.Point(341, 399);
            this.label1112.Name = "label1112";
            this.label1112.Size = new System.Drawing.Size(74, 31);
            this.label1112.TabIndex = 52;
            this.label1112.Text = "--.-℃";
            // 
            // label1111
            // 
            this.label1111.AutoSize = true;
            this.label1111.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1111.Location = new System.Drawing.Point(341, 360);
            this.label1111.Name = "label1111";
            this.label1111.Size = new System.Drawing.Size(109, 31);
            this.label1111.TabIndex = 52;
            this.label1111.Text = "--.---mA";
            // 
            // label1110
            // 
            this.label1110.AutoSize = true;
            this.label1110.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1110.Location = new System.Drawing.Point(341, 328);
            this.label1110.Name = "label1110";
            this.label1110.Size = new System.Drawing.Size(55, 31);
            this.label1110.TabIndex = 52;
            this.label1110.Text = "--%";
            // 
            // label1101
            // 
            this.label1101.AutoSize = true;
            this.label1101.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1101.Location = new System.Drawing.Point(341, 9);
            this.label1101.Name = "label1101";
            this.label1101.Size = new System.Drawing.Size(50, 31);
            this.label1101.TabIndex = 52;
            this.label1101.Text = "--.-";
            // 
            // label1106
            // 
            this.label1106.AutoSize = true;
            this.label1106.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1106.Location = new System.Drawing.Point(341, 189);
            this.label1106.Name = "label1106";
            this.label1106.Size = new System.Drawing.Size(50, 31);
            this.label1106.TabIndex = 52;
            this.label1106.Text = "--.-";
            // 
            // label1102
            // 
            this.label1102.AutoSize = true;
            this.label1102.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1102.Location = new System.Drawing.Point(341, 39);
            this.label1102.Name = "label1102";
            this.label1102.Size = new System.Drawing.Size(50, 31);
            this.label1102.TabIndex = 52;
            this.label1102.Text = "--.-";
            // 
            // label1004
            // 
            this.label1004.AutoSize = true;
            this.label1004.Font = new System.Drawing.Font("宋体", 20F);
            this.label1004.Location = new System.Drawing.Point(82, 114);
            this.label1004.Name = "label1004";
            this.label1004.Size = new System.Drawing.Size(228, 27);
            this.label1004.TabIndex = 53;
            this.label1004.Text = "瞬时流量最小值：";
            // 
            // label1003
            // 
            this.label1003.AutoSize = true;
            this.label1003.Font = new System.Drawing.Font("宋体", 20F);
            this.label1003.Location = new System.Drawing.Point(82, 80);
            this.label1003.Name = "label1003";
            this.label1003.Size = new System.Drawing.Size(228, 27);
            this.label1003.TabIndex = 53;
            this.label1003.Text = "瞬时流量最大值：";
            // 
            // label1008
            // 
            this.label1008.AutoSize = true;
            this.label1008.Font = new System.Drawing.Font("宋体", 20F);
            this.label1008.Location = new System.Drawing.Point(68, 252);
            this.label1008.Name = "label1008";
            this.label1008.Size = new System.Drawing.Size(242, 27);
            this.label1008.TabIndex = 53;
            this.label1008.Text = "水位/距离最小值：";
            // 
            // label1007
            // 
            this.label1007.AutoSize = true;
            this.label1007.Font = new System.Drawing.Font("宋体", 20F);
            this.label1007.Location = new System.Drawing.Point(68, 218);
            this.label1007.Name = "label1007";
            this.label1007.Size = new System.Drawing.Size(242, 27);
            this.label1007.TabIndex = 53;
            this.label1007.Text = "水位/距离最大值：";
            // 
            // label1005
            // 
            this.label1005.AutoSize = true;
            this.label1005.Font = new System.Drawing.Font("宋体", 20F);
            this.label1005.Location = new System.Drawing.Point(217, 152);
            this.label1005.Name = "label1005";
            this.label1005.Size = new System.Drawing.Size(93, 27);
            this.label1005.TabIndex = 53;
            this.label1005.Text = "水位：";
            // 
            // label1009
            // 
            this.label1009.AutoSize = true;
            this.label1009.Font = new System.Drawing.Font("宋体", 20F);
            this.label1009.Location = new System.Drawing.Point(217, 289);
            this.label1009.Name = "label1009";
            this.label1009.Size = new System.Drawing.Size(93, 27);
            this.label1009.TabIndex = 53;
            this.label1009.Text = "距离：";
            // 
            // label1033
            // 
            this.label1033.AutoSize = true;
            this.label1033.Font = new System.Drawing.Font("宋体", 18F);
            this.label1033.Location = new System.Drawing.Point(15, 615);
            this.label1033.Name = "label1033";
            this.label1033.Size = new System.Drawing.Size(142, 24);
            this.label1033.TabIndex = 53;
            this.label1033.Text = "报警通道4：";
            // 
            // label1032
            // 
            this.label1032.AutoSize = true;
            this.label1032.Font = new System.Drawing.Font("宋体", 18F);
            this.label1032.Location = new System.Drawing.Point(15, 586);
            this.label1032.Name = "label1032";
            this.label1032.Size = new System.Drawing.Size(142, 24);
            this.label1032.TabIndex = 53;
            this.label1032.Text = "报警通道3：";
            // 
            // label1031
            // 
            this.label1031.AutoSize = true;
            this.label1031.Font = new System.Drawing.Font("宋体", 18F);
            this.label1031.Location = new System.Drawing.Point(15, 560);
            this.label1031.Name = "label1031";
            this.label1031.Size = new System.Drawing.Size(142, 24);
            this.label1031.TabIndex = 53;
            this.label1031.Text = "报警通道2：";
            // 
            // label1030
            // 
            this.label1030.AutoSize = true;
            this.label1030.Font = new System.Drawing.Font("宋体", 18F);
            this.label1030.Location = new System.Drawing.Point(15, 525);
            this.label1030.Name = "label1030";
            this.label1030.Size = new System.Drawing.Size(142, 24);
            this.label1030.TabIndex = 53;
            this.label1030.Text = "报警通道1：";
            // 
            // label1430
            // 
            this.label1430.AutoSize = true;
            this.label1430.Font = new System.Drawing.Font("宋体", 18F);
            this.label1430.Location = new System.Drawing.Point(589, 567);
            this.label1430.Name = "label1430";
            this.label1430.Size = new System.Drawing.Size(130, 24);
            this.label1430.TabIndex = 53;
            this.label1430.Text = "运行状态：";
            // 
            // label1230
            // 
            this.label1230.AutoSize = true;
            this.label1230.Font = new System.Drawing.Font("宋体", 18F);
            this.label1230.Location = new System.Drawing.Point(297, 520);
            this.label1230.Name = "label1230";
            this.label1230.Size = new System.Drawing.Size(130, 24);
            this.label1230.TabIndex = 53;
            this.label1230.Text = "供电电压：";
            // 
            // label1013
            // 
            this.label1013.AutoSize = true;
            this.label1013.Font = new System.Drawing.Font("宋体", 20F);
            this.label1013.Location = new System.Drawing.Point(217, 436);
            this.label1013.Name = "label1013";
            this.label1013.Size = new System.Drawing.Size(93, 27);
            this.label1013.TabIndex = 53;
            this.label1013.Text = "声速：";
            // 
            // label1012
            // 
            this.label1012.AutoSize = true;
            this.label1012.Font = new System.Drawing.Font("宋体", 20F);
            this.label1012.Location = new System.Drawing.Point(163, 396);
            this.label1012.Name = "label1012";
            this.label1012.Size = new System.Drawing.Size(147, 27);
            this.label1012.TabIndex = 53;
            this.label1012.Text = "探头温度：";
            // 
            // label1011
            // 
            this.label1011.AutoSize = true;
            this.label1011.Font = new System.Drawing.Font("宋体", 20F);
            this.label1011.Location = new System.Drawing.Point(136, 356);
            this.label1011.Name = "label1011";
            this.label1011.Size = new System.Drawing.Size(174, 27);
            this.label1011.TabIndex = 53;
            this.label1011.Text = "输出电流值：";
            // 
            // label1010
            // 
            this.label1010.AutoSize = true;
            this.label1010.Font = new System.Drawing.Font("宋体", 20F);
            this.label1010.Location = new System.Drawing.Point(136, 323);
            this.label1010.Name = "label1010";
            this.label1010.Size = new System.Drawing.Size(174, 27);
            this.label1010.TabIndex = 53;
            this.label1010.Text = "量程百分比：";
            // 
            // label1001
            // 
            this.label1001.AutoSize = true;
            this.label1001.Font = new System.Drawing.Font("宋体", 20F);
            this.label1001.Location = new System.Drawing.Point(163, 11);
            this.label1001.Name = "label1001";
            this.label1001.Size = new System.Drawing.Size(147, 27);
            this.label1001.TabIndex = 53;
            this.label1001.Text = "瞬时流量：";
            // 
            // label1006
            // 
            this.label1006.AutoSize = true;
            this.label1006.Font = new System.Drawing.Font("宋体", 20F);
            this.label1006.Location = new System.Drawing.Point(163, 187);
            this.label1006.Name = "label1006";
            this.label1006.Size = new System.Drawing.Size(147, 27);
            this.label1006.TabIndex = 53;
            this.label1006.Text = "累加水量：";
            // 
            // label1404
            // 
            this.label1404.AutoSize = true;
            this.label1404.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1404.Location = new System.Drawing.Point(434, 111);
            this.label1404.Name = "label1404";
            this.label1404.Size = new System.Drawing.Size(24, 31);
            this.label1404.TabIndex = 59;
            this.label1404.Text = "/";
            // 
            // label1002
            // 
            this.label1002.AutoSize = true;
            this.label1002.Font = new System.Drawing.Font("宋体", 20F);
            this.label1002.Location = new System.Drawing.Point(163, 43);
            this.label1002.Name = "label1002";
            this.label1002.Size = new System.Drawing.Size(147, 27);
            this.label1002.TabIndex = 53;
            this.label1002.Text = "累积流量：";
            // 
            // label1403
            // 
            this.label1403.AutoSize = true;
            this.label1403.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1403.Location = new System.Drawing.Point(433, 73);
            this.label1403.Name = "label1403";
            this.label1403.Size = new System.Drawing.Size(24, 31);
            this.label1403.TabIndex = 59;
            this.label1403.Text = "/";
            // 
            // label1504
            // 
            this.label1504.AutoSize = true;
            this.label1504.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1504.Location = new System.Drawing.Point(451, 113);
            this.label1504.Name = "label1504";
            this.label1504.Size = new System.Drawing.Size(29, 31);
            this.label1504.TabIndex = 59;
            this.label1504.Text = "h";
            // 
            // label1503
            // 
            this.label1503.AutoSize = true;
            this.label1503.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1503.Location = new System.Drawing.Point(450, 75);
            this.label1503.Name = "label1503";
            this.label1503.Size = new System.Drawing.Size(29, 31);
            this.label1503.TabIndex = 59;
            this.label1503.Text = "h";
            // 
            // label1401
            // 
            this.label1401.AutoSize = true;
            this.label1401.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1401.Location = new System.Drawing.Point(427, 8);
            this.label1401.Name = "label1401";
            this.label1401.Size = new System.Drawing.Size(24, 31);
            this.label1401.TabIndex = 59;
            this.label1401.Text = "/";
            // 
            // label1501
            // 
            this.label1501.AutoSize = true;
            this.label1501.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1501.Location = new System.Drawing.Point(444, 10);
            this.label1501.Name = "label1501";
            this.label1501.Size = new System.Drawing.Size(29, 31);
            this.label1501.TabIndex = 59;
            this.label1501.Text = "h";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.progressBar1);
            this.tabPage2.Controls.Add(this.label317);
            this.tabPage2.Controls.Add(this.label149);
            this.tabPage2.Controls.Add(this.label150);
            this.tabPage2.Controls.Add(this.label151);
            this.tabPage2.Controls.Add(this.label152);
            this.tabPage2.Controls.Add(this.textBox4);
            this.tabPage2.Controls.Add(this.richTextBox1);
            this.tabPage2.Controls.Add(this.textBox3);
            this.tabPage2.Controls.Add(this.label318);
            this.tabPage2.Controls.Add(this.textBox31);
            this.tabPage2.Controls.Add(this.dataGridView1);
            this.tabPage2.Controls.Add(this.checkBox4);
            this.tabPage2.Controls.Add(this.checkBox3);
            this.tabPage2.Controls.Add(this.checkBox2);
            this.tabPage2.Controls.Add(this.checkBox1);
            this.tabPage2.Controls.Add(this.button35);
            this.tabPage2.Controls.Add(this.button34);
            this.tabPage2.Controls.Add(this.button33);
            this.tabPage2.Controls.Add(this.button32);
            this.tabPage2.Controls.Add(this.radioButton32);
            this.tabPage2.Controls.Add(this.dateTimePicker1);
            this.tabPage2.Controls.Add(this.radioButton31);
            this.tabPage2.Controls.Add(this.label316);
            this.tabPage2.Controls.Add(this.label311);
            this.tabPage2.Controls.Add(this.button31);
            this.tabPage2.Controls.Add(this.label312);
            this.tabPage2.Controls.Add(this.label313);
            this.tabPage2.Controls.Add(this.label310);
            this.tabPage2.Controls.Add(this.comboBox31);
            this.tabPage2.Controls.Add(this.comboBox32);
            this.tabPage2.Controls.Add(this.dateTimePicker2);
            this.tabPage2.Controls.Add(this.chart1);
            this.tabPage2.Location = new System.Drawing.Point(4, 29);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(987, 651);
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Text = "报警记录";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(246, 192);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(154, 22);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 49;
            this.progressBar1.Visible = false;
            // 
            // label317
            // 
            this.label317.AutoSize = true;
            this.label317.BackColor = System.Drawing.Color.Transparent;
            this.label317.Font = new System.Drawing.Font("幼圆", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label317.ForeColor = System.Drawing.Color.DarkGreen;
            this.label317.Location = new System.Drawing.Point(240, 155);
            this.label317.Name = "label317";
            this.label317.Size = new System.Drawing.Size(109, 19);
            this.label317.TabIndex = 34;
            this.label317.Text = "已读取 89%";
            this.label317.Visible = false;
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label149.Location = new System.Drawing.Point(822, 115);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(38, 19);
            this.label149.TabIndex = 59;
            this.label149.Text = "0条";
            // 
            // label150
            // 
            this.label150.AutoSize = true;
            this.label150.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label150.Location = new System.Drawing.Point(728, 115);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(104, 19);
            this.label150.TabIndex = 60;
            this.label150.Text = "已读记录：";
            // 
            // label151
            // 
            this.label151.AutoSize = true;
            this.label151.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label151.Location = new System.Drawing.Point(822, 89);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(38, 19);
            this.label151.TabIndex = 57;
            this.label151.Text = "0条";
            // 
            // label152
            // 
            this.label152.AutoSize = true;
            this.label152.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label152.Location = new System.Drawing.Point(728, 89);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(104, 19);
            this.label152.TabIndex = 58;
            this.label152.Text = "记录总数：";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(111, 49);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(100, 29);
            this.textBox4.TabIndex = 56;
            this.textBox4.Text = "200";
            this.textBox4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox4_KeyPress);
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(181, 299);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(407, 243);
            this.richTextBox1.TabIndex = 50;
            this.richTextBox1.Text = "";
            this.richTextBox1.Visible = false;
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(115, 10);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(100, 29);
            this.textBox3.TabIndex = 56;
            this.textBox3.Text = "1";
            this.textBox3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox14_KeyPress);
            // 
            // label318
            // 
            this.label318.AutoSize = true;
            this.label318.BackColor = System.Drawing.Color.DarkGray;
            this.label318.Font = new System.Drawing.Font("幼圆", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label318.ForeColor = System.Drawing.Color.Red;
            this.label318.Location = new System.Drawing.Point(271, 258);
            this.label318.Name = "label318";
            this.label318.Size = new System.Drawing.Size(175, 33);
            this.label318.TabIndex = 48;
            this.label318.Text = "无报警记录";
            this.label318.Visible = false;
            // 
            // textBox31
            // 
            this.textBox31.Font = new System.Drawing.Font("宋体", 14F);
            this.textBox31.Location = new System.Drawing.Point(328, 86);
            this.textBox31.Name = "textBox31";
            this.textBox31.Size = new System.Drawing.Size(40, 29);
            this.textBox31.TabIndex = 47;
            this.textBox31.Text = "123";
            this.textBox31.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox31.Click += new System.EventHandler(this.textBox31_Click);
            this.textBox31.TextChanged += new System.EventHandler(this.textBox31_TextChanged);
            this.textBox31.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox31_KeyDown);
            this.textBox31.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox31_KeyPress);
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(558, 175);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(15, 14);
            this.checkBox4.TabIndex = 46;
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.Visible = false;
            this.checkBox4.Click += new System.EventHandler(this.checkBox4_Click);
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(558, 160);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(15, 14);
            this.checkBox3.TabIndex = 46;
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.Visible = false;
            this.checkBox3.Click += new System.EventHandler(this.checkBox3_Click);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(558, 145);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(15, 14);
            this.checkBox2.TabIndex = 46;
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.Visible = false;
            this.checkBox2.Click += new System.EventHandler(this.checkBox2_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(558, 130);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.TabIndex = 46;
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Visible = false;
            this.checkBox1.Click += new System.EventHandler(this.checkBox1_Click);
            // 
            // button35
            // 
            this.button35.Font = new System.Drawing.Font("宋体", 12F);
            this.button35.Location = new System.Drawing.Point(606, 82);
            this.button35.Name = "button35";
            this.button35.Size = new System.Drawing.Size(100, 31);
            this.button35.TabIndex = 44;
            this.button35.Text = "导入记录";
            this.button35.UseVisualStyleBackColor = true;
            this.button35.Click += new System.EventHandler(this.button35_Click);
            // 
            // button34
            // 
            this.button34.Font = new System.Drawing.Font("宋体", 12F);
            this.button34.Location = new System.Drawing.Point(513, 82);
            this.button34.Name = "button34";
            this.button34.Size = new System.Drawing.Size(86, 31);
            this.button34.TabIndex = 44;
            this.button34.Text = "保存记录";
            this.button34.UseVisualStyleBackColor = true;
            this.button34.Click += new System.EventHandler(this.button34_Click);
            // 
            // button33
            // 
            this.button33.Font = new System.Drawing.Font("宋体", 12F);
            this.button33.Location = new System.Drawing.Point(419, 82);
            this.button33.Name = "button33";
            this.button33.Size = new System.Drawing.Size(86, 31);
            this.button33.TabIndex = 44;
            this.button33.Text = "下一页";
            this.button33.UseVisualStyleBackColor = true;
            this.button33.Click += new System.EventHandler(this.button33_Click);
            // 
            // button32
            // 
            this.button32.Font = new System.Drawing.Font("宋体", 12F);
            this.button32.Location = new System.Drawing.Point(235, 82);
            this.button32.Name = "button32";
            this.button32.Size = new System.Drawing.Size(86, 31);
            this.button32.TabIndex = 44;
            this.button32.Text = "上一页";
            this.button32.UseVisualStyleBackColor = true;
            this.button32.Click += new System.EventHandler(this.button32_Click);
            // 
            // radioButton32
            // 
            this.radioButton32.AutoSize = true;
            this.radioButton32.Font = new System.Drawing.Font("幼圆", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton32.Location = new System.Drawing.Point(115, 85);
            this.radioButton32.Name = "radioButton32";
            this.radioButton32.Size = new System.Drawing.Size(107, 23);
            this.radioButton32.TabIndex = 45;
            this.radioButton32.Text = "图表显示";
            this.radioButton32.UseVisualStyleBackColor = true;
            this.radioButton32.Click += new System.EventHandler(this.radioButton32_Click);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CalendarFont = new System.Drawing.Font("宋体", 18F);
            this.dateTimePicker1.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateTimePicker1.Font = new System.Drawing.Font("宋体", 14F);
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(732, 15);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(231, 29);
            this.dateTimePicker1.TabIndex = 42;
            this.dateTimePicker1.Value = new System.DateTime(2020, 3, 23, 9, 51, 56, 0);
            this.dateTimePicker1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePicker1_KeyDown);
            // 
            // radioButton31
            // 
            this.radioButton31.AutoSize = true;
            this.radioButton31.Checked = true;
            this.radioButton31.Font = new System.Drawing.Font("幼圆", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton31.Location = new System.Drawing.Point(10, 85);
            this.radioButton31.Name = "radioButton31";
            this.radioButton31.Size = new System.Drawing.Size(107, 23);
            this.radioButton31.TabIndex = 45;
            this.radioButton31.TabStop = true;
            this.radioButton31.Text = "表格显示";
            this.radioButton31.UseVisualStyleBackColor = true;
            this.radioButton31.Click += new System.EventHandler(this.radioButton31_Click);
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.CalendarFont = new System.Drawing.Font("宋体", 18F);
            this.dateTimePicker2.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateTimePicker2.Font = new System.Drawing.Font("宋体", 14F);
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker2.Location = new System.Drawing.Point(732, 50);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(231, 29);
            this.dateTimePicker2.TabIndex = 41;
            this.dateTimePicker2.Value = new System.DateTime(2020, 3, 23, 9, 52, 2, 0);
            this.dateTimePicker2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePicker2_KeyDown);
            // 
            // chart1
            // 
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new System.Drawing.Point(5, 115);
            this.chart1.Name = "chart1";
            series1.ChartArea = "ChartArea1";
            series1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            series1.Legend = "Legend1";
            series1.Name = "温度上限报警";
            series1.YValuesPerPoint = 2;
            series2.ChartArea = "ChartArea1";
            series2.Legend = "Legend1";
            series2.Name = "温度下限报警";
            series3.ChartArea = "ChartArea1";
            series3.Legend = "Legend1";
            series3.Name = "湿度上限报警";
            series4.ChartArea = "ChartArea1";
            series4.Legend = "Legend1";
            series4.Name = "湿度下限报警";
            this.chart1.Series.Add(series1);
            this.chart1.Series.Add(series2);
            this.chart1.Series.Add(series3);
            this.chart1.Series.Add(series4);
            this.chart1.Size = new System.Drawing.Size(710, 421);
            this.chart1.TabIndex = 43;
            this.chart1.Text = "chart1";
            this.chart1.Visible = false;
            this.chart1.GetToolTipText += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ToolTipEventArgs>(this.chart1_GetToolTipText);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label417);
            this.tabPage3.Controls.Add(this.progressBar2);
            this.tabPage3.Controls.Add(this.checkBox412);
            this.tabPage3.Controls.Add(this.checkBox411);
            this.tabPage3.Controls.Add(this.checkBox410);
            this.tabPage3.Controls.Add(this.label418);
            this.tabPage3.Controls.Add(this.textBox41);
            this.tabPage3.Controls.Add(this.button42);
            this.tabPage3.Controls.Add(this.dataGridView2);
            this.tabPage3.Controls.Add(this.button45);
            this.tabPage3.Controls.Add(this.button44);
            this.tabPage3.Controls.Add(this.button43);
            this.tabPage3.Controls.Add(this.radioButton42);
            this.tabPage3.Controls.Add(this.radioButton41);
            this.tabPage3.Controls.Add(this.label416);
            this.tabPage3.Controls.Add(this.dateTimePicker4);
            this.tabPage3.Controls.Add(this.label415);
            this.tabPage3.Controls.Add(this.label413);
            this.tabPage3.Controls.Add(this.label414);
            this.tabPage3.Controls.Add(this.label412);
            this.tabPage3.Controls.Add(this.label410);
            this.tabPage3.Controls.Add(this.dateTimePicker3);
            this.tabPage3.Controls.Add(this.label411);
            this.tabPage3.Controls.Add(this.button1);
            this.tabPage3.Controls.Add(this.button41);
            this.tabPage3.Controls.Add(this.chart2);
            this.tabPage3.Location = new System.Drawing.Point(4, 29);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(987, 651);
            this.tabPage3.TabIndex = 1;
            this.tabPage3.Text = "水位物位记录";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // label417
            // 
            this.label417.AutoSize = true;
            this.label417.BackColor = System.Drawing.Color.Transparent;
            this.label417.Font = new System.Drawing.Font("幼圆", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label417.ForeColor = System.Drawing.Color.DarkGreen;
            this.label417.Location = new System.Drawing.Point(308, 157);
            this.label417.Name = "label417";
            this.label417.Size = new System.Drawing.Size(109, 19);
            this.label417.TabIndex = 34;
            this.label417.Text = "已读取 89%";
            this.label417.Visible = false;
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(302, 182);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(154, 22);
            this.progressBar2.Step = 1;
            this.progressBar2.TabIndex = 49;
            this.progressBar2.Visible = false;
            // 
            // checkBox412
            // 
            this.checkBox412.AutoSize = true;
            this.checkBox412.Location = new System.Drawing.Point(607, 165);
            this.checkBox412.Name = "checkBox412";
            this.checkBox412.Size = new System.Drawing.Size(15, 14);
            this.checkBox412.TabIndex = 59;
            this.checkBox412.UseVisualStyleBackColor = true;
            this.checkBox412.Click += new System.EventHandler(this.checkBox7_Click);
            // 
            // checkBox411
            // 
            this.checkBox411.AutoSize = true;
            this.checkBox411.Location = new System.Drawing.Point(607, 148);
            this.checkBox411.Name = "checkBox411";
            this.checkBox411.Size = new System.Drawing.Size(15, 14);
            this.checkBox411.TabIndex = 59;
            this.checkBox411.UseVisualStyleBackColor = true;
            this.checkBox411.Click += new System.EventHandler(this.checkBox6_Click);
            // 
            // checkBox410
            // 
            this.checkBox410.AutoSize = true;
            this.checkBox410.Location = new System.Drawing.Point(607, 129);
            this.checkBox410.Name = "checkBox410";
            this.checkBox410.Size = new System.Drawing.Size(15, 14);
            this.checkBox410.TabIndex = 59;
            this.checkBox410.UseVisualStyleBackColor = true;
            this.checkBox410.Click += new System.EventHandler(this.checkBox5_Click);
            // 
            // label418
            // 
            this.label418.AutoSize = true;
            this.label418.BackColor = System.Drawing.Color.DarkGray;
            this.label418.Font = new System.Drawing.Font("幼圆", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label418.ForeColor = System.Drawing.Color.Red;
            this.label418.Location = new System.Drawing.Point(253, 285);
            this.label418.Name = "label418";
            this.label418.Size = new System.Drawing.Size(255, 33);
            this.label418.TabIndex = 58;
            this.label418.Text = "无距离/水位记录";
            this.label418.Visible = false;
            // 
            // textBox41
            // 
            this.textBox41.Font = new System.Drawing.Font("宋体", 14F);
            this.textBox41.Location = new System.Drawing.Point(328, 86);
            this.textBox41.Name = "textBox41";
            this.textBox41.Size = new System.Drawing.Size(40, 29);
            this.textBox41.TabIndex = 55;
            this.textBox41.Text = "123";
            this.textBox41.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox41.Click += new System.EventHandler(this.textBox41_Click);
            this.textBox41.TextChanged += new System.EventHandler(this.textBox41_TextChanged);
            this.textBox41.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox41_KeyDown);
            this.textBox41.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox41_KeyPress);
            // 
            // button42
            // 
            this.button42.Font = new System.Drawing.Font("宋体", 12F);
            this.button42.Location = new System.Drawing.Point(235, 82);
            this.button42.Name = "button42";
            this.button42.Size = new System.Drawing.Size(86, 31);
            this.button42.TabIndex = 28;
            this.button42.Text = "上一页";
            this.button42.UseVisualStyleBackColor = true;
            this.button42.Click += new System.EventHandler(this.button42_Click);
            // 
            // button45
            // 
            this.button45.Font = new System.Drawing.Font("宋体", 12F);
            this.button45.Location = new System.Drawing.Point(607, 82);
            this.button45.Name = "button45";
            this.button45.Size = new System.Drawing.Size(86, 31);
            this.button45.TabIndex = 51;
            this.button45.Text = "导入记录";
            this.button45.UseVisualStyleBackColor = true;
            this.button45.Click += new System.EventHandler(this.button45_Click);
            // 
            // button44
            // 
            this.button44.Font = new System.Drawing.Font("宋体", 12F);
            this.button44.Location = new System.Drawing.Point(513, 82);
            this.button44.Name = "button44";
            this.button44.Size = new System.Drawing.Size(86, 31);
            this.button44.TabIndex = 52;
            this.button44.Text = "保存记录";
            this.button44.UseVisualStyleBackColor = true;
            this.button44.Click += new System.EventHandler(this.button44_Click);
            // 
            // button43
            // 
            this.button43.Font = new System.Drawing.Font("宋体", 12F);
            this.button43.Location = new System.Drawing.Point(419, 82);
            this.button43.Name = "button43";
            this.button43.Size = new System.Drawing.Size(86, 31);
            this.button43.TabIndex = 49;
            this.button43.Text = "下一页";
            this.button43.UseVisualStyleBackColor = true;
            this.button43.Click += new System.EventHandler(this.button43_Click);
            // 
            // radioButton42
            // 
            this.radioButton42.AutoSize = true;
            this.radioButton42.Font = new System.Drawing.Font("宋体", 14F);
            this.radioButton42.Location = new System.Drawing.Point(115, 85);
            this.radioButton42.Name = "radioButton42";
            this.radioButton42.Size = new System.Drawing.Size(103, 23);
            this.radioButton42.TabIndex = 54;
            this.radioButton42.Text = "图表显示";
            this.radioButton42.UseVisualStyleBackColor = true;
            this.radioButton42.Click += new System.EventHandler(this.radioButton42_Click);
            // 
            // radioButton41
            // 
            this.radioButton41.AutoSize = true;
            this.radioButton41.Checked = true;
            this.radioButton41.Font = new System.Drawing.Font("宋体", 14F);
            this.radioButton41.Location = new System.Drawing.Point(10, 85);
            this.radioButton41.Name = "radioButton41";
            this.radioButton41.Size = new System.Drawing.Size(103, 23);
            this.radioButton41.TabIndex = 53;
            this.radioButton41.TabStop = true;
            this.radioButton41.Text = "表格显示";
            this.radioButton41.UseVisualStyleBackColor = true;
            this.radioButton41.Click += new System.EventHandler(this.radioButton41_Click);
            // 
            // label416
            // 
            this.label416.AutoSize = true;
            this.label416.Font = new System.Drawing.Font("幼圆", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label416.ForeColor = System.Drawing.Color.Blue;
            this.label416.Location = new System.Drawing.Point(368, 88);
            this.label416.Name = "label416";
            this.label416.Size = new System.Drawing.Size(49, 19);
            this.label416.TabIndex = 48;
            this.label416.Text = "/256";
            // 
            // label415
            // 
            this.label415.AutoSize = true;
            this.label415.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label415.Location = new System.Drawing.Point(682, 50);
            this.label415.Name = "label415";
            this.label415.Size = new System.Drawing.Size(38, 19);
            this.label415.TabIndex = 44;
            this.label415.Text = "0条";
            // 
            // label413
            // 
            this.label413.AutoSize = true;
            this.label413.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label413.Location = new System.Drawing.Point(588, 50);
            this.label413.Name = "label413";
            this.label413.Size = new System.Drawing.Size(104, 19);
            this.label413.TabIndex = 44;
            this.label413.Text = "已读记录：";
            // 
            // label414
            // 
            this.label414.AutoSize = true;
            this.label414.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label414.Location = new System.Drawing.Point(682, 15);
            this.label414.Name = "label414";
            this.label414.Size = new System.Drawing.Size(38, 19);
            this.label414.TabIndex = 44;
            this.label414.Text = "0条";
            // 
            // label412
            // 
            this.label412.AutoSize = true;
            this.label412.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label412.Location = new System.Drawing.Point(588, 15);
            this.label412.Name = "label412";
            this.label412.Size = new System.Drawing.Size(104, 19);
            this.label412.TabIndex = 44;
            this.label412.Text = "记录总数：";
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("宋体", 14F);
            this.button1.Location = new System.Drawing.Point(465, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 60);
            this.button1.TabIndex = 45;
            this.button1.Text = "实时监控";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button41_Click);
            // 
            // chart2
            // 
            chartArea2.Name = "ChartArea1";
            this.chart2.ChartAreas.Add(chartArea2);
            legend2.Name = "Legend1";
            this.chart2.Legends.Add(legend2);
            this.chart2.Location = new System.Drawing.Point(5, 115);
            this.chart2.Name = "chart2";
            series5.ChartArea = "ChartArea1";
            series5.Legend = "Legend1";
            series5.Name = "距离";
            this.chart2.Series.Add(series5);
            this.chart2.Size = new System.Drawing.Size(710, 421);
            this.chart2.TabIndex = 57;
            this.chart2.Text = "chart2";
            this.chart2.Visible = false;
            this.chart2.GetToolTipText += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ToolTipEventArgs>(this.chart2_GetToolTipText);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.progressBar3);
            this.tabPage4.Controls.Add(this.checkBox512);
            this.tabPage4.Controls.Add(this.checkBox511);
            this.tabPage4.Controls.Add(this.checkBox510);
            this.tabPage4.Controls.Add(this.label518);
            this.tabPage4.Controls.Add(this.label517);
            this.tabPage4.Controls.Add(this.textBox51);
            this.tabPage4.Controls.Add(this.button52);
            this.tabPage4.Controls.Add(this.dataGridView3);
            this.tabPage4.Controls.Add(this.button55);
            this.tabPage4.Controls.Add(this.button54);
            this.tabPage4.Controls.Add(this.button53);
            this.tabPage4.Controls.Add(this.radioButton52);
            this.tabPage4.Controls.Add(this.radioButton51);
            this.tabPage4.Controls.Add(this.label516);
            this.tabPage4.Controls.Add(this.dateTimePicker6);
            this.tabPage4.Controls.Add(this.label515);
            this.tabPage4.Controls.Add(this.label513);
            this.tabPage4.Controls.Add(this.label514);
            this.tabPage4.Controls.Add(this.label512);
            this.tabPage4.Controls.Add(this.label510);
            this.tabPage4.Controls.Add(this.dateTimePicker5);
            this.tabPage4.Controls.Add(this.label511);
            this.tabPage4.Controls.Add(this.button21);
            this.tabPage4.Controls.Add(this.button51);
            this.tabPage4.Controls.Add(this.chart3);
            this.tabPage4.Location = new System.Drawing.Point(4, 29);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(987, 651);
            this.tabPage4.TabIndex = 11;
            this.tabPage4.Text = "流量数据记录";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // progressBar3
            // 
            this.progressBar3.Location = new System.Drawing.Point(310, 182);
            this.progressBar3.Name = "progressBar3";
            this.progressBar3.Size = new System.Drawing.Size(154, 22);
            this.progressBar3.Step = 1;
            this.progressBar3.TabIndex = 74;
            this.progressBar3.Visible = false;
            // 
            // checkBox512
            // 
            this.checkBox512.AutoSize = true;
            this.checkBox512.Location = new System.Drawing.Point(615, 165);
            this.checkBox512.Name = "checkBox512";
            this.checkBox512.Size = new System.Drawing.Size(15, 14);
            this.checkBox512.TabIndex = 85;
            this.checkBox512.UseVisualStyleBackColor = true;
            // 
            // checkBox511
            // 
            this.checkBox511.AutoSize = true;
            this.checkBox511.Location = new System.Drawing.Point(615, 148);
            this.checkBox511.Name = "checkBox511";
            this.checkBox511.Size = new System.Drawing.Size(15, 14);
            this.checkBox511.TabIndex = 84;
            this.checkBox511.UseVisualStyleBackColor = true;
            // 
            // checkBox510
            // 
            this.checkBox510.AutoSize = true;
            this.checkBox510.Location = new System.Drawing.Point(615, 129);
            this.checkBox510.Name = "checkBox510";
            this.checkBox510.Size = new System.Drawing.Size(15, 14);
            this.checkBox510.TabIndex = 83;
            this.checkBox510.UseVisualStyleBackColor = true;
            // 
            // label518
            // 
            this.label518.AutoSize = true;
            this.label518.BackColor = System.Drawing.Color.DarkGray;
            this.label518.Font = new System.Drawing.Font("幼圆", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label518.ForeColor = System.Drawing.Color.Red;
            this.label518.Location = new System.Drawing.Point(261, 285);
            this.label518.Name = "label518";
            this.label518.Size = new System.Drawing.Size(175, 33);
            this.label518.TabIndex = 82;
            this.label518.Text = "无流量记录";
            this.label518.Visible = false;
            // 
            // label517
            // 
            this.label517.AutoSize = true;
            this.label517.BackColor = System.Drawing.Color.Transparent;
            this.label517.Font = new System.Drawing.Font("幼圆", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label517.ForeColor = System.Drawing.Color.DarkGreen;
            this.label517.Location = new System.Drawing.Point(316, 157);
            this.label517.Name = "label517";
            this.label517.Size = new System.Drawing.Size(109, 19);
            this.label517.TabIndex = 62;
            this.label517.Text = "已读取 89%";
            this.label517.Visible = false;
            // 
            // textBox51
            // 
            this.textBox51.Font = new System.Drawing.Font("宋体", 14F);
            this.textBox51.Location = new System.Drawing.Point(336, 86);
            this.textBox51.Name = "textBox51";
            this.textBox51.Size = new System.Drawing.Size(40, 29);
            this.textBox51.TabIndex = 80;
            this.textBox51.Text = "123";
            this.textBox51.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox51.Click += new System.EventHandler(this.textBox51_Click);
            this.textBox51.TextChanged += new System.EventHandler(this.textBox51_TextChanged);
            this.textBox51.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox51_KeyDown);
            this.textBox51.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox51_KeyPress);
            // 
            // button52
            // 
            this.button52.Font = new System.Drawing.Font("宋体", 12F);
            this.button52.Location = new System.Drawing.Point(243, 82);
            this.button52.Name = "button52";
            this.button52.Size = new System.Drawing.Size(86, 31);
            this.button52.TabIndex = 60;
            this.button52.Text = "上一页";
            this.button52.UseVisualStyleBackColor = true;
            this.button52.Click += new System.EventHandler(this.button52_Click);
            // 
            // dataGridView3
            // 
            this.dataGridView3.AllowUserToAddRows = false;
            this.dataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.Column4});
            this.dataGridView3.Location = new System.Drawing.Point(18, 210);
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.RowHeadersWidth = 42;
            this.dataGridView3.RowTemplate.Height = 23;
            this.dataGridView3.Size = new System.Drawing.Size(767, 215);
            this.dataGridView3.TabIndex = 61;
            this.dataGridView3.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView3_RowPostPaint);
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "地址";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 70;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "       测量时间";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 210;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "流量值";
            this.Column4.Name = "Column4";
            // 
            // button55
            // 
            this.button55.Font = new System.Drawing.Font("宋体", 12F);
            this.button55.Location = new System.Drawing.Point(615, 82);
            this.button55.Name = "button55";
            this.button55.Size = new System.Drawing.Size(86, 31);
            this.button55.TabIndex = 76;
            this.button55.Text = "导入记录";
            this.button55.UseVisualStyleBackColor = true;
            // 
            // button54
            // 
            this.button54.Font = new System.Drawing.Font("宋体", 12F);
            this.button54.Location = new System.Drawing.Point(521, 82);
            this.button54.Name = "button54";
            this.button54.Size = new System.Drawing.Size(86, 31);
            this.button54.TabIndex = 77;
            this.button54.Text = "保存记录";
            this.button54.UseVisualStyleBackColor = true;
            this.button54.Click += new System.EventHandler(this.button54_Click);
            // 
            // button53
            // 
            this.button53.Font = new System.Drawing.Font("宋体", 12F);
            this.button53.Location = new System.Drawing.Point(427, 82);
            this.button53.Name = "button53";
            this.button53.Size = new System.Drawing.Size(86, 31);
            this.button53.TabIndex = 75;
            this.button53.Text = "下一页";
            this.button53.UseVisualStyleBackColor = true;
            this.button53.Click += new System.EventHandler(this.button53_Click);
            // 
            // radioButton52
            // 
            this.radioButton52.AutoSize = true;
            this.radioButton52.Font = new System.Drawing.Font("宋体", 14F);
            this.radioButton52.Location = new System.Drawing.Point(123, 85);
            this.radioButton52.Name = "radioButton52";
            this.radioButton52.Size = new System.Drawing.Size(103, 23);
            this.radioButton52.TabIndex = 79;
            this.radioButton52.Text = "图表显示";
            this.radioButton52.UseVisualStyleBackColor = true;
            this.radioButton52.Click += new System.EventHandler(this.radioButton52_Click);
            // 
            // radioButton51
            // 
            this.radioButton51.AutoSize = true;
            this.radioButton51.Checked = true;
            this.radioButton51.Font = new System.Drawing.Font("宋体", 14F);
            this.radioButton51.Location = new System.Drawing.Point(18, 85);
            this.radioButton51.Name = "radioButton51";
            this.radioButton51.Size = new System.Drawing.Size(103, 23);
            this.radioButton51.TabIndex = 78;
            this.radioButton51.TabStop = true;
            this.radioButton51.Text = "表格显示";
            this.radioButton51.UseVisualStyleBackColor = true;
            this.radioButton51.Click += new System.EventHandler(this.radioButton51_Click);
            // 
            // label516
            // 
            this.label516.AutoSize = true;
            this.label516.Font = new System.Drawing.Font("幼圆", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label516.ForeColor = System.Drawing.Color.Blue;
            this.label516.Location = new System.Drawing.Point(376, 88);
            this.label516.Name = "label516";
            this.label516.Size = new System.Drawing.Size(49, 19);
            this.label516.TabIndex = 73;
            this.label516.Text = "/256";
            // 
            // dateTimePicker6
            // 
            this.dateTimePicker6.CalendarFont = new System.Drawing.Font("宋体", 14F);
            this.dateTimePicker6.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateTimePicker6.Font = new System.Drawing.Font("宋体", 14F);
            this.dateTimePicker6.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker6.Location = new System.Drawing.Point(108, 44);
            this.dateTimePicker6.Name = "dateTimePicker6";
            this.dateTimePicker6.Size = new System.Drawing.Size(231, 29);
            this.dateTimePicker6.TabIndex = 71;
            this.dateTimePicker6.Value = new System.DateTime(2020, 3, 23, 9, 51, 30, 0);
            this.dateTimePicker6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePicker6_KeyDown);
            // 
            // label515
            // 
            this.label515.AutoSize = true;
            this.label515.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label515.Location = new System.Drawing.Point(690, 50);
            this.label515.Name = "label515";
            this.label515.Size = new System.Drawing.Size(38, 19);
            this.label515.TabIndex = 68;
            this.label515.Text = "0条";
            // 
            // label513
            // 
            this.label513.AutoSize = true;
            this.label513.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label513.Location = new System.Drawing.Point(596, 50);
            this.label513.Name = "label513";
            this.label513.Size = new System.Drawing.Size(104, 19);
            this.label513.TabIndex = 67;
            this.label513.Text = "已读记录：";
            // 
            // label514
            // 
            this.label514.AutoSize = true;
            this.label514.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label514.Location = new System.Drawing.Point(690, 15);
            this.label514.Name = "label514";
            this.label514.Size = new System.Drawing.Size(38, 19);
            this.label514.TabIndex = 64;
            this.label514.Text = "0条";
            // 
            // label512
            // 
            this.label512.AutoSize = true;
            this.label512.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label512.Location = new System.Drawing.Point(596, 15);
            this.label512.Name = "label512";
            this.label512.Size = new System.Drawing.Size(104, 19);
            this.label512.TabIndex = 66;
            this.label512.Text = "记录总数：";
            // 
            // label510
            // 
            this.label510.AutoSize = true;
            this.label510.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label510.Location = new System.Drawing.Point(13, 15);
            this.label510.Name = "label510";
            this.label510.Size = new System.Drawing.Size(95, 19);
            this.label510.TabIndex = 65;
            this.label510.Text = "起始时间:";
            // 
            // dateTimePicker5
            // 
            this.dateTimePicker5.CalendarFont = new System.Drawing.Font("宋体", 14F);
            this.dateTimePicker5.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateTimePicker5.Font = new System.Drawing.Font("宋体", 14F);
            this.dateTimePicker5.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker5.Location = new System.Drawing.Point(108, 12);
            this.dateTimePicker5.Name = "dateTimePicker5";
            this.dateTimePicker5.Size = new System.Drawing.Size(231, 29);
            this.dateTimePicker5.TabIndex = 72;
            this.dateTimePicker5.Value = new System.DateTime(2020, 3, 23, 9, 51, 48, 0);
            this.dateTimePicker5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePicker5_KeyDown);
            // 
            // label511
            // 
            this.label511.AutoSize = true;
            this.label511.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label511.Location = new System.Drawing.Point(13, 47);
            this.label511.Name = "label511";
            this.label511.Size = new System.Drawing.Size(95, 19);
            this.label511.TabIndex = 63;
            this.label511.Text = "结束时间:";
            // 
            // button21
            // 
            this.button21.Font = new System.Drawing.Font("宋体", 14F);
            this.button21.Location = new System.Drawing.Point(473, 12);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(100, 60);
            this.button21.TabIndex = 69;
            this.button21.Text = "实时监控";
            this.button21.UseVisualStyleBackColor = true;
            this.button21.Visible = false;
            // 
            // button51
            // 
            this.button51.Font = new System.Drawing.Font("宋体", 16F);
            this.button51.Location = new System.Drawing.Point(354, 12);
            this.button51.Name = "button51";
            this.button51.Size = new System.Drawing.Size(110, 60);
            this.button51.TabIndex = 70;
            this.button51.Text = "读记录";
            this.button51.UseVisualStyleBackColor = true;
            this.button51.Click += new System.EventHandler(this.button51_Click);
            // 
            // chart3
            // 
            chartArea3.Name = "ChartArea1";
            this.chart3.ChartAreas.Add(chartArea3);
            legend3.Name = "Legend1";
            this.chart3.Legends.Add(legend3);
            this.chart3.Location = new System.Drawing.Point(13, 115);
            this.chart3.Name = "chart3";
            series6.ChartArea = "ChartArea1";
            series6.Legend = "Legend1";
            series6.Name = "流量";
            this.chart3.Series.Add(series6);
            this.chart3.Size = new System.Drawing.Size(710, 421);
            this.chart3.TabIndex = 81;
            this.chart3.Text = "chart3";
            this.chart3.Visible = false;
            this.chart3.GetToolTipText += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ToolTipEventArgs>(this.chart3_GetToolTipText);
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.Silver;
            this.tabPage5.Controls.Add(this.groupBox7);
            this.tabPage5.Controls.Add(this.groupBox6);
            this.tabPage5.Controls.Add(this.groupBox5);
            this.tabPage5.Controls.Add(this.groupBox4);
            this.tabPage5.Controls.Add(this.button17);
            this.tabPage5.Controls.Add(this.button16);
            this.tabPage5.Controls.Add(this.button15);
            this.tabPage5.Location = new System.Drawing.Point(4, 29);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(987, 651);
            this.tabPage5.TabIndex = 3;
            this.tabPage5.Text = "报警设置";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label4806);
            this.groupBox7.Controls.Add(this.label4810);
            this.groupBox7.Controls.Add(this.label4401);
            this.groupBox7.Controls.Add(this.label4802);
            this.groupBox7.Controls.Add(this.textBox4403);
            this.groupBox7.Controls.Add(this.textBox4402);
            this.groupBox7.Controls.Add(this.label4402);
            this.groupBox7.Controls.Add(this.label4807);
            this.groupBox7.Controls.Add(this.label4403);
            this.groupBox7.Controls.Add(this.comboBox4401);
            this.groupBox7.Controls.Add(this.label4808);
            this.groupBox7.Controls.Add(this.textBox4404);
            this.groupBox7.Controls.Add(this.label4804);
            this.groupBox7.Controls.Add(this.label4803);
            this.groupBox7.Controls.Add(this.label4805);
            this.groupBox7.Controls.Add(this.label4809);
            this.groupBox7.Controls.Add(this.label4801);
            this.groupBox7.Controls.Add(this.label4404);
            this.groupBox7.Location = new System.Drawing.Point(463, 282);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(448, 200);
            this.groupBox7.TabIndex = 126;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "报警通道4";
            // 
            // label4806
            // 
            this.label4806.AutoSize = true;
            this.label4806.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4806.Location = new System.Drawing.Point(339, 87);
            this.label4806.Name = "label4806";
            this.label4806.Size = new System.Drawing.Size(17, 19);
            this.label4806.TabIndex = 127;
            this.label4806.Text = "3";
            // 
            // label4810
            // 
            this.label4810.AutoSize = true;
            this.label4810.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4810.Location = new System.Drawing.Point(346, 124);
            this.label4810.Name = "label4810";
            this.label4810.Size = new System.Drawing.Size(17, 19);
            this.label4810.TabIndex = 2;
            this.label4810.Text = "3";
            // 
            // label4401
            // 
            this.label4401.AutoSize = true;
            this.label4401.Font = new System.Drawing.Font("宋体", 18F);
            this.label4401.Location = new System.Drawing.Point(114, 35);
            this.label4401.Name = "label4401";
        }
    }
}

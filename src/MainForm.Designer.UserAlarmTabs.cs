namespace cyvenia
{
    public partial class 超声波明渠流量计数据采集 : System.Windows.Forms.Form
    {
        private void InitializeComponentPart3()
        {
            this.label4401.Size = new System.Drawing.Size(70, 21);
            this.label4401.TabIndex = 2;
            this.label4401.Text = "类型:";
            // 
            // label4802
            // 
            this.label4802.AutoSize = true;
            this.label4802.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4802.Location = new System.Drawing.Point(339, 52);
            this.label4802.Name = "label4802";
            this.label4802.Size = new System.Drawing.Size(17, 19);
            this.label4802.TabIndex = 127;
            this.label4802.Text = "3";
            // 
            // textBox4403
            // 
            this.textBox4403.Font = new System.Drawing.Font("宋体", 16F);
            this.textBox4403.Location = new System.Drawing.Point(207, 86);
            this.textBox4403.Name = "textBox4403";
            this.textBox4403.Size = new System.Drawing.Size(105, 32);
            this.textBox4403.TabIndex = 121;
            this.textBox4403.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox4403_MouseClick);
            this.textBox4403.TextChanged += new System.EventHandler(this.textBox4403_TextChanged);
            this.textBox4403.DoubleClick += new System.EventHandler(this.textBox4403_DoubleClick);
            this.textBox4403.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox4403_KeyPress);
            this.textBox4403.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox4403_KeyUp);
            // 
            // textBox4402
            // 
            this.textBox4402.Font = new System.Drawing.Font("宋体", 16F);
            this.textBox4402.Location = new System.Drawing.Point(207, 54);
            this.textBox4402.Name = "textBox4402";
            this.textBox4402.Size = new System.Drawing.Size(105, 32);
            this.textBox4402.TabIndex = 120;
            this.textBox4402.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox4402_MouseClick);
            this.textBox4402.TextChanged += new System.EventHandler(this.textBox4402_TextChanged);
            this.textBox4402.DoubleClick += new System.EventHandler(this.textBox4402_DoubleClick);
            this.textBox4402.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox4402_KeyPress);
            this.textBox4402.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox4402_KeyUp);
            // 
            // label4402
            // 
            this.label4402.AutoSize = true;
            this.label4402.Font = new System.Drawing.Font("宋体", 18F);
            this.label4402.Location = new System.Drawing.Point(90, 62);
            this.label4402.Name = "label4402";
            this.label4402.Size = new System.Drawing.Size(94, 21);
            this.label4402.TabIndex = 2;
            this.label4402.Text = "闭合值:";
            // 
            // label4807
            // 
            this.label4807.AutoSize = true;
            this.label4807.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4807.Location = new System.Drawing.Point(348, 30);
            this.label4807.Name = "label4807";
            this.label4807.Size = new System.Drawing.Size(21, 27);
            this.label4807.TabIndex = 129;
            this.label4807.Text = "/";
            // 
            // label4403
            // 
            this.label4403.AutoSize = true;
            this.label4403.Font = new System.Drawing.Font("宋体", 18F);
            this.label4403.Location = new System.Drawing.Point(90, 92);
            this.label4403.Name = "label4403";
            this.label4403.Size = new System.Drawing.Size(94, 21);
            this.label4403.TabIndex = 2;
            this.label4403.Text = "断开值:";
            // 
            // comboBox4401
            // 
            this.comboBox4401.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4401.Font = new System.Drawing.Font("宋体", 16F);
            this.comboBox4401.FormattingEnabled = true;
            this.comboBox4401.Items.AddRange(new object[] {
            "无报警",
            "低报警",
            "高报警"});
            this.comboBox4401.Location = new System.Drawing.Point(207, 20);
            this.comboBox4401.Name = "comboBox4401";
            this.comboBox4401.Size = new System.Drawing.Size(105, 29);
            this.comboBox4401.TabIndex = 5;
            this.comboBox4401.DropDown += new System.EventHandler(this.comboBox20_DropDown);
            this.comboBox4401.SelectedIndexChanged += new System.EventHandler(this.comboBox4401_SelectedIndexChanged);
            this.comboBox4401.DropDownClosed += new System.EventHandler(this.comboBox20_DropDownClosed);
            this.comboBox4401.MouseLeave += new System.EventHandler(this.comboBox20_MouseLeave);
            // 
            // label4808
            // 
            this.label4808.AutoSize = true;
            this.label4808.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4808.Location = new System.Drawing.Point(365, 86);
            this.label4808.Name = "label4808";
            this.label4808.Size = new System.Drawing.Size(29, 27);
            this.label4808.TabIndex = 130;
            this.label4808.Text = "h";
            // 
            // textBox4404
            // 
            this.textBox4404.Font = new System.Drawing.Font("宋体", 16F);
            this.textBox4404.Location = new System.Drawing.Point(207, 122);
            this.textBox4404.Name = "textBox4404";
            this.textBox4404.Size = new System.Drawing.Size(105, 32);
            this.textBox4404.TabIndex = 115;
            this.textBox4404.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox4404_MouseClick);
            this.textBox4404.TextChanged += new System.EventHandler(this.textBox4404_TextChanged);
            this.textBox4404.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox4404_KeyPress);
            this.textBox4404.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox4404_KeyUp);
            // 
            // label4804
            // 
            this.label4804.AutoSize = true;
            this.label4804.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4804.Location = new System.Drawing.Point(365, 54);
            this.label4804.Name = "label4804";
            this.label4804.Size = new System.Drawing.Size(29, 27);
            this.label4804.TabIndex = 130;
            this.label4804.Text = "h";
            // 
            // label4803
            // 
            this.label4803.AutoSize = true;
            this.label4803.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4803.Location = new System.Drawing.Point(348, 49);
            this.label4803.Name = "label4803";
            this.label4803.Size = new System.Drawing.Size(21, 27);
            this.label4803.TabIndex = 129;
            this.label4803.Text = "/";
            // 
            // label4805
            // 
            this.label4805.AutoSize = true;
            this.label4805.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4805.Location = new System.Drawing.Point(312, 85);
            this.label4805.Name = "label4805";
            this.label4805.Size = new System.Drawing.Size(36, 27);
            this.label4805.TabIndex = 128;
            this.label4805.Text = "m";
            // 
            // label4809
            // 
            this.label4809.AutoSize = true;
            this.label4809.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4809.Location = new System.Drawing.Point(318, 124);
            this.label4809.Name = "label4809";
            this.label4809.Size = new System.Drawing.Size(36, 27);
            this.label4809.TabIndex = 2;
            this.label4809.Text = "m";
            // 
            // label4801
            // 
            this.label4801.AutoSize = true;
            this.label4801.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4801.Location = new System.Drawing.Point(312, 29);
            this.label4801.Name = "label4801";
            this.label4801.Size = new System.Drawing.Size(36, 27);
            this.label4801.TabIndex = 128;
            this.label4801.Text = "m";
            // 
            // label4404
            // 
            this.label4404.AutoSize = true;
            this.label4404.Font = new System.Drawing.Font("宋体", 18F);
            this.label4404.Location = new System.Drawing.Point(3, 122);
            this.label4404.Name = "label4404";
            this.label4404.Size = new System.Drawing.Size(190, 21);
            this.label4404.TabIndex = 2;
            this.label4404.Text = "累积输出设置值:";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label4706);
            this.groupBox6.Controls.Add(this.label4710);
            this.groupBox6.Controls.Add(this.comboBox4301);
            this.groupBox6.Controls.Add(this.label4702);
            this.groupBox6.Controls.Add(this.label4303);
            this.groupBox6.Controls.Add(this.label4302);
            this.groupBox6.Controls.Add(this.textBox4303);
            this.groupBox6.Controls.Add(this.textBox4302);
            this.groupBox6.Controls.Add(this.label4301);
            this.groupBox6.Controls.Add(this.label4707);
            this.groupBox6.Controls.Add(this.textBox4304);
            this.groupBox6.Controls.Add(this.label4703);
            this.groupBox6.Controls.Add(this.label4708);
            this.groupBox6.Controls.Add(this.label4704);
            this.groupBox6.Controls.Add(this.label4705);
            this.groupBox6.Controls.Add(this.label4709);
            this.groupBox6.Controls.Add(this.label4701);
            this.groupBox6.Controls.Add(this.label4304);
            this.groupBox6.Location = new System.Drawing.Point(12, 277);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(400, 200);
            this.groupBox6.TabIndex = 125;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "报警通道3";
            // 
            // label4706
            // 
            this.label4706.AutoSize = true;
            this.label4706.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4706.Location = new System.Drawing.Point(343, 109);
            this.label4706.Name = "label4706";
            this.label4706.Size = new System.Drawing.Size(17, 19);
            this.label4706.TabIndex = 127;
            this.label4706.Text = "3";
            // 
            // label4710
            // 
            this.label4710.AutoSize = true;
            this.label4710.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4710.Location = new System.Drawing.Point(346, 152);
            this.label4710.Name = "label4710";
            this.label4710.Size = new System.Drawing.Size(17, 19);
            this.label4710.TabIndex = 2;
            this.label4710.Text = "3";
            // 
            // comboBox4301
            // 
            this.comboBox4301.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4301.Font = new System.Drawing.Font("宋体", 16F);
            this.comboBox4301.FormattingEnabled = true;
            this.comboBox4301.Items.AddRange(new object[] {
            "无报警",
            "低报警",
            "高报警"});
            this.comboBox4301.Location = new System.Drawing.Point(205, 21);
            this.comboBox4301.Name = "comboBox4301";
            this.comboBox4301.Size = new System.Drawing.Size(105, 29);
            this.comboBox4301.TabIndex = 5;
            this.comboBox4301.DropDown += new System.EventHandler(this.comboBox19_DropDown);
            this.comboBox4301.SelectedIndexChanged += new System.EventHandler(this.comboBox4301_SelectedIndexChanged);
            this.comboBox4301.DropDownClosed += new System.EventHandler(this.comboBox19_DropDownClosed);
            this.comboBox4301.MouseLeave += new System.EventHandler(this.comboBox19_MouseLeave);
            // 
            // label4702
            // 
            this.label4702.AutoSize = true;
            this.label4702.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4702.Location = new System.Drawing.Point(343, 63);
            this.label4702.Name = "label4702";
            this.label4702.Size = new System.Drawing.Size(17, 19);
            this.label4702.TabIndex = 127;
            this.label4702.Text = "3";
            // 
            // label4303
            // 
            this.label4303.AutoSize = true;
            this.label4303.Font = new System.Drawing.Font("宋体", 18F);
            this.label4303.Location = new System.Drawing.Point(94, 107);
            this.label4303.Name = "label4303";
            this.label4303.Size = new System.Drawing.Size(94, 21);
            this.label4303.TabIndex = 2;
            this.label4303.Text = "断开值:";
            // 
            // label4302
            // 
            this.label4302.AutoSize = true;
            this.label4302.Font = new System.Drawing.Font("宋体", 18F);
            this.label4302.Location = new System.Drawing.Point(94, 66);
            this.label4302.Name = "label4302";
            this.label4302.Size = new System.Drawing.Size(94, 21);
            this.label4302.TabIndex = 2;
            this.label4302.Text = "闭合值:";
            // 
            // textBox4303
            // 
            this.textBox4303.Font = new System.Drawing.Font("宋体", 16F);
            this.textBox4303.Location = new System.Drawing.Point(205, 104);
            this.textBox4303.Name = "textBox4303";
            this.textBox4303.Size = new System.Drawing.Size(105, 32);
            this.textBox4303.TabIndex = 119;
            this.textBox4303.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox4303_MouseClick);
            this.textBox4303.TextChanged += new System.EventHandler(this.textBox4303_TextChanged);
            this.textBox4303.DoubleClick += new System.EventHandler(this.textBox4303_DoubleClick);
            this.textBox4303.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox4303_KeyPress);
            this.textBox4303.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox4303_KeyUp);
            // 
            // textBox4302
            // 
            this.textBox4302.Font = new System.Drawing.Font("宋体", 16F);
            this.textBox4302.Location = new System.Drawing.Point(205, 60);
            this.textBox4302.Name = "textBox4302";
            this.textBox4302.Size = new System.Drawing.Size(105, 32);
            this.textBox4302.TabIndex = 118;
            this.textBox4302.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox4302_MouseClick);
            this.textBox4302.TextChanged += new System.EventHandler(this.textBox4302_TextChanged);
            this.textBox4302.DoubleClick += new System.EventHandler(this.textBox4302_DoubleClick);
            this.textBox4302.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox4302_KeyPress);
            this.textBox4302.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox4302_KeyUp);
            // 
            // label4301
            // 
            this.label4301.AutoSize = true;
            this.label4301.Font = new System.Drawing.Font("宋体", 18F);
            this.label4301.Location = new System.Drawing.Point(118, 32);
            this.label4301.Name = "label4301";
            this.label4301.Size = new System.Drawing.Size(70, 21);
            this.label4301.TabIndex = 2;
            this.label4301.Text = "类型:";
            // 
            // label4707
            // 
            this.label4707.AutoSize = true;
            this.label4707.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4707.Location = new System.Drawing.Point(352, 106);
            this.label4707.Name = "label4707";
            this.label4707.Size = new System.Drawing.Size(21, 27);
            this.label4707.TabIndex = 129;
            this.label4707.Text = "/";
            // 
            // textBox4304
            // 
            this.textBox4304.Font = new System.Drawing.Font("宋体", 16F);
            this.textBox4304.Location = new System.Drawing.Point(205, 146);
            this.textBox4304.Name = "textBox4304";
            this.textBox4304.Size = new System.Drawing.Size(105, 32);
            this.textBox4304.TabIndex = 115;
            this.textBox4304.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox4304_MouseClick);
            this.textBox4304.TextChanged += new System.EventHandler(this.textBox4304_TextChanged);
            this.textBox4304.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox4304_KeyPress);
            this.textBox4304.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox4304_KeyUp);
            // 
            // label4703
            // 
            this.label4703.AutoSize = true;
            this.label4703.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4703.Location = new System.Drawing.Point(352, 60);
            this.label4703.Name = "label4703";
            this.label4703.Size = new System.Drawing.Size(21, 27);
            this.label4703.TabIndex = 129;
            this.label4703.Text = "/";
            // 
            // label4708
            // 
            this.label4708.AutoSize = true;
            this.label4708.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4708.Location = new System.Drawing.Point(369, 108);
            this.label4708.Name = "label4708";
            this.label4708.Size = new System.Drawing.Size(29, 27);
            this.label4708.TabIndex = 130;
            this.label4708.Text = "h";
            // 
            // label4704
            // 
            this.label4704.AutoSize = true;
            this.label4704.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4704.Location = new System.Drawing.Point(369, 62);
            this.label4704.Name = "label4704";
            this.label4704.Size = new System.Drawing.Size(29, 27);
            this.label4704.TabIndex = 130;
            this.label4704.Text = "h";
            // 
            // label4705
            // 
            this.label4705.AutoSize = true;
            this.label4705.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4705.Location = new System.Drawing.Point(316, 107);
            this.label4705.Name = "label4705";
            this.label4705.Size = new System.Drawing.Size(36, 27);
            this.label4705.TabIndex = 128;
            this.label4705.Text = "m";
            // 
            // label4709
            // 
            this.label4709.AutoSize = true;
            this.label4709.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4709.Location = new System.Drawing.Point(316, 154);
            this.label4709.Name = "label4709";
            this.label4709.Size = new System.Drawing.Size(36, 27);
            this.label4709.TabIndex = 2;
            this.label4709.Text = "m";
            // 
            // label4701
            // 
            this.label4701.AutoSize = true;
            this.label4701.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4701.Location = new System.Drawing.Point(316, 61);
            this.label4701.Name = "label4701";
            this.label4701.Size = new System.Drawing.Size(36, 27);
            this.label4701.TabIndex = 128;
            this.label4701.Text = "m";
            // 
            // label4304
            // 
            this.label4304.AutoSize = true;
            this.label4304.Font = new System.Drawing.Font("宋体", 18F);
            this.label4304.Location = new System.Drawing.Point(1, 146);
            this.label4304.Name = "label4304";
            this.label4304.Size = new System.Drawing.Size(190, 21);
            this.label4304.TabIndex = 2;
            this.label4304.Text = "累积输出设置值:";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label4606);
            this.groupBox5.Controls.Add(this.label4610);
            this.groupBox5.Controls.Add(this.label4602);
            this.groupBox5.Controls.Add(this.label4203);
            this.groupBox5.Controls.Add(this.label4607);
            this.groupBox5.Controls.Add(this.label4201);
            this.groupBox5.Controls.Add(this.textBox4203);
            this.groupBox5.Controls.Add(this.label4608);
            this.groupBox5.Controls.Add(this.textBox4202);
            this.groupBox5.Controls.Add(this.comboBox4201);
            this.groupBox5.Controls.Add(this.label4603);
            this.groupBox5.Controls.Add(this.label4202);
            this.groupBox5.Controls.Add(this.label4604);
            this.groupBox5.Controls.Add(this.textBox4204);
            this.groupBox5.Controls.Add(this.label4601);
            this.groupBox5.Controls.Add(this.label4605);
            this.groupBox5.Controls.Add(this.label4609);
            this.groupBox5.Controls.Add(this.label4204);
            this.groupBox5.Location = new System.Drawing.Point(463, 62);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(410, 200);
            this.groupBox5.TabIndex = 124;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "报警通道2";
            // 
            // label4606
            // 
            this.label4606.AutoSize = true;
            this.label4606.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4606.Location = new System.Drawing.Point(352, 93);
            this.label4606.Name = "label4606";
            this.label4606.Size = new System.Drawing.Size(17, 19);
            this.label4606.TabIndex = 127;
            this.label4606.Text = "3";
            // 
            // label4610
            // 
            this.label4610.AutoSize = true;
            this.label4610.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4610.Location = new System.Drawing.Point(344, 127);
            this.label4610.Name = "label4610";
            this.label4610.Size = new System.Drawing.Size(17, 19);
            this.label4610.TabIndex = 2;
            this.label4610.Text = "3";
            // 
            // label4602
            // 
            this.label4602.AutoSize = true;
            this.label4602.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4602.Location = new System.Drawing.Point(352, 58);
            this.label4602.Name = "label4602";
            this.label4602.Size = new System.Drawing.Size(17, 19);
            this.label4602.TabIndex = 127;
            this.label4602.Text = "3";
            // 
            // label4203
            // 
            this.label4203.AutoSize = true;
            this.label4203.Font = new System.Drawing.Font("宋体", 18F);
            this.label4203.Location = new System.Drawing.Point(97, 89);
            this.label4203.Name = "label4203";
            this.label4203.Size = new System.Drawing.Size(94, 21);
            this.label4203.TabIndex = 2;
            this.label4203.Text = "断开值:";
            // 
            // label4607
            // 
            this.label4607.AutoSize = true;
            this.label4607.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4607.Location = new System.Drawing.Point(361, 90);
            this.label4607.Name = "label4607";
            this.label4607.Size = new System.Drawing.Size(21, 27);
            this.label4607.TabIndex = 129;
            this.label4607.Text = "/";
            // 
            // label4201
            // 
            this.label4201.AutoSize = true;
            this.label4201.Font = new System.Drawing.Font("宋体", 18F);
            this.label4201.Location = new System.Drawing.Point(121, 23);
            this.label4201.Name = "label4201";
            this.label4201.Size = new System.Drawing.Size(70, 21);
            this.label4201.TabIndex = 2;
            this.label4201.Text = "类型:";
            // 
            // textBox4203
            // 
            this.textBox4203.Font = new System.Drawing.Font("宋体", 16F);
            this.textBox4203.Location = new System.Drawing.Point(205, 86);
            this.textBox4203.Name = "textBox4203";
            this.textBox4203.Size = new System.Drawing.Size(105, 32);
            this.textBox4203.TabIndex = 117;
            this.textBox4203.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox4203_MouseClick);
            this.textBox4203.TextChanged += new System.EventHandler(this.textBox4203_TextChanged);
            this.textBox4203.DoubleClick += new System.EventHandler(this.textBox4203_DoubleClick);
            this.textBox4203.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox4203_KeyPress);
            this.textBox4203.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox4203_KeyUp);
            // 
            // label4608
            // 
            this.label4608.AutoSize = true;
            this.label4608.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4608.Location = new System.Drawing.Point(378, 92);
            this.label4608.Name = "label4608";
            this.label4608.Size = new System.Drawing.Size(29, 27);
            this.label4608.TabIndex = 130;
            this.label4608.Text = "h";
            // 
            // textBox4202
            // 
            this.textBox4202.Font = new System.Drawing.Font("宋体", 16F);
            this.textBox4202.Location = new System.Drawing.Point(205, 54);
            this.textBox4202.Name = "textBox4202";
            this.textBox4202.Size = new System.Drawing.Size(105, 32);
            this.textBox4202.TabIndex = 116;
            this.textBox4202.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox4202_MouseClick);
            this.textBox4202.TextChanged += new System.EventHandler(this.textBox4202_TextChanged);
            this.textBox4202.DoubleClick += new System.EventHandler(this.textBox4202_DoubleClick);
            this.textBox4202.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox4202_KeyPress);
            this.textBox4202.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox4202_KeyUp);
            // 
            // comboBox4201
            // 
            this.comboBox4201.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4201.Font = new System.Drawing.Font("宋体", 16F);
            this.comboBox4201.FormattingEnabled = true;
            this.comboBox4201.Items.AddRange(new object[] {
            "无报警",
            "低报警",
            "高报警"});
            this.comboBox4201.Location = new System.Drawing.Point(205, 20);
            this.comboBox4201.Name = "comboBox4201";
            this.comboBox4201.Size = new System.Drawing.Size(105, 29);
            this.comboBox4201.TabIndex = 5;
            this.comboBox4201.DropDown += new System.EventHandler(this.comboBox18_DropDown);
            this.comboBox4201.SelectedIndexChanged += new System.EventHandler(this.comboBox4201_SelectedIndexChanged);
            this.comboBox4201.DropDownClosed += new System.EventHandler(this.comboBox18_DropDownClosed);
            this.comboBox4201.MouseLeave += new System.EventHandler(this.comboBox18_MouseLeave);
            // 
            // label4603
            // 
            this.label4603.AutoSize = true;
            this.label4603.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4603.Location = new System.Drawing.Point(361, 55);
            this.label4603.Name = "label4603";
            this.label4603.Size = new System.Drawing.Size(21, 27);
            this.label4603.TabIndex = 129;
            this.label4603.Text = "/";
            // 
            // label4202
            // 
            this.label4202.AutoSize = true;
            this.label4202.Font = new System.Drawing.Font("宋体", 18F);
            this.label4202.Location = new System.Drawing.Point(97, 55);
            this.label4202.Name = "label4202";
            this.label4202.Size = new System.Drawing.Size(94, 21);
            this.label4202.TabIndex = 2;
            this.label4202.Text = "闭合值:";
            // 
            // label4604
            // 
            this.label4604.AutoSize = true;
            this.label4604.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4604.Location = new System.Drawing.Point(378, 57);
            this.label4604.Name = "label4604";
            this.label4604.Size = new System.Drawing.Size(29, 27);
            this.label4604.TabIndex = 130;
            this.label4604.Text = "h";
            // 
            // textBox4204
            // 
            this.textBox4204.Font = new System.Drawing.Font("宋体", 16F);
            this.textBox4204.Location = new System.Drawing.Point(205, 119);
            this.textBox4204.Name = "textBox4204";
            this.textBox4204.Size = new System.Drawing.Size(105, 32);
            this.textBox4204.TabIndex = 115;
            this.textBox4204.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox4204_MouseClick);
            this.textBox4204.TextChanged += new System.EventHandler(this.textBox4204_TextChanged);
            this.textBox4204.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox4204_KeyPress);
            this.textBox4204.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox4204_KeyUp);
            // 
            // label4601
            // 
            this.label4601.AutoSize = true;
            this.label4601.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4601.Location = new System.Drawing.Point(325, 56);
            this.label4601.Name = "label4601";
            this.label4601.Size = new System.Drawing.Size(36, 27);
            this.label4601.TabIndex = 128;
            this.label4601.Text = "m";
            // 
            // label4605
            // 
            this.label4605.AutoSize = true;
            this.label4605.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4605.Location = new System.Drawing.Point(325, 91);
            this.label4605.Name = "label4605";
            this.label4605.Size = new System.Drawing.Size(36, 27);
            this.label4605.TabIndex = 128;
            this.label4605.Text = "m";
            // 
            // label4609
            // 
            this.label4609.AutoSize = true;
            this.label4609.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4609.Location = new System.Drawing.Point(314, 126);
            this.label4609.Name = "label4609";
            this.label4609.Size = new System.Drawing.Size(36, 27);
            this.label4609.TabIndex = 2;
            this.label4609.Text = "m";
            // 
            // label4204
            // 
            this.label4204.AutoSize = true;
            this.label4204.Font = new System.Drawing.Font("宋体", 18F);
            this.label4204.Location = new System.Drawing.Point(1, 119);
            this.label4204.Name = "label4204";
            this.label4204.Size = new System.Drawing.Size(190, 21);
            this.label4204.TabIndex = 2;
            this.label4204.Text = "累积输出设置值:";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label4506);
            this.groupBox4.Controls.Add(this.label4502);
            this.groupBox4.Controls.Add(this.label4507);
            this.groupBox4.Controls.Add(this.label4103);
            this.groupBox4.Controls.Add(this.label4508);
            this.groupBox4.Controls.Add(this.label4503);
            this.groupBox4.Controls.Add(this.label4101);
            this.groupBox4.Controls.Add(this.label4504);
            this.groupBox4.Controls.Add(this.textBox4103);
            this.groupBox4.Controls.Add(this.label4102);
            this.groupBox4.Controls.Add(this.textBox4104);
            this.groupBox4.Controls.Add(this.comboBox4101);
            this.groupBox4.Controls.Add(this.textBox4102);
            this.groupBox4.Controls.Add(this.label4510);
            this.groupBox4.Controls.Add(this.label4501);
            this.groupBox4.Controls.Add(this.label4505);
            this.groupBox4.Controls.Add(this.label4509);
            this.groupBox4.Controls.Add(this.label4104);
            this.groupBox4.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox4.Location = new System.Drawing.Point(12, 54);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(400, 200);
            this.groupBox4.TabIndex = 123;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "报警通道1";
            // 
            // label4506
            // 
            this.label4506.AutoSize = true;
            this.label4506.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4506.Location = new System.Drawing.Point(343, 107);
            this.label4506.Name = "label4506";
            this.label4506.Size = new System.Drawing.Size(17, 19);
            this.label4506.TabIndex = 127;
            this.label4506.Text = "3";
            // 
            // label4502
            // 
            this.label4502.AutoSize = true;
            this.label4502.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4502.Location = new System.Drawing.Point(343, 72);
            this.label4502.Name = "label4502";
            this.label4502.Size = new System.Drawing.Size(17, 19);
            this.label4502.TabIndex = 127;
            this.label4502.Text = "3";
            // 
            // label4507
            // 
            this.label4507.AutoSize = true;
            this.label4507.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4507.Location = new System.Drawing.Point(352, 104);
            this.label4507.Name = "label4507";
            this.label4507.Size = new System.Drawing.Size(21, 27);
            this.label4507.TabIndex = 129;
            this.label4507.Text = "/";
            // 
            // label4103
            // 
            this.label4103.AutoSize = true;
            this.label4103.Font = new System.Drawing.Font("宋体", 18F);
            this.label4103.Location = new System.Drawing.Point(87, 112);
            this.label4103.Name = "label4103";
            this.label4103.Size = new System.Drawing.Size(94, 21);
            this.label4103.TabIndex = 2;
            this.label4103.Text = "断开值:";
            // 
            // label4508
            // 
            this.label4508.AutoSize = true;
            this.label4508.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4508.Location = new System.Drawing.Point(369, 106);
            this.label4508.Name = "label4508";
            this.label4508.Size = new System.Drawing.Size(29, 27);
            this.label4508.TabIndex = 130;
            this.label4508.Text = "h";
            // 
            // label4503
            // 
            this.label4503.AutoSize = true;
            this.label4503.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4503.Location = new System.Drawing.Point(352, 69);
            this.label4503.Name = "label4503";
            this.label4503.Size = new System.Drawing.Size(21, 27);
            this.label4503.TabIndex = 129;
            this.label4503.Text = "/";
            // 
            // label4101
            // 
            this.label4101.AutoSize = true;
            this.label4101.Font = new System.Drawing.Font("宋体", 18F);
            this.label4101.Location = new System.Drawing.Point(133, 25);
            this.label4101.Name = "label4101";
            this.label4101.Size = new System.Drawing.Size(70, 21);
            this.label4101.TabIndex = 2;
            this.label4101.Text = "类型:";
            // 
            // label4504
            // 
            this.label4504.AutoSize = true;
            this.label4504.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4504.Location = new System.Drawing.Point(369, 71);
            this.label4504.Name = "label4504";
            this.label4504.Size = new System.Drawing.Size(29, 27);
            this.label4504.TabIndex = 130;
            this.label4504.Text = "h";
            // 
            // textBox4103
            // 
            this.textBox4103.Font = new System.Drawing.Font("宋体", 16F);
            this.textBox4103.Location = new System.Drawing.Point(212, 103);
            this.textBox4103.Name = "textBox4103";
            this.textBox4103.Size = new System.Drawing.Size(105, 32);
            this.textBox4103.TabIndex = 115;
            this.textBox4103.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox4103_MouseClick);
            this.textBox4103.TextChanged += new System.EventHandler(this.textBox4103_TextChanged);
            this.textBox4103.DoubleClick += new System.EventHandler(this.textBox4103_DoubleClick);
            this.textBox4103.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox4103_KeyPress);
            this.textBox4103.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox4103_KeyUp);
            // 
            // label4102
            // 
            this.label4102.AutoSize = true;
            this.label4102.Font = new System.Drawing.Font("宋体", 18F);
            this.label4102.Location = new System.Drawing.Point(87, 74);
            this.label4102.Name = "label4102";
            this.label4102.Size = new System.Drawing.Size(94, 21);
            this.label4102.TabIndex = 2;
            this.label4102.Text = "闭合值:";
            // 
            // textBox4104
            // 
            this.textBox4104.Font = new System.Drawing.Font("宋体", 16F);
            this.textBox4104.Location = new System.Drawing.Point(212, 140);
            this.textBox4104.Name = "textBox4104";
            this.textBox4104.Size = new System.Drawing.Size(105, 32);
            this.textBox4104.TabIndex = 115;
            this.textBox4104.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox4104_MouseClick);
            this.textBox4104.TextChanged += new System.EventHandler(this.textBox4104_TextChanged);
            this.textBox4104.DoubleClick += new System.EventHandler(this.textBox4104_DoubleClick);
            this.textBox4104.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox4104_KeyPress);
            this.textBox4104.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox4104_KeyUp);
            // 
            // comboBox4101
            // 
            this.comboBox4101.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4101.Font = new System.Drawing.Font("宋体", 16F);
            this.comboBox4101.FormattingEnabled = true;
            this.comboBox4101.Items.AddRange(new object[] {
            "无报警",
            "水位低报警",
            "水位高报警",
            "流量低报警",
            "流量高报警",
            "累积输出报警"});
            this.comboBox4101.Location = new System.Drawing.Point(234, 20);
            this.comboBox4101.Name = "comboBox4101";
            this.comboBox4101.Size = new System.Drawing.Size(146, 29);
            this.comboBox4101.TabIndex = 5;
            this.comboBox4101.DropDown += new System.EventHandler(this.comboBox4101_DropDown);
            this.comboBox4101.SelectedIndexChanged += new System.EventHandler(this.comboBox4101_SelectedIndexChanged);
            this.comboBox4101.DropDownClosed += new System.EventHandler(this.comboBox4101_DropDownClosed);
            this.comboBox4101.MouseLeave += new System.EventHandler(this.comboBox4101_MouseLeave);
            // 
            // textBox4102
            // 
            this.textBox4102.BackColor = System.Drawing.SystemColors.Window;
            this.textBox4102.Font = new System.Drawing.Font("宋体", 16F);
            this.textBox4102.Location = new System.Drawing.Point(212, 66);
            this.textBox4102.Name = "textBox4102";
            this.textBox4102.Size = new System.Drawing.Size(105, 32);
            this.textBox4102.TabIndex = 114;
            this.textBox4102.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox4102_MouseClick);
            this.textBox4102.TextChanged += new System.EventHandler(this.textBox4102_TextChanged);
            this.textBox4102.DoubleClick += new System.EventHandler(this.textBox4102_DoubleClick);
            this.textBox4102.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox4102_KeyPress);
            this.textBox4102.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox4102_KeyUp);
            // 
            // label4510
            // 
            this.label4510.AutoSize = true;
            this.label4510.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4510.Location = new System.Drawing.Point(361, 142);
            this.label4510.Name = "label4510";
            this.label4510.Size = new System.Drawing.Size(17, 19);
            this.label4510.TabIndex = 2;
            this.label4510.Text = "3";
            // 
            // label4501
            // 
            this.label4501.AutoSize = true;
            this.label4501.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4501.Location = new System.Drawing.Point(316, 70);
            this.label4501.Name = "label4501";
            this.label4501.Size = new System.Drawing.Size(36, 27);
            this.label4501.TabIndex = 128;
            this.label4501.Text = "m";
            // 
            // label4505
            // 
            this.label4505.AutoSize = true;
            this.label4505.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4505.Location = new System.Drawing.Point(316, 105);
            this.label4505.Name = "label4505";
            this.label4505.Size = new System.Drawing.Size(36, 27);
            this.label4505.TabIndex = 128;
            this.label4505.Text = "m";
            // 
            // label4509
            // 
            this.label4509.AutoSize = true;
            this.label4509.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4509.Location = new System.Drawing.Point(332, 140);
            this.label4509.Name = "label4509";
            this.label4509.Size = new System.Drawing.Size(36, 27);
            this.label4509.TabIndex = 2;
            this.label4509.Text = "m";
            // 
            // label4104
            // 
            this.label4104.AutoSize = true;
            this.label4104.Font = new System.Drawing.Font("宋体", 18F);
            this.label4104.Location = new System.Drawing.Point(7, 150);
            this.label4104.Name = "label4104";
            this.label4104.Size = new System.Drawing.Size(190, 21);
            this.label4104.TabIndex = 2;
            this.label4104.Text = "累积输出设置值:";
            // 
            // button17
            // 
            this.button17.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button17.Location = new System.Drawing.Point(616, 548);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(121, 43);
            this.button17.TabIndex = 122;
            this.button17.Text = "默认";
            this.button17.UseVisualStyleBackColor = true;
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // button16
            // 
            this.button16.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button16.Location = new System.Drawing.Point(415, 548);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(121, 43);
            this.button16.TabIndex = 122;
            this.button16.Text = "写入";
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // button15
            // 
            this.button15.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button15.Location = new System.Drawing.Point(212, 548);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(121, 43);
            this.button15.TabIndex = 122;
            this.button15.Text = "读取";
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.Color.Silver;
            this.tabPage6.Controls.Add(this.comboBox5009);
            this.tabPage6.Controls.Add(this.comboBox5006);
            this.tabPage6.Controls.Add(this.textBox5007);
            this.tabPage6.Controls.Add(this.textBox5008);
            this.tabPage6.Controls.Add(this.label50072);
            this.tabPage6.Controls.Add(this.label50082);
            this.tabPage6.Controls.Add(this.button6003);
            this.tabPage6.Controls.Add(this.button6002);
            this.tabPage6.Controls.Add(this.button6001);
            this.tabPage6.Controls.Add(this.comboBox5002);
            this.tabPage6.Controls.Add(this.comboBox5005);
            this.tabPage6.Controls.Add(this.comboBox5004);
            this.tabPage6.Controls.Add(this.comboBox5003);
            this.tabPage6.Controls.Add(this.textBox5013);
            this.tabPage6.Controls.Add(this.textBox5014);
            this.tabPage6.Controls.Add(this.comboBox5001);
            this.tabPage6.Controls.Add(this.button5012);
            this.tabPage6.Controls.Add(this.button9);
            this.tabPage6.Controls.Add(this.label5107);
            this.tabPage6.Controls.Add(this.button10);
            this.tabPage6.Controls.Add(this.button8);
            this.tabPage6.Controls.Add(this.comboBox5015);
            this.tabPage6.Controls.Add(this.textBox5010);
            this.tabPage6.Controls.Add(this.comboBox5011);
            this.tabPage6.Controls.Add(this.comboBox5012);
            this.tabPage6.Controls.Add(this.label50091);
            this.tabPage6.Controls.Add(this.label50061);
            this.tabPage6.Controls.Add(this.label50071);
            this.tabPage6.Controls.Add(this.label50081);
            this.tabPage6.Controls.Add(this.label5002);
            this.tabPage6.Controls.Add(this.label5005);
            this.tabPage6.Controls.Add(this.label5004);
            this.tabPage6.Controls.Add(this.label5003);
            this.tabPage6.Controls.Add(this.label5014);
            this.tabPage6.Controls.Add(this.label5013);
            this.tabPage6.Controls.Add(this.label5010);
            this.tabPage6.Controls.Add(this.label5011);
            this.tabPage6.Controls.Add(this.label5001);
            this.tabPage6.Controls.Add(this.label5012);
            this.tabPage6.Controls.Add(this.label5015);
            this.tabPage6.Location = new System.Drawing.Point(4, 29);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(987, 651);
            this.tabPage6.TabIndex = 4;
            this.tabPage6.Text = "用户设置";
            // 
            // comboBox5009
            // 
            this.comboBox5009.BackColor = System.Drawing.Color.Gold;
            this.comboBox5009.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5009.Font = new System.Drawing.Font("宋体", 16F);
            this.comboBox5009.FormattingEnabled = true;
            this.comboBox5009.Items.AddRange(new object[] {
            "无此功能",
            "1min",
            "5min",
            "15min",
            "30min",
            "1hour",
            "24hour"});
            this.comboBox5009.Location = new System.Drawing.Point(430, 316);
            this.comboBox5009.Name = "comboBox5009";
            this.comboBox5009.Size = new System.Drawing.Size(165, 29);
            this.comboBox5009.TabIndex = 441;
            this.comboBox5009.SelectedIndexChanged += new System.EventHandler(this.comboBox5009_SelectedIndexChanged_1);
            // 
            // comboBox5006
            // 
            this.comboBox5006.BackColor = System.Drawing.Color.Gold;
            this.comboBox5006.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5006.Font = new System.Drawing.Font("宋体", 18F);
            this.comboBox5006.ForeColor = System.Drawing.SystemColors.WindowText;
            this.comboBox5006.FormattingEnabled = true;
            this.comboBox5006.Items.AddRange(new object[] {
            "水位/距离",
            "流量"});
            this.comboBox5006.Location = new System.Drawing.Point(430, 204);
            this.comboBox5006.Name = "comboBox5006";
            this.comboBox5006.Size = new System.Drawing.Size(165, 32);
            this.comboBox5006.TabIndex = 439;
            this.comboBox5006.SelectedIndexChanged += new System.EventHandler(this.comboBox5006_SelectedIndexChanged);
            // 
            // textBox5007
            // 
            this.textBox5007.Font = new System.Drawing.Font("宋体", 16F);
            this.textBox5007.Location = new System.Drawing.Point(430, 242);
            this.textBox5007.Name = "textBox5007";
            this.textBox5007.Size = new System.Drawing.Size(165, 32);
            this.textBox5007.TabIndex = 436;
            this.textBox5007.TextChanged += new System.EventHandler(this.textBox5007_TextChanged);
            this.textBox5007.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox5007_KeyPress);
            // 
            // textBox5008
            // 
            this.textBox5008.Font = new System.Drawing.Font("宋体", 16F);
            this.textBox5008.Location = new System.Drawing.Point(430, 279);
            this.textBox5008.Name = "textBox5008";
            this.textBox5008.Size = new System.Drawing.Size(165, 32);
            this.textBox5008.TabIndex = 437;
            this.textBox5008.TextChanged += new System.EventHandler(this.textBox5008_TextChanged);
            this.textBox5008.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox5008_KeyPress);
            // 
            // label50072
            // 
            this.label50072.AutoSize = true;
            this.label50072.Font = new System.Drawing.Font("微软雅黑", 18F);
            this.label50072.Location = new System.Drawing.Point(601, 242);
            this.label50072.Name = "label50072";
            this.label50072.Size = new System.Drawing.Size(36, 27);
            this.label50072.TabIndex = 434;
            this.label50072.Text = "m";
            // 
            // label50082
            // 
            this.label50082.AutoSize = true;
            this.label50082.Font = new System.Drawing.Font("微软雅黑", 18F);
            this.label50082.Location = new System.Drawing.Point(601, 279);
            this.label50082.Name = "label50082";
            this.label50082.Size = new System.Drawing.Size(36, 27);
            this.label50082.TabIndex = 435;
            this.label50082.Text = "m";
            // 
            // button6003
            // 
            this.button6003.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.button6003.Location = new System.Drawing.Point(629, 424);
            this.button6003.Name = "button6003";
            this.button6003.Size = new System.Drawing.Size(80, 33);
            this.button6003.TabIndex = 429;
            this.button6003.Text = "修改";
            this.button6003.UseVisualStyleBackColor = true;
            this.button6003.Click += new System.EventHandler(this.button6003_Click);
            // 
            // button6002
            // 
            this.button6002.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.button6002.Location = new System.Drawing.Point(629, 385);
            this.button6002.Name = "button6002";
            this.button6002.Size = new System.Drawing.Size(80, 33);
            this.button6002.TabIndex = 430;
            this.button6002.Text = "修改";
            this.button6002.UseVisualStyleBackColor = true;
            this.button6002.Click += new System.EventHandler(this.button6002_Click);
            // 
            // button6001
            // 
            this.button6001.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.button6001.Location = new System.Drawing.Point(629, 349);
            this.button6001.Name = "button6001";
            this.button6001.Size = new System.Drawing.Size(80, 33);
            this.button6001.TabIndex = 431;
            this.button6001.Text = "修改";
            this.button6001.UseVisualStyleBackColor = true;
            this.button6001.Click += new System.EventHandler(this.button6001_Click);
            // 
            // comboBox5002
            // 
            this.comboBox5002.BackColor = System.Drawing.Color.Gold;
            this.comboBox5002.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5002.DropDownWidth = 90;
            this.comboBox5002.Font = new System.Drawing.Font("宋体", 16F);
            this.comboBox5002.FormattingEnabled = true;
            this.comboBox5002.Items.AddRange(new object[] {
            "m3/h",
            "L/s",
            "m3/s"});
            this.comboBox5002.Location = new System.Drawing.Point(430, 69);
            this.comboBox5002.Name = "comboBox5002";
            this.comboBox5002.Size = new System.Drawing.Size(105, 29);
            this.comboBox5002.TabIndex = 137;
            this.comboBox5002.SelectedIndexChanged += new System.EventHandler(this.comboBox5002_SelectedIndexChanged);
            // 
            // comboBox5005
            // 
            this.comboBox5005.BackColor = System.Drawing.Color.Gold;
            this.comboBox5005.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5005.Font = new System.Drawing.Font("宋体", 16F);
            this.comboBox5005.FormattingEnabled = true;
            this.comboBox5005.Items.AddRange(new object[] {
            "摄氏度℃",
            "华氏度F"});
            this.comboBox5005.Location = new System.Drawing.Point(430, 171);
            this.comboBox5005.Name = "comboBox5005";
            this.comboBox5005.Size = new System.Drawing.Size(105, 29);
            this.comboBox5005.TabIndex = 138;
            this.comboBox5005.SelectedIndexChanged += new System.EventHandler(this.comboBox5005_SelectedIndexChanged);
            // 
            // comboBox5004
            // 
            this.comboBox5004.BackColor = System.Drawing.Color.Gold;
            this.comboBox5004.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5004.Font = new System.Drawing.Font("宋体", 16F);
            this.comboBox5004.FormattingEnabled = true;
            this.comboBox5004.Items.AddRange(new object[] {
            "m",
            "cm",
            "mm"});
            this.comboBox5004.Location = new System.Drawing.Point(430, 137);
            this.comboBox5004.Name = "comboBox5004";
            this.comboBox5004.Size = new System.Drawing.Size(105, 29);
            this.comboBox5004.TabIndex = 139;
            this.comboBox5004.SelectedIndexChanged += new System.EventHandler(this.comboBox5004_SelectedIndexChanged);
            // 
            // comboBox5003
            // 
            this.comboBox5003.BackColor = System.Drawing.Color.Gold;
            this.comboBox5003.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5003.Font = new System.Drawing.Font("宋体", 16F);
            this.comboBox5003.FormattingEnabled = true;
            this.comboBox5003.Items.AddRange(new object[] {
            "m3",
            "L"});
            this.comboBox5003.Location = new System.Drawing.Point(430, 103);
            this.comboBox5003.Name = "comboBox5003";
            this.comboBox5003.Size = new System.Drawing.Size(105, 29);
            this.comboBox5003.TabIndex = 140;
            this.comboBox5003.SelectedIndexChanged += new System.EventHandler(this.comboBox5003_SelectedIndexChanged);
            // 
            // textBox5013
            // 
            this.textBox5013.Font = new System.Drawing.Font("宋体", 16F);
            this.textBox5013.Location = new System.Drawing.Point(430, 465);
            this.textBox5013.Name = "textBox5013";
            this.textBox5013.Size = new System.Drawing.Size(280, 32);
            this.textBox5013.TabIndex = 132;
            this.textBox5013.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox5011_KeyPress);
            // 
            // textBox5014
            // 
            this.textBox5014.Font = new System.Drawing.Font("宋体", 16F);
            this.textBox5014.Location = new System.Drawing.Point(430, 504);
            this.textBox5014.Name = "textBox5014";
            this.textBox5014.Size = new System.Drawing.Size(280, 32);
            this.textBox5014.TabIndex = 132;
            this.textBox5014.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox5012_KeyPress);
            // 
            // comboBox5001
            // 
            this.comboBox5001.BackColor = System.Drawing.Color.Gold;
            this.comboBox5001.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5001.Font = new System.Drawing.Font("宋体", 16F);
            this.comboBox5001.FormattingEnabled = true;
            this.comboBox5001.Items.AddRange(new object[] {
            "中文",
            "English"});
            this.comboBox5001.Location = new System.Drawing.Point(430, 32);
            this.comboBox5001.Name = "comboBox5001";
            this.comboBox5001.Size = new System.Drawing.Size(105, 29);
            this.comboBox5001.TabIndex = 3;
            this.comboBox5001.SelectedIndexChanged += new System.EventHandler(this.comboBox5001_SelectedIndexChanged);
            // 
            // button5012
            // 
            this.button5012.Font = new System.Drawing.Font("宋体", 14F);
            this.button5012.ForeColor = System.Drawing.Color.Red;
            this.button5012.Location = new System.Drawing.Point(721, 504);
            this.button5012.Name = "button5012";
            this.button5012.Size = new System.Drawing.Size(194, 32);
            this.button5012.TabIndex = 28;
            this.button5012.Text = "与计算机时间同步？";
            this.button5012.UseVisualStyleBackColor = true;
            this.button5012.Click += new System.EventHandler(this.button5012_Click);
            // 
            // button9
            // 
            this.button9.Enabled = false;
            this.button9.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button9.Location = new System.Drawing.Point(433, 596);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(121, 43);
            this.button9.TabIndex = 28;
            this.button9.Text = "写入";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // label5107
            // 
            this.label5107.AutoSize = true;
            this.label5107.Font = new System.Drawing.Font("宋体", 14F);
            this.label5107.Location = new System.Drawing.Point(712, 359);
            this.label5107.Name = "label5107";
            this.label5107.Size = new System.Drawing.Size(272, 19);
            this.label5107.TabIndex = 7;
            this.label5107.Text = "(地址:1～254 默认:1 广播:0)";
            // 
            // button10
            // 
            this.button10.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button10.Location = new System.Drawing.Point(612, 596);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(121, 43);
            this.button10.TabIndex = 28;
            this.button10.Text = "默认";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button37_Click);
            // 
            // button8
            // 
            this.button8.Enabled = false;
            this.button8.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button8.Location = new System.Drawing.Point(260, 596);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(121, 43);
            this.button8.TabIndex = 28;
            this.button8.Text = "读取";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // comboBox5015
            // 
            this.comboBox5015.BackColor = System.Drawing.Color.Gold;
            this.comboBox5015.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5015.Font = new System.Drawing.Font("宋体", 16F);
            this.comboBox5015.ForeColor = System.Drawing.Color.Black;
            this.comboBox5015.FormattingEnabled = true;
            this.comboBox5015.Items.AddRange(new object[] {
            "1234(float),12345678(double)",
            "3412(float),56781234(double)",
            "4321(float),87654321(double)",
            "2143(float),34127856(double)"});
            this.comboBox5015.Location = new System.Drawing.Point(430, 543);
            this.comboBox5015.Name = "comboBox5015";
            this.comboBox5015.Size = new System.Drawing.Size(280, 29);
            this.comboBox5015.TabIndex = 3;
            this.comboBox5015.SelectedIndexChanged += new System.EventHandler(this.comboBox5015_SelectedIndexChanged);
            // 
            // textBox5010
            // 
            this.textBox5010.Font = new System.Drawing.Font("宋体", 16F);
            this.textBox5010.Location = new System.Drawing.Point(430, 351);
            this.textBox5010.Name = "textBox5010";
            this.textBox5010.Size = new System.Drawing.Size(165, 32);
            this.textBox5010.TabIndex = 4;
            this.textBox5010.TextChanged += new System.EventHandler(this.textBox5010_TextChanged);
            this.textBox5010.DoubleClick += new System.EventHandler(this.textBox5010_DoubleClick);
            this.textBox5010.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox5010_KeyPress);
            this.textBox5010.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox5010_KeyUp);
            // 
            // comboBox5011
            // 
            this.comboBox5011.BackColor = System.Drawing.Color.Gold;
            this.comboBox5011.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5011.Font = new System.Drawing.Font("宋体", 16F);
            this.comboBox5011.FormattingEnabled = true;
            this.comboBox5011.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400"});
            this.comboBox5011.Location = new System.Drawing.Point(430, 390);
            this.comboBox5011.Name = "comboBox5011";
            this.comboBox5011.Size = new System.Drawing.Size(165, 29);
            this.comboBox5011.TabIndex = 3;
            this.comboBox5011.SelectedIndexChanged += new System.EventHandler(this.comboBox5008_SelectedIndexChanged);
            // 
            // comboBox5012
            // 
            this.comboBox5012.BackColor = System.Drawing.Color.Gold;
            this.comboBox5012.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5012.Font = new System.Drawing.Font("宋体", 16F);
            this.comboBox5012.FormattingEnabled = true;
            this.comboBox5012.Items.AddRange(new object[] {
            "无校验",
            "奇校验",
            "偶校验"});
            this.comboBox5012.Location = new System.Drawing.Point(430, 428);
            this.comboBox5012.Name = "comboBox5012";
            this.comboBox5012.Size = new System.Drawing.Size(165, 29);
            this.comboBox5012.TabIndex = 3;
            this.comboBox5012.SelectedIndexChanged += new System.EventHandler(this.comboBox5009_SelectedIndexChanged);
            // 
            // label50091
            // 
            this.label50091.AutoSize = true;
            this.label50091.Font = new System.Drawing.Font("宋体", 18F);
            this.label50091.Location = new System.Drawing.Point(242, 319);
            this.label50091.Name = "label50091";
            this.label50091.Size = new System.Drawing.Size(166, 21);
            this.label50091.TabIndex = 440;
            this.label50091.Text = "记录间隔时间:";
            // 
            // label50061
            // 
            this.label50061.AutoSize = true;
            this.label50061.Font = new System.Drawing.Font("宋体", 18F);
            this.label50061.Location = new System.Drawing.Point(194, 207);
            this.label50061.Name = "label50061";
            this.label50061.Size = new System.Drawing.Size(214, 21);
            this.label50061.TabIndex = 438;
            this.label50061.Text = "电流输出跟随方式:";
            // 
            // label50071
            // 
            this.label50071.AutoSize = true;
            this.label50071.Font = new System.Drawing.Font("宋体", 18F);
            this.label50071.Location = new System.Drawing.Point(194, 246);
            this.label50071.Name = "label50071";
            this.label50071.Size = new System.Drawing.Size(214, 21);
            this.label50071.TabIndex = 432;
            this.label50071.Text = "电流输出量程下限:";
            // 
            // label50081
            // 
            this.label50081.AutoSize = true;
            this.label50081.Font = new System.Drawing.Font("宋体", 18F);
            this.label50081.Location = new System.Drawing.Point(194, 282);
            this.label50081.Name = "label50081";
            this.label50081.Size = new System.Drawing.Size(214, 21);
            this.label50081.TabIndex = 433;
            this.label50081.Text = "电流输出量程上限:";
            // 
            // label5002
            // 
            this.label5002.AutoSize = true;
            this.label5002.Font = new System.Drawing.Font("宋体", 18F);
            this.label5002.Location = new System.Drawing.Point(242, 77);
            this.label5002.Name = "label5002";
            this.label5002.Size = new System.Drawing.Size(166, 21);
            this.label5002.TabIndex = 133;
            this.label5002.Text = "流量显示单位:";
            // 
            // label5005
            // 
            this.label5005.AutoSize = true;
            this.label5005.Font = new System.Drawing.Font("宋体", 18F);
            this.label5005.Location = new System.Drawing.Point(242, 178);
            this.label5005.Name = "label5005";
            this.label5005.Size = new System.Drawing.Size(166, 21);
            this.label5005.TabIndex = 134;
            this.label5005.Text = "温度显示单位:";
            // 
            // label5004
            // 
            this.label5004.AutoSize = true;
            this.label5004.Font = new System.Drawing.Font("宋体", 18F);
            this.label5004.Location = new System.Drawing.Point(242, 144);
            this.label5004.Name = "label5004";
            this.label5004.Size = new System.Drawing.Size(166, 21);
            this.label5004.TabIndex = 135;
            this.label5004.Text = "水位显示单位:";
            // 
            // label5003
            // 
            this.label5003.AutoSize = true;
            this.label5003.Font = new System.Drawing.Font("宋体", 18F);
            this.label5003.Location = new System.Drawing.Point(194, 110);
            this.label5003.Name = "label5003";
            this.label5003.Size = new System.Drawing.Size(214, 21);
            this.label5003.TabIndex = 136;
            this.label5003.Text = "累加水量显示单位:";
            // 
            // label5014
            // 
            this.label5014.AutoSize = true;
            this.label5014.Font = new System.Drawing.Font("宋体", 18F);
            this.label5014.Location = new System.Drawing.Point(266, 506);
            this.label5014.Name = "label5014";
            this.label5014.Size = new System.Drawing.Size(142, 21);
            this.label5014.TabIndex = 125;
            this.label5014.Text = "计算机时间:";
            // 
            // label5013
            // 
            this.label5013.AutoSize = true;
            this.label5013.Font = new System.Drawing.Font("宋体", 18F);
            this.label5013.Location = new System.Drawing.Point(290, 469);
            this.label5013.Name = "label5013";
            this.label5013.Size = new System.Drawing.Size(118, 21);
            this.label5013.TabIndex = 125;
            this.label5013.Text = "仪表时间:";
            // 
            // label5010
            // 
            this.label5010.AutoSize = true;
            this.label5010.Font = new System.Drawing.Font("宋体", 18F);
            this.label5010.Location = new System.Drawing.Point(302, 359);
            this.label5010.Name = "label5010";
            this.label5010.Size = new System.Drawing.Size(106, 21);
            this.label5010.TabIndex = 7;
            this.label5010.Text = "地  址：";
            // 
            // label5011
            // 
            this.label5011.AutoSize = true;
            this.label5011.Font = new System.Drawing.Font("宋体", 18F);
            this.label5011.Location = new System.Drawing.Point(302, 398);
            this.label5011.Name = "label5011";
            this.label5011.Size = new System.Drawing.Size(106, 21);
            this.label5011.TabIndex = 2;
            this.label5011.Text = "波特率：";
            // 
            // label5001
            // 
            this.label5001.AutoSize = true;
            this.label5001.Font = new System.Drawing.Font("宋体", 18F);
            this.label5001.Location = new System.Drawing.Point(278, 39);
            this.label5001.Name = "label5001";
            this.label5001.Size = new System.Drawing.Size(130, 21);
            this.label5001.TabIndex = 7;
            this.label5001.Text = "仪表语言：";
            // 
            // label5012
            // 
            this.label5012.AutoSize = true;
            this.label5012.Font = new System.Drawing.Font("宋体", 18F);
            this.label5012.Location = new System.Drawing.Point(302, 434);
            this.label5012.Name = "label5012";
            this.label5012.Size = new System.Drawing.Size(106, 21);
            this.label5012.TabIndex = 7;
            this.label5012.Text = "校验位：";
            // 
            // label5015
            // 
            this.label5015.AutoSize = true;
            this.label5015.Font = new System.Drawing.Font("宋体", 18F);
            this.label5015.Location = new System.Drawing.Point(218, 545);
            this.label5015.Name = "label5015";
            this.label5015.Size = new System.Drawing.Size(190, 21);
            this.label5015.TabIndex = 7;
            this.label5015.Text = "浮点数字节顺序:";
            // 
            // tabPage7
            // 
            this.tabPage7.BackColor = System.Drawing.Color.Silver;
            this.tabPage7.Controls.Add(this.button625);
            this.tabPage7.Controls.Add(this.button624);
            this.tabPage7.Controls.Add(this.button623);
            this.tabPage7.Controls.Add(this.button622);
            this.tabPage7.Controls.Add(this.button621);
            this.tabPage7.Controls.Add(this.label6106);
            this.tabPage7.Controls.Add(this.label6105);
            this.tabPage7.Controls.Add(this.textBox6208);
            this.tabPage7.Controls.Add(this.textBox6204);
            this.tabPage7.Controls.Add(this.textBox6209);
            this.tabPage7.Controls.Add(this.label6304);
            this.tabPage7.Controls.Add(this.comboBox6203);
            this.tabPage7.Controls.Add(this.textBox6205);
            this.tabPage7.Controls.Add(this.comboBox6202);
        }
    }
}

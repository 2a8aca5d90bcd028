using System;
using System.Windows.Forms;

namespace cyvenia {
    partial class 超声波明渠流量计数据采集 {
        /// <summary>
        /// Keeps the box to a number that double.Parse accepts, with an optional leading minus and
        /// at most six decimals. A space, or any key that fails the checks below, is swallowed by
        /// setting KeyChar to '\0'. Control keys such as Backspace are below ' ' and pass
        /// untouched.
        /// </summary>
        private void textBox8005_KeyPress(object sender, KeyPressEventArgs e) {
            if(e.KeyChar == ' ') e.KeyChar = '\0';
            // With a selection, a digit or minus replaces the whole text, not only the selected
            // part, so the checks below see an empty box.
            if(textBox8005.SelectedText != "" && (e.KeyChar == '-' || (e.KeyChar >= '0' && e.KeyChar <= '9'))) textBox8005.Text = "";
            // A lone minus doesn't parse as a double, so it is let through here, before the parse
            // test. Anywhere later in the text it fails the parse and is dropped.
            if(e.KeyChar == '-' && ((TextBox)sender).Text.Length == 0) return;
            if(e.KeyChar > ' ') {
                int pos = ((TextBox)sender).Text.IndexOf(".");
                int len = ((TextBox)sender).Text.Length;
                // len - pos counts the dot plus the digits after it. "1.23456" gives 7 - 1 = 6 and
                // takes a sixth decimal; "1.234567" gives 7 and is refused. The count uses the
                // whole text, not the caret position, so once six decimals exist no printable key
                // is accepted anywhere in the box.
                if(!(pos==-1) & (len-pos > 6)) e.KeyChar = '\0';
                try {
                    // The test appends the key at the end of the text whatever the caret position,
                    // so a key inserted elsewhere is judged as if it were typed last.
                    double.Parse(((TextBox)sender).Text + e.KeyChar.ToString());
                } catch {
                    e.KeyChar = '\0';
                }
            }

        }

        /// <summary>
        /// Same rules as textBox8005_KeyPress: an optional leading minus and at most six decimals.
        /// </summary>
        private void textBox8006_KeyPress(object sender, KeyPressEventArgs e) {
            if(e.KeyChar == ' ') e.KeyChar = '\0';
            if(textBox8006.SelectedText != "" && (e.KeyChar == '-' || (e.KeyChar >= '0' && e.KeyChar <= '9'))) textBox8006.Text = "";
            if(e.KeyChar == '-' && ((TextBox)sender).Text.Length == 0) return;
            if(e.KeyChar > ' ') {
                int pos = ((TextBox)sender).Text.IndexOf(".");
                int len = ((TextBox)sender).Text.Length;
                if(!(pos==-1) & (len-pos > 6)) e.KeyChar = '\0';
                try {
                    double.Parse(((TextBox)sender).Text + e.KeyChar.ToString());
                } catch {
                    e.KeyChar = '\0';
                }
            }

        }

        /// <summary>
        /// Like textBox8005_KeyPress, but it takes no minus at all and at most three decimals.
        /// </summary>
        private void textBox8007_KeyPress(object sender, KeyPressEventArgs e) {
            if(e.KeyChar == ' ') e.KeyChar = '\0';
            // Minus is swallowed here, so this box only takes non-negative values.
            if(e.KeyChar == '-') e.KeyChar = '\0';
            if(textBox8007.SelectedText != "" && (e.KeyChar == '-' || (e.KeyChar >= '0' && e.KeyChar <= '9'))) textBox8007.Text = "";
            if(e.KeyChar == '-' && ((TextBox)sender).Text.Length == 0) return;
            if(e.KeyChar > ' ') {
                int pos = ((TextBox)sender).Text.IndexOf(".");
                int len = ((TextBox)sender).Text.Length;
                // Three decimals: "1.23" gives 4 - 1 = 3 and takes a third, while "1.234" gives 4
                // and refuses further printable keys.
                if(!(pos==-1) & (len-pos > 3)) e.KeyChar = '\0';
                try {
                    double.Parse(((TextBox)sender).Text + e.KeyChar.ToString());
                } catch {
                    e.KeyChar = '\0';
                }
            }

        }

        /// <summary>
        /// Copies the typed value into ocfmcpara.tempErrorValue. An empty box returns at once and
        /// leaves the stored value as it was. Text that doesn't parse as a float stores 0.
        /// </summary>
        private void textBox7106_TextChanged(Object sender, EventArgs e) {
            //检查输入为空
            if(String.IsNullOrEmpty(textBox7106.Text)) return;
            // While ValueChangeFlag is "ProhibitChanges", text put into the box is not copied to
            // ocfmcpara.
            if(ValueChangeFlag == "ProhibitChanges") return;
            float tempErrorValue;
            if(!float.TryParse(textBox7106.Text, out tempErrorValue)) {
                // For example, "." or "-" on its own stores 0.
                tempErrorValue = 0.0f;
            }
            ocfmcpara.tempErrorValue = tempErrorValue;
        }

        /// <summary>
        /// Same as textBox7106_TextChanged, for ocfmcpara.BenchCalValue: an empty box keeps the old
        /// value, and unparsable text stores 0.
        /// </summary>
        private void textBox7108_TextChanged(Object sender, EventArgs e) {
            //检查输入为空
            if(String.IsNullOrEmpty(textBox7108.Text)) return;
            if(ValueChangeFlag == "ProhibitChanges") return;
            float benchCalValue;
            if(!float.TryParse(textBox7108.Text, out benchCalValue)) {
                benchCalValue = 0.0f;
            }
            ocfmcpara.BenchCalValue = benchCalValue;
        }

        /// <summary>
        /// Lays out alarm 1's group box and shows only the fields its alarm type uses. Type "ALL"
        /// positions every field without touching Visible, and "default" hides them all. Any other
        /// value is replaced by the combo box's current text.
        /// </summary>
        private void Alarm1PositionDisplayFun(string Type) {
            // This box fixes the geometry the other two alarm boxes copy: Left 50, Top 25*2 = 50,
            // Width 25*6*3 = 450, Height 25*8 = 200.
            groupBox4.Left = 50;
            groupBox4.Top = 25*2;
            groupBox4.Width = 25*6*3;
            groupBox4.Height = 25*8;
            // dellabeLeft is the right edge of every caption. Each label's Left is 200 minus its
            // Width, so captions right-align at x = 200 whatever their text, and each input starts
            // 5 px after its caption.
            int selectedIndexBuffer, dellabeLeft = 200;

            label4101.Text = "类型:";
            label4101.Left = dellabeLeft - label4101.Width;
            label4101.Top = 40;
            comboBox4101.Left = label4101.Left + label4101.Width+5;
            comboBox4101.Top = label4101.Top - 3;
            comboBox4101.Width = 150;
            // Items.Clear resets SelectedIndex to -1, so the index is saved first and restored
            // through Text once the list is rebuilt. An index of -1 (nothing chosen) stays
            // unselected.
            selectedIndexBuffer = comboBox4101.SelectedIndex;
            comboBox4101.Items.Clear();
            comboBox4101.Items.Add("无报警");
            comboBox4101.Items.Add("水位低报警");
            comboBox4101.Items.Add("水位高报警");
            comboBox4101.Items.Add("流量低报警");
            comboBox4101.Items.Add("流量高报警");
            comboBox4101.Items.Add("累积输出报警");
            // The bound is the six items just added. Reordering or inserting items changes which
            // saved index maps to which type.
            if(selectedIndexBuffer >= 0 && selectedIndexBuffer < 6) {
                comboBox4101.Text = comboBox4101.Items[selectedIndexBuffer].ToString();
            }
            // Decided by the selected index (the rebuilt list names it): the English list holds other names.
            if (Type != "ALL" && Type != "default") Type = comboBox4101.Text;
            // The case labels are the item texts added above. Renaming an item without its case
            // sends that type to default, which hides every field.
            switch(Type) {
            case "水位低报警":
            case "水位高报警":
                // Water-level alarms use the close and break rows with a single unit label each.
                // The extra unit parts 4502-4504 and 4506-4508 and the cumulative-output row are
                // hidden.
                label4104.Visible = false; textBox4104.Visible = false; label4509.Visible = false; label4510.Visible = false;
                label4102.Visible = true; textBox4102.Visible = true; label4501.Visible = true; label4502.Visible = false; label4503.Visible = false; label4504.Visible = false;
                label4103.Visible = true; textBox4103.Visible = true; label4505.Visible = true; label4506.Visible = false; label4507.Visible = false; label4508.Visible = false;

                label4102.Text = "闭合值:";
                label4102.Left = dellabeLeft - label4102.Width;
                // Rows stack 20 px below the caption above them: the type row sits at Top 40, the
                // next at 40 + its height + 20, and so on.
                label4102.Top = label4101.Top + label4101.Height+20;
                textBox4102.Left = label4102.Left + label4102.Width+5;
                textBox4102.Top = label4102.Top - 3;
                textBox4102.Width = comboBox4101.Width;
                label4501.Left = textBox4102.Left + textBox4102.Width;
                label4501.Top = textBox4102.Top - 3;

                label4103.Text = "断开值:";
                label4103.Left = dellabeLeft - label4103.Width;
                label4103.Top = label4102.Top + label4102.Height+20;
                textBox4103.Left = label4103.Left + label4103.Width+5;
                textBox4103.Top = label4103.Top - 3;
                textBox4103.Width = comboBox4101.Width;
                label4505.Left = textBox4103.Left + textBox4103.Width;
                label4505.Top = textBox4103.Top - 3;
                break;
            case "流量低报警":
            case "流量高报警":
                // Flow alarms show the full unit rows, 4501-4504 and 4505-4508.
                label4104.Visible = false; textBox4104.Visible = false; label4509.Visible = false; label4510.Visible = false;
                label4102.Visible = true; textBox4102.Visible = true; label4501.Visible = true; label4502.Visible = true; label4503.Visible = true; label4504.Visible = true;
                label4103.Visible = true; textBox4103.Visible = true; label4505.Visible = true; label4506.Visible = true; label4507.Visible = true; label4508.Visible = true;

                label4102.Text = "闭合值:";
                label4102.Left = dellabeLeft - label4102.Width;
                label4102.Top = label4101.Top + label4101.Height + 20;
                textBox4102.Left = label4102.Left + label4102.Width+5;
                textBox4102.Top = label4102.Top - 3;
                textBox4102.Width = comboBox4101.Width;
                label4501.Left = textBox4102.Left + textBox4102.Width;
                label4501.Top = textBox4102.Top - 3;

                // The unit parts are chained left to right at +27, +9 and +17 px from the previous
                // part, so moving label4501 moves all four. label4502 sits 2 px lower than the
                // others.
                label4502.Left = label4501.Left + 27;
                label4502.Top = label4501.Top + 2;
                label4503.Left = label4502.Left + 9;
                label4503.Top = label4501.Top;
                label4504.Left = label4503.Left + 17;
                label4504.Top = label4501.Top;

                label4103.Text = "断开值:";
                label4103.Left = dellabeLeft - label4103.Width;
                label4103.Top = label4102.Top + label4102.Height + 20;
                textBox4103.Left = label4103.Left + label4103.Width+5;
                textBox4103.Top = label4103.Top - 3;
                textBox4103.Width = comboBox4101.Width;
                // label4505 follows label1101's right edge rather than textBox4103's. Moving or
                // resizing label1101 therefore shifts this row's units.
                label4505.Left = label1101.Left + label1101.Width;
                label4505.Top = label4103.Top - 3;

                label4506.Left = label4505.Left + 27;
                label4506.Top = label4505.Top + 2;
                label4507.Left = label4506.Left + 9;
                label4507.Top = label4505.Top;
                label4508.Left = label4507.Left + 17;
                label4508.Top = label4505.Top;

                break;
            case "累积输出报警":
                // Cumulative-output alarms show only the set-value row; both the close and break
                // rows are hidden.
                label4102.Visible = false; textBox4102.Visible = false; label4501.Visible = false; label4502.Visible = false; label4503.Visible = false; label4504.Visible = false;
                label4103.Visible = false; textBox4103.Visible = false; label4505.Visible = false; label4506.Visible = false; label4507.Visible = false; label4508.Visible = false;
                label4104.Visible = true; textBox4104.Visible = true; label4509.Visible = true; label4510.Visible = true;

                label4104.Text = "累积输出设置值:";
                label4104.Left = dellabeLeft - label4104.Width;
                // It takes the first row's slot directly under the type, at the same Top as
                // label4102.
                label4104.Top = label4101.Top + label4101.Height + 20;
                textBox4104.Left = label4104.Left + label4104.Width+5;
                textBox4104.Top = label4104.Top - 3;
                textBox4104.Width = comboBox4101.Width;
                label4509.Left = textBox4104.Left + textBox4104.Width;
                label4509.Top = label4104.Top - 3;

                label4510.Left = label4509.Left + 27;
                label4510.Top = label4509.Top + 2;
                break;
            // "ALL" only positions the fields. Visible keeps whatever it had, so the fields on
            // show stay those of the last type applied.
            case "ALL":
                label4102.Text = "闭合值:";
                label4102.Left = dellabeLeft - label4102.Width;
                label4102.Top = label4101.Top + label4101.Height + 20;
                textBox4102.Left = label4102.Left + label4102.Width+5;
                textBox4102.Top = label4102.Top - 3;
                textBox4102.Width = comboBox4101.Width;
                label4501.Left = textBox4102.Left + textBox4102.Width;
                label4501.Top = textBox4102.Top - 3;

                label4502.Left = label4501.Left + 27;
                label4502.Top = label4501.Top + 2;
                label4503.Left = label4502.Left + 9;
                label4503.Top = label4501.Top;
                label4504.Left = label4503.Left + 17;
                label4504.Top = label4501.Top;

                label4103.Text = "断开值:";
                label4103.Left = dellabeLeft - label4103.Width;
                label4103.Top = label4102.Top + label4102.Height + 20;
                textBox4103.Left = label4103.Left + label4103.Width+5;
                textBox4103.Top = label4103.Top - 3;
                textBox4103.Width = comboBox4101.Width;
                label4505.Left = label1101.Left + label1101.Width;
                label4505.Top = label4103.Top - 3;

                label4506.Left = label4505.Left + 27;
                label4506.Top = label4505.Top + 2;
                label4507.Left = label4506.Left + 9;
                label4507.Top = label4505.Top;
                label4508.Left = label4507.Left + 17;
                label4508.Top = label4505.Top;

                label4104.Text = "累积输出设置值:";
                label4104.Left = dellabeLeft - label4104.Width;
                label4104.Top = label4101.Top + label4101.Height + 20;
                textBox4104.Left = label4104.Left + label4104.Width+5;
                textBox4104.Top = label4104.Top - 3;
                textBox4104.Width = comboBox4101.Width;
                label4509.Left = textBox4104.Left + textBox4104.Width;
                label4509.Top = label4104.Top - 3;

                label4510.Left = label4509.Left + 27;
                label4510.Top = label4509.Top + 2;
                break;
            // Reached for "default", for "无报警", and for an empty Text when nothing is selected.
            default://无报警
                label4102.Visible = false; textBox4102.Visible = false; label4501.Visible = false; label4502.Visible = false; label4503.Visible = false; label4504.Visible = false;
                label4103.Visible = false; textBox4103.Visible = false; label4505.Visible = false; label4506.Visible = false; label4507.Visible = false; label4508.Visible = false;
                label4104.Visible = false; textBox4104.Visible = false; label4509.Visible = false; label4510.Visible = false;
                break;
            }
        }

        /// <summary>
        /// Alarm 2's box, laid out by the same rules as Alarm1PositionDisplayFun.
        /// </summary>
        private void Alarm2PositionDisplayFun(string Type) {
            // Geometry is read from groupBox4, so Alarm1PositionDisplayFun must run first. With
            // its values this box lands at Left 50 + 450 + 20 = 520, Top 50, at the same size.
            groupBox5.Left = groupBox4.Left + groupBox4.Width + 20;
            groupBox5.Top = groupBox4.Top;
            groupBox5.Width = groupBox4.Width;
            groupBox5.Height = groupBox4.Height;
            int selectedIndexBuffer, dellabeLeft = 200;

            label4201.Text = "类型:";
            label4201.Left = dellabeLeft - label4201.Width;
            label4201.Top = 40;
            comboBox4201.Left = label4201.Left + label4201.Width+5;
            comboBox4201.Top = label4201.Top - 3;
            comboBox4201.Width = 150;
            selectedIndexBuffer = comboBox4201.SelectedIndex;
            comboBox4201.Items.Clear();
            comboBox4201.Items.Add("无报警");
            comboBox4201.Items.Add("水位低报警");
            comboBox4201.Items.Add("水位高报警");
            comboBox4201.Items.Add("流量低报警");
            comboBox4201.Items.Add("流量高报警");
            comboBox4201.Items.Add("累积输出报警");
            if(selectedIndexBuffer >= 0 && selectedIndexBuffer < 6) {
                comboBox4201.Text = comboBox4201.Items[selectedIndexBuffer].ToString();
            }
            // Decided by the selected index (the rebuilt list names it): the English list holds other names.
            if (Type != "ALL" && Type != "default") Type = comboBox4201.Text;
            switch(Type) {
            case "水位低报警":
            case "水位高报警":
                label4204.Visible = false; textBox4204.Visible = false; label4609.Visible = false; label4610.Visible = false;
                label4202.Visible = true; textBox4202.Visible = true; label4601.Visible = true; label4602.Visible = false; label4603.Visible = false; label4604.Visible = false;
                label4203.Visible = true; textBox4203.Visible = true; label4605.Visible = true; label4606.Visible = false; label4607.Visible = false; label4608.Visible = false;

                label4202.Text = "闭合值:";
                label4202.Left = dellabeLeft - label4202.Width;
                label4202.Top = label4201.Top + label4201.Height+20;
                textBox4202.Left = label4202.Left + label4202.Width+5;
                textBox4202.Top = label4202.Top - 3;
                textBox4202.Width = comboBox4201.Width;
                label4601.Left = textBox4202.Left + textBox4202.Width;
                label4601.Top = textBox4202.Top - 3;

                label4203.Text = "断开值:";
                label4203.Left = dellabeLeft - label4203.Width;
                label4203.Top = label4202.Top + label4202.Height+20;
                textBox4203.Left = label4203.Left + label4203.Width+5;
                textBox4203.Top = label4203.Top - 3;
                textBox4203.Width = comboBox4201.Width;
                label4605.Left = textBox4203.Left + textBox4203.Width;
                label4605.Top = textBox4203.Top - 3;
                break;
            case "流量低报警":
            case "流量高报警":
                label4204.Visible = false; textBox4204.Visible = false; label4609.Visible = false; label4610.Visible = false;
                label4202.Visible = true; textBox4202.Visible = true; label4601.Visible = true; label4602.Visible = true; label4603.Visible = true; label4604.Visible = true;
                label4203.Visible = true; textBox4203.Visible = true; label4605.Visible = true; label4606.Visible = true; label4607.Visible = true; label4608.Visible = true;

                label4202.Text = "闭合值:";
                label4202.Left = dellabeLeft - label4202.Width;
                label4202.Top = label4201.Top + label4201.Height + 20;
                textBox4202.Left = label4202.Left + label4202.Width+5;
                textBox4202.Top = label4202.Top - 3;
                textBox4202.Width = comboBox4201.Width;
                label4601.Left = textBox4202.Left + textBox4202.Width;
                label4601.Top = textBox4202.Top - 3;

                // The unit row's final place follows label1101's right edge and label4202's Top;
                // these two lines override the pair above. The break row below follows label1101
                // the same way.
                label4601.Left = label1101.Left + label1101.Width;
                label4601.Top = label4202.Top - 3;
                label4602.Left = label4601.Left + 27;
                label4602.Top = label4601.Top + 2;
                label4603.Left = label4602.Left + 9;
                label4603.Top = label4601.Top;
                label4604.Left = label4603.Left + 17;
                label4604.Top = label4601.Top;

                label4203.Text = "断开值:";
                label4203.Left = dellabeLeft - label4203.Width;
                label4203.Top = label4202.Top + label4202.Height + 20;
                textBox4203.Left = label4203.Left + label4203.Width+5;
                textBox4203.Top = label4203.Top - 3;
                textBox4203.Width = comboBox4201.Width;
                label4605.Left = label1101.Left + label1101.Width;
                label4605.Top = label4203.Top - 3;

                label4606.Left = label4605.Left + 27;
                label4606.Top = label4605.Top + 2;
                label4607.Left = label4606.Left + 9;
                label4607.Top = label4605.Top;
                label4608.Left = label4607.Left + 17;
                label4608.Top = label4605.Top;

                break;
            case "累积输出报警":
                label4202.Visible = false; textBox4202.Visible = false; label4601.Visible = false; label4602.Visible = false; label4603.Visible = false; label4604.Visible = false;
                label4203.Visible = false; textBox4203.Visible = false; label4605.Visible = false; label4606.Visible = false; label4607.Visible = false; label4608.Visible = false;
                label4204.Visible = true; textBox4204.Visible = true; label4609.Visible = true; label4610.Visible = true;

                label4204.Text = "累积输出设置值:";
                label4204.Left = dellabeLeft - label4204.Width;
                label4204.Top = label4201.Top + label4201.Height + 20;
                textBox4204.Left = label4204.Left + label4204.Width+5;
                textBox4204.Top = label4204.Top - 3;
                textBox4204.Width = comboBox4201.Width;
                label4609.Left = textBox4204.Left + textBox4204.Width;
                label4609.Top = label4204.Top - 3;

                label4610.Left = label4609.Left + 27;
                label4610.Top = label4609.Top + 2;
                break;
            case "ALL":
                label4202.Text = "闭合值:";
                label4202.Left = dellabeLeft - label4202.Width;
                label4202.Top = label4201.Top + label4201.Height + 20;
                textBox4202.Left = label4202.Left + label4202.Width+5;
                textBox4202.Top = label4202.Top - 3;
                textBox4202.Width = comboBox4201.Width;
                label4601.Left = textBox4202.Left + textBox4202.Width;
                label4601.Top = textBox4202.Top - 3;

                label4601.Left = label1101.Left + label1101.Width;
                label4601.Top = label4202.Top - 3;
                label4602.Left = label4601.Left + 27;
                label4602.Top = label4601.Top + 2;
                label4603.Left = label4602.Left + 9;
                label4603.Top = label4601.Top;
                label4604.Left = label4603.Left + 17;
                label4604.Top = label4601.Top;

                label4203.Text = "断开值:";
                label4203.Left = dellabeLeft - label4203.Width;
                label4203.Top = label4202.Top + label4202.Height + 20;
                textBox4203.Left = label4203.Left + label4203.Width+5;
                textBox4203.Top = label4203.Top - 3;
                textBox4203.Width = comboBox4201.Width;
                label4605.Left = label1101.Left + label1101.Width;
                label4605.Top = label4203.Top - 3;

                label4606.Left = label4605.Left + 27;
                label4606.Top = label4605.Top + 2;
                label4607.Left = label4606.Left + 9;
                label4607.Top = label4605.Top;
                label4608.Left = label4607.Left + 17;
                label4608.Top = label4605.Top;

                label4204.Text = "累积输出设置值:";
                label4204.Left = dellabeLeft - label4204.Width;
                label4204.Top = label4201.Top + label4201.Height + 20;
                textBox4204.Left = label4204.Left + label4204.Width+5;
                textBox4204.Top = label4204.Top - 3;
                textBox4204.Width = comboBox4201.Width;
                label4609.Left = textBox4204.Left + textBox4204.Width;
                label4609.Top = label4204.Top - 3;

                label4610.Left = label4609.Left + 27;
                label4610.Top = label4609.Top + 2;
                break;
            default://无报警
                label4202.Visible = false; textBox4202.Visible = false; label4601.Visible = false; label4602.Visible = false; label4603.Visible = false; label4604.Visible = false;
                label4203.Visible = false; textBox4203.Visible = false; label4605.Visible = false; label4606.Visible = false; label4607.Visible = false; label4608.Visible = false;
                label4204.Visible = false; textBox4204.Visible = false; label4609.Visible = false; label4610.Visible = false;
                break;
            }
        }
        /// <summary>
        /// Alarm 3's box, laid out by the same rules as Alarm1PositionDisplayFun.
        /// </summary>
        private void Alarm3PositionDisplayFun(string Type) {
            groupBox6.Left = groupBox4.Left;
            // Sits under groupBox4 with a 25 px gap. With Alarm1PositionDisplayFun's values it
            // lands at Top 50 + 200 + 25 = 275, Left 50, so that method must run first.
            groupBox6.Top = groupBox4.Top + groupBox4.Height+25;
            groupBox6.Width = groupBox4.Width;
            groupBox6.Height = groupBox4.Height;
            int selectedIndexBuffer, dellabeLeft = 200;

            label4301.Text = "类型:";
            label4301.Left = dellabeLeft - label4301.Width;
            label4301.Top = 40;
            comboBox4301.Left = label4301.Left + label4301.Width+5;
            comboBox4301.Top = label4301.Top - 3;
            comboBox4301.Width = 150;
            selectedIndexBuffer = comboBox4301.SelectedIndex;
            comboBox4301.Items.Clear();
            comboBox4301.Items.Add("无报警");
            comboBox4301.Items.Add("水位低报警");
            comboBox4301.Items.Add("水位高报警");
            comboBox4301.Items.Add("流量低报警");
            comboBox4301.Items.Add("流量高报警");
            comboBox4301.Items.Add("累积输出报警");
            if(selectedIndexBuffer >= 0 && selectedIndexBuffer < 6) {
                comboBox4301.Text = comboBox4301.Items[selectedIndexBuffer].ToString();
            }
            // Decided by the selected index (the rebuilt list names it): the English list holds other names.
            if (Type != "ALL" && Type != "default") Type = comboBox4301.Text;
            switch(Type) {
            case "水位低报警":
            case "水位高报警":
                label4304.Visible = false; textBox4304.Visible = false; label4709.Visible = false; label4710.Visible = false;
                label4302.Visible = true; textBox4302.Visible = true; label4701.Visible = true; label4702.Visible = false; label4703.Visible = false; label4704.Visible = false;
                label4303.Visible = true; textBox4303.Visible = true; label4705.Visible = true; label4706.Visible = false; label4707.Visible = false; label4708.Visible = false;

                label4302.Text = "闭合值:";
                label4302.Left = dellabeLeft - label4302.Width;
                label4302.Top = label4301.Top + label4301.Height+20;
                textBox4302.Left = label4302.Left + label4302.Width+5;
                textBox4302.Top = label4302.Top - 3;
                textBox4302.Width = comboBox4301.Width;
                label4701.Left = textBox4302.Left + textBox4302.Width;
                label4701.Top = textBox4302.Top - 3;

                label4303.Text = "断开值:";
                label4303.Left = dellabeLeft - label4303.Width;
                label4303.Top = label4302.Top + label4302.Height+20;
                textBox4303.Left = label4303.Left + label4303.Width+5;
                textBox4303.Top = label4303.Top - 3;
                textBox4303.Width = comboBox4301.Width;
                label4705.Left = textBox4303.Left + textBox4303.Width;
                label4705.Top = textBox4303.Top - 3;
                break;
            case "流量低报警":
            case "流量高报警":
                label4304.Visible = false; textBox4304.Visible = false; label4709.Visible = false; label4710.Visible = false;
                label4302.Visible = true; textBox4302.Visible = true; label4701.Visible = true; label4702.Visible = true; label4703.Visible = true; label4704.Visible = true;
                label4303.Visible = true; textBox4303.Visible = true; label4705.Visible = true; label4706.Visible = true; label4707.Visible = true; label4708.Visible = true;

                label4302.Text = "闭合值:";
                label4302.Left = dellabeLeft - label4302.Width;
                label4302.Top = label4301.Top + label4301.Height + 20;
                textBox4302.Left = label4302.Left + label4302.Width+5;
                textBox4302.Top = label4302.Top - 3;
                textBox4302.Width = comboBox4301.Width;
                label4701.Left = textBox4302.Left + textBox4302.Width;
                label4701.Top = textBox4302.Top - 3;

                // As in alarm 2, the unit row's final place follows label1101's right edge and
                // overrides the pair above.
                label4701.Left = label1101.Left + label1101.Width;
                label4701.Top = label4302.Top - 3;
                label4702.Left = label4701.Left + 27;
                label4702.Top = label4701.Top + 2;
                label4703.Left = label4702.Left + 9;
                label4703.Top = label4701.Top;
                label4704.Left = label4703.Left + 17;
                label4704.Top = label4701.Top;

                label4303.Text = "断开值:";
                label4303.Left = dellabeLeft - label4303.Width;
                label4303.Top = label4302.Top + label4302.Height + 20;
                textBox4303.Left = label4303.Left + label4303.Width+5;
                textBox4303.Top = label4303.Top - 3;
                textBox4303.Width = comboBox4301.Width;
                label4705.Left = label1101.Left + label1101.Width;
                label4705.Top = label4303.Top - 3;

                label4706.Left = label4705.Left + 27;
                label4706.Top = label4705.Top + 2;
                label4707.Left = label4706.Left + 9;
                label4707.Top = label4705.Top;
                label4708.Left = label4707.Left + 17;
                label4708.Top = label4705.Top;

                break;
            case "累积输出报警":
                label4302.Visible = false; textBox4302.Visible = false; label4701.Visible = false; label4702.Visible = false; label4703.Visible = false; label4704.Visible = false;
                label4303.Visible = false; textBox4303.Visible = false; label4705.Visible = false; label4706.Visible = false; label4707.Visible = false; label4708.Visible = false;
                label4304.Visible = true; textBox4304.Visible = true; label4709.Visible = true; label4710.Visible = true;

                label4304.Text = "累积输出设置值:";
                label4304.Left = dellabeLeft - label4304.Width;
                label4304.Top = label4301.Top + label4301.Height + 20;
                textBox4304.Left = label4304.Left + label4304.Width+5;
                textBox4304.Top = label4304.Top - 3;
                textBox4304.Width = comboBox4301.Width;
                label4709.Left = textBox4304.Left + textBox4304.Width;
                label4709.Top = label4304.Top - 3;

                label4710.Left = label4709.Left + 27;
                label4710.Top = label4709.Top + 2;
                break;
            case "ALL":
                label4302.Text = "闭合值:";
                label4302.Left = dellabeLeft - label4302.Width;
                label4302.Top = label4301.Top + label4301.Height + 20;
                textBox4302.Left = label4302.Left + label4302.Width+5;
                textBox4302.Top = label4302.Top - 3;
                textBox4302.Width = comboBox4301.Width;
                label4701.Left = textBox4302.Left + textBox4302.Width;
                label4701.Top = textBox4302.Top - 3;

                label4701.Left = label1101.Left + label1101.Width;
                label4701.Top = label4302.Top - 3;
                label4702.Left = label4701.Left + 27;
                label4702.Top = label4701.Top + 2;
                label4703.Left = label4702.Left + 9;
                label4703.Top = label4701.Top;
                label4704.Left = label4703.Left + 17;
                label4704.Top = label4701.Top;

                label4303.Text = "断开值:";
                label4303.Left = dellabeLeft - label4303.Width;
                label4303.Top = label4302.Top + label4302.Height + 20;
                textBox4303.Left = label4303.Left + label4303.Width+5;
                textBox4303.Top = label4303.Top - 3;
                textBox4303.Width = comboBox4301.Width;
                label4705.Left = label1101.Left + label1101.Width;
                label4705.Top = label4303.Top - 3;

                label4706.Left = label4705.Left + 27;
                label4706.Top = label4705.Top + 2;
                label4707.Left = label4706.Left + 9;
                label4707.Top = label4705.Top;
                label4708.Left = label4707.Left + 17;
                label4708.Top = label4705.Top;

                label4304.Text = "累积输出设置值:";
                label4304.Left = dellabeLeft - label4304.Width;
                label4304.Top = label4301.Top + label4301.Height + 20;
                textBox4304.Left = label4304.Left + label4304.Width+5;
                textBox4304.Top = label4304.Top - 3;
                textBox4304.Width = comboBox4301.Width;
                label4709.Left = textBox4304.Left + textBox4304.Width;
                label4709.Top = label4304.Top - 3;

                label4710.Left = label4709.Left + 27;
                label4710.Top = label4709.Top + 2;
                break;
            default://无报警
                label4302.Visible = false; textBox4302.Visible = false; label4701.Visible = false; label4702.Visible = false; label4703.Visible = false; label4704.Visible = false;
                label4303.Visible = false; textBox4303.Visible = false; label4705.Visible = false; label4706.Visible = false; label4707.Visible = false; label4708.Visible = false;
                label4304.Visible = false; textBox4304.Visible = false; label4709.Visible = false; label4710.Visible = false;
                break;
            }
        }
    }
}

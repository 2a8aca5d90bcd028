/*
 * Handles the form's UI events outside the meter exchange. Clicking a parameter box clears every
 * listed box to white and turns the clicked one gold. KeyPress filters keep the record number box
 * and textBox5008 numeric. The three record grids number their rows with a page offset of 200 rows
 * a page. The serial combo boxes refresh the port list and set the baud and checkbit fields along
 * with serialPort1's own settings.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace cyvenia
{
    public partial class 超声波明渠流量计数据采集 : Form
    {
        #region 参数框点击高亮
        /// <summary>
        /// The parameter boxes the MouseClick handlers highlight; every read and write sets them
        /// back to white.
        /// </summary>
        private void ParaBackColorSettingWhiteFun()
        {
            // Each box here has a MouseClick handler below. A box highlighted but missing from
            // this list would stay gold after another box is clicked.
            foreach (TextBox box in new TextBox[] { textBox4102, textBox4103, textBox4104, textBox4202, textBox4203, textBox4204, textBox4302, textBox4303, textBox4304, textBox4402, textBox4403, textBox4404, textBox6003, textBox6004, textBox6005, textBox6204, textBox6205, textBox6206, textBox6207, textBox6208, textBox6209, textBox7102, textBox7104, textBox7106, textBox7108, textBox8002, textBox8003, textBox8004, textBox8005, textBox8006, textBox8007 })
            {
                box.BackColor = Color.White;
            }
        }

        private void ParaBackColorHighlightFun(object sender)
        {
            // Clearing first means only one box is highlighted at a time.
            ParaBackColorSettingWhiteFun();
            ((TextBox)sender).BackColor = Color.PaleGoldenrod;
        }

        /// <summary>
        /// Each handler passes its sender, which ParaBackColorHighlightFun casts to TextBox.
        /// </summary>
        private void textBox4102_MouseClick(object sender, MouseEventArgs e) { ParaBackColorHighlightFun(sender); }
        private void textBox4103_MouseClick(object sender, MouseEventArgs e) { ParaBackColorHighlightFun(sender); }
        private void textBox4104_MouseClick(object sender, MouseEventArgs e) { ParaBackColorHighlightFun(sender); }
        private void textBox4202_MouseClick(object sender, MouseEventArgs e) { ParaBackColorHighlightFun(sender); }
        private void textBox4203_MouseClick(object sender, MouseEventArgs e) { ParaBackColorHighlightFun(sender); }
        private void textBox4204_MouseClick(object sender, MouseEventArgs e) { ParaBackColorHighlightFun(sender); }
        private void textBox4302_MouseClick(object sender, MouseEventArgs e) { ParaBackColorHighlightFun(sender); }
        private void textBox4303_MouseClick(object sender, MouseEventArgs e) { ParaBackColorHighlightFun(sender); }
        private void textBox4304_MouseClick(object sender, MouseEventArgs e) { ParaBackColorHighlightFun(sender); }
        private void textBox4402_MouseClick(object sender, MouseEventArgs e) { ParaBackColorHighlightFun(sender); }
        private void textBox4403_MouseClick(object sender, MouseEventArgs e) { ParaBackColorHighlightFun(sender); }
        private void textBox4404_MouseClick(object sender, MouseEventArgs e) { ParaBackColorHighlightFun(sender); }
        private void textBox6003_MouseClick(object sender, MouseEventArgs e) { ParaBackColorHighlightFun(sender); }
        private void textBox6004_MouseClick(object sender, MouseEventArgs e) { ParaBackColorHighlightFun(sender); }
        private void textBox6005_MouseClick(object sender, MouseEventArgs e) { ParaBackColorHighlightFun(sender); }
        private void textBox6204_MouseClick(object sender, MouseEventArgs e) { ParaBackColorHighlightFun(sender); }
        private void textBox6205_MouseClick(object sender, MouseEventArgs e) { ParaBackColorHighlightFun(sender); }
        private void textBox6206_MouseClick(object sender, MouseEventArgs e) { ParaBackColorHighlightFun(sender); }
        private void textBox6207_MouseClick(object sender, MouseEventArgs e) { ParaBackColorHighlightFun(sender); }
        private void textBox6208_MouseClick(object sender, MouseEventArgs e) { ParaBackColorHighlightFun(sender); }
        private void textBox6209_MouseClick(object sender, MouseEventArgs e) { ParaBackColorHighlightFun(sender); }
        private void textBox7102_MouseClick(object sender, MouseEventArgs e) { ParaBackColorHighlightFun(sender); }
        private void textBox7104_MouseClick(object sender, MouseEventArgs e) { ParaBackColorHighlightFun(sender); }
        private void textBox7106_MouseClick(object sender, MouseEventArgs e) { ParaBackColorHighlightFun(sender); }
        private void textBox7108_MouseClick(object sender, MouseEventArgs e) { ParaBackColorHighlightFun(sender); }
        private void textBox8002_MouseClick(object sender, MouseEventArgs e) { ParaBackColorHighlightFun(sender); }
        private void textBox8003_MouseClick(object sender, MouseEventArgs e) { ParaBackColorHighlightFun(sender); }
        private void textBox8004_MouseClick(object sender, MouseEventArgs e) { ParaBackColorHighlightFun(sender); }
        private void textBox8005_MouseClick(object sender, MouseEventArgs e) { ParaBackColorHighlightFun(sender); }
        private void textBox8006_MouseClick(object sender, MouseEventArgs e) { ParaBackColorHighlightFun(sender); }
        private void textBox8007_MouseClick(object sender, MouseEventArgs e) { ParaBackColorHighlightFun(sender); }
        #endregion

        private void textBox4102_DoubleClick(object sender, EventArgs e) { }
        private void textBox4103_DoubleClick(object sender, EventArgs e) { }
        private void textBox4104_DoubleClick(object sender, EventArgs e) { }
        private void textBox4202_DoubleClick(object sender, EventArgs e) { }
        private void textBox4203_DoubleClick(object sender, EventArgs e) { }
        private void textBox4302_DoubleClick(object sender, EventArgs e) { }
        private void textBox4303_DoubleClick(object sender, EventArgs e) { }
        private void textBox4402_DoubleClick(object sender, EventArgs e) { }
        private void textBox4403_DoubleClick(object sender, EventArgs e) { }
        private void textBox5010_DoubleClick(object sender, EventArgs e) { }
        private void textBox7102_DoubleClick(object sender, EventArgs e) { }
        private void textBox7104_DoubleClick(object sender, EventArgs e) { }
        private void textBox23_DoubleClick(object sender, EventArgs e) { }
        private void textBox24_DoubleClick(object sender, EventArgs e) { }
        private void textBox27_DoubleClick(object sender, EventArgs e) { }
        private void textBox28_DoubleClick(object sender, EventArgs e) { }

        #region 输入过滤
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace get through. Setting Handled drops every other key.
            if (e.KeyChar != '\b' && ((e.KeyChar < '0') || (e.KeyChar > '9')))
            {
                e.Handled = true;
            }
        }

        /// <summary>Wired on textBox3, the start record box; the same integer filter as textBox31.</summary>
        private void textBox14_KeyPress(object sender, KeyPressEventArgs e)
        {
            RecordNumberKeyFilterFun((TextBox)sender, e);
        }

        private void textBox4_KeyPress(object sender, KeyPressEventArgs e)
        {
            RecordNumberKeyFilterFun((TextBox)sender, e);
        }

        private void RecordNumberKeyFilterFun(TextBox box, KeyPressEventArgs e)
        {
            // Setting KeyChar to '\0' drops the keystroke, so a dot, space or minus never enters.
            if (e.KeyChar == '.' || e.KeyChar == ' ' || e.KeyChar == '-')
                e.KeyChar = '\0';
            // The three-character limit keeps record numbers within 0-999.
            box.MaxLength = 3;
            // Control keys such as backspace are at or below ' ', so they skip the check.
            if (e.KeyChar > ' ')
            {
                try
                {
                    // The text plus the new key must still parse as a number. Example: "12" plus
                    // "a" fails, so the key is dropped.
                    double.Parse(box.Text + e.KeyChar.ToString());
                }
                catch
                {
                    e.KeyChar = '\0';
                }
            }
        }

        private void textBox5008_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ' ') e.KeyChar = '\0';
            // Typing a digit or minus over a selection clears the whole text first.
            if (this.textBox5008.SelectedText != "" && (e.KeyChar == '-' || (e.KeyChar >= '0' && e.KeyChar <= '9'))) this.textBox5008.Text = "";
            // A minus as the first character is accepted without the parse check, which "-" alone
            // would fail.
            if (e.KeyChar == '-' && ((TextBox)sender).Text.Length == 0) return;
            if (!(((TextBox)sender).Text.IndexOf(".") == -1)) this.textBox5008.MaxLength++;
            if (e.KeyChar > ' ')
            {
                int pos = ((TextBox)sender).Text.IndexOf(".");
                int len = ((TextBox)sender).Text.Length;
                // At most three digits after the dot. "1.23" (pos 1, len 4) accepts a third digit,
                // while "1.234" (len − pos = 4) drops the next key.
                if (!(pos == -1) & (len - pos) > 3) e.KeyChar = '\0';
                try
                {
                    // Example: "-" then "5" parses as -5, so the key is kept.
                    double.Parse(((TextBox)sender).Text + e.KeyChar);
                }
                catch
                {
                    e.KeyChar = '\0';
                }
            }
        }
        #endregion

        #region 表格行号、标签页、连接面板
        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // With 200 rows a page, page 2 numbers its first row 201.
            RowNumberPaintFun(dataGridView1, e, (AlarmPageCount - 1) * 200);
        }

        private void dataGridView2_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Math.Max makes page 0 and page 1 both start numbering at 1.
            RowNumberPaintFun(dataGridView2, e, (Math.Max(SignalRecord.currnetPage, 1) - 1) * 200);
        }

        private void dataGridView3_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            RowNumberPaintFun(dataGridView3, e, (Math.Max(TrafficRecord.currnetPage, 1) - 1) * 200);
        }

        private void RowNumberPaintFun(DataGridView grid, DataGridViewRowPostPaintEventArgs e, int offset)
        {
            Rectangle header = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, grid.RowHeadersWidth, e.RowBounds.Height);
            // The number is drawn right-aligned and vertically centred in the row header.
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1 + offset).ToString(), grid.RowHeadersDefaultCellStyle.Font,
                header, grid.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }

        private void tabControl1_DrawItem(object sender, DrawItemEventArgs e)
        {
            // The selected tab's title is drawn in blue and the others in black.
            TextRenderer.DrawText(e.Graphics, tabControl1.TabPages[e.Index].Text, e.Font, e.Bounds,
                e.Index == tabControl1.SelectedIndex ? Color.Blue : Color.Black);
        }

        private void groupBox1_Paint(object sender, PaintEventArgs e)
        {
        }

        private void groupBox1_Leave(object sender, EventArgs e)
        {
            // Leaving groupBox1 clears the highlight of textBox15-19.
            textBox15.BackColor = Color.White;
            textBox16.BackColor = Color.White;
            textBox17.BackColor = Color.White;
            textBox18.BackColor = Color.White;
            textBox19.BackColor = Color.White;
        }

        private void comboBox52_DropDown(object sender, EventArgs e)
        {
            comboBox52.BackColor = Color.Gold;
            // The list is refreshed from SerialPort.GetPortNames on every drop-down, and the
            // chosen text is put back after Items.Clear.
            string current = comboBox52.Text;
            comboBox52.Items.Clear();
            comboBox52.Items.AddRange(SerialPort.GetPortNames());
            comboBox52.Text = current;
        }

        private void comboBox52_DropDownClosed(object sender, EventArgs e)
        {
            comboBox52.BackColor = Color.White;
        }

        private void comboBox53_SelectedIndexChanged(object sender, EventArgs e)
        {
            // baud stores the list index, not the rate. Setting BaudRate also applies to a port
            // that is already open.
            baud = (ushort)comboBox53.SelectedIndex;
            serialPort1.BaudRate = Int32.Parse(comboBox53.Text);
        }

        private void comboBox54_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The % 3 folds the index into 0-2: index 4 gives 1, which means Odd parity.
            checkbit = (ushort)(comboBox54.SelectedIndex % 3);
            switch (checkbit)
            {
                case 0:
                    serialPort1.Parity = Parity.None;
                    break;
                case 1:
                    serialPort1.Parity = Parity.Odd;
                    break;
                case 2:
                    serialPort1.Parity = Parity.Even;
                    break;
            }
        }
        #endregion
    }
}

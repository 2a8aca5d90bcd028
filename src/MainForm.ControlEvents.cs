using System;
using System.Drawing;
using System.Windows.Forms;




namespace cyvenia
{
    public partial class 超声波明渠流量计数据采集 : Form
    {

        /// <summary>
        /// Switches the UI language. Index 1 selects English, and every other index falls back to
        /// Chinese, including -1 when nothing is selected.
        /// </summary>
        private void comboBox13_SelectionChangeCommitted(object sender, EventArgs e)
        {

            const int ENGLISH = 1;

            if (comboBox13.SelectedIndex == ENGLISH)
            {
                ChineseEnglishFlag = "english";
            }
            else
            {
                ChineseEnglishFlag = "chinese";
            }

            // The grid is emptied first so the alarm refill starts from no rows.
            dataGridView1.Rows.Clear();
            AlarmDataFillwithFilterFun();

            // This runs after the flag is set, so the surface is rebuilt in the newly chosen
            // language.
            SurfaceFillWithFun(ChineseEnglishFlag);
        }

        /// <summary>
        /// Gold marks the list as open, and the DropDownClosed handler below restores white.
        /// </summary>
        private void comboBox13_DropDown(object sender, EventArgs e)
        {
            comboBox13.BackColor = Color.Gold;
        }

        private void comboBox13_DropDownClosed(object sender, EventArgs e)
        {
            comboBox13.BackColor = Color.White;
        }

        /// <summary>
        /// On every timer3 tick this expires write permission and refreshes the clock text.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {


            // A granted permission lasts twelve ticks if the count starts at 0. The count reaches
            // 12 on the twelfth tick, 12 > 11 cancels it, and the next tick zeroes the count in
            // the branch below. How long that takes depends on timer3's interval.
            if (ParaPermissionFlag == "writeParaEnable_ok")
            {
                WriteEnableCount = WriteEnableCount + 1;

                if (WriteEnableCount > 11)
                {
                    ParaPermissionFlag = "PermissionCancel";
                }
            }
            else if (ParaPermissionFlag != "writeParaEnable")   // a request not yet sent stays
            {
                // Any state other than granted or pending is forced to "PermissionCancel" and the
                // count is restarted, so a later grant counts from zero.
                WriteEnableCount = 0;
                ParaPermissionFlag = "PermissionCancel";
            }


            // Local time is shown as year-month-day and 24-hour time. "#00" pads single digits, so
            // 9:05:03 shows as "09:05:03".
            textBox5014.Text = System.DateTime.Now.Year.ToString("#0000") + "-"
                              + System.DateTime.Now.Month.ToString("#00") + "-"
                              + System.DateTime.Now.Day.ToString("#00") + " "
                              + System.DateTime.Now.Hour.ToString("#00") + ":"
                              + System.DateTime.Now.Minute.ToString("#00") + ":"
                              + System.DateTime.Now.Second.ToString("#00");
        }

        

        /// <summary>
        /// This highlights comboBox5015 rather than the sender, so the same box is marked whichever
        /// control raises the event.
        /// </summary>
        private void comboBox28_DropDown(object sender, EventArgs e)
        {
            comboBox5015.BackColor = Color.Gold;
            ParaBackColorSettingWhiteFun();
        }

        private void comboBox28_DropDownClosed(object sender, EventArgs e)
        {
            comboBox5015.BackColor = Color.White;
        }

        /// <summary>
        /// Highlights comboBox5002 while the list is open.
        /// </summary>
        private void comboBox14_DropDown(object sender, EventArgs e)
        {
            comboBox5002.BackColor = Color.Gold;
            ParaBackColorSettingWhiteFun();
        }

        private void comboBox14_DropDownClosed(object sender, EventArgs e)
        {
            comboBox5002.BackColor = Color.White;
        }
        /// <summary>
        /// Highlights comboBox5003 while the list is open.
        /// </summary>
        private void comboBox15_DropDown(object sender, EventArgs e)
        {
            comboBox5003.BackColor = Color.Gold;
            ParaBackColorSettingWhiteFun();
        }

        private void comboBox15_DropDownClosed(object sender, EventArgs e)
        {
            comboBox5003.BackColor = Color.White;
        }


        /// <summary>
        /// Unlike its neighbours, this one highlights the box that owns the handler.
        /// </summary>
        private void comboBox4101_DropDown(object sender, EventArgs e)
        {
            comboBox4101.BackColor = Color.Gold;
            ParaBackColorSettingWhiteFun();
        }

        private void comboBox4101_DropDownClosed(object sender, EventArgs e)
        {
            comboBox4101.BackColor = Color.White;
        }

        /// <summary>
        /// Highlights comboBox4201 while the list is open.
        /// </summary>
        private void comboBox18_DropDown(object sender, EventArgs e)
        {
            comboBox4201.BackColor = Color.Gold;
            ParaBackColorSettingWhiteFun();
        }

        private void comboBox18_DropDownClosed(object sender, EventArgs e)
        {
            comboBox4201.BackColor = Color.White;
        }



        /// <summary>
        /// Highlights comboBox4301 while the list is open.
        /// </summary>
        private void comboBox19_DropDown(object sender, EventArgs e)
        {
            comboBox4301.BackColor = Color.Gold;
            ParaBackColorSettingWhiteFun();
        }

        private void comboBox19_DropDownClosed(object sender, EventArgs e)
        {
            comboBox4301.BackColor = Color.White;
        }


        /// <summary>
        /// Highlights comboBox4401 while the list is open.
        /// </summary>
        private void comboBox20_DropDown(object sender, EventArgs e)
        {
            comboBox4401.BackColor = Color.Gold;
            ParaBackColorSettingWhiteFun();
        }

        private void comboBox20_DropDownClosed(object sender, EventArgs e)
        {
            comboBox4401.BackColor = Color.White;
        }


        /// <summary>
        /// Focus moves to the parent once the pointer leaves the box. The test compares the exact
        /// type, so a class derived from ComboBox is skipped. A box with no parent keeps focus.
        /// </summary>
        private void comboBox14_MouseLeave(object sender, EventArgs e)
        {
            if (sender.GetType() == typeof(ComboBox))
            {
                ComboBox box = (ComboBox)sender;

                if (box.Parent != null)
                {
                    box.Parent.Focus();
                }
            }

        }

        /// <summary>
        /// Each MouseLeave handler below repeats this focus hand-off for its own box.
        /// </summary>
        private void comboBox15_MouseLeave(object sender, EventArgs e)
        {
            if (sender.GetType() == typeof(ComboBox))
            {
                ComboBox box = (ComboBox)sender;

                if (box.Parent != null)
                {
                    box.Parent.Focus();
                }
            }

        }

        private void comboBox6001_MouseLeave(object sender, EventArgs e)
        {
            if (sender.GetType() == typeof(ComboBox))
            {
                ComboBox box = (ComboBox)sender;

                if (box.Parent != null)
                {
                    box.Parent.Focus();
                }
            }
        }

        private void comboBox21_MouseLeave(object sender, EventArgs e)
        {
            if (sender.GetType() == typeof(ComboBox))
            {
                ComboBox box = (ComboBox)sender;

                if (box.Parent != null)
                {
                    box.Parent.Focus();
                }
            }
        }        

        private void comboBox23_MouseLeave(object sender, EventArgs e)
        {
            if (sender.GetType() == typeof(ComboBox))
            {
                ComboBox box = (ComboBox)sender;

                if (box.Parent != null)
                {
                    box.Parent.Focus();
                }
            }
        }        

        private void comboBox24_MouseLeave(object sender, EventArgs e)
        {
            if (sender.GetType() == typeof(ComboBox))
            {
                ComboBox box = (ComboBox)sender;

                if (box.Parent != null)
                {
                    box.Parent.Focus();
                }
            }
        }        

        private void comboBox25_MouseLeave(object sender, EventArgs e)
        {
            if (sender.GetType() == typeof(ComboBox))
            {
                ComboBox box = (ComboBox)sender;

                if (box.Parent != null)
                {
                    box.Parent.Focus();
                }
            }
        }

        private void comboBox26_MouseLeave(object sender, EventArgs e)
        {
            if (sender.GetType() == typeof(ComboBox))
            {
                ComboBox box = (ComboBox)sender;

                if (box.Parent != null)
                {
                    box.Parent.Focus();
                }
            }
        }

        private void comboBox27_MouseLeave(object sender, EventArgs e)
        {
            if (sender.GetType() == typeof(ComboBox))
            {
                ComboBox box = (ComboBox)sender;

                if (box.Parent != null)
                {
                    box.Parent.Focus();
                }
            }
        }        

        private void comboBox4101_MouseLeave(object sender, EventArgs e)
        {
            if (sender.GetType() == typeof(ComboBox))
            {
                ComboBox box = (ComboBox)sender;

                if (box.Parent != null)
                {
                    box.Parent.Focus();
                }
            }
        }

        private void comboBox18_MouseLeave(object sender, EventArgs e)
        {
            if (sender.GetType() == typeof(ComboBox))
            {
                ComboBox box = (ComboBox)sender;

                if (box.Parent != null)
                {
                    box.Parent.Focus();
                }
            }
        }

        private void comboBox19_MouseLeave(object sender, EventArgs e)
        {
            if (sender.GetType() == typeof(ComboBox))
            {
                ComboBox box = (ComboBox)sender;

                if (box.Parent != null)
                {
                    box.Parent.Focus();
                }
            }
        }

        private void comboBox20_MouseLeave(object sender, EventArgs e)
        {
            if (sender.GetType() == typeof(ComboBox))
            {
                ComboBox box = (ComboBox)sender;

                if (box.Parent != null)
                {
                    box.Parent.Focus();
                }
            }
        }

        private void comboBox22_MouseLeave(object sender, EventArgs e)
        {
            if (sender.GetType() == typeof(ComboBox))
            {
                ComboBox box = (ComboBox)sender;

                if (box.Parent != null)
                {
                    box.Parent.Focus();
                }
            }
        }

        private void comboBox13_MouseLeave(object sender, EventArgs e)
        {
            if (sender.GetType() == typeof(ComboBox))
            {
                ComboBox box = (ComboBox)sender;

                if (box.Parent != null)
                {
                    box.Parent.Focus();
                }
            }
        }

        /// <summary>
        /// Marking the event handled keeps the wheel from reaching the control's default handling.
        /// The cast holds only for MouseWheel, which WinForms raises with HandledMouseEventArgs, so
        /// wiring this to another mouse event throws InvalidCastException.
        /// </summary>
        private void MouseWheel_Disabled(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// Key filter for textBox8004. Setting KeyChar to (char)0 swallows the keystroke.
        /// </summary>
        private void textBox8004_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Dot, space and minus are all swallowed before any other test, so typed input is
            // limited to digits and control keys.
            if (e.KeyChar == '.')
                e.KeyChar = (char)0;
            if (e.KeyChar == ' ')
                e.KeyChar = (char)0;
            if (e.KeyChar == '-')
                e.KeyChar = (char)0;
            // With text selected, a digit clears the whole box first, even when only part is
            // selected. The length checks below then judge the key against empty text instead of
            // refusing it because the old value is full.
            if (textBox8004.SelectedText != "" && (e.KeyChar == '-' || (e.KeyChar >= '0' && e.KeyChar <= '9'))) textBox8004.Text = "";

            if (e.KeyChar == '-' && ((TextBox)sender).Text.Length == 0)
                return; //is负号

            //to make int or float setting
            if (((TextBox)sender).Text.IndexOf("-") == -1)
                textBox8004.MaxLength = 3; //"XXX"  最多3个数字
            else
                textBox8004.MaxLength = 4; //"-XXX"  最多4个串

            // MaxLength is recomputed from the text before this key and applies to the key being
            // handled. "123" gives 3, so a fourth digit is refused by the TextBox. "-12" gives 4
            // and "-1.2" gives 5.
            if (((TextBox)sender).Text.IndexOf(".") != -1) //如果存在小数点
                textBox8004.MaxLength++;

            // Control keys such as Backspace sit below space and skip these checks.
            if (e.KeyChar > ' ')
            {
                int pos = ((TextBox)sender).Text.IndexOf(".");
                int len = ((TextBox)sender).Text.Length;
                // The count runs from the point to the end of the whole text, not to the caret.
                // Once one digit follows the point ("1.5": 3 - 1 = 2 > 1), every further printable
                // key is refused.
                if ((pos != -1) & (len - pos > 1))
                    e.KeyChar = (char)0;

                // The key is appended to the end of the text and parsed. Anything double.Parse
                // rejects, such as letters, a second point or a trailing sign, swallows the key.
                // Parsing follows the current culture.
                try
                {
                    double.Parse(((TextBox)sender).Text + e.KeyChar.ToString());
                }
                catch
                {

                    e.KeyChar = (char)0;

                }
            }


        }

        /// <summary>
        /// Same filter as textBox8004: digits only, at most three characters, four with a sign, one
        /// more with a point, and one decimal place.
        /// </summary>
        private void textBox8003_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == '.')
                e.KeyChar = (char)0;
            if (e.KeyChar == ' ')
                e.KeyChar = (char)0;
            if (e.KeyChar == '-')
                e.KeyChar = (char)0;
            // The selection clear works the same as in textBox8004: the key is judged against
            // empty text.
            if (textBox8003.SelectedText != "" && (e.KeyChar == '-' || (e.KeyChar >= '0' && e.KeyChar <= '9'))) textBox8003.Text = "";

            if (e.KeyChar == '-' && ((TextBox)sender).Text.Length == 0)
                return; //is负号

            //to make int or float setting
            if (((TextBox)sender).Text.IndexOf("-") == -1)
                textBox8003.MaxLength = 3; //"XXX"  最多3个数字
            else
                textBox8003.MaxLength = 4; //"-XXX"  最多4个串

            if (((TextBox)sender).Text.IndexOf(".") != -1) //如果存在小数点
                textBox8003.MaxLength++;

            if (e.KeyChar > ' ')
            {
                int pos = ((TextBox)sender).Text.IndexOf(".");
                int len = ((TextBox)sender).Text.Length;
                if ((pos != -1) & (len - pos > 1))
                    e.KeyChar = (char)0;

                try
                {
                    double.Parse(((TextBox)sender).Text + e.KeyChar.ToString());
                }
                catch
                {

                    e.KeyChar = (char)0;

                }
            }


        }

        /// <summary>
        /// Spaces are swallowed. A minus is accepted only while the box is empty, because "-" alone
        /// would fail the parse below, and "5-" fails it anyway.
        /// </summary>
        private void textBox20_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == ' ')
                e.KeyChar = (char)0;

            if (e.KeyChar == '-' && ((TextBox)sender).Text.Length == 0)
                return;  //is负号

            if (e.KeyChar > ' ')
            {
                int pos = ((TextBox)sender).Text.IndexOf(".");
                int len = ((TextBox)sender).Text.Length;
                // At most three decimal places. "1.25" gives 4 - 1 = 3, which is still allowed,
                // and "1.253" gives 4, which blocks further keys.
                if ((pos != -1) & (len - pos > 3))
                    e.KeyChar = (char)0;

                try
                {
                    double.Parse(((TextBox)sender).Text + e.KeyChar.ToString());
                }
                catch
                {

                    e.KeyChar = (char)0;

                }
            }
        }

        /// <summary>
        /// The length limit and selection clearing act on textBox8002, while the parse uses the
        /// sender's text.
        /// </summary>
        private void textBox21_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == ' ')
                e.KeyChar = (char)0;
            // When textBox8002 has a selection, any key empties it, Backspace included.
            if (textBox8002.SelectedText != "")
                textBox8002.Text = "";

            if (e.KeyChar == '-' && ((TextBox)sender).Text.Length == 0)
                return; //is负号

            //to make int or float setting
            if (((TextBox)sender).Text.IndexOf("-") == -1)
                textBox8002.MaxLength = 7;
            else
                textBox8002.MaxLength = 8;

            if (((TextBox)sender).Text.IndexOf(".") != -1) //如果存在小数点
                textBox8002.MaxLength++;

            if (e.KeyChar > ' ')
            {
                int pos = ((TextBox)sender).Text.IndexOf(".");
                int len = ((TextBox)sender).Text.Length;
                // At most three decimal places, as in textBox20.
                if ((pos != -1) && (len - pos > 3))
                    e.KeyChar = (char)0;

                try
                {
                    double.Parse(((TextBox)sender).Text + e.KeyChar.ToString());
                }
                catch
                {

                    e.KeyChar = (char)0;

                }
            }

        }

        /// <summary>
        /// The length limit and selection clearing act on textBox7106, while the parse uses the
        /// sender's text.
        /// </summary>
        private void textBox30_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == ' ')
                e.KeyChar = (char)0;
            // When textBox7106 has a selection, any key empties it, Backspace included.
            if (textBox7106.SelectedText != "")
                textBox7106.Text = "";

            if (e.KeyChar == '-' && ((TextBox)sender).Text.Length == 0)
                return; //is负号

            //to make int or float setting
            if (((TextBox)sender).Text.IndexOf("-") == -1)
                textBox7106.MaxLength = 7;
            else
                textBox7106.MaxLength = 8;

            if (((TextBox)sender).Text.IndexOf(".") != -1) //如果存在小数点
                textBox7106.MaxLength++;

            if (e.KeyChar > ' ')
            {
                int pos = ((TextBox)sender).Text.IndexOf(".");
                int len = ((TextBox)sender).Text.Length;
                if ((pos != -1) && (len - pos > 3))
                    e.KeyChar = (char)0;

                try
                {
                    double.Parse(((TextBox)sender).Text + e.KeyChar.ToString());
                }
                catch
                {

                    e.KeyChar = (char)0;

                }
            }


        }

        /// <summary>
        /// Seven characters, eight with a minus, and one more with a point. At most three decimals.
        /// </summary>
        private void textBox7102_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == ' ')
                e.KeyChar = (char)0;
            // Only a digit or a minus clears a selection, so Backspace keeps its normal behaviour.
            if (textBox7102.SelectedText != "" && (e.KeyChar == '-' || (e.KeyChar >= '0' && e.KeyChar <= '9')))
                textBox7102.Text = "";

            if (e.KeyChar == '-' && ((TextBox)sender).Text.Length == 0)
                return; //is负号

            //to make int or float setting
            if (((TextBox)sender).Text.IndexOf("-") == -1)
                textBox7102.MaxLength = 7;
            else
                textBox7102.MaxLength = 8;

            if (((TextBox)sender).Text.IndexOf(".") != -1) //如果存在小数点
                textBox7102.MaxLength++;

            if (e.KeyChar > ' ')
            {
                int pos = ((TextBox)sender).Text.IndexOf(".");
                int len = ((TextBox)sender).Text.Length;
                if ((pos != -1) && (len - pos > 3))
                    e.KeyChar = (char)0;

                try
                {
                    double.Parse(((TextBox)sender).Text + e.KeyChar.ToString());
                }
                catch
                {

                    e.KeyChar = (char)0;

                }
            }

        }

        /// <summary>
        /// Same rules as textBox7102: seven or eight characters and three decimals.
        /// </summary>
        private void textBox7104_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == ' ')
                e.KeyChar = (char)0;
            if (textBox7104.SelectedText != "" && (e.KeyChar == '-' || (e.KeyChar >= '0' && e.KeyChar <= '9')))
                textBox7104.Text = "";

            if (e.KeyChar == '-' && ((TextBox)sender).Text.Length == 0)
                return; //is负号

            //to make int or float setting
            if (((TextBox)sender).Text.IndexOf("-") == -1)
                textBox7104.MaxLength = 7;
            else
                textBox7104.MaxLength = 8;

            if (((TextBox)sender).Text.IndexOf(".") != -1) //如果存在小数点
                textBox7104.MaxLength++;

            if (e.KeyChar > ' ')
            {
                int pos = ((TextBox)sender).Text.IndexOf(".");
                int len = ((TextBox)sender).Text.Length;
                if ((pos != -1) & (len - pos > 3))
                    e.KeyChar = (char)0;

                try
                {
                    double.Parse(((TextBox)sender).Text + e.KeyChar.ToString());
                }
                catch
                {

                    e.KeyChar = (char)0;

                }
            }


        }

        /// <summary>
        /// Same rules as textBox7102, applied to textBox7106.
        /// </summary>
        private void textBox7106_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == ' ')
                e.KeyChar = (char)0;
            if (textBox7106.SelectedText != "" && (e.KeyChar == '-' || (e.KeyChar >= '0' && e.KeyChar <= '9')))
                textBox7106.Text = "";

            if (e.KeyChar == '-' && ((TextBox)sender).Text.Length == 0)
                return; //is负号

            //to make int or float setting
            if (((TextBox)sender).Text.IndexOf("-") == -1)
                textBox7106.MaxLength = 7;
            else
                textBox7106.MaxLength = 8;

            if (((TextBox)sender).Text.IndexOf(".") != -1) //如果存在小数点
                textBox7106.MaxLength++;

            if (e.KeyChar > ' ')
            {
                int pos = ((TextBox)sender).Text.IndexOf(".");
                int len = ((TextBox)sender).Text.Length;
                if ((pos != -1) & (len - pos > 3))
                    e.KeyChar = (char)0;

                try
                {
                    double.Parse(((TextBox)sender).Text + e.KeyChar.ToString());
                }
                catch
                {

                    e.KeyChar = (char)0;

                }
            }


        }

        /// <summary>
        /// Same rules as textBox7102, applied to textBox7108.
        /// </summary>
        private void textBox7108_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == ' ')
                e.KeyChar = (char)0;
            if (textBox7108.SelectedText != "" && (e.KeyChar == '-' || (e.KeyChar >= '0' && e.KeyChar <= '9')))
                textBox7108.Text = "";

            if (e.KeyChar == '-' && ((TextBox)sender).Text.Length == 0)
                return; //is负号

            //to make int or float setting
            if (((TextBox)sender).Text.IndexOf("-") == -1)
                textBox7108.MaxLength = 7;
            else
                textBox7108.MaxLength = 8;

            if (((TextBox)sender).Text.IndexOf(".") != -1) //如果存在小数点
                textBox7108.MaxLength++;

            if (e.KeyChar > ' ')
            {
                int pos = ((TextBox)sender).Text.IndexOf(".");
                int len = ((TextBox)sender).Text.Length;
                if ((pos != -1) & (len - pos > 3))
                    e.KeyChar = (char)0;

                try
                {
                    double.Parse(((TextBox)sender).Text + e.KeyChar.ToString());
                }
                catch
                {

                    e.KeyChar = (char)0;

                }
            }


        }

        /// <summary>
        /// At most four decimal places and no length limit. A minus is accepted only while the box
        /// is empty.
        /// </summary>
        private void textBox27_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == ' ')
                e.KeyChar = (char)0;

            if (e.KeyChar == '-' && ((TextBox)sender).Text.Length == 0)
                return; //is负号     


            if (e.KeyChar > ' ')
            {
                int pos = ((TextBox)sender).Text.IndexOf(".");
                int len = ((TextBox)sender).Text.Length;
                // "1.234" gives 5 - 1 = 4, which is still allowed, and "1.2345" gives 5, which
                // refuses further keys.
                if ((pos != -1) & (len - pos > 4))
                    e.KeyChar = (char)0;

                try
                {
                    double.Parse(((TextBox)sender).Text + e.KeyChar.ToString());
                }
                catch
                {

                    e.KeyChar = (char)0;

                }
            }

        }

        /// <summary>
        /// At most six decimal places and no length limit. Every 41xx to 44xx box below follows
        /// these same rules.
        /// </summary>
        private void textBox4102_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == ' ')
                e.KeyChar = (char)0;
            if (textBox4102.SelectedText != "" && (e.KeyChar == '-' || (e.KeyChar >= '0' && e.KeyChar <= '9')))
                textBox4102.Text = "";

            if (e.KeyChar == '-' && ((TextBox)sender).Text.Length == 0)
                return; //is负号

            if (e.KeyChar > ' ')
            {
                int pos = ((TextBox)sender).Text.IndexOf(".");
                int len = ((TextBox)sender).Text.Length;
                // "0.12345" gives 7 - 1 = 6, which is still allowed, and "0.123456" gives 7, which
                // refuses further keys.
                if ((pos != -1) & (len - pos > 6))
                    e.KeyChar = (char)0;

                try
                {
                    double.Parse(((TextBox)sender).Text + e.KeyChar.ToString());
                }
                catch
                {

                    e.KeyChar = (char)0;
                }
            }
        }

        /// <summary>
        /// Same six-decimal rules as textBox4102.
        /// </summary>
        private void textBox4103_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == ' ')
                e.KeyChar = (char)0;
            if (textBox4103.SelectedText != "" && (e.KeyChar == '-' || (e.KeyChar >= '0' && e.KeyChar <= '9')))
                textBox4103.Text = "";

            if (e.KeyChar == '-' && ((TextBox)sender).Text.Length == 0)
                return; //is负号     

            if (e.KeyChar > ' ')
            {
                int pos = ((TextBox)sender).Text.IndexOf(".");
                int len = ((TextBox)sender).Text.Length;
                if ((pos != -1) & (len - pos > 6))
                    e.KeyChar = (char)0;

                try
                {
                    double.Parse(((TextBox)sender).Text + e.KeyChar.ToString());
                }
                catch
                {

                    e.KeyChar = (char)0;
                }
            }
        }

        /// <summary>
        /// Same six-decimal rules as textBox4102.
        /// </summary>
        private void textBox4104_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == ' ')
                e.KeyChar = (char)0;
            if (textBox4104.SelectedText != "" && (e.KeyChar == '-' || (e.KeyChar >= '0' && e.KeyChar <= '9')))
                textBox4104.Text = "";

            if (e.KeyChar == '-' && ((TextBox)sender).Text.Length == 0)
                return; //is负号    

            if (e.KeyChar > ' ')
            {
                int pos = ((TextBox)sender).Text.IndexOf(".");
                int len = ((TextBox)sender).Text.Length;
                if ((pos != -1) & (len - pos > 6))
                    e.KeyChar = (char)0;

                try
                {
                    double.Parse(((TextBox)sender).Text + e.KeyChar.ToString());
                }
                catch
                {

                    e.KeyChar = (char)0;
                }
            }
        }

        /// <summary>
        /// Same six-decimal rules as textBox4102.
        /// </summary>
        private void textBox4202_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == ' ')
                e.KeyChar = (char)0;
            if (textBox4202.SelectedText != "" && (e.KeyChar == '-' || (e.KeyChar >= '0' && e.KeyChar <= '9')))
                textBox4202.Text = "";

            if (e.KeyChar == '-' && ((TextBox)sender).Text.Length == 0)
                return; //is负号     

            if (e.KeyChar > ' ')
            {
                int pos = ((TextBox)sender).Text.IndexOf(".");
                int len = ((TextBox)sender).Text.Length;
                if ((pos != -1) & (len - pos > 6))
                    e.KeyChar = (char)0;

                try
                {
                    double.Parse(((TextBox)sender).Text + e.KeyChar.ToString());
                }
                catch
                {

                    e.KeyChar = (char)0;
                }
            }
        }

        /// <summary>
        /// Same six-decimal rules as textBox4102.
        /// </summary>
        private void textBox4203_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == ' ')
                e.KeyChar = (char)0;
            if (textBox4203.SelectedText != "" && (e.KeyChar == '-' || (e.KeyChar >= '0' && e.KeyChar <= '9')))
                textBox4203.Text = "";

            if (e.KeyChar == '-' && ((TextBox)sender).Text.Length == 0)
                return; //is负号    

            if (e.KeyChar > ' ')
            {
                int pos = ((TextBox)sender).Text.IndexOf(".");
                int len = ((TextBox)sender).Text.Length;
                if ((pos != -1) & (len - pos > 6))
                    e.KeyChar = (char)0;

                try
                {
                    double.Parse(((TextBox)sender).Text + e.KeyChar.ToString());
                }
                catch
                {

                    e.KeyChar = (char)0;
                }
            }
        }

        /// <summary>
        /// Same six-decimal rules as textBox4102.
        /// </summary>
        private void textBox4204_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == ' ')
                e.KeyChar = (char)0;
            if (textBox4204.SelectedText != "" && (e.KeyChar == '-' || (e.KeyChar >= '0' && e.KeyChar <= '9'))) textBox4204.Text = "";

            if (e.KeyChar == '-' && ((TextBox)sender).Text.Length == 0)
                return; //is负号     

            if (e.KeyChar > ' ')
            {
                int pos = ((TextBox)sender).Text.IndexOf(".");
                int len = ((TextBox)sender).Text.Length;
                if ((pos != -1) & (len - pos > 6))
                    e.KeyChar = (char)0;

                try
                {
                    double.Parse(((TextBox)sender).Text + e.KeyChar.ToString());
                }
                catch
                {

                    e.KeyChar = (char)0;
                }
            }
        }

        /// <summary>
        /// Same six-decimal rules as textBox4102.
        /// </summary>
        private void textBox4302_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == ' ')
                e.KeyChar = (char)0;
            if (textBox4302.SelectedText != "" && (e.KeyChar == '-' || (e.KeyChar >= '0' && e.KeyChar <= '9')))
                textBox4302.Text = "";

            if (e.KeyChar == '-' && ((TextBox)sender).Text.Length == 0)
                return; //is负号     

            if (e.KeyChar > ' ')
            {
                int pos = ((TextBox)sender).Text.IndexOf(".");
                int len = ((TextBox)sender).Text.Length;
                if ((pos != -1) & (len - pos > 6))
                    e.KeyChar = (char)0;

                try
                {
                    double.Parse(((TextBox)sender).Text + e.KeyChar.ToString());
                }
                catch
                {

                    e.KeyChar = (char)0;
                }
            }
        }

        /// <summary>
        /// Same six-decimal rules as textBox4102.
        /// </summary>
        private void textBox4303_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == ' ')
                e.KeyChar = (char)0;
            if (textBox4303.SelectedText != "" && (e.KeyChar == '-' || (e.KeyChar >= '0' && e.KeyChar <= '9')))
                textBox4303.Text = "";

            if (e.KeyChar == '-' && ((TextBox)sender).Text.Length == 0)
                return; //is负号      

            if (e.KeyChar > ' ')
            {
                int pos = ((TextBox)sender).Text.IndexOf(".");
                int len = ((TextBox)sender).Text.Length;

                if ((pos != -1) & (len - pos > 6))
                    e.KeyChar = (char)0;

                try
                {
                    double.Parse(((TextBox)sender).Text + e.KeyChar.ToString());
                }
                catch
                {

                    e.KeyChar = (char)0;
                }
            }
        }

        /// <summary>
        /// Same six-decimal rules as textBox4102.
        /// </summary>
        private void textBox4304_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == ' ')
                e.KeyChar = (char)0;
            if (textBox4304.SelectedText != "" && (e.KeyChar == '-' || (e.KeyChar >= '0' && e.KeyChar <= '9')))
                textBox4304.Text = "";

            if (e.KeyChar == '-' && ((TextBox)sender).Text.Length == 0)
                return; //is负号      

            if (e.KeyChar > ' ')
            {
                int pos = ((TextBox)sender).Text.IndexOf(".");
                int len = ((TextBox)sender).Text.Length;
                if ((pos != -1) & (len - pos > 6))
                    e.KeyChar = (char)0;

                try
                {
                    double.Parse(((TextBox)sender).Text + e.KeyChar.ToString());
                }
                catch
                {

                    e.KeyChar = (char)0;
                }
            }


        }

        /// <summary>
        /// Same six-decimal rules as textBox4102.
        /// </summary>
        private void textBox4402_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == ' ')
                e.KeyChar = (char)0;
            if (textBox4402.SelectedText != "" && (e.KeyChar == '-' || (e.KeyChar >= '0' && e.KeyChar <= '9')))
                textBox4402.Text = "";

            if (e.KeyChar == '-' && ((TextBox)sender).Text.Length == 0)
                return; //is负号    

            if (e.KeyChar > ' ')
            {
                int pos = ((TextBox)sender).Text.IndexOf(".");
                int len = ((TextBox)sender).Text.Length;
                if ((pos != -1) & (len - pos > 6))
                    e.KeyChar = (char)0;

                try
                {
                    double.Parse(((TextBox)sender).Text + e.KeyChar.ToString());
                }
                catch
                {

                    e.KeyChar = (char)0;
                }
            }
        }

        /// <summary>
        /// Same six-decimal rules as textBox4102.
        /// </summary>
        private void textBox4403_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == ' ')
                e.KeyChar = (char)0;
            if (textBox4403.SelectedText != "" && (e.KeyChar == '-' || (e.KeyChar >= '0' && e.KeyChar <= '9')))
                textBox4403.Text = "";

            if (e.KeyChar == '-' && ((TextBox)sender).Text.Length == 0)
                return; //is负号  

            if (e.KeyChar > ' ')
            {
                int pos = ((TextBox)sender).Text.IndexOf(".");
                int len = ((TextBox)sender).Text.Length;
                if ((pos != -1) & (len - pos > 6))
                    e.KeyChar = (char)0;

                try
                {
                    double.Parse(((TextBox)sender).Text + e.KeyChar.ToString());
                }
                catch
                {

                    e.KeyChar = (char)0;
                }
            }
        }

        /// <summary>
        /// Same six-decimal rules as textBox4102.
        /// </summary>
        private void textBox4404_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == ' ')
                e.KeyChar = (char)0;
            if (textBox4404.SelectedText != "" && (e.KeyChar == '-' || (e.KeyChar >= '0' && e.KeyChar <= '9')))
                textBox4404.Text = "";

            if (e.KeyChar == '-' && ((TextBox)sender).Text.Length == 0)
                return; //is负号     

            if (e.KeyChar > ' ')
            {
                int pos = ((TextBox)sender).Text.IndexOf(".");
                int len = ((TextBox)sender).Text.Length;
                if ((pos != -1) & (len - pos > 6))
                    e.KeyChar = (char)0;

                try
                {
                    double.Parse(((TextBox)sender).Text + e.KeyChar.ToString());
                }
                catch
                {

                    e.KeyChar = (char)0;
                }
            }
        }

        private void textBox8004_DoubleClick(object sender, EventArgs e)
        {
        }

        private void textBox8003_DoubleClick(object sender, EventArgs e)
        {
        }


        private void textBox11_DoubleClick(object sender, EventArgs e)
        {
        }

        private void textBox20_DoubleClick(object sender, EventArgs e)
        {
        }

        private void textBox21_DoubleClick(object sender, EventArgs e)
        {
        }

        private void textBox6002_DoubleClick(object sender, EventArgs e)
        {
        }

        private void textBox30_DoubleClick(object sender, EventArgs e)
        {
        }

        private void textBox29_DoubleClick(object sender, EventArgs e)
        {
        }



    }
}

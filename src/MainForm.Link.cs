/*
 * Manages the form's communication link: it switches between serial and network mode, lays out the
 * connection panel for each mode, checks the IP address and port boxes, and opens or closes the
 * TCP client socket that button4_Click sends through. Tab changes reset the read flags and step
 * counters for the newly shown data tab. The start button sets the shared command state only once
 * the chosen link is ready. A blocking listener accepts TCP connections and passes each received
 * text to the UI thread for richTextBox1. ChineseEnglishFlag selects Chinese or English texts
 * throughout, and button texts are compared to tell connection state.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;

namespace cyvenia
{
    public partial class 超声波明渠流量计数据采集 : Form
    {

        #region 读取传感器相关的数据
        /// <summary>
        /// Prepares the state for the newly selected tab. Tab 0 clears ReadWriteFlag. Tabs 1 to 3
        /// hide labels 34 to 37 when that tab's first radio button is checked, show the idle status
        /// in the current language, and set a request flag, a starting ReadStep and a ready flag
        /// for that tab's data. Any other index only updates tabControlPointer.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch(tabControl1.SelectedIndex)
            {
                case 0:
                    ReadWriteFlag = 0;
                    break;
                case 1:
                    // Only tab 1 resizes the grid, and only when radioButton31 is checked. Serial
                    // mode gives dataGridView1 550 pixels and network mode 430, so serial mode
                    // gets 120 more.
                    if (radioButton31.Checked)
                    {
                        label34.Visible = false;
                        label35.Visible = false;
                        label36.Visible = false;
                        label37.Visible = false;
                        /**以下检测数据表的高度与选择计算机配置通信方式有关系**/
                        if (NetComSelFlag == "com")
                        {
                            dataGridView1.Height = (550);
                        }
                        else
                        {
                            dataGridView1.Height = (430);
                        }
                    }
                    /**以下通讯是否活跃与计算机配置通信方式无关系**/
                    if (ChineseEnglishFlag == "english")
                    {
                        // label25 holds the caption and label31 the status word. Both are reset so
                        // the newly opened tab starts from the idle status.
                        label25.Text = "State:";
                        label31.Text = ("Standy");
                    }
                    else
                    {
                        label25.Text = "状态:";
                        label31.Text = ("待命");
                    }                  
                    // Tab 1 asks for the alarm total, starts at ReadStep 2, and marks UltroAlarm
                    // unassigned and the alarm data ready. These are plain strings, so their
                    // spelling must match exactly wherever they are compared.
                    comRead.AlarmTotalFlag = ("NeedReadAlarmTotal");
                    ReadStep = 2;
                    UltroAlarm.AssignFlag = ("NoAssign");
                    AlarmAlreadyReadFlag = ("ready");
                    break;
                case 2:
                    if (radioButton41.Checked)
                    {
                        label34.Visible = false;
                        label35.Visible = false;
                        label36.Visible = false;
                        label37.Visible = false;
                    }
                    if (ChineseEnglishFlag == "english")
                    {
                        label25.Text = "State:";
                        label31.Text = ("Standy");
                    }
                    else
                    {
                        label25.Text = "状态:";
                        label31.Text = ("待命");
                    }                  
                    // Tabs 2 and 3 share the record-total request and UltroDistance.AssignFlag.
                    // They differ only in ReadStep (2 here, 5 for tab 3) and in which ready flag
                    // they set.
                    comRead.RecordTotalFlag = ("NeedReadRecordTotal");
                    ReadStep = 2;
                    UltroDistance.AssignFlag = ("NoAssign");
                    SignalAlreadyReadFlag = ("ready");
                    break;
                case 3:
                    if (radioButton51.Checked)
                    {
                        label34.Visible = false;
                        label35.Visible = false;
                        label36.Visible = false;
                        label37.Visible = false;
                    }
                    if (ChineseEnglishFlag == "english")
                    {
                        label25.Text = "State:";
                        label31.Text = ("Standy");
                    }
                    else
                    {
                        label25.Text = "状态:";
                        label31.Text = ("待命");
                    }
                    comRead.RecordTotalFlag = ("NeedReadRecordTotal");
                    ReadStep = 5;
                    UltroDistance.AssignFlag = ("NoAssign");
                    TrafficAlreadyReadFlag = ("ready");
                    break;
                }
            // Runs after the switch for every index, including 0 and unhandled ones, so
            // tabControlPointer follows the selected tab.
            tabControlPointer = tabControl1.SelectedIndex;
        }
        #endregion

        #region 时间换算
        /// <summary>
        /// Splits a fixed second count into hours, minutes and seconds. For 12345 s: 12345/3600 = 3
        /// hours with 1545 left, 1545/60 = 25 minutes, and 1545 % 60 = 45 seconds, giving 3:25:45.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
                int totalseconds = 12345;
                int lastsec;
                int ho = totalseconds/3600;
                lastsec = totalseconds % 3600;
                int mi = lastsec/60;
                int se = lastsec % 60;
        }
        #endregion

        #region 网络监听过程
       /// <summary>
       /// Accepts TCP clients on port 2000 on every IPv4 interface, one at a time, without end.
       /// Accept and ReadToEnd both block, so calling this on the UI thread would freeze the form;
       /// received text therefore reaches the controls through Invoke.
       /// </summary>
       public void SocketListen() 
       {
          Socket socketSend = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
          socketSend.Bind(new IPEndPoint(IPAddress.Any, 2000));
            
          while (true)
          {
               socketSend.Listen(0);
                
               // Blocks until a client connects. Each accepted client is fully served before the
               // next Accept.
               Socket socketRecv = socketSend.Accept();
                
               NetworkStream netstream = new NetworkStream(socketRecv);
                
               StreamReader reader = new StreamReader(netstream);
                
                
               try
               {
                   // ReadToEnd returns only when the client shuts its sending side, so each
                   // connection yields one message. Invoke runs PrintRecvMssg on the thread that
                   // owns the controls and waits for it to finish.
                   this.Invoke(new PrintRecvMssgDelegate(PrintRecvMssg), reader.ReadToEnd());
               }
               catch (IOException)
               {
                   // The client reset its connection; it is released below and the next is served.
               }
               // The NetworkStream was created without owning the socket, so closing the reader
               // does not close it. socketRecv is closed separately so each connection is released
               // before the loop accepts again.
               reader.Close();
               socketRecv.Close();
          }
       }

       /// <summary>
       /// Appends instead of replacing. Each message gets the local long time string in brackets
       /// and a CRLF ending, e.g. "[14:03:07]:hello". It must run on the UI thread, as SocketListen
       /// ensures through Invoke.
       /// </summary>
       private void PrintRecvMssg(string info)
       {
            richTextBox1.Text += string.Format("[{0}]:{1}\r\n", DateTime.Now.ToLongTimeString(), info);
       }
       #endregion

        #region 修改richtextbox的文本函数
         /// <summary>
         /// Replaces all the text in richTextBox1, unlike PrintRecvMssg, which appends. It touches
         /// the control directly, so a caller on another thread has to marshal the call itself.
         /// </summary>
         public void UpdateDisplay(string text)   
        {
            richTextBox1.Text = text;
       }
        #endregion

        #region 网络请求
       /// <summary>
       /// Sends a fixed 8-byte request through tcpClient, then enables NetWorkProTimer. tcpClient
       /// must already be connected by button2_Click; if it is null or not connected, Send throws
       /// and the timer is not started.
       /// </summary>
       private void button4_Click_1(object sender, EventArgs e)
       {
           byte[] bytes = new byte[8];
           bytes[0] = 0x01;
           bytes[1] = 0x03;
           bytes[2] = 0x00;
           bytes[3] = 0x00;
           bytes[4] = 0x00;
           bytes[5] = 0x08;
           bytes[6] = 0x44;
           bytes[7] = 0x0C;
           tcpClient.Send(bytes);
           NetWorkProTimer.Enabled = true;
           
       }
       #endregion

        #region 串行与网络通讯方式切换
      /// <summary>
      /// Turns the mode selector gold while its list is open; DropDownClosed turns it white again.
      /// </summary>
      private void comboBox51_DropDown(object sender, EventArgs e)  //串口网络选择
      {
           comboBox51.BackColor = Color.Gold;
       }
      private void comboBox51_DropDownClosed(object sender, EventArgs e) //串口网络选择
       {
           comboBox51.BackColor = Color.White;  
       }
      /// <summary>
      /// Index 0 sets serial mode and index 1 network mode; the rest of the form tests this string
      /// flag. The flag is set before SurfaceFillWithFun runs, so that call sees the new mode.
      /// </summary>
      private void comboBox51_SelectionChangeCommitted(object sender, EventArgs e) //串口网络选择后处理的结果
      {
          switch (comboBox51.SelectedIndex)
          {
              case 0:
                  NetComSelFlag = ("com");
                  break;
              case 1:
                  NetComSelFlag = "net";
                  break;
          }
          SurfaceFillWithFun(ChineseEnglishFlag);
          // The box text is then set to the chosen item's text. Any other index leaves both
          // NetComSelFlag and the text unchanged.
          if (comboBox51.SelectedIndex == 0 | comboBox51.SelectedIndex == 1)
              comboBox51.Text = comboBox51.Items[comboBox51.SelectedIndex].ToString(); 
      }
       #endregion

        #region 端口和IP地址
      /// <summary>
      /// Moves focus to the parent when the pointer leaves the combo box, so later key presses and
      /// wheel turns no longer go to the box. The exact type test means a subclass of ComboBox is
      /// skipped.
      /// </summary>
      private void comboBox9_MouseLeave(object sender, EventArgs e)
      {
          if (sender.GetType() == typeof(ComboBox) && ((ComboBox)sender).Parent != null)
          {
              ((ComboBox)sender).Parent.Focus();
          }
      }
      /// <summary>
      /// Caps the first octet at 255, so typing 300 becomes 255. Text that does not parse, such as
      /// an empty box, is left alone. A digit string too long for int, such as 9999999999, also
      /// fails TryParse and stays as typed.
      /// </summary>
      private void textBox15_TextChanged(object sender, EventArgs e)
      {
          bool result;
          int number;
          result = int.TryParse(textBox15.Text, out number);
          if (result)
          {
              // Values above 255 are forced to "255". Setting Text re-fires this handler once,
              // and 255 then passes the check.
              if (number > 255)
              {
                  textBox15.Text = "255";
              }
          }

      }
      /// <summary>
      /// Caps the second octet at 255 the same way; textBox17 and textBox18 below do the same for
      /// the third and fourth octets.
      /// </summary>
      private void textBox16_TextChanged(object sender, EventArgs e)
      {
          bool result;
          int number;
          result = int.TryParse(textBox16.Text, out number);
          if (result)
          {
              if (number > 255)
              {
                  textBox16.Text = "255";
              }
          }

      }
      private void textBox17_TextChanged(object sender, EventArgs e)
      {
          bool result;
          int number;
          result = int.TryParse(textBox17.Text, out number);
          if (result)
          {
              if (number > 255)
              {
                  textBox17.Text = "255";
              }
          }
      }
      private void textBox18_TextChanged(object sender, EventArgs e)
      {
          bool result;
          int number;
          result = int.TryParse(textBox18.Text, out number);
          if (result)
          {
              if (number > 255)
              {
                  textBox18.Text = "255";
              }
          }
      }
      /// <summary>
      /// Sets Handled, which throws the key press away, for anything except backspace and the
      /// digits 0 to 9. Letters, dots, minus signs and spaces never reach the box, so a negative
      /// number cannot be typed.
      /// </summary>
      private void textBox15_KeyPress(object sender, KeyPressEventArgs e)
      {
          if (e.KeyChar != '\b')//这是允许输入退格键
          {
              if ((e.KeyChar < '0') || (e.KeyChar > '9'))//这是允许输入0-9数字
              {
                  e.Handled = true;
              }
          }
      }
      /// <summary>
      /// Applies the same digit-and-backspace filter to the second octet; the next two handlers do
      /// it for the third and fourth.
      /// </summary>
      private void textBox16_KeyPress(object sender, KeyPressEventArgs e)
      {
          if (e.KeyChar != '\b')//这是允许输入退格键
          {
              if ((e.KeyChar < '0') || (e.KeyChar > '9'))//这是允许输入0-9数字
              {
                  e.Handled = true;
              }
          }
      }
      private void textBox17_KeyPress(object sender, KeyPressEventArgs e)
      {
          if (e.KeyChar != '\b')//这是允许输入退格键
          {
              if ((e.KeyChar < '0') || (e.KeyChar > '9'))//这是允许输入0-9数字
              {
                  e.Handled = true;
              }
          }
      }
      private void textBox18_KeyPress(object sender, KeyPressEventArgs e)
      {
          if (e.KeyChar != '\b')//这是允许输入退格键
          {
              if ((e.KeyChar < '0') || (e.KeyChar > '9'))//这是允许输入0-9数字
              {
                  e.Handled = true;
              }
          }
      }
      /// <summary>
      /// A click paints the clicked box pale goldenrod and the other four address and port boxes
      /// white, so only one of the five is marked at a time. button2_Click sets all five back to
      /// white after a connect attempt.
      /// </summary>
      private void textBox15_MouseClick(object sender, MouseEventArgs e)
      {
          textBox15.BackColor = Color.PaleGoldenrod;
          textBox16.BackColor = Color.White;
          textBox17.BackColor = Color.White;
          textBox18.BackColor = Color.White;
          textBox19.BackColor = Color.White;
      }
      private void textBox16_MouseClick(object sender, MouseEventArgs e)
      {
          textBox15.BackColor = Color.White;
          textBox16.BackColor = Color.PaleGoldenrod;
          textBox17.BackColor = Color.White;
          textBox18.BackColor = Color.White;
          textBox19.BackColor = Color.White;
      }
      private void textBox17_MouseClick(object sender, MouseEventArgs e)
      {
          textBox15.BackColor = Color.White;
          textBox16.BackColor = Color.White;
          textBox17.BackColor = Color.PaleGoldenrod;
          textBox18.BackColor = Color.White;
          textBox19.BackColor = Color.White;
      }
      private void textBox18_MouseClick(object sender, MouseEventArgs e)
      {
          textBox15.BackColor = Color.White;
          textBox16.BackColor = Color.White;
          textBox17.BackColor = Color.White;
          textBox18.BackColor = Color.PaleGoldenrod;
          textBox19.BackColor = Color.White;
      }
      private void textBox19_MouseClick(object sender, MouseEventArgs e)
      {
          textBox15.BackColor = Color.White;
          textBox16.BackColor = Color.White;
          textBox17.BackColor = Color.White;
          textBox18.BackColor = Color.White;
          textBox19.BackColor = Color.PaleGoldenrod;
      } 
       #endregion

        #region 按钮12(网络通讯)
      /// <summary>
      /// Uses the button's own text as the link state. Connect/连接 starts a connection, Break/断开
      /// disconnects, and any other text, such as the in-progress text, returns at once. Connecting
      /// locks the address, port and mode controls and enables buttons 8, 9, 31 and 41;
      /// disconnecting reverses that.
      /// </summary>
      private void button2_Click(object sender, EventArgs e)         /*点击“连接键”网络被打开*/
      {
          switch (button2.Text)
          {
              // Each case accepts both languages' texts, so the handler works whichever language
              // the button shows.
              case "连接":      /***要连接***/
              case "Connect":
                  if (ChineseEnglishFlag == "english")
                  {
                      // Only this path leaves the switch without returning. It continues below to
                      // build the socket and try the connection.
                      button2.Text = "connecting...";
                  }
                  else
                  {
                      button2.Text = "正在连...";
                  }
                  break;
              case "断开":        /***要断开***/
              case "Break":
                  if (tcpClient != null)
                  {
                      // Disconnect(true) allows the socket to be reused, though each connect
                      // attempt creates a new Socket anyway. When tcpClient is null, the controls
                      // are not reset.
                      tcpClient.Disconnect(true);
                      if (ChineseEnglishFlag == "english")
                      {
                          button2.Text = "Connect";
                      }
                      else
                      {
                          button2.Text = "连接";
                      }
                      button2.Font = new Font("宋体", 12, FontStyle.Regular);
                      button2.ForeColor = Color.Black;
                      textBox15.Enabled = true;
                      textBox16.Enabled = true;
                      textBox17.Enabled = true;
                      textBox18.Enabled = true;
                      textBox19.Enabled = true;
                      comboBox51.Enabled = true;
                      label63.Enabled = true;
                      label64.Enabled = true;
                      label65.Enabled = true;
                      button8.Enabled = false;
                      button9.Enabled = false;
                      button31.Enabled = false;
                      button41.Enabled = false;
                  }
                  return;
              default:
                  return;
          }
          button2.Font = new Font("宋体", 9, FontStyle.Regular);
          // Disabled during the attempt so a second click cannot start another connect. It is
          // re-enabled after both success and failure.
          button2.Enabled = false;
          // A new socket is created for each attempt and replaces the previous tcpClient
          // reference.
          tcpClient = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);  /* socket是微软公司开发的网络通讯程序对象的类文件*/
          // The four octet boxes are joined with dots. An empty box yields something like
          // "192..1.5"; it and a bad port fail into the catch below like a refused connect.
          string strip = textBox15.Text + "." + textBox16.Text + "." + textBox17.Text + "." + textBox18.Text;

          try
          {
              // IPEndPoint rejects ports outside 0 to 65535, e.g. 70000. Connect blocks the UI
              // thread until the host answers or the attempt times out.
              IPAddress ipaddress = IPAddress.Parse(strip);
              EndPoint endpoint = new IPEndPoint(ipaddress, int.Parse(textBox19.Text));
              tcpClient.Connect(endpoint);
              if (ChineseEnglishFlag == "english")
              {
                  // button5_Click looks for this Break/断开 text before starting network
                  // communication, so the strings here and there must stay identical.
                  button2.Text = "Break";
              }
              else
              {
                  button2.Text = "断开";
              }
              button2.Font = new Font("宋体", 10, FontStyle.Regular);
              button2.ForeColor = Color.Blue;
              textBox15.Enabled = false;
              textBox16.Enabled = false;
              textBox17.Enabled = false;
              textBox18.Enabled = false;
              textBox19.Enabled = false;
              comboBox51.Enabled = false;
              label63.Enabled = false;
              label64.Enabled = false;
              label65.Enabled = false;
              button8.Enabled = true;
              button9.Enabled = true;
              button31.Enabled = true;
              button41.Enabled = true;

          }
          catch
          {
              // The failed socket stays in tcpClient. The address, port and mode controls stay
              // enabled, since nothing was locked before the attempt.
              if (ChineseEnglishFlag == "english")
              {
                  MessageBox.Show("Network connection failed！", "Connectivity");
                  button2.Text = "Connect";
              }
              else
              {
                  MessageBox.Show("网络连接失败！", "通讯连接");
                   button2.Text = "连接";
              }
              button2.Font = new Font("宋体", 12, FontStyle.Regular);
              button2.ForeColor = Color.Black;
          }
          // Runs after both success and failure: it re-enables the button and clears the highlight
          // left by the MouseClick handlers.
          button2.Enabled = true;
          textBox15.BackColor = Color.White;
          textBox16.BackColor = Color.White;
          textBox17.BackColor = Color.White;
          textBox18.BackColor = Color.White;
          textBox19.BackColor = Color.White;
      } 
       #endregion

        #region comboBox框的鼠标离开不能启动快捷按键
      /// <summary>
      /// Same focus hand-off as comboBox9_MouseLeave; each combo box handler below is identical.
      /// </summary>
      private void comboBox6_MouseLeave(object sender, EventArgs e)
      {
          if (sender.GetType() == typeof(ComboBox) && ((ComboBox)sender).Parent != null)
          {
              ((ComboBox)sender).Parent.Focus();
          }
      }
      private void comboBox5_MouseLeave(object sender, EventArgs e)
      {
          if (sender.GetType() == typeof(ComboBox) && ((ComboBox)sender).Parent != null)
          {
              ((ComboBox)sender).Parent.Focus();
          }
      }
      private void comboBox4_MouseLeave(object sender, EventArgs e)
      {
          if (sender.GetType() == typeof(ComboBox) && ((ComboBox)sender).Parent != null)
          {
              ((ComboBox)sender).Parent.Focus();
          }
      }
      private void comboBox3_MouseLeave(object sender, EventArgs e)
      {
          if (sender.GetType() == typeof(ComboBox) && ((ComboBox)sender).Parent != null)
          {
              ((ComboBox)sender).Parent.Focus();
          }
      }
      private void comboBox51_MouseLeave(object sender, EventArgs e)
      {
          if (sender.GetType() == typeof(ComboBox) && ((ComboBox)sender).Parent != null)
          {
              ((ComboBox)sender).Parent.Focus();
          }
      }
      private void comboBox1_MouseLeave(object sender, EventArgs e)
      {
          if (sender.GetType() == typeof(ComboBox) && ((ComboBox)sender).Parent != null)
          {
              ((ComboBox)sender).Parent.Focus();
          }
      }
      private void comboBox53_MouseLeave(object sender, EventArgs e)
      {
          if (sender.GetType() == typeof(ComboBox) && ((ComboBox)sender).Parent != null)
          {
              ((ComboBox)sender).Parent.Focus();
          }
      }
      private void comboBox54_MouseLeave(object sender, EventArgs e)
      {
          if (sender.GetType() == typeof(ComboBox) && ((ComboBox)sender).Parent != null)
          {
              ((ComboBox)sender).Parent.Focus();
          }
      }
      private void comboBox52_MouseLeave(object sender, EventArgs e)
      {
          if (sender.GetType() == typeof(ComboBox) && ((ComboBox)sender).Parent != null)
          {
              ((ComboBox)sender).Parent.Focus();
          }
      }
      private void comboBox7_MouseLeave(object sender, EventArgs e)
      {
          if (sender.GetType() == typeof(ComboBox) && ((ComboBox)sender).Parent != null)
          {
              ((ComboBox)sender).Parent.Focus();
          }
      }
      private void comboBox32_MouseLeave(object sender, EventArgs e)
      {
          if (sender.GetType() == typeof(ComboBox) && ((ComboBox)sender).Parent != null)
          {
              ((ComboBox)sender).Parent.Focus();
          }
      }
       #endregion

        #region 串口通讯故障
        /// <summary>
        /// On a serial error, reads the bytes waiting in the receive buffer into a local array,
        /// which removes them from the buffer. BytesToRead is read once, so bytes arriving after
        /// that stay. SerialPort raises this event on a secondary thread, not the UI thread.
        /// </summary>
        private void serialPort1_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            int readcount = serialPort1.BytesToRead;
            byte[] bytes = new byte[readcount];
            serialPort1.Read(bytes, 0, readcount);
        }
       #endregion

        #region 设定第1列的显示方式
        /// <summary>
        /// Lays out the connection group box for the given mode. "com" hides the IP, port and
        /// connect controls and shows labels 52 to 54, comboBox52, comboBox53, textBox1 and
        /// button11; "net" does the reverse. Any other value only moves the status labels. The
        /// group box is 180 pixels high for serial and 160 for network.
        /// </summary>
        private void Column1DisplayFun(string type)
        {
            switch (type)
            {
                case "com":      //使用串口方式通讯
                    label61.Visible = false;
                    label62.Visible = false;
                    label63.Visible = false;
                    label64.Visible = false;
                    label65.Visible = false;
                    textBox15.Visible = false;
                    textBox16.Visible = false;
                    textBox17.Visible = false;
                    textBox18.Visible = false;
                    textBox19.Visible = false;
                    button2.Visible = false;

                    label52.Visible = (true);
                    label53.Visible = (true);
                    label54.Visible = (true);
                    comboBox52.Visible = (true);
                    comboBox53.Visible = (true);
                    textBox1.Visible = (true);
                    button11.Visible = (true);

                    // Rows step down 35 pixels from label51 at 30, so labels 52, 53 and 54 sit at
                    // 65, 100 and 135. Each combo box sits 3 pixels above its label so their text
                    // lines up.
                    label51.Left = (3);
                    label51.Top = (30);
                    label52.Left = (30);
                    label52.Top = (label51.Top + 35);
                    label53.Left = (20);
                    label53.Top = (label51.Top + 70);
                    label54.Left = (20);
                    label54.Top = (label51.Top + 105);
                    comboBox51.Left = (95);
                    comboBox51.Top = (label51.Top - 3);
                    comboBox52.Left = (comboBox51.Left);
                    comboBox52.Top = (label52.Top - 3);
                    // button11 is placed 5 pixels to the right of comboBox52, so its position
                    // follows that box's width.
                    button11.Left = comboBox52.Left + comboBox52.Width + 5;
                    button11.Top = (58);
                    comboBox53.Left = (comboBox51.Left);
                    comboBox53.Top = (label53.Top - 3);
                    textBox1.Left = (95);
                    textBox1.Top = (130);
                    groupBox1.Visible = true;
                    groupBox1.BringToFront();
                    groupBox1.Left = 10;
                    groupBox1.Top = (50);
                    groupBox1.Width = (265);
                    groupBox1.Height = (180);
                    // Both modes set the form to 840, the tab control to 730 and both grids to
                    // 560. This overrides the 550 or 430 that a tab switch may have given
                    // dataGridView1.
                    tabControl1.Height = (730);
                    this.Height = (840);
                    dataGridView1.Height = (560);
                    dataGridView2.Height = (560);
                    break;
                case "net":         //使用网络方式通讯
                    label52.Visible = false;
                    label53.Visible = false;
                    label54.Visible = false;
                    comboBox52.Visible = false;
                    comboBox53.Visible = false;
                    textBox1.Visible = false;
                    button11.Visible = false;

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

                    label61.Left = (2);
                    // The network rows are placed relative to comboBox51. Each octet box is 45
                    // pixels right of the previous one.
                    label61.Top = (comboBox51.Top + 45);
                    // Example: after the serial layout has set comboBox51.Top to 27, label61.Top
                    // is 72 and the octet boxes are at 69. The octet boxes sit at left 77, 122,
                    // 167 and 212, with dot labels 63 to 65 at 110, 155 and 200 between them.
                    label63.Left = (110);
                    label63.Top = (label61.Top - 3);
                    label64.Left = (label63.Left + 45);
                    label64.Top = (label61.Top - 3);
                    label65.Left = (label63.Left + 90);
                    label65.Top = (label61.Top - 3);
                    textBox15.Left = (77);
                    textBox15.Top = (label61.Top - 3);
                    textBox16.Left = (textBox15.Left + 45);
                    textBox16.Top = (label61.Top - 3);
                    textBox17.Left = (textBox15.Left + 90);
                    textBox17.Top = (label61.Top - 3);
                    textBox18.Left = (textBox15.Left + 135);
                    textBox18.Top = (label61.Top - 3);
                    // The port row sits 45 pixels below the address row. button2 shares the port
                    // box's top and lines up with textBox17, the third octet box.
                    label62.Left = (2);
                    label62.Top = (label61.Top + 45);
                    textBox19.Left = (95);
                    textBox19.Top = (label61.Top + 42);
                    button2.Left = (textBox17.Left);
                    button2.Top = (textBox19.Top);
                    groupBox1.Visible = true;
                    groupBox1.BringToFront();
                    groupBox1.Left = 10;
                    groupBox1.Top = (50);
                    groupBox1.Width = (265);
                    groupBox1.Height = (160);
                    tabControl1.Height = (730);
                    this.Height = (840);
                    dataGridView1.Height = (560);
                    dataGridView2.Height = (560);
                    break;
            }
            // The status labels are placed after the layout change so they follow the new
            // tabControl1 height.
            label25.Left = tabControl1.Left + 5;
            // label31 is placed at label25's right edge, so its position depends on label25's
            // width and therefore its current text.
            label31.Left = label25.Left + label25.Width;
            label25.Top = tabControl1.Top + tabControl1.Height+10;
            label31.Top = label25.Top;
            groupBox1.Refresh();

        }
        #endregion

        #region 通讯启动与停止
       /// <summary>
       /// Starts communication only when the link is ready. In serial mode Serial_One_Check_Fun
       /// must not return 1; in network mode button2 must show the connected text for the current
       /// language. It then marks Start as selected and resets ComState, TempScrip (201), the fail
       /// counter, ComWord, ComToken and PrioritySendFlag. Any other language flag does nothing.
       /// </summary>
       private void button5_Click(object sender, EventArgs e)
       {
           switch (ChineseEnglishFlag)
           {
               case "chinese":
                   if (NetComSelFlag == "com")
                   {
                       if (1 == Serial_One_Check_Fun())
                           return;
                   }
                   else
                   {
                       // The connect state is read from button2's text, so the language flag and
                       // the button text must agree for this check to pass.
                       if (button2.Text != "断开")
                       {
                           MessageBox.Show("请先连接网络", "网络连接");
                           return;
                       }

                       // PopFlag is set only in network mode; serial mode leaves it as it was.
                       PopFlag = "NOPOP";
                   }

                   /**以下为界面底部面板的公共设置**/
                   button5.Text = "√启动";
                   button5.ForeColor = Color.Red;
                   button5.Font = new Font("宋体", 24, FontStyle.Regular);
                   button6.Text = "  停止";
                   button6.ForeColor = Color.Black;
                   button6.Font = new Font("宋体", 20, FontStyle.Regular);
                   ComState = COM_NORMAL;
                   label31.Text = "正在连接...";
                   label31.ForeColor = Color.Blue;
                   TempScrip = 201;
                   SendRevFailCount = 0;
                   ComWord = "read_measure";
                   ComToken = "spare";
                   PrioritySendFlag = "NoNeed";
                   break;
               case "english":
                   if (NetComSelFlag == "com")
                   {
                       //串口检查
                       if (1 == Serial_One_Check_Fun())
                           return;
                   }
                   else
                   {
                       if (button2.Text != "Break")
                       {
                           MessageBox.Show("Please connect to the network first!", "Network Connections");
                           return;
                       }
                       PopFlag = "NOPOP";
                   }

                   /**以下为界面底部面板的公共设置**/
                   button5.Text = "√Start";
                   button5.ForeColor = Color.Red;
                   button5.Font = new Font("宋体", 24, FontStyle.Regular);
                   button6.Text = "  Stop";
                   button6.ForeColor = Color.Black;
                   button6.Font = new Font("宋体", 20, FontStyle.Regular);
                   ComState = COM_NORMAL;
                   label31.Text = "Connecting...";
                   label31.ForeColor = Color.Blue;
                   TempScrip = 201;
                   SendRevFailCount = 0;
                   ComWord = "read_measure";
                   ComToken = "spare";
                   PrioritySendFlag = "NoNeed";
                   break;

           }
       }

       /// <summary>
       /// Only swaps the Start/Stop look and resets the status caption, moving the 24-point font
       /// from Start to Stop. It changes none of the flags button5_Click sets, such as ComWord or
       /// ComState.
       /// </summary>
       private void button6_Click(object sender, EventArgs e)
       {
           switch (ChineseEnglishFlag)
           {
               case "chinese":
                   button6.Text = "√停止";
                   button6.ForeColor = Color.Red;
                   button6.Font = new Font("宋体", 24, FontStyle.Regular);
                   button5.Text = "  启动";
                   button5.ForeColor = Color.Black;
                   button5.Font = new Font("宋体", 20, FontStyle.Regular);
                   label25.Text = "状态:";
                  break;
               case "english":
                   button6.Text = "√Stop";
                   button6.ForeColor = Color.Red;
                   button6.Font = new Font("宋体", 24, FontStyle.Regular);
                   button5.Text = "  Start";
                   button5.ForeColor = Color.Black;
                   button5.Font = new Font("宋体", 20, FontStyle.Regular);
                   label25.Text = "State:";
                   break;
           }           
       }
       #endregion

        #region 修改地址的过程
       /// <summary>
       /// Reads the trimmed text as an unsigned 16-bit address from 0 to 65535. Empty, non-numeric,
       /// negative or too-large input, such as 70000, falls back to 1. add_buff receives the result
       /// after every edit.
       /// </summary>
       private void textBox1_TextChanged(object sender, EventArgs e)               //地址发生变化时
       {
           if (!(ushort.TryParse(textBox1.Text.Trim(), out address)))      //ushort是系统的无符号16位整数，相当于c语言的unsigned int
           {
               address = 1;      //地址默认为第1台计量表
           }
           add_buff = address;   //新地址对缓冲区的地址进行修改
       }
       #endregion


    }
}

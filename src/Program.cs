/*
 * Entry point: it enables visual styles and runs the main form on an STA thread until the form
 * closes.
 */
using System;
using System.Windows.Forms;

namespace cyvenia
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new 超声波明渠流量计数据采集());
        }
    }
}

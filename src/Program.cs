/*
 * Runs the main window in Windows Forms' required single-threaded apartment.
 */
using System;
using System.Windows.Forms;

namespace WIFI_SetTool
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new GP5890wifiTool());
        }
    }
}

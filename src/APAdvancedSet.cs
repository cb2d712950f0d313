/*
 * Keeps a list of AT command fragments in step with the advanced-settings controls. Each of the
 * eight entries in apAdvancedSet_cmdList is a string array, and the event handlers rewrite single
 * fragments as checkboxes, spinners, combo boxes and the IP box change. For the optional settings,
 * an empty first fragment marks the setting as off. The constructor builds the list before it
 * picks default combo items and ticks the LED box, because those assignments raise handlers that
 * index into the list. The reboot button passes control to the parent form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WIFI_SetTool
{
    public partial class APAdvancedSet : UserControl
    {
        public const uint WIFI_CONNECTING = 1;
        public const uint WIFI_ISCONNECT = 2;
        public const uint WIFI_CONNECTCMDING = 3;
        public const uint WIFI_CONNECTCMDFINISH = 4;
        public const uint WIFI_DISCONNECT = 0xFF;

        private String AT_WAMAC_cmd;
        private String AT_TCPTO_cmd;
        private String AT_MAXSK_cmd;
        /// <summary>
        /// Only the prefix element is used; tbAP_SOCKBIP_TextChanged copies it into entry 3 when an
        /// IP is present.
        /// </summary>
        private String[] AT_SOCKB_cmd;
        private String AT_TCPTOB_cmd;
        /// <summary>
        /// Only the prefix element is used; checkBoxUART_CheckedChanged copies it into entry 6 when
        /// UART setting is on.
        /// </summary>
        private String[] AT_UART_cmd;
        private String AT_UARTF_cmd;
        private String AT_RELD_cmd;

        /// <summary>
        /// Index layout: 0 WAMAC, 1 TCPTO, 2 MAXSK, 3 SOCKB fragments (prefix, protocol, port, IP,
        /// terminator), 4 TCPTOB, 5 WALKIND, 6 UART fragments (prefix, baud, data, stop, parity,
        /// flow, terminator), 7 UARTF.
        /// </summary>
        public List<String[]> apAdvancedSet_cmdList;

        private String message_enter_ascii;
        String lbAP_CSIP_TCPServer_IP;
        String lbAP_CSIP_UDPServer_IP;
        String lbAP_CSIP_TCPClient_IP;
        String lbAP_CSIP_UDPClient_IP;
        String checkBoxAP_OPEN_WALKIND;
        String checkBoxAP_CLOSE_WALKIND;
        String checkBoxAP_OPEN_UARTF;
        String checkBoxAP_CLOSE_UARTF;

        public APAdvancedSet()
        {
            components = null;

            AT_WAMAC_cmd = "AT+WAMAC\r";
            AT_TCPTO_cmd = "";
            AT_MAXSK_cmd = "";
            AT_SOCKB_cmd = new string[] {"AT+SOCKB=", "", "9100,", "", "\r" };
            AT_TCPTOB_cmd = "";
            AT_UART_cmd = new string[] {"AT+UART=", "", "", "", "", "", "\r" };
            AT_UARTF_cmd = "";
            AT_RELD_cmd = "";

            apAdvancedSet_cmdList = new List<String[]>();

            message_enter_ascii = "Please enter ASCII code characters";
            lbAP_CSIP_TCPServer_IP = "Set the TCP server's IP address";
            lbAP_CSIP_UDPServer_IP = "Set the UDP server's IP address";
            lbAP_CSIP_TCPClient_IP = "Set the TCP client's IP address";
            lbAP_CSIP_UDPClient_IP = "Note：the module will save the IP address and port of the latest \rUDP packet received.The data will be sent to the saved IP address\rand port.If the module hasn't saved any IP,address and port when \rpower up.The data will be sent to the IP address and port which is\rset by this command.";
            checkBoxAP_OPEN_WALKIND = "Open nLink connection status LED";
            checkBoxAP_CLOSE_WALKIND = "Close nLink connection status LED";
            checkBoxAP_OPEN_UARTF = "Open auto-frame funtion";
            checkBoxAP_CLOSE_UARTF = "Close auto-frame funtion";

            // InitializeComponent wires the handlers, but none of them runs here; the list is
            // filled below before any assignment that raises one.
            InitializeComponent();
            AutoScroll = true;

            apAdvancedSet_cmdList.Add(new string[] { "AT+WAMAC\r" });
            apAdvancedSet_cmdList.Add(new string[] { "" });
            apAdvancedSet_cmdList.Add(new string[] { "" });
            // The port fragment starts as 9100 while the spinner shows 9200, because the spinner's
            // handler is attached after its Value is set; this text stays until the port or the IP
            // text changes.
            apAdvancedSet_cmdList.Add(new string[] { "", "", "9100,", "", "\r" });
            apAdvancedSet_cmdList.Add(new string[] { "" });
            apAdvancedSet_cmdList.Add(new string[] { "" });
            apAdvancedSet_cmdList.Add(new string[] { "", "", "", "", "", "", "\r" });
            apAdvancedSet_cmdList.Add(new string[] { "" });
            int i;
            // Empties the prefix of entries 1 to 7, so only the WAMAC entry starts out active.
            for (i = 1; i < apAdvancedSet_cmdList.Count; i++)
                apAdvancedSet_cmdList[i][0] = "";

            // Each assignment moves the selection away from -1 and so raises its handler, which
            // writes the protocol, baud, data, stop, parity and flow fragments; the flow item at
            // index 1 must contain a colon.
            cbAP_SOCKBProtocol.SelectedIndex = 2;
            cbAP_UARTFlowctrl.SelectedIndex = 1;
            cbAP_UARTParity.SelectedIndex = 0;
            cbAP_UARTStopBits.SelectedIndex = 0;
            cbAP_UARTDataBits.SelectedIndex = 0;
            cbAP_UARTBaudrate.SelectedIndex = 12;
            // Raises the handler when the box was unchecked, which writes the LED-on command into
            // entry 5.
            checkBoxAP_WALKIND.Checked = true;
        }

        /// <summary>
        /// Both TCPTO handlers use the same logic, so entry 1 follows either control; with the box
        /// ticked and 300 in the spinner (range 0 to 600) it becomes "AT+TCPTO=300\r".
        /// </summary>
        private void checkBoxAP_TCPTimeOut_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxAP_TCPTimeOut.Checked)
                apAdvancedSet_cmdList[1][0] = "AT+TCPTO=" + numUpDownTimeOut.Value.ToString() + "\r";
            else
                apAdvancedSet_cmdList[1][0] = "";
        }

        private void numUpDownTimeOut_ValueChanged(object sender, EventArgs e)
        {
            if (checkBoxAP_TCPTimeOut.Checked)
                apAdvancedSet_cmdList[1][0] = "AT+TCPTO=" + numUpDownTimeOut.Value.ToString() + "\r";
            else
                apAdvancedSet_cmdList[1][0] = "";
        }

        /// <summary>
        /// The spinner allows 1 to 5, so a ticked box gives e.g. "AT+MAXSK=3\r".
        /// </summary>
        private void checkBoxAP_TCPConnectCount_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxAP_TCPConnectCount.Checked)
                apAdvancedSet_cmdList[2][0] = "AT+MAXSK=" + numUpDownAP_TCPConnectCount.Value.ToString() + "\r";
            else
                apAdvancedSet_cmdList[2][0] = "";
        }

        private void numUpDownAP_TCPConnectCount_ValueChanged(object sender, EventArgs e)
        {
            if (checkBoxAP_TCPConnectCount.Checked)
                apAdvancedSet_cmdList[2][0] = "AT+MAXSK=" + numUpDownAP_TCPConnectCount.Value.ToString() + "\r";
            else
                apAdvancedSet_cmdList[2][0] = "";
        }

        private void cbAP_SOCKBProtocol_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selection is -1 while the combo is being cleared or reset, and there is no text to
            // parse.
            if (cbAP_SOCKBProtocol.SelectedIndex < 0)
                return;

            if (cbAP_SOCKBProtocol.SelectedIndex == 0)
                lbAP_SOCKB.Text = lbAP_CSIP_TCPServer_IP;
            else if (cbAP_SOCKBProtocol.SelectedIndex == 1)
                lbAP_SOCKB.Text = lbAP_CSIP_UDPServer_IP;
            else if (cbAP_SOCKBProtocol.SelectedIndex == 2)
            {
                lbAP_SOCKB.Text = lbAP_CSIP_UDPClient_IP;
                
            }
            // Keeps the text before the first '(' as the protocol, plus a comma; text without '('
            // is used whole.
            String[] strValue = cbAP_SOCKBProtocol.Text.Split('(');
            apAdvancedSet_cmdList[3][1] = strValue[0] + ",";
        }

        private void tbAP_SOCKBIP_Enter(object sender, EventArgs e)
        {
            // Only an empty box is filled; the loop does not stop early, so the last IPv4 address
            // of the local host wins, and setting Text raises TextChanged, which turns the SOCKB
            // command on.
            if (tbAP_SOCKBIP.Text == "")
            {
                System.Net.IPHostEntry ipHostEntry = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName());
                System.Net.IPAddress ipAddress;
                System.Net.IPAddress[] addressList = ipHostEntry.AddressList;
                for (int i = 0; i < addressList.Length; ++i)
                {
                    ipAddress = addressList[i];
                    if (ipAddress.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                        tbAP_SOCKBIP.Text = ipAddress.ToString();
                }
            }
        }

        private void tbAP_SOCKBIP_TextChanged(object sender, EventArgs e)
        {
            if (tbAP_SOCKBIP.Text != "")
                apAdvancedSet_cmdList[3][0] = AT_SOCKB_cmd[0];
            else
                apAdvancedSet_cmdList[3][0] = "";
            apAdvancedSet_cmdList[3][3] = tbAP_SOCKBIP.Text;
            // Also refreshes the port here, replacing the constructor's "9100," with the spinner's
            // current value.
            apAdvancedSet_cmdList[3][2] = numUpDownAP_SOCKBPort.Value.ToString() + ",";
        }

        private void numUpDownAP_SOCKBPort_ValueChanged(object sender, EventArgs e)
        {
            apAdvancedSet_cmdList[3][2] = numUpDownAP_SOCKBPort.Value.ToString() + ",";
        }

        private void checkBoxAP_SOCKBTimeOut_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as TCPTO for entry 4, using the 0 to 600 spinner; the default gives
            // "AT+TCPTOB=300\r".
            if (checkBoxAP_SOCKBTimeOut.Checked)
                apAdvancedSet_cmdList[4][0] = "AT+TCPTOB=" + numUpDownAP_SOCKBTimeOut.Value.ToString() + "\r";
            else
                apAdvancedSet_cmdList[4][0] = "";
        }

        private void numUpDownAP_SOCKBTimeOut_ValueChanged(object sender, EventArgs e)
        {
            if (checkBoxAP_SOCKBTimeOut.Checked)
                apAdvancedSet_cmdList[4][0] = "AT+TCPTOB=" + numUpDownAP_SOCKBTimeOut.Value.ToString() + "\r";
            else
                apAdvancedSet_cmdList[4][0] = "";
        }

        private void checkBoxAP_WALKIND_CheckedChanged(object sender, EventArgs e)
        {
            // Entry 5 always holds a command after construction, either on or off, and the
            // checkbox caption is switched to match.
            if (checkBoxAP_WALKIND.Checked)
            {
                checkBoxAP_WALKIND.Text = checkBoxAP_OPEN_WALKIND;
                apAdvancedSet_cmdList[5][0] = "AT+WALKIND=on\r";
            }
            else
            {
                checkBoxAP_WALKIND.Text = checkBoxAP_CLOSE_WALKIND;
                apAdvancedSet_cmdList[5][0] = "AT+WALKIND=off\r";
            }
        }

        private void checkBoxUART_CheckedChanged(object sender, EventArgs e)
        {
            // Turning UART on rebuilds every fragment at once, because the combo handlers keep the
            // fragments current even while the setting is off.
            if (checkBoxUART.Checked)
            {
                cbAP_UARTBaudrate.Enabled = true;
                cbAP_UARTDataBits.Enabled = true;
                cbAP_UARTStopBits.Enabled = true;
                cbAP_UARTParity.Enabled = true;
                cbAP_UARTFlowctrl.Enabled = true;
                checkBoxAP_UARTF.Enabled = true;

                apAdvancedSet_cmdList[6][0] = AT_UART_cmd[0];
                apAdvancedSet_cmdList[6][1] = cbAP_UARTBaudrate.Text + ',';
                apAdvancedSet_cmdList[6][2] = cbAP_UARTDataBits.Text + ',';
                apAdvancedSet_cmdList[6][3] = cbAP_UARTStopBits.Text + ',';
                apAdvancedSet_cmdList[6][4] = cbAP_UARTParity.Text.ToUpper() + ',';
                // Keeps the flow text before its colon, e.g. "ab:cd" gives "ab"; text with no
                // colon makes IndexOf return -1 and Substring throw ArgumentOutOfRangeException.
                apAdvancedSet_cmdList[6][5] = cbAP_UARTFlowctrl.Text.Substring(0, cbAP_UARTFlowctrl.Text.IndexOf(':'));

                // UARTF is written only together with UART, following the auto-frame box.
                if (checkBoxAP_UARTF.Checked)
                    apAdvancedSet_cmdList[7][0] = "AT+UARTF=enable\r";
                else
                    apAdvancedSet_cmdList[7][0] = "AT+UARTF=disable\r";
            }
            else
            {
                cbAP_UARTBaudrate.Enabled = false;
                cbAP_UARTDataBits.Enabled = false;
                cbAP_UARTStopBits.Enabled = false;
                cbAP_UARTParity.Enabled = false;
                cbAP_UARTFlowctrl.Enabled = false;
                checkBoxAP_UARTF.Enabled = false;

                apAdvancedSet_cmdList[6][0] = "";
                // Clearing UARTF as well keeps it from being set without UART.
                apAdvancedSet_cmdList[7][0] = "";
            }
        }

        /// <summary>
        /// Updates the fragment even when UART is off; only the prefix in element 0 decides whether
        /// the command is active.
        /// </summary>
        private void cbAP_UARTBaudrate_SelectedIndexChanged(object sender, EventArgs e)
        {
            apAdvancedSet_cmdList[6][1] = cbAP_UARTBaudrate.Text + ',';
        }

        private void cbAP_UARTDataBits_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            apAdvancedSet_cmdList[6][2] = cbAP_UARTDataBits.Text + ',';
        }

        private void cbAP_UARTStopBits_SelectedIndexChanged(object sender, EventArgs e)
        {
            apAdvancedSet_cmdList[6][3] = cbAP_UARTStopBits.Text + ',';
        }

        private void cbAP_UARTParity_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Parity is upper-cased before it goes into the command.
            apAdvancedSet_cmdList[6][4] = cbAP_UARTParity.Text.ToUpper() + ',';
        }

        private void cbAP_UARTFlowctrl_SelectedIndexChanged(object sender, EventArgs e)
        {
            apAdvancedSet_cmdList[6][5] = cbAP_UARTFlowctrl.Text.Substring(0, cbAP_UARTFlowctrl.Text.IndexOf(':'));
        }

        private void checkBoxAP_UARTF_CheckedChanged(object sender, EventArgs e)
        {
            // The box is disabled while UART is unchecked through its handler, so in that state
            // the user cannot write entry 7 from here.
            if (checkBoxAP_UARTF.Checked)
            {
                checkBoxAP_UARTF.Text = checkBoxAP_OPEN_UARTF;
                apAdvancedSet_cmdList[7][0] = "AT+UARTF=enable\r";
            }
            else
            {
                checkBoxAP_UARTF.Text = checkBoxAP_CLOSE_UARTF;
                apAdvancedSet_cmdList[7][0] = "AT+UARTF=disable\r";
            }
        }

        private void tbAP_ReBoot_Click(object sender, EventArgs e)
        {
            // The control must sit directly on a GP5890wifiTool; another parent makes the cast
            // throw.
            GP5890wifiTool father = (GP5890wifiTool)Parent;
            father.RecoverWiFiSet();
        }
    }
}

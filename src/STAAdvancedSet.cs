/*
 * A Windows Forms user control that turns station-mode settings into AT command strings kept in
 * staAdvancedSet_cmdList. Each list slot is a string array whose pieces, read in order, spell out
 * one command. Its first piece stays empty while that command is off. The constructor builds eight
 * slots and empties those first pieces, so no command is active until the user edits a field.
 * After that, event handlers fill or clear pieces as controls change. The list is public and is
 * not read inside this control; the reboot button hands off to the parent form.
 */
namespace WIFI_SetTool {
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Management;
    using System.Net.Sockets;
    using System.Text;

    /// <summary>
    /// Slot layout by index: 0 MAC with code, 1 TCP timeout, 2 max sockets, 3 socket B with
    /// protocol, port and IP, 4 socket B timeout, 5 DNS, 6 UART with five parameters, 7 UART
    /// auto-frame. Single-element slots hold a complete command in piece 0.
    /// </summary>
    public class STAAdvancedSet : UserControl
    {
        //AT command string
        private string[] AT_WSMAC_cmd = new string[] { "AT+WSMAC=", "8888," , "" , "\r"};
        private string AT_TCPTO_cmd = "";
        private string AT_MAXSK_cmd = "";
        /// <summary>
        /// Only element 0 is read, as the prefix copied into slot 3 when an IP is entered; the
        /// other elements are not used by the handlers.
        /// </summary>
        private string[] AT_SOCKB_cmd = new string[] { "AT+SOCKB=", "" , "9200," , "" , "\r"};
        private string AT_TCPTOB_cmd = "";
        /// <summary>
        /// As with the SOCKB array, only the prefix at index 0 is read, by the DNS handler.
        /// </summary>
        private string[] AT_WSDNS_cmd = new string[] { "AT+WSDNS=", "", "\r" };
        /// <summary>
        /// Element 0 is copied into slot 6 when the UART checkbox is ticked.
        /// </summary>
        private string[] AT_UART_cmd = new string[] { "AT+UART=", "", "", "", "", "", "\r" };
        private string AT_UARTF_cmd = "";
        private string AT_RELD_cmd = "";
        /// <summary>
        /// Indexed by fixed position in every handler, so adding, removing or reordering slots in
        /// the constructor must be matched in each handler that writes to it.
        /// </summary>
        public List<string[]> staAdvancedSet_cmdList = new List<string[]>();
        public const uint WIFI_CONNECTING = 1;
        public const uint WIFI_ISCONNECT = 2;
        public const uint WIFI_CONNECTCMDING = 3;
        public const uint WIFI_CONNECTCMDFINISH = 4;
        public const uint WIFI_DISCONNECT = 0xff;

        string lbAP_CSIP_TCPServer_IP = "Set the TCP server's IP address";
        string lbAP_CSIP_UDPServer_IP = "Set the UDP server's IP address";
        /// <summary>
        /// The \r characters act as line breaks when this text is shown in the socket B note label
        /// for the third protocol choice.
        /// </summary>
        string lbAP_CSIP_UDPClient_IP = "Note：the module will save the IP address and port of the latest \rUDP packet received.The data will be sent to the saved IP address\rand port.If the module hasn't saved any IP,address and port when \rpower up.The data will be sent to the IP address and port which is\rset by this command.";
        private string checkBoxAP_OPEN_UARTF = "Open auto-frame funtion";
        private string checkBoxAP_CLOSE_UARTF = "Close auto-frame funtion";

        /// <summary>
        /// Shown when the MAC box holds any character outside 0-9, a-f and A-F.
        /// </summary>
        string plsEnterHex = "Please enter the correct Mac address(HEX)";
        #region DATA
        private IContainer components = null;
        private Label lbSTA_SOCKBPort;
        public TextBox tbSTA_SOCKBIP;
        private ComboBox cbSTA_SOCKBProtocol;
        private Label lbSTA_SOCKBIP;
        private Label lbSTA_SOCKBProtocol;
        public GroupBox gbSTA_WSMAC;
        public TextBox tbSTA_MacAddress;
        private Label lbSTA_MacAddress;
        private GroupBox gbSTA_TCPTOB;
        private NumericUpDown numUpDownAP_SOCKBTimeOut;
        private Label lbSTA_SOCKBTimeOutUnit;
        private GroupBox gbSTA_MAXSK;
        private Label lbSTA_TCPConnectCountUint;
        private NumericUpDown numUpDownAP_TCPConnectCount;
        private GroupBox gbSTA_SOCKB;
        private GroupBox gbSTA_TCPTO;
        private Label lbSTA_TCPTimeOut;
        private NumericUpDown numUpDownTimeOut;
        private GroupBox gbSTA_UART;
        private Label lbSTA_UARTBaudrate;
        private ComboBox cbSTA_UARTFlowctrl;
        private Label lbSTA_UARTFlowctrl;
        private ComboBox cbSTA_UARTParity;
        private Label lbSTA_UARTParity;
        private ComboBox cbSTA_UARTStopBits;
        private Label lbSTA_UARTStopBits;
        private ComboBox cbSTA_UARTDataBits;
        private Label lbSTA_UARTDataBits;
        private ComboBox cbSTA_UARTBaudrate;
        private CheckBox checkBoxSTA_UARTF;
        private Button tbSTA_ReBoot;
        private GroupBox gbSTA_RELD;
        private Label lbSTA_ReBoot;
        private Label lbSTA_WAMACNote;
        private Label lbSTA_TCPTONote;
        private Label lbSTA_MAXSKNote;
        private Label lbSTA_SOCKB;
        private Label lbSTA_UARTFNote;
        private CheckBox checkBoxUART;
        private CheckBox checkBoxSTA_SOCKBTimeOut;
        private CheckBox checkBoxSTA_TCPConnectCount;
        private CheckBox checkBoxSTA_TCPTimeOut;
        private NumericUpDown numUpDownSTA_SOCKBPort;
        private NumericUpDown numUpDownMacCode;
        private Label lbSTA_MacCode;
        private GroupBox gbSTA_WSDNS;
        private Label lbSTA_DNSNote;
        private TextBox tbSTA_DNS;
        private Label lbSTA_DNS;
        #endregion

        #region INIT
        /// <summary>
        /// InitializeComponent must run first because the list setup and the combo selections below
        /// both touch designer-created controls.
        /// </summary>
        public STAAdvancedSet() {
            InitializeComponent();
            this.AutoScroll = true;
            //initiate the AT command string list
            staAdvancedSet_cmdList.Add(new string[] { "AT+WSMAC=", "8888,", "", "\r" });
            // Slots 1, 2, 4 and 7 are one-element arrays; their handlers write the whole command,
            // e.g. "AT+TCPTO=300\r", into piece 0.
            staAdvancedSet_cmdList.Add(new string[] { "" });
            staAdvancedSet_cmdList.Add(new string[] { "" });
            // "9200," and slot 0's "8888," match the designer's starting values. ValueChanged is
            // wired only after Value is set in InitializeComponent, so those handlers never seed
            // these pieces.
            staAdvancedSet_cmdList.Add(new string[] { "AT+SOCKB=", "", "9200,", "", "\r" });
            staAdvancedSet_cmdList.Add(new string[] { "" });
            staAdvancedSet_cmdList.Add(new string[] { "AT+WSDNS=", "", "\r" });
            staAdvancedSet_cmdList.Add(new string[] { "AT+UART=", "", "", "", "", "", "\r" });
            staAdvancedSet_cmdList.Add(new string[] { "" });
            // Clears every prefix, which for multi-piece slots switches the command off while
            // keeping its default parameter pieces.
            for (int i = 0; i < staAdvancedSet_cmdList.Count; i++)
                staAdvancedSet_cmdList[i][0] = "";

            //initiate the combobox selecte
            cbSTA_SOCKBProtocol.SelectedIndex = 2;
            // Moving SelectedIndex away from -1 raises SelectedIndexChanged. So these assignments,
            // with the protocol one before them, also fill slot 3's protocol piece and slot 6's
            // UART pieces, while both prefixes stay empty.
            cbSTA_UARTFlowctrl.SelectedIndex = 1;
            cbSTA_UARTParity.SelectedIndex = 0;
            cbSTA_UARTStopBits.SelectedIndex = 0;
            cbSTA_UARTDataBits.SelectedIndex = 0;
            cbSTA_UARTBaudrate.SelectedIndex = 12;

        }
        #endregion
        #region Event
        /// <summary>
        /// Writes the code with a trailing comma into piece 1, e.g. 8888 becomes "8888,". It does
        /// not touch the prefix, so changing the code alone never turns the MAC command on.
        /// </summary>
        private void numUpDownMacCode_ValueChanged(object sender, EventArgs e)
        {
            staAdvancedSet_cmdList[0][1] = numUpDownMacCode.Value.ToString() + ",";
        }

        /// <summary>
        /// Only an empty box is filled: six random bytes, each as two upper-case hex digits, e.g.
        /// 10 gives "A" then "0A", for 12 characters in all. Setting Text raises TextChanged, which
        /// turns slot 0 on.
        /// </summary>
        private void tbSTA_MacAddress_Enter(object sender, EventArgs e)
        {
            if (tbSTA_MacAddress.Text == "")
            {
                System.Security.Cryptography.RNGCryptoServiceProvider Gen = new System.Security.Cryptography.RNGCryptoServiceProvider(); // 密码强记载器
                byte[] Bytes = new byte[6];
                Gen.GetBytes(Bytes);
                string sMac = "";
                for (int j = 0; j < 6; j++)
                    sMac += Bytes[j].ToString("X").PadLeft(2, '0'); // 将数字转换成16进字符串的格式
                tbSTA_MacAddress.Text = sMac;
            }
        }

        /// <summary>
        /// Checks characters by code: 48-57 digits, 97-102 a-f, 65-70 A-F. On the first bad
        /// character it clears the box. That re-enters this handler with empty text before the
        /// outer call also ends with str empty, so both turn slot 0 off. Length is not checked, and
        /// letter case is kept as typed.
        /// </summary>
        private void tbSTA_MacAddress_TextChanged(object sender, EventArgs e)
        {
            string str = tbSTA_MacAddress.Text;
            for (int i = 0; i < str.Length; i++)
            {
                int asc = str[i];
                if ((asc >= 48 && asc <= 57) || (asc>=97 && asc<=102) || (asc >= 65 && asc <= 70))
                {

                }
                else
                {
                    MessageBox.Show(plsEnterHex);
                    tbSTA_MacAddress.Text = "";
                    str = "";
                    break;
                }
            }
            if (str != "")
                staAdvancedSet_cmdList[0][0] = AT_WSMAC_cmd[0];
            else
                staAdvancedSet_cmdList[0][0] = "";
            staAdvancedSet_cmdList[0][2] = str;
        }

        /// <summary>
        /// This handler and the ValueChanged one below rebuild the same string, so toggling the box
        /// or changing the number both keep slot 1 current. Checked with 300 gives
        /// "AT+TCPTO=300\r".
        /// </summary>
        private void checkBoxSTA_TCPTimeOut_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxSTA_TCPTimeOut.Checked)
                staAdvancedSet_cmdList[1][0] = "AT+TCPTO=" + numUpDownTimeOut.Value.ToString() + "\r";
            else
                staAdvancedSet_cmdList[1][0] = "";
        }

        private void numUpDownTimeOut_ValueChanged(object sender, EventArgs e)
        {
            if (checkBoxSTA_TCPTimeOut.Checked)
                staAdvancedSet_cmdList[1][0] = "AT+TCPTO=" + numUpDownTimeOut.Value.ToString() + "\r";
            else
                staAdvancedSet_cmdList[1][0] = "";
        }

        /// <summary>
        /// Same pattern as the TCP timeout pair, for slot 2. The designer limits the count to 1–5.
        /// </summary>
        private void checkBoxSTA_TCPConnectCount_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxSTA_TCPConnectCount.Checked)
                staAdvancedSet_cmdList[2][0] = "AT+MAXSK=" + numUpDownAP_TCPConnectCount.Value.ToString() + "\r";
            else
                staAdvancedSet_cmdList[2][0] = "";
        }

        private void numUpDownAP_TCPConnectCount_ValueChanged(object sender, EventArgs e)
        {
            if (checkBoxSTA_TCPConnectCount.Checked)
                staAdvancedSet_cmdList[2][0] = "AT+MAXSK=" + numUpDownAP_TCPConnectCount.Value.ToString() + "\r";
            else
                staAdvancedSet_cmdList[2][0] = "";
        }

        /// <summary>
        /// An index of -1, which occurs while the list is cleared or before a selection, would give
        /// no label choice and no useful text, so it returns early. Piece 1 takes the text before
        /// the first '(' plus a comma, e.g. "ABC(x)" gives "ABC,". Text without '(' is used whole.
        /// </summary>
        private void cbSTA_SOCKBProtocol_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbSTA_SOCKBProtocol.SelectedIndex < 0) return;
            if (cbSTA_SOCKBProtocol.SelectedIndex == 0)//client
                lbSTA_SOCKB.Text = lbAP_CSIP_TCPServer_IP;
            else if (cbSTA_SOCKBProtocol.SelectedIndex == 1)
                lbSTA_SOCKB.Text = lbAP_CSIP_UDPServer_IP;
            else if (cbSTA_SOCKBProtocol.SelectedIndex == 2)//client
                lbSTA_SOCKB.Text = lbAP_CSIP_UDPClient_IP;
            string[] words = cbSTA_SOCKBProtocol.Text.Split('(');
            staAdvancedSet_cmdList[3][1] = words[0] + ",";
        }

        /// <summary>
        /// Filling the empty box raises TextChanged, so merely entering the field turns slot 3 on
        /// with this default address.
        /// </summary>
        private void tbSTA_SOCKBIP_Enter(object sender, EventArgs e)
        {
            if (tbSTA_SOCKBIP.Text == "")
            {
                tbSTA_SOCKBIP.Text = "192.168.123.200";
            }
        }

        /// <summary>
        /// Any non-empty text turns slot 3 on. It also refreshes the port piece, so slot 3 holds
        /// the current port even if the port never changed.
        /// </summary>
        private void tbSTA_SOCKBIP_TextChanged(object sender, EventArgs e)
        {
            if (tbSTA_SOCKBIP.Text != "")
                staAdvancedSet_cmdList[3][0] = AT_SOCKB_cmd[0];
            else
                staAdvancedSet_cmdList[3][0] = "";
            staAdvancedSet_cmdList[3][3] = tbSTA_SOCKBIP.Text;
            staAdvancedSet_cmdList[3][2] = numUpDownSTA_SOCKBPort.Value.ToString() + ",";
        }

        /// <summary>
        /// Updates only the port piece; whether slot 3 is sent still depends on the IP text.
        /// </summary>
        private void numUpDownSTA_SOCKBPort_ValueChanged(object sender, EventArgs e)
        {
            staAdvancedSet_cmdList[3][2] = numUpDownSTA_SOCKBPort.Value.ToString() + ",";
        }

        /// <summary>
        /// Same pattern as the TCP timeout pair, writing "AT+TCPTOB=" commands into slot 4.
        /// </summary>
        private void checkBoxSTA_SOCKBTimeOut_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxSTA_SOCKBTimeOut.Checked)
                staAdvancedSet_cmdList[4][0] = "AT+TCPTOB=" + numUpDownAP_SOCKBTimeOut.Value.ToString() + "\r";
            else
                staAdvancedSet_cmdList[4][0] = "";
        }

        private void numUpDownAP_SOCKBTimeOut_ValueChanged(object sender, EventArgs e)
        {
            if (checkBoxSTA_SOCKBTimeOut.Checked)
                staAdvancedSet_cmdList[4][0] = "AT+TCPTOB=" + numUpDownAP_SOCKBTimeOut.Value.ToString() + "\r";
            else
                staAdvancedSet_cmdList[4][0] = "";
        }

        /// <summary>
        /// The DNS text is copied unchecked into piece 1; an empty box turns slot 5 off.
        /// </summary>
        private void tbSTA_DNS_TextChanged(object sender, EventArgs e)
        {
            if (tbSTA_DNS.Text != "")
                staAdvancedSet_cmdList[5][0] = AT_WSDNS_cmd[0];
            else
                staAdvancedSet_cmdList[5][0] = "";
            staAdvancedSet_cmdList[5][1] = tbSTA_DNS.Text;
        }

        /// <summary>
        /// Ticking re-reads all five combo boxes because their handlers update pieces without
        /// setting the prefix. It also writes slot 7 from the auto-frame box. Unticking disables
        /// the controls and empties both prefixes, so neither UART nor auto-frame commands are
        /// active.
        /// </summary>
        private void checkBoxUART_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxUART.Checked)
            {
                cbSTA_UARTBaudrate.Enabled = true;
                cbSTA_UARTDataBits.Enabled = true;
                cbSTA_UARTStopBits.Enabled = true;
                cbSTA_UARTParity.Enabled = true;
                cbSTA_UARTFlowctrl.Enabled = true;
                checkBoxSTA_UARTF.Enabled = true;
                //刷新AT串口配置
                staAdvancedSet_cmdList[6][0] = AT_UART_cmd[0];
                staAdvancedSet_cmdList[6][1] = cbSTA_UARTBaudrate.Text + ',';
                staAdvancedSet_cmdList[6][2] = cbSTA_UARTDataBits.Text + ',';
                staAdvancedSet_cmdList[6][3] = cbSTA_UARTStopBits.Text + ',';
                staAdvancedSet_cmdList[6][4] = (cbSTA_UARTParity.Text).ToUpper() + ',';
                staAdvancedSet_cmdList[6][5] = cbSTA_UARTFlowctrl.Text.Substring(0, cbSTA_UARTFlowctrl.Text.IndexOf(':'));
                if (checkBoxSTA_UARTF.Checked)
                    staAdvancedSet_cmdList[7][0] = "AT+UARTF=enable" + '\r';
                else
                    staAdvancedSet_cmdList[7][0] = "AT+UARTF=disable" + '\r';
            }
            else
            {
                cbSTA_UARTBaudrate.Enabled = false;
                cbSTA_UARTDataBits.Enabled = false;
                cbSTA_UARTStopBits.Enabled = false;
                cbSTA_UARTParity.Enabled = false;
                cbSTA_UARTFlowctrl.Enabled = false;
                checkBoxSTA_UARTF.Enabled = false;
                //删除AT命令行
                staAdvancedSet_cmdList[6][0] = "";
                staAdvancedSet_cmdList[7][0] = "";
            }
        }

        /// <summary>
        /// This and the next four handlers keep slot 6 pieces current even while UART is off; only
        /// the prefix set by checkBoxUART decides if the command is active.
        /// </summary>
        private void cbSTA_UARTBaudrate_SelectedIndexChanged(object sender, EventArgs e)
        {
            staAdvancedSet_cmdList[6][1] = cbSTA_UARTBaudrate.Text + ',';
        }

        private void cbSTA_UARTDataBits_SelectedIndexChanged(object sender, EventArgs e)
        {
            staAdvancedSet_cmdList[6][2] = cbSTA_UARTDataBits.Text + ',';
        }

        private void cbSTA_UARTStopBits_SelectedIndexChanged(object sender, EventArgs e)
        {
            staAdvancedSet_cmdList[6][3] = cbSTA_UARTStopBits.Text + ',';
        }

        /// <summary>
        /// Parity text is upper-cased, e.g. "none" becomes "NONE,".
        /// </summary>
        private void cbSTA_UARTParity_SelectedIndexChanged(object sender, EventArgs e)
        {
            staAdvancedSet_cmdList[6][4] = (cbSTA_UARTParity.Text).ToUpper() + ',';
        }

        /// <summary>
        /// Keeps the text before the first ':' with no comma, since flow control is the last piece
        /// before "\r"; e.g. "1:abc" gives "1".
        /// </summary>
        private void cbSTA_UARTFlowctrl_SelectedIndexChanged(object sender, EventArgs e)
        {
            staAdvancedSet_cmdList[6][5] = cbSTA_UARTFlowctrl.Text.Substring(0, cbSTA_UARTFlowctrl.Text.IndexOf(':'));
        }

        /// <summary>
        /// Also swaps the checkbox caption between the open and close texts. Either state writes a
        /// command, so slot 7 is only emptied by unticking UART.
        /// </summary>
        private void checkBoxSTA_UARTF_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxSTA_UARTF.Checked)
            {
                checkBoxSTA_UARTF.Text = checkBoxAP_OPEN_UARTF;
                staAdvancedSet_cmdList[7][0] = "AT+UARTF=enable" + '\r';
            }
            else
            {
                checkBoxSTA_UARTF.Text = checkBoxAP_CLOSE_UARTF;
                staAdvancedSet_cmdList[7][0] = "AT+UARTF=disable" + '\r';
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the control is hosted in any other parent type.
        /// </summary>
        private void tbSTA_ReBoot_Click(object sender, EventArgs e)
        {
            GP5890wifiTool StaParent = (GP5890wifiTool)this.Parent;
            StaParent.RecoverWiFiSet();
        }
        #endregion
        #region Code
        /// <summary>
        /// Disposes the designer's component container before the base control's cleanup.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if( disposing && components != null ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

    #region Windows Form Designer generated code
        /// <summary>
        /// Designer-generated layout. Texts, positions and combo items come from the resource file,
        /// and every event subscription that keeps the command list up to date is made here.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(STAAdvancedSet));
            this.lbSTA_SOCKBPort = new System.Windows.Forms.Label();
            this.tbSTA_SOCKBIP = new System.Windows.Forms.TextBox();
            this.cbSTA_SOCKBProtocol = new System.Windows.Forms.ComboBox();
            this.lbSTA_SOCKBIP = new System.Windows.Forms.Label();
            this.lbSTA_SOCKBProtocol = new System.Windows.Forms.Label();
            this.gbSTA_WSMAC = new System.Windows.Forms.GroupBox();
            this.numUpDownMacCode = new System.Windows.Forms.NumericUpDown();
            this.lbSTA_MacCode = new System.Windows.Forms.Label();
            this.lbSTA_WAMACNote = new System.Windows.Forms.Label();
            this.tbSTA_MacAddress = new System.Windows.Forms.TextBox();
            this.lbSTA_MacAddress = new System.Windows.Forms.Label();
            this.gbSTA_TCPTOB = new System.Windows.Forms.GroupBox();
            this.lbSTA_SOCKBTimeOutUnit = new System.Windows.Forms.Label();
            this.numUpDownAP_SOCKBTimeOut = new System.Windows.Forms.NumericUpDown();
            this.checkBoxSTA_SOCKBTimeOut = new System.Windows.Forms.CheckBox();
            this.gbSTA_MAXSK = new System.Windows.Forms.GroupBox();
            this.lbSTA_MAXSKNote = new System.Windows.Forms.Label();
            this.lbSTA_TCPConnectCountUint = new System.Windows.Forms.Label();
            this.numUpDownAP_TCPConnectCount = new System.Windows.Forms.NumericUpDown();
            this.checkBoxSTA_TCPConnectCount = new System.Windows.Forms.CheckBox();
            this.gbSTA_SOCKB = new System.Windows.Forms.GroupBox();
            this.numUpDownSTA_SOCKBPort = new System.Windows.Forms.NumericUpDown();
            this.lbSTA_SOCKB = new System.Windows.Forms.Label();
            this.gbSTA_TCPTO = new System.Windows.Forms.GroupBox();
            this.lbSTA_TCPTimeOut = new System.Windows.Forms.Label();
            this.numUpDownTimeOut = new System.Windows.Forms.NumericUpDown();
            this.checkBoxSTA_TCPTimeOut = new System.Windows.Forms.CheckBox();
            this.lbSTA_TCPTONote = new System.Windows.Forms.Label();
            this.gbSTA_UART = new System.Windows.Forms.GroupBox();
            this.checkBoxUART = new System.Windows.Forms.CheckBox();
            this.lbSTA_UARTFNote = new System.Windows.Forms.Label();
            this.checkBoxSTA_UARTF = new System.Windows.Forms.CheckBox();
            this.cbSTA_UARTFlowctrl = new System.Windows.Forms.ComboBox();
            this.lbSTA_UARTFlowctrl = new System.Windows.Forms.Label();
            this.cbSTA_UARTParity = new System.Windows.Forms.ComboBox();
            this.lbSTA_UARTParity = new System.Windows.Forms.Label();
            this.cbSTA_UARTStopBits = new System.Windows.Forms.ComboBox();
            this.lbSTA_UARTStopBits = new System.Windows.Forms.Label();
            this.cbSTA_UARTDataBits = new System.Windows.Forms.ComboBox();
            this.lbSTA_UARTDataBits = new System.Windows.Forms.Label();
            this.cbSTA_UARTBaudrate = new System.Windows.Forms.ComboBox();
            this.lbSTA_UARTBaudrate = new System.Windows.Forms.Label();
            this.tbSTA_ReBoot = new System.Windows.Forms.Button();
            this.gbSTA_RELD = new System.Windows.Forms.GroupBox();
            this.lbSTA_ReBoot = new System.Windows.Forms.Label();
            this.gbSTA_WSDNS = new System.Windows.Forms.GroupBox();
            this.lbSTA_DNSNote = new System.Windows.Forms.Label();
            this.tbSTA_DNS = new System.Windows.Forms.TextBox();
            this.lbSTA_DNS = new System.Windows.Forms.Label();
            this.gbSTA_WSMAC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownMacCode)).BeginInit();
            this.gbSTA_TCPTOB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownAP_SOCKBTimeOut)).BeginInit();
            this.gbSTA_MAXSK.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownAP_TCPConnectCount)).BeginInit();
            this.gbSTA_SOCKB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownSTA_SOCKBPort)).BeginInit();
            this.gbSTA_TCPTO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownTimeOut)).BeginInit();
            this.gbSTA_UART.SuspendLayout();
            this.gbSTA_RELD.SuspendLayout();
            this.gbSTA_WSDNS.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbSTA_SOCKBPort
            // 
            resources.ApplyResources(this.lbSTA_SOCKBPort, "lbSTA_SOCKBPort");
            this.lbSTA_SOCKBPort.ForeColor = System.Drawing.Color.Black;
            this.lbSTA_SOCKBPort.Name = "lbSTA_SOCKBPort";
            // 
            // tbSTA_SOCKBIP
            // 
            resources.ApplyResources(this.tbSTA_SOCKBIP, "tbSTA_SOCKBIP");
            this.tbSTA_SOCKBIP.ForeColor = System.Drawing.Color.Black;
            this.tbSTA_SOCKBIP.Name = "tbSTA_SOCKBIP";
            this.tbSTA_SOCKBIP.TextChanged += new System.EventHandler(this.tbSTA_SOCKBIP_TextChanged);
            this.tbSTA_SOCKBIP.Enter += new System.EventHandler(this.tbSTA_SOCKBIP_Enter);
            // 
            // cbSTA_SOCKBProtocol
            // 
            resources.ApplyResources(this.cbSTA_SOCKBProtocol, "cbSTA_SOCKBProtocol");
            this.cbSTA_SOCKBProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSTA_SOCKBProtocol.ForeColor = System.Drawing.Color.Black;
            this.cbSTA_SOCKBProtocol.FormattingEnabled = true;
            this.cbSTA_SOCKBProtocol.Items.AddRange(new object[] {
            resources.GetString("cbSTA_SOCKBProtocol.Items"),
            resources.GetString("cbSTA_SOCKBProtocol.Items1"),
            resources.GetString("cbSTA_SOCKBProtocol.Items2")});
            this.cbSTA_SOCKBProtocol.Name = "cbSTA_SOCKBProtocol";
            this.cbSTA_SOCKBProtocol.SelectedIndexChanged += new System.EventHandler(this.cbSTA_SOCKBProtocol_SelectedIndexChanged);
            // 
            // lbSTA_SOCKBIP
            // 
            resources.ApplyResources(this.lbSTA_SOCKBIP, "lbSTA_SOCKBIP");
            this.lbSTA_SOCKBIP.ForeColor = System.Drawing.Color.Black;
            this.lbSTA_SOCKBIP.Name = "lbSTA_SOCKBIP";
            // 
            // lbSTA_SOCKBProtocol
            // 
            resources.ApplyResources(this.lbSTA_SOCKBProtocol, "lbSTA_SOCKBProtocol");
            this.lbSTA_SOCKBProtocol.ForeColor = System.Drawing.Color.Black;
            this.lbSTA_SOCKBProtocol.Name = "lbSTA_SOCKBProtocol";
            // 
            // gbSTA_WSMAC
            // 
            resources.ApplyResources(this.gbSTA_WSMAC, "gbSTA_WSMAC");
            this.gbSTA_WSMAC.Controls.Add(this.numUpDownMacCode);
            this.gbSTA_WSMAC.Controls.Add(this.lbSTA_MacCode);
            this.gbSTA_WSMAC.Controls.Add(this.lbSTA_WAMACNote);
            this.gbSTA_WSMAC.Controls.Add(this.tbSTA_MacAddress);
            this.gbSTA_WSMAC.Controls.Add(this.lbSTA_MacAddress);
            this.gbSTA_WSMAC.ForeColor = System.Drawing.Color.ForestGreen;
            this.gbSTA_WSMAC.Name = "gbSTA_WSMAC";
            this.gbSTA_WSMAC.TabStop = false;
            // 
            // numUpDownMacCode
            // 
            resources.ApplyResources(this.numUpDownMacCode, "numUpDownMacCode");
            this.numUpDownMacCode.ForeColor = System.Drawing.Color.Black;
            this.numUpDownMacCode.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
            this.numUpDownMacCode.Name = "numUpDownMacCode";
            this.numUpDownMacCode.Value = new decimal(new int[] {
            8888,
            0,
            0,
            0});
            this.numUpDownMacCode.ValueChanged += new System.EventHandler(this.numUpDownMacCode_ValueChanged);
            // 
            // lbSTA_MacCode
            // 
            resources.ApplyResources(this.lbSTA_MacCode, "lbSTA_MacCode");
            this.lbSTA_MacCode.ForeColor = System.Drawing.Color.Black;
            this.lbSTA_MacCode.Name = "lbSTA_MacCode";
            // 
            // lbSTA_WAMACNote
            // 
            resources.ApplyResources(this.lbSTA_WAMACNote, "lbSTA_WAMACNote");
            this.lbSTA_WAMACNote.ForeColor = System.Drawing.Color.DimGray;
            this.lbSTA_WAMACNote.Name = "lbSTA_WAMACNote";
            // 
            // tbSTA_MacAddress
            // 
            resources.ApplyResources(this.tbSTA_MacAddress, "tbSTA_MacAddress");
            this.tbSTA_MacAddress.ForeColor = System.Drawing.Color.Black;
            this.tbSTA_MacAddress.Name = "tbSTA_MacAddress";
            this.tbSTA_MacAddress.TextChanged += new System.EventHandler(this.tbSTA_MacAddress_TextChanged);
            this.tbSTA_MacAddress.Enter += new System.EventHandler(this.tbSTA_MacAddress_Enter);
            // 
            // lbSTA_MacAddress
            // 
            resources.ApplyResources(this.lbSTA_MacAddress, "lbSTA_MacAddress");
            this.lbSTA_MacAddress.ForeColor = System.Drawing.Color.Black;
            this.lbSTA_MacAddress.Name = "lbSTA_MacAddress";
            // 
            // gbSTA_TCPTOB
            // 
            resources.ApplyResources(this.gbSTA_TCPTOB, "gbSTA_TCPTOB");
            this.gbSTA_TCPTOB.Controls.Add(this.lbSTA_SOCKBTimeOutUnit);
            this.gbSTA_TCPTOB.Controls.Add(this.numUpDownAP_SOCKBTimeOut);
            this.gbSTA_TCPTOB.Controls.Add(this.checkBoxSTA_SOCKBTimeOut);
            this.gbSTA_TCPTOB.ForeColor = System.Drawing.Color.ForestGreen;
            this.gbSTA_TCPTOB.Name = "gbSTA_TCPTOB";
            this.gbSTA_TCPTOB.TabStop = false;
            // 
            // lbSTA_SOCKBTimeOutUnit
            // 
            resources.ApplyResources(this.lbSTA_SOCKBTimeOutUnit, "lbSTA_SOCKBTimeOutUnit");
            this.lbSTA_SOCKBTimeOutUnit.ForeColor = System.Drawing.Color.Black;
            this.lbSTA_SOCKBTimeOutUnit.Name = "lbSTA_SOCKBTimeOutUnit";
            // 
            // numUpDownAP_SOCKBTimeOut
            // 
            resources.ApplyResources(this.numUpDownAP_SOCKBTimeOut, "numUpDownAP_SOCKBTimeOut");
            this.numUpDownAP_SOCKBTimeOut.ForeColor = System.Drawing.Color.Black;
            this.numUpDownAP_SOCKBTimeOut.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.numUpDownAP_SOCKBTimeOut.Name = "numUpDownAP_SOCKBTimeOut";
            this.numUpDownAP_SOCKBTimeOut.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numUpDownAP_SOCKBTimeOut.ValueChanged += new System.EventHandler(this.numUpDownAP_SOCKBTimeOut_ValueChanged);
            // 
            // checkBoxSTA_SOCKBTimeOut
            // 
            resources.ApplyResources(this.checkBoxSTA_SOCKBTimeOut, "checkBoxSTA_SOCKBTimeOut");
            this.checkBoxSTA_SOCKBTimeOut.ForeColor = System.Drawing.Color.Black;
            this.checkBoxSTA_SOCKBTimeOut.Name = "checkBoxSTA_SOCKBTimeOut";
            this.checkBoxSTA_SOCKBTimeOut.UseVisualStyleBackColor = true;
            this.checkBoxSTA_SOCKBTimeOut.CheckedChanged += new System.EventHandler(this.checkBoxSTA_SOCKBTimeOut_CheckedChanged);
            // 
            // gbSTA_MAXSK
            // 
            resources.ApplyResources(this.gbSTA_MAXSK, "gbSTA_MAXSK");
            this.gbSTA_MAXSK.Controls.Add(this.lbSTA_MAXSKNote);
            this.gbSTA_MAXSK.Controls.Add(this.lbSTA_TCPConnectCountUint);
            this.gbSTA_MAXSK.Controls.Add(this.numUpDownAP_TCPConnectCount);
            this.gbSTA_MAXSK.Controls.Add(this.checkBoxSTA_TCPConnectCount);
            this.gbSTA_MAXSK.ForeColor = System.Drawing.Color.ForestGreen;
            this.gbSTA_MAXSK.Name = "gbSTA_MAXSK";
            this.gbSTA_MAXSK.TabStop = false;
            // 
            // lbSTA_MAXSKNote
            // 
            resources.ApplyResources(this.lbSTA_MAXSKNote, "lbSTA_MAXSKNote");
            this.lbSTA_MAXSKNote.ForeColor = System.Drawing.Color.DimGray;
            this.lbSTA_MAXSKNote.Name = "lbSTA_MAXSKNote";
            // 
            // lbSTA_TCPConnectCountUint
            // 
            resources.ApplyResources(this.lbSTA_TCPConnectCountUint, "lbSTA_TCPConnectCountUint");
            this.lbSTA_TCPConnectCountUint.ForeColor = System.Drawing.Color.Black;
            this.lbSTA_TCPConnectCountUint.Name = "lbSTA_TCPConnectCountUint";
            // 
            // numUpDownAP_TCPConnectCount
            // 
            resources.ApplyResources(this.numUpDownAP_TCPConnectCount, "numUpDownAP_TCPConnectCount");
            this.numUpDownAP_TCPConnectCount.ForeColor = System.Drawing.Color.Black;
            this.numUpDownAP_TCPConnectCount.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numUpDownAP_TCPConnectCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDownAP_TCPConnectCount.Name = "numUpDownAP_TCPConnectCount";
            this.numUpDownAP_TCPConnectCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDownAP_TCPConnectCount.ValueChanged += new System.EventHandler(this.numUpDownAP_TCPConnectCount_ValueChanged);
            // 
            // checkBoxSTA_TCPConnectCount
            // 
            resources.ApplyResources(this.checkBoxSTA_TCPConnectCount, "checkBoxSTA_TCPConnectCount");
            this.checkBoxSTA_TCPConnectCount.ForeColor = System.Drawing.Color.Black;
            this.checkBoxSTA_TCPConnectCount.Name = "checkBoxSTA_TCPConnectCount";
            this.checkBoxSTA_TCPConnectCount.UseVisualStyleBackColor = true;
            this.checkBoxSTA_TCPConnectCount.CheckedChanged += new System.EventHandler(this.checkBoxSTA_TCPConnectCount_CheckedChanged);
            // 
            // gbSTA_SOCKB
            // 
            resources.ApplyResources(this.gbSTA_SOCKB, "gbSTA_SOCKB");
            this.gbSTA_SOCKB.Controls.Add(this.numUpDownSTA_SOCKBPort);
            this.gbSTA_SOCKB.Controls.Add(this.lbSTA_SOCKB);
            this.gbSTA_SOCKB.Controls.Add(this.lbSTA_SOCKBPort);
            this.gbSTA_SOCKB.Controls.Add(this.tbSTA_SOCKBIP);
            this.gbSTA_SOCKB.Controls.Add(this.lbSTA_SOCKBProtocol);
            this.gbSTA_SOCKB.Controls.Add(this.cbSTA_SOCKBProtocol);
            this.gbSTA_SOCKB.Controls.Add(this.lbSTA_SOCKBIP);
            this.gbSTA_SOCKB.ForeColor = System.Drawing.Color.ForestGreen;
            this.gbSTA_SOCKB.Name = "gbSTA_SOCKB";
            this.gbSTA_SOCKB.TabStop = false;
            // 
            // numUpDownSTA_SOCKBPort
            // 
            resources.ApplyResources(this.numUpDownSTA_SOCKBPort, "numUpDownSTA_SOCKBPort");
            this.numUpDownSTA_SOCKBPort.ForeColor = System.Drawing.SystemColors.ControlText;
            this.numUpDownSTA_SOCKBPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numUpDownSTA_SOCKBPort.Name = "numUpDownSTA_SOCKBPort";
            this.numUpDownSTA_SOCKBPort.Value = new decimal(new int[] {
            9200,
            0,
            0,
            0});
            this.numUpDownSTA_SOCKBPort.ValueChanged += new System.EventHandler(this.numUpDownSTA_SOCKBPort_ValueChanged);
            // 
            // lbSTA_SOCKB
            // 
            resources.ApplyResources(this.lbSTA_SOCKB, "lbSTA_SOCKB");
            this.lbSTA_SOCKB.ForeColor = System.Drawing.Color.DimGray;
            this.lbSTA_SOCKB.Name = "lbSTA_SOCKB";
            // 
            // gbSTA_TCPTO
            // 
            resources.ApplyResources(this.gbSTA_TCPTO, "gbSTA_TCPTO");
            this.gbSTA_TCPTO.Controls.Add(this.lbSTA_TCPTimeOut);
            this.gbSTA_TCPTO.Controls.Add(this.numUpDownTimeOut);
            this.gbSTA_TCPTO.Controls.Add(this.checkBoxSTA_TCPTimeOut);
            this.gbSTA_TCPTO.Controls.Add(this.lbSTA_TCPTONote);
            this.gbSTA_TCPTO.ForeColor = System.Drawing.Color.ForestGreen;
            this.gbSTA_TCPTO.Name = "gbSTA_TCPTO";
            this.gbSTA_TCPTO.TabStop = false;
            // 
            // lbSTA_TCPTimeOut
            // 
            resources.ApplyResources(this.lbSTA_TCPTimeOut, "lbSTA_TCPTimeOut");
            this.lbSTA_TCPTimeOut.ForeColor = System.Drawing.Color.Black;
            this.lbSTA_TCPTimeOut.Name = "lbSTA_TCPTimeOut";
            // 
            // numUpDownTimeOut
            // 
            resources.ApplyResources(this.numUpDownTimeOut, "numUpDownTimeOut");
            this.numUpDownTimeOut.ForeColor = System.Drawing.Color.Black;
            this.numUpDownTimeOut.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.numUpDownTimeOut.Name = "numUpDownTimeOut";
            this.numUpDownTimeOut.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numUpDownTimeOut.ValueChanged += new System.EventHandler(this.numUpDownTimeOut_ValueChanged);
            // 
            // checkBoxSTA_TCPTimeOut
            // 
            resources.ApplyResources(this.checkBoxSTA_TCPTimeOut, "checkBoxSTA_TCPTimeOut");
            this.checkBoxSTA_TCPTimeOut.ForeColor = System.Drawing.Color.Black;
            this.checkBoxSTA_TCPTimeOut.Name = "checkBoxSTA_TCPTimeOut";
            this.checkBoxSTA_TCPTimeOut.UseVisualStyleBackColor = true;
            this.checkBoxSTA_TCPTimeOut.CheckedChanged += new System.EventHandler(this.checkBoxSTA_TCPTimeOut_CheckedChanged);
            // 
            // lbSTA_TCPTONote
            // 
            resources.ApplyResources(this.lbSTA_TCPTONote, "lbSTA_TCPTONote");
            this.lbSTA_TCPTONote.ForeColor = System.Drawing.Color.DimGray;
            this.lbSTA_TCPTONote.Name = "lbSTA_TCPTONote";
            // 
            // gbSTA_UART
            // 
            resources.ApplyResources(this.gbSTA_UART, "gbSTA_UART");
            this.gbSTA_UART.Controls.Add(this.checkBoxUART);
            this.gbSTA_UART.Controls.Add(this.lbSTA_UARTFNote);
            this.gbSTA_UART.Controls.Add(this.checkBoxSTA_UARTF);
            this.gbSTA_UART.Controls.Add(this.cbSTA_UARTFlowctrl);
            this.gbSTA_UART.Controls.Add(this.lbSTA_UARTFlowctrl);
            this.gbSTA_UART.Controls.Add(this.cbSTA_UARTParity);
            this.gbSTA_UART.Controls.Add(this.lbSTA_UARTParity);
            this.gbSTA_UART.Controls.Add(this.cbSTA_UARTStopBits);
            this.gbSTA_UART.Controls.Add(this.lbSTA_UARTStopBits);
            this.gbSTA_UART.Controls.Add(this.cbSTA_UARTDataBits);
            this.gbSTA_UART.Controls.Add(this.lbSTA_UARTDataBits);
            this.gbSTA_UART.Controls.Add(this.cbSTA_UARTBaudrate);
            this.gbSTA_UART.Controls.Add(this.lbSTA_UARTBaudrate);
            this.gbSTA_UART.ForeColor = System.Drawing.Color.ForestGreen;
            this.gbSTA_UART.Name = "gbSTA_UART";
            this.gbSTA_UART.TabStop = false;
            // 
            // checkBoxUART
            // 
            resources.ApplyResources(this.checkBoxUART, "checkBoxUART");
            this.checkBoxUART.ForeColor = System.Drawing.Color.Black;
            this.checkBoxUART.Name = "checkBoxUART";
            this.checkBoxUART.UseVisualStyleBackColor = true;
            this.checkBoxUART.CheckedChanged += new System.EventHandler(this.checkBoxUART_CheckedChanged);
            // 
            // lbSTA_UARTFNote
            // 
            resources.ApplyResources(this.lbSTA_UARTFNote, "lbSTA_UARTFNote");
            this.lbSTA_UARTFNote.ForeColor = System.Drawing.Color.DimGray;
            this.lbSTA_UARTFNote.Name = "lbSTA_UARTFNote";
            // 
            // checkBoxSTA_UARTF
            // 
            resources.ApplyResources(this.checkBoxSTA_UARTF, "checkBoxSTA_UARTF");
            this.checkBoxSTA_UARTF.ForeColor = System.Drawing.Color.Black;
            this.checkBoxSTA_UARTF.Name = "checkBoxSTA_UARTF";
            this.checkBoxSTA_UARTF.UseVisualStyleBackColor = true;
            this.checkBoxSTA_UARTF.CheckedChanged += new System.EventHandler(this.checkBoxSTA_UARTF_CheckedChanged);
            // 
            // cbSTA_UARTFlowctrl
            // 
            resources.ApplyResources(this.cbSTA_UARTFlowctrl, "cbSTA_UARTFlowctrl");
            this.cbSTA_UARTFlowctrl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSTA_UARTFlowctrl.ForeColor = System.Drawing.Color.Black;
            this.cbSTA_UARTFlowctrl.FormattingEnabled = true;
            this.cbSTA_UARTFlowctrl.Items.AddRange(new object[] {
            resources.GetString("cbSTA_UARTFlowctrl.Items"),
            resources.GetString("cbSTA_UARTFlowctrl.Items1")});
            this.cbSTA_UARTFlowctrl.Name = "cbSTA_UARTFlowctrl";
            this.cbSTA_UARTFlowctrl.SelectedIndexChanged += new System.EventHandler(this.cbSTA_UARTFlowctrl_SelectedIndexChanged);
            // 
            // lbSTA_UARTFlowctrl
            // 
            resources.ApplyResources(this.lbSTA_UARTFlowctrl, "lbSTA_UARTFlowctrl");
            this.lbSTA_UARTFlowctrl.ForeColor = System.Drawing.Color.Black;
            this.lbSTA_UARTFlowctrl.Name = "lbSTA_UARTFlowctrl";
            // 
            // cbSTA_UARTParity
            // 
            resources.ApplyResources(this.cbSTA_UARTParity, "cbSTA_UARTParity");
            this.cbSTA_UARTParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSTA_UARTParity.ForeColor = System.Drawing.Color.Black;
            this.cbSTA_UARTParity.FormattingEnabled = true;
            this.cbSTA_UARTParity.Items.AddRange(new object[] {
            resources.GetString("cbSTA_UARTParity.Items"),
            resources.GetString("cbSTA_UARTParity.Items1"),
            resources.GetString("cbSTA_UARTParity.Items2")});
            this.cbSTA_UARTParity.Name = "cbSTA_UARTParity";
            this.cbSTA_UARTParity.SelectedIndexChanged += new System.EventHandler(this.cbSTA_UARTParity_SelectedIndexChanged);
            // 
            // lbSTA_UARTParity
            // 
            resources.ApplyResources(this.lbSTA_UARTParity, "lbSTA_UARTParity");
            this.lbSTA_UARTParity.ForeColor = System.Drawing.Color.Black;
            this.lbSTA_UARTParity.Name = "lbSTA_UARTParity";
            // 
            // cbSTA_UARTStopBits
            // 
            resources.ApplyResources(this.cbSTA_UARTStopBits, "cbSTA_UARTStopBits");
            this.cbSTA_UARTStopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSTA_UARTStopBits.ForeColor = System.Drawing.Color.Black;
            this.cbSTA_UARTStopBits.FormattingEnabled = true;
            this.cbSTA_UARTStopBits.Items.AddRange(new object[] {
            resources.GetString("cbSTA_UARTStopBits.Items"),
            resources.GetString("cbSTA_UARTStopBits.Items1")});
            this.cbSTA_UARTStopBits.Name = "cbSTA_UARTStopBits";
            this.cbSTA_UARTStopBits.SelectedIndexChanged += new System.EventHandler(this.cbSTA_UARTStopBits_SelectedIndexChanged);
            // 
            // lbSTA_UARTStopBits
            // 
            resources.ApplyResources(this.lbSTA_UARTStopBits, "lbSTA_UARTStopBits");
            this.lbSTA_UARTStopBits.ForeColor = System.Drawing.Color.Black;
            this.lbSTA_UARTStopBits.Name = "lbSTA_UARTStopBits";
            // 
            // cbSTA_UARTDataBits
            // 
            resources.ApplyResources(this.cbSTA_UARTDataBits, "cbSTA_UARTDataBits");
            this.cbSTA_UARTDataBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSTA_UARTDataBits.ForeColor = System.Drawing.Color.Black;
            this.cbSTA_UARTDataBits.FormattingEnabled = true;
            this.cbSTA_UARTDataBits.Items.AddRange(new object[] {
            resources.GetString("cbSTA_UARTDataBits.Items")});
            this.cbSTA_UARTDataBits.Name = "cbSTA_UARTDataBits";
            this.cbSTA_UARTDataBits.SelectedIndexChanged += new System.EventHandler(this.cbSTA_UARTDataBits_SelectedIndexChanged);
            // 
            // lbSTA_UARTDataBits
            // 
            resources.ApplyResources(this.lbSTA_UARTDataBits, "lbSTA_UARTDataBits");
            this.lbSTA_UARTDataBits.ForeColor = System.Drawing.Color.Black;
            this.lbSTA_UARTDataBits.Name = "lbSTA_UARTDataBits";
            // 
            // cbSTA_UARTBaudrate
            // 
            resources.ApplyResources(this.cbSTA_UARTBaudrate, "cbSTA_UARTBaudrate");
            this.cbSTA_UARTBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSTA_UARTBaudrate.ForeColor = System.Drawing.Color.Black;
            this.cbSTA_UARTBaudrate.FormattingEnabled = true;
            this.cbSTA_UARTBaudrate.Items.AddRange(new object[] {
            resources.GetString("cbSTA_UARTBaudrate.Items"),
            resources.GetString("cbSTA_UARTBaudrate.Items1"),
            resources.GetString("cbSTA_UARTBaudrate.Items2"),
            resources.GetString("cbSTA_UARTBaudrate.Items3"),
            resources.GetString("cbSTA_UARTBaudrate.Items4"),
            resources.GetString("cbSTA_UARTBaudrate.Items5"),
            resources.GetString("cbSTA_UARTBaudrate.Items6"),
            resources.GetString("cbSTA_UARTBaudrate.Items7"),
            resources.GetString("cbSTA_UARTBaudrate.Items8"),
            resources.GetString("cbSTA_UARTBaudrate.Items9"),
            resources.GetString("cbSTA_UARTBaudrate.Items10"),
            resources.GetString("cbSTA_UARTBaudrate.Items11"),
            resources.GetString("cbSTA_UARTBaudrate.Items12"),
            resources.GetString("cbSTA_UARTBaudrate.Items13"),
            resources.GetString("cbSTA_UARTBaudrate.Items14")});
            this.cbSTA_UARTBaudrate.Name = "cbSTA_UARTBaudrate";
            this.cbSTA_UARTBaudrate.SelectedIndexChanged += new System.EventHandler(this.cbSTA_UARTBaudrate_SelectedIndexChanged);
            // 
            // lbSTA_UARTBaudrate
            // 
            resources.ApplyResources(this.lbSTA_UARTBaudrate, "lbSTA_UARTBaudrate");
            this.lbSTA_UARTBaudrate.ForeColor = System.Drawing.Color.Black;
            this.lbSTA_UARTBaudrate.Name = "lbSTA_UARTBaudrate";
            // 
            // tbSTA_ReBoot
            // 
            resources.ApplyResources(this.tbSTA_ReBoot, "tbSTA_ReBoot");
            this.tbSTA_ReBoot.ForeColor = System.Drawing.Color.Black;
            this.tbSTA_ReBoot.Name = "tbSTA_ReBoot";
            this.tbSTA_ReBoot.UseVisualStyleBackColor = true;
            this.tbSTA_ReBoot.Click += new System.EventHandler(this.tbSTA_ReBoot_Click);
            // 
            // gbSTA_RELD
            // 
            resources.ApplyResources(this.gbSTA_RELD, "gbSTA_RELD");
            this.gbSTA_RELD.Controls.Add(this.lbSTA_ReBoot);
            this.gbSTA_RELD.Controls.Add(this.tbSTA_ReBoot);
            this.gbSTA_RELD.ForeColor = System.Drawing.Color.ForestGreen;
            this.gbSTA_RELD.Name = "gbSTA_RELD";
            this.gbSTA_RELD.TabStop = false;
            // 
            // lbSTA_ReBoot
            // 
            resources.ApplyResources(this.lbSTA_ReBoot, "lbSTA_ReBoot");
            this.lbSTA_ReBoot.ForeColor = System.Drawing.Color.DimGray;
            this.lbSTA_ReBoot.Name = "lbSTA_ReBoot";
            // 
            // gbSTA_WSDNS
            // 
            resources.ApplyResources(this.gbSTA_WSDNS, "gbSTA_WSDNS");
            this.gbSTA_WSDNS.Controls.Add(this.lbSTA_DNSNote);
            this.gbSTA_WSDNS.Controls.Add(this.tbSTA_DNS);
            this.gbSTA_WSDNS.Controls.Add(this.lbSTA_DNS);
            this.gbSTA_WSDNS.ForeColor = System.Drawing.Color.ForestGreen;
            this.gbSTA_WSDNS.Name = "gbSTA_WSDNS";
            this.gbSTA_WSDNS.TabStop = false;
            // 
            // lbSTA_DNSNote
            // 
            resources.ApplyResources(this.lbSTA_DNSNote, "lbSTA_DNSNote");
            this.lbSTA_DNSNote.ForeColor = System.Drawing.Color.DimGray;
            this.lbSTA_DNSNote.Name = "lbSTA_DNSNote";
            // 
            // tbSTA_DNS
            // 
            resources.ApplyResources(this.tbSTA_DNS, "tbSTA_DNS");
            this.tbSTA_DNS.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbSTA_DNS.Name = "tbSTA_DNS";
            this.tbSTA_DNS.TextChanged += new System.EventHandler(this.tbSTA_DNS_TextChanged);
            // 
            // lbSTA_DNS
            // 
            resources.ApplyResources(this.lbSTA_DNS, "lbSTA_DNS");
            this.lbSTA_DNS.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbSTA_DNS.Name = "lbSTA_DNS";
            // 
            // STAAdvancedSet
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.gbSTA_WSDNS);
            this.Controls.Add(this.gbSTA_RELD);
            this.Controls.Add(this.gbSTA_UART);
            this.Controls.Add(this.gbSTA_TCPTO);
            this.Controls.Add(this.gbSTA_SOCKB);
            this.Controls.Add(this.gbSTA_MAXSK);
            this.Controls.Add(this.gbSTA_TCPTOB);
            this.Controls.Add(this.gbSTA_WSMAC);
            this.Name = "STAAdvancedSet";
            this.gbSTA_WSMAC.ResumeLayout(false);
            this.gbSTA_WSMAC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownMacCode)).EndInit();
            this.gbSTA_TCPTOB.ResumeLayout(false);
            this.gbSTA_TCPTOB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownAP_SOCKBTimeOut)).EndInit();
            this.gbSTA_MAXSK.ResumeLayout(false);
            this.gbSTA_MAXSK.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownAP_TCPConnectCount)).EndInit();
            this.gbSTA_SOCKB.ResumeLayout(false);
            this.gbSTA_SOCKB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownSTA_SOCKBPort)).EndInit();
            this.gbSTA_TCPTO.ResumeLayout(false);
            this.gbSTA_TCPTO.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownTimeOut)).EndInit();
            this.gbSTA_UART.ResumeLayout(false);
            this.gbSTA_UART.PerformLayout();
            this.gbSTA_RELD.ResumeLayout(false);
            this.gbSTA_RELD.PerformLayout();
            this.gbSTA_WSDNS.ResumeLayout(false);
            this.gbSTA_WSDNS.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}

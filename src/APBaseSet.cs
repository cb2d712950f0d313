/*
 * Builds a settings panel for a Wi-Fi module and keeps, in apBaseSet_cmdList, one AT command per
 * settings group, split into slots that the event handlers of the controls fill as the user edits.
 * The constructor first builds the controls, then fills the list and blanks each command's first
 * slot. Only after that does it select combo defaults, whose handlers write the initial parameter
 * slots. Each handler writes just its own slots, so a command's text is the join of values set by
 * several controls at different times; the first slot holds the command prefix or an empty string.
 * Label texts in the server/client group change with the protocol and role choices.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WIFI_SetTool {
    public class APBaseSet : System.Windows.Forms.UserControl {
        private string AT_WMODE_cmd;
        /// <summary>
        /// Only element 0, the prefix, is read; handlers copy it into the list when its group has
        /// input.
        /// </summary>
        private string[] AT_WAP_cmd;
        private string[] AT_WAKEY_cmd;
        private string[] AT_LANN_cmd;
        private string AT_WADHCP_cmd;
        private string[] AT_NETP_cmd;
        /// <summary>
        /// Six commands by index: entries 0 (work mode) and 4 (DHCP) are single strings holding a
        /// whole command. Entries 1 (WAP), 2 (WAKEY), 3 (LANN) and 5 (NETP) hold a prefix,
        /// parameters with their separating commas, and a closing carriage return. Handlers index
        /// it directly, so it must hold all six entries before any of them runs.
        /// </summary>
        public List<string[]> apBaseSet_cmdList;
        public string message_enter_ascii;
        /// <summary>
        /// Texts that the protocol and role handlers swap into lbAP_CSIP and lbAP_NETP.
        /// </summary>
        private string lbAP_CSIP_Server_IP;
        private string lbAP_CSIP_TCPServer_IP;
        private string lbAP_CSIP_UDPServer_IP;
        private string lbAP_CSIP_Client_IP;
        private string lbAP_CSIP_TCPClient_IP;
        private string lbAP_CSIP_UDPClient_IP;

        public APBaseSet() {
            this.AT_WMODE_cmd = "";
            this.AT_WAP_cmd = new string[]{
                "AT+WAP=",
                "",
                "",
                "",
                "\r"
            };
            this.AT_WAKEY_cmd = new string[]{
                "AT+WAKEY=",
                "",
                "",
                "",
                "\r"
            };
            this.AT_LANN_cmd = new string[]{
                "AT+LANN=",
                "",
                "",
                "\r"
            };
            this.AT_WADHCP_cmd = "";
            this.AT_NETP_cmd = new string[]{
                "AT+NETP=",
                "",
                "",
                "9100,",
                "",
                "\r"
            };
            this.apBaseSet_cmdList = new List<string[]>();
            this.message_enter_ascii = "Please enter ASCII code characters";
            this.lbAP_CSIP_Server_IP = "Server IP:";
            this.lbAP_CSIP_TCPServer_IP = "Set the TCP server's IP address";
            this.lbAP_CSIP_UDPServer_IP = "Set the UDP server's IP address";
            this.lbAP_CSIP_Client_IP = "Client IP:";
            this.lbAP_CSIP_TCPClient_IP = "Set the TCP client's IP address";
            // The \r characters break this note into lines on the label.
            this.lbAP_CSIP_UDPClient_IP = "Note：the module will save the IP address and port of the latest \rUDP packet received.The data will be sent to the saved IP address\rand port.If the module hasn't saved any IP,address and port when \rpower up.The data will be sent to the IP address and port which is\rset by this command.";
            this.components = null;
            this.InitializeComponent();
            this.AutoScroll = true;
            this.apBaseSet_cmdList.Add(new string[]{
                ""
            });
            this.apBaseSet_cmdList.Add(new string[]{
                "AT+WAP=",
                "",
                "",
                "",
                "\r"
            });
            this.apBaseSet_cmdList.Add(new string[]{
                "AT+WAKEY=",
                "",
                "",
                "",
                "\r"
            });
            this.apBaseSet_cmdList.Add(new string[]{
                "AT+LANN=",
                "",
                "",
                "\r"
            });
            this.apBaseSet_cmdList.Add(new string[]{
                ""
            });
            this.apBaseSet_cmdList.Add(new string[]{
                "AT+NETP=",
                "",
                "",
                "9100,",
                "",
                "\r"
            });
            // Blanks slot 0 of every command, so a command gets its prefix only when a handler
            // puts it back; for entries 0 and 4 that slot is the whole command.
            for(int i = 0; i < this.apBaseSet_cmdList.Count; i++)
                this.apBaseSet_cmdList[i][0] = "";
            // These assignments fire the handlers, which need the list filled above. Protocol is
            // set before role, so its handler sees cbAP_CS at -1 and shows client labels; role 0
            // then takes the client branch and sets the NETP prefix with a default IP. Auth index
            // 1 loads only AES into cbAP_Encry.
            this.cbAP_Protocol.SelectedIndex = 0;
            this.cbAP_CS.SelectedIndex = 0;
            this.cbAP_WiFiChannel.SelectedIndex = 1;
            this.cbAP_WiFiMode.SelectedIndex = 2;
            this.cbAP_Auth.SelectedIndex = 1;
        }

        /// <summary>
        /// The four work-mode radios each write a whole command into entry 0 when checked, and None
        /// leaves it empty; the handler of the radio being unchecked does nothing.
        /// </summary>
        private void rbAP_WorkModeNone_CheckedChanged(object sender, EventArgs e) {
            if(this.rbAP_WorkModeNone.Checked)
                this.apBaseSet_cmdList[0][0] = "";
        }

        private void rbAP_WorkModeAP_CheckedChanged(object sender, EventArgs e) {
            if(this.rbAP_WorkModeAP.Checked)
                this.apBaseSet_cmdList[0][0] = "AT+WMODE=AP\r";
        }

        private void rbAP_WorkModeSTA_CheckedChanged(object sender, EventArgs e) {
            if(this.rbAP_WorkModeSTA.Checked)
                this.apBaseSet_cmdList[0][0] = "AT+WMODE=STA\r";
        }

        private void rbAP_WorkModeAPSTA_CheckedChanged(object sender, EventArgs e) {
            if(this.rbAP_WorkModeAPSTA.Checked)
                this.apBaseSet_cmdList[0][0] = "AT+WMODE=APSTA\r";
        }

        /// <summary>
        /// Strips the annotation tags from the item text and adds the comma that separates it from
        /// the SSID slot, so a text "X(default)" becomes "X,". The guard skips the -1 index a
        /// cleared selection gives.
        /// </summary>
        private void cbAP_WiFiMode_SelectedIndexChanged(object sender, EventArgs e) {
            if(this.cbAP_WiFiMode.SelectedIndex < 0)
                return;
            this.apBaseSet_cmdList[1][1] = this.cbAP_WiFiMode.Text.Replace("(默认)", "").Replace("(default)", "") + ",";
        }

        private void cbAP_WiFiChannel_SelectedIndexChanged(object sender, EventArgs e) {
            if(this.cbAP_WiFiChannel.SelectedIndex < 0)
                return;
            // Channel is the last parameter before \r, so no comma is added; both tag forms are
            // removed.
            this.apBaseSet_cmdList[1][3] = this.cbAP_WiFiChannel.Text.Replace("(默认)", "").Replace("(自动)", "").Replace("(default)", "");
        }

        /// <summary>
        /// Entering an empty box fills a default SSID, which fires TextChanged and so sets the WAP
        /// prefix.
        /// </summary>
        private void tbAP_SSID_Enter(object sender, EventArgs e) {
            if(this.tbAP_SSID.Text == "")
                this.tbAP_SSID.Text = "Galrobex_WiFi";
        }

        private void tbAP_SSID_TextChanged(object sender, EventArgs e) {
            // A comma is appended so the SSID slot carries its separator before the channel slot.
            // The AT+WAP prefix is set only while the box holds an SSID.
            string text = this.tbAP_SSID.Text + ",";
            // A char above 0x7F shows the warning and clears the box. Clearing re-enters this
            // handler with empty text before this call goes on, and this call then writes an empty
            // SSID slot.
            for(int i = 0; i < text.Length; i++) {
                if(text[i] > '\u007f') {
                    MessageBox.Show(this.message_enter_ascii);
                    this.tbAP_SSID.Text = "";
                    text = "";
                    break;
                }
            }
            if(this.tbAP_SSID.Text == "")
                this.apBaseSet_cmdList[1][0] = "";
            else
                this.apBaseSet_cmdList[1][0] = this.AT_WAP_cmd[0];
            this.apBaseSet_cmdList[1][2] = text;
        }

        /// <summary>
        /// Index 0 limits encryption to NONE and index 1 to AES, then item 0 is selected so the
        /// encryption box has a current choice. Slot 1 gets the auth text with its tag removed,
        /// upper-cased, plus a comma.
        /// </summary>
        private void cbAP_Auth_SelectedIndexChanged(object sender, EventArgs e) {
            if(this.cbAP_Auth.SelectedIndex < 0)
                return;
            if(this.cbAP_Auth.SelectedIndex == 0)
                this.cbAP_Encry.DataSource = new string[]{
                    "NONE"
                };
            else if(this.cbAP_Auth.SelectedIndex == 1)
                this.cbAP_Encry.DataSource = new string[]{
                    "AES"
                };
            this.cbAP_Encry.SelectedIndex = 0;
            this.apBaseSet_cmdList[2][1] = this.cbAP_Auth.Text.Replace("(开放)", "").ToUpper() + ",";
        }

        private void cbAP_Encry_SelectedIndexChanged(object sender, EventArgs e) {
            if(this.cbAP_Encry.SelectedIndex < 0)
                return;
            // Slot 2 gets the encryption text without its tag and a comma before the password
            // slot.
            this.apBaseSet_cmdList[2][2] = this.cbAP_Encry.Text.Replace("(无)", "") + ",";
        }

        /// <summary>
        /// Same ASCII check as the SSID box. The password is the last parameter, so it gets no
        /// comma. An empty box removes the WAKEY prefix but leaves the auth and encryption slots as
        /// they are.
        /// </summary>
        private void tbAP_PassWord_TextChanged(object sender, EventArgs e) {
            string text = this.tbAP_PassWord.Text;
            for(int i = 0; i < text.Length; i++) {
                if(text[i] > '\u007f') {
                    MessageBox.Show(this.message_enter_ascii);
                    this.tbAP_PassWord.Text = "";
                    text = "";
                    break;
                }
            }
            if(text == "")
                this.apBaseSet_cmdList[2][0] = "";
            else
                this.apBaseSet_cmdList[2][0] = this.AT_WAKEY_cmd[0];
            this.apBaseSet_cmdList[2][3] = text;
        }

        /// <summary>
        /// Focus on an empty box fills a default IP, which through TextChanged sets the LANN
        /// prefix.
        /// </summary>
        private void tbAP_WiFiIPAddress_Enter(object sender, EventArgs e) {
            if(this.tbAP_WiFiIPAddress.Text == "") {
                this.tbAP_WiFiIPAddress.Text = "192.168.123.100";
            }
        }

        /// <summary>
        /// The IP and mask handlers both set the shared LANN prefix from their own box only, so the
        /// box edited last decides it; clearing the IP while a mask remains still removes the
        /// prefix.
        /// </summary>
        private void tbAP_WiFiIPAddress_TextChanged(object sender, EventArgs e) {
            if(this.tbAP_WiFiIPAddress.Text != "")
                this.apBaseSet_cmdList[3][0] = this.AT_LANN_cmd[0];
            else
                this.apBaseSet_cmdList[3][0] = "";
            this.apBaseSet_cmdList[3][1] = this.tbAP_WiFiIPAddress.Text + ",";
        }

        /// <summary>
        /// Wired to the mask box's Enter event; fills a default mask when the box is empty.
        /// </summary>
        private void tbAP_IPMask_Enter(object sender, EventArgs e) {
            if(this.tbAP_WiFiMask.Text == "")
                this.tbAP_WiFiMask.Text = "255.255.255.0";
        }

        private void tbAP_WiFiMask_TextChanged(object sender, EventArgs e) {
            if(this.tbAP_WiFiMask.Text != "")
                this.apBaseSet_cmdList[3][0] = this.AT_LANN_cmd[0];
            else
                this.apBaseSet_cmdList[3][0] = "";
            this.apBaseSet_cmdList[3][2] = this.tbAP_WiFiMask.Text;
        }

        /// <summary>
        /// Like the work-mode radios, these write a whole command into entry 4, and None leaves it
        /// empty.
        /// </summary>
        private void rbAP_DHCPNone_CheckedChanged(object sender, EventArgs e) {
            if(this.rbAP_DHCPNone.Checked)
                this.apBaseSet_cmdList[4][0] = "";
        }

        private void rbAP_DHCPOpen_CheckedChanged(object sender, EventArgs e) {
            if(this.rbAP_DHCPOpen.Checked)
                this.apBaseSet_cmdList[4][0] = "AT+WADHCP=on\r";
        }

        private void rbAP_DHCPClose_CheckedChanged(object sender, EventArgs e) {
            if(this.rbAP_DHCPClose.Checked)
                this.apBaseSet_cmdList[4][0] = "AT+WADHCP=off\r";
        }

        /// <summary>
        /// Role index 1 is server and any other index client; protocol index 0 picks the TCP note,
        /// else the UDP one. Slot 1 gets the protocol text and a comma, with no tag stripping.
        /// </summary>
        private void cbAP_Protocol_SelectedIndexChanged(object sender, EventArgs e) {
            if(this.cbAP_Protocol.SelectedIndex < 0)
                return;
            if(this.cbAP_CS.SelectedIndex == 1) {
                this.lbAP_CSIP.Text = this.lbAP_CSIP_Server_IP;
                if(this.cbAP_Protocol.SelectedIndex == 0)
                    this.lbAP_NETP.Text = this.lbAP_CSIP_TCPServer_IP;
                else
                    this.lbAP_NETP.Text = this.lbAP_CSIP_UDPServer_IP;
            }
            else {
                this.lbAP_CSIP.Text = this.lbAP_CSIP_Client_IP;
                if(this.cbAP_Protocol.SelectedIndex == 0)
                    this.lbAP_NETP.Text = this.lbAP_CSIP_TCPClient_IP;
                else
                    this.lbAP_NETP.Text = this.lbAP_CSIP_UDPClient_IP;
            }
            this.apBaseSet_cmdList[5][1] = this.cbAP_Protocol.Text + ",";
        }

        /// <summary>
        /// Server role shows the IP box and puts the port label 5 px right of it, with the port box
        /// 33 px right of the label. For example, an IP box at X 60 and 100 wide puts the label at
        /// 165 and the port box at 198. Client role hides the IP box and moves the port controls
        /// into its place.
        /// </summary>
        private void cbAP_CS_SelectedIndexChanged(object sender, EventArgs e) {
            if(this.cbAP_CS.SelectedIndex < 0)
                return;
            if(this.cbAP_CS.SelectedIndex == 1) {
                this.lbAP_CSIP.Visible = true;
                this.tbAP_CSIP.Visible = true;
                this.lbAP_CSPort.Location = new Point(this.tbAP_CSIP.Width + this.tbAP_CSIP.Location.X + 5, this.lbAP_CSIP.Location.Y);
                this.numUpDownAP_CSPort.Location = new Point(this.lbAP_CSPort.Location.X + 33, this.tbAP_CSIP.Location.Y);
                // The server branch copies the IP box text but leaves slot 0 as it is.
                this.apBaseSet_cmdList[5][4] = this.tbAP_CSIP.Text;
                this.lbAP_CSIP.Text = this.lbAP_CSIP_Server_IP;
                if(this.cbAP_Protocol.SelectedIndex == 0)
                    this.lbAP_NETP.Text = this.lbAP_CSIP_TCPServer_IP;
                else
                    this.lbAP_NETP.Text = this.lbAP_CSIP_UDPServer_IP;
            }
            else {
                this.lbAP_CSIP.Visible = false;
                this.tbAP_CSIP.Visible = false;
                this.lbAP_CSPort.Location = new Point(this.lbAP_CSIP.Location.X, this.lbAP_CSIP.Location.Y);
                this.numUpDownAP_CSPort.Location = new Point(this.tbAP_CSIP.Location.X, this.tbAP_CSIP.Location.Y);
                // The client case always sets the NETP prefix; an empty tbAP_CSIP gives the default IP.
                this.apBaseSet_cmdList[5][0] = this.AT_NETP_cmd[0];
                if(this.tbAP_CSIP.Text != "")
                    this.apBaseSet_cmdList[5][4] = this.tbAP_CSIP.Text;
                else
                    this.apBaseSet_cmdList[5][4] = "192.168.123.100";
                this.lbAP_CSIP.Text = this.lbAP_CSIP_Client_IP;
                if(this.cbAP_Protocol.SelectedIndex == 0)
                    this.lbAP_NETP.Text = this.lbAP_CSIP_TCPClient_IP;
                else
                    this.lbAP_NETP.Text = this.lbAP_CSIP_UDPClient_IP;
            }
            // Slot 2 gets the role text without its tags and a comma.
            this.apBaseSet_cmdList[5][2] = this.cbAP_CS.Text.Replace("(客户端)", "").Replace("(服务器)", "") + ",";
        }

        /// <summary>
        /// Focus on an empty box fills a default IP, which through TextChanged sets the NETP
        /// prefix.
        /// </summary>
        private void tbAP_CSIP_Enter(object sender, EventArgs e) {
            if(this.tbAP_CSIP.Text == "") {
                this.tbAP_CSIP.Text = "192.168.123.100";
            }
        }

        /// <summary>
        /// The prefix follows whether the box has text. Slot 3 is refreshed too, so the port
        /// matches the number box even if that box was never changed.
        /// </summary>
        private void tbAP_CSIP_TextChanged(object sender, EventArgs e) {
            if(this.tbAP_CSIP.Text != "")
                this.apBaseSet_cmdList[5][0] = this.AT_NETP_cmd[0];
            else
                this.apBaseSet_cmdList[5][0] = "";
            this.apBaseSet_cmdList[5][4] = this.tbAP_CSIP.Text;
            this.apBaseSet_cmdList[5][3] = this.numUpDownAP_CSPort.Value.ToString() + ",";
        }

        /// <summary>
        /// The port goes into slot 3 with a comma before the IP slot; for example, 8080 gives
        /// "8080,".
        /// </summary>
        private void numUpDownAP_CSPort_ValueChanged(object sender, EventArgs e) {
            this.apBaseSet_cmdList[5][3] = this.numUpDownAP_CSPort.Value.ToString() + ",";
        }

        /// <summary>
        /// Releases the component container when disposing, then lets the base class release the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every child control, reads texts, layout and combo items from the resource file,
        /// and attaches the handlers. The None radios are checked and the port is set to 9100
        /// before their handlers are attached, so nothing here writes to the list, which is still
        /// empty while this runs. The port box is capped at 65535, and the LANN group box is a
        /// local, not a field.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.GroupBox gbAP_LANN;
            ComponentResourceManager resources = new ComponentResourceManager(typeof(APBaseSet));
            this.label1 = new System.Windows.Forms.Label();
            this.tbAP_WiFiMask = new System.Windows.Forms.TextBox();
            this.lbAP_WiFiMask = new System.Windows.Forms.Label();
            this.tbAP_WiFiIPAddress = new System.Windows.Forms.TextBox();
            this.lbAP_WiFiIPAddress = new System.Windows.Forms.Label();
            this.gbAP_WorkMode = new System.Windows.Forms.GroupBox();
            this.rbAP_WorkModeAPSTA = new System.Windows.Forms.RadioButton();
            this.rbAP_WorkModeSTA = new System.Windows.Forms.RadioButton();
            this.rbAP_WorkModeAP = new System.Windows.Forms.RadioButton();
            this.rbAP_WorkModeNone = new System.Windows.Forms.RadioButton();
            this.lbAP_WorkModeNote = new System.Windows.Forms.Label();
            this.gbAP_NETP = new System.Windows.Forms.GroupBox();
            this.numUpDownAP_CSPort = new System.Windows.Forms.NumericUpDown();
            this.lbAP_NETP = new System.Windows.Forms.Label();
            this.tbAP_CSIP = new System.Windows.Forms.TextBox();
            this.cbAP_CS = new System.Windows.Forms.ComboBox();
            this.cbAP_Protocol = new System.Windows.Forms.ComboBox();
            this.lbAP_CS = new System.Windows.Forms.Label();
            this.lbAP_CSIP = new System.Windows.Forms.Label();
            this.lbAP_Protocol = new System.Windows.Forms.Label();
            this.lbAP_CSPort = new System.Windows.Forms.Label();
            this.gbAP_WADHCP = new System.Windows.Forms.GroupBox();
            this.rbAP_DHCPClose = new System.Windows.Forms.RadioButton();
            this.rbAP_DHCPOpen = new System.Windows.Forms.RadioButton();
            this.rbAP_DHCPNone = new System.Windows.Forms.RadioButton();
            this.gbAP_WAP = new System.Windows.Forms.GroupBox();
            this.lbAP_WAPNote = new System.Windows.Forms.Label();
            this.tbAP_SSID = new System.Windows.Forms.TextBox();
            this.cbAP_WiFiChannel = new System.Windows.Forms.ComboBox();
            this.cbAP_WiFiMode = new System.Windows.Forms.ComboBox();
            this.lbAP_WiFIChannel = new System.Windows.Forms.Label();
            this.lbAP_SSID = new System.Windows.Forms.Label();
            this.AP_WiFIMode = new System.Windows.Forms.Label();
            this.gbAP_WAKEY = new System.Windows.Forms.GroupBox();
            this.lbAP_WAKEYNote = new System.Windows.Forms.Label();
            this.tbAP_PassWord = new System.Windows.Forms.TextBox();
            this.cbAP_Encry = new System.Windows.Forms.ComboBox();
            this.cbAP_Auth = new System.Windows.Forms.ComboBox();
            this.lbAP_Encry = new System.Windows.Forms.Label();
            this.lbAP_PassWord = new System.Windows.Forms.Label();
            this.lbAP_Auth = new System.Windows.Forms.Label();
            gbAP_LANN = new System.Windows.Forms.GroupBox();
            gbAP_LANN.SuspendLayout();
            this.gbAP_WorkMode.SuspendLayout();
            this.gbAP_NETP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownAP_CSPort)).BeginInit();
            this.gbAP_WADHCP.SuspendLayout();
            this.gbAP_WAP.SuspendLayout();
            this.gbAP_WAKEY.SuspendLayout();
            this.SuspendLayout();
            gbAP_LANN.Controls.Add(this.label1);
            gbAP_LANN.Controls.Add(this.tbAP_WiFiMask);
            gbAP_LANN.Controls.Add(this.lbAP_WiFiMask);
            gbAP_LANN.Controls.Add(this.tbAP_WiFiIPAddress);
            gbAP_LANN.Controls.Add(this.lbAP_WiFiIPAddress);
            resources.ApplyResources(gbAP_LANN, "gbAP_LANN");
            gbAP_LANN.ForeColor = System.Drawing.Color.ForestGreen;
            gbAP_LANN.Name = "gbAP_LANN";
            gbAP_LANN.TabStop = false;
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Name = "label1";
            resources.ApplyResources(this.tbAP_WiFiMask, "tbAP_WiFiMask");
            this.tbAP_WiFiMask.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbAP_WiFiMask.Name = "tbAP_WiFiMask";
            this.tbAP_WiFiMask.TextChanged += new System.EventHandler(this.tbAP_WiFiMask_TextChanged);
            this.tbAP_WiFiMask.Enter += new System.EventHandler(this.tbAP_IPMask_Enter);
            resources.ApplyResources(this.lbAP_WiFiMask, "lbAP_WiFiMask");
            this.lbAP_WiFiMask.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbAP_WiFiMask.Name = "lbAP_WiFiMask";
            resources.ApplyResources(this.tbAP_WiFiIPAddress, "tbAP_WiFiIPAddress");
            this.tbAP_WiFiIPAddress.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbAP_WiFiIPAddress.Name = "tbAP_WiFiIPAddress";
            this.tbAP_WiFiIPAddress.TextChanged += new System.EventHandler(this.tbAP_WiFiIPAddress_TextChanged);
            this.tbAP_WiFiIPAddress.Enter += new System.EventHandler(this.tbAP_WiFiIPAddress_Enter);
            resources.ApplyResources(this.lbAP_WiFiIPAddress, "lbAP_WiFiIPAddress");
            this.lbAP_WiFiIPAddress.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbAP_WiFiIPAddress.Name = "lbAP_WiFiIPAddress";
            this.gbAP_WorkMode.Controls.Add(this.rbAP_WorkModeAPSTA);
            this.gbAP_WorkMode.Controls.Add(this.rbAP_WorkModeSTA);
            this.gbAP_WorkMode.Controls.Add(this.rbAP_WorkModeAP);
            this.gbAP_WorkMode.Controls.Add(this.rbAP_WorkModeNone);
            this.gbAP_WorkMode.Controls.Add(this.lbAP_WorkModeNote);
            resources.ApplyResources(this.gbAP_WorkMode, "gbAP_WorkMode");
            this.gbAP_WorkMode.ForeColor = System.Drawing.Color.ForestGreen;
            this.gbAP_WorkMode.Name = "gbAP_WorkMode";
            this.gbAP_WorkMode.TabStop = false;
            resources.ApplyResources(this.rbAP_WorkModeAPSTA, "rbAP_WorkModeAPSTA");
            this.rbAP_WorkModeAPSTA.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbAP_WorkModeAPSTA.Name = "rbAP_WorkModeAPSTA";
            this.rbAP_WorkModeAPSTA.UseVisualStyleBackColor = true;
            this.rbAP_WorkModeAPSTA.CheckedChanged += new System.EventHandler(this.rbAP_WorkModeAPSTA_CheckedChanged);
            resources.ApplyResources(this.rbAP_WorkModeSTA, "rbAP_WorkModeSTA");
            this.rbAP_WorkModeSTA.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbAP_WorkModeSTA.Name = "rbAP_WorkModeSTA";
            this.rbAP_WorkModeSTA.UseVisualStyleBackColor = true;
            this.rbAP_WorkModeSTA.CheckedChanged += new System.EventHandler(this.rbAP_WorkModeSTA_CheckedChanged);
            resources.ApplyResources(this.rbAP_WorkModeAP, "rbAP_WorkModeAP");
            this.rbAP_WorkModeAP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbAP_WorkModeAP.Name = "rbAP_WorkModeAP";
            this.rbAP_WorkModeAP.UseVisualStyleBackColor = true;
            this.rbAP_WorkModeAP.CheckedChanged += new System.EventHandler(this.rbAP_WorkModeAP_CheckedChanged);
            resources.ApplyResources(this.rbAP_WorkModeNone, "rbAP_WorkModeNone");
            this.rbAP_WorkModeNone.Checked = true;
            this.rbAP_WorkModeNone.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbAP_WorkModeNone.Name = "rbAP_WorkModeNone";
            this.rbAP_WorkModeNone.TabStop = true;
            this.rbAP_WorkModeNone.UseVisualStyleBackColor = true;
            this.rbAP_WorkModeNone.CheckedChanged += new System.EventHandler(this.rbAP_WorkModeNone_CheckedChanged);
            resources.ApplyResources(this.lbAP_WorkModeNote, "lbAP_WorkModeNote");
            this.lbAP_WorkModeNote.ForeColor = System.Drawing.Color.DimGray;
            this.lbAP_WorkModeNote.Name = "lbAP_WorkModeNote";
            this.gbAP_NETP.Controls.Add(this.numUpDownAP_CSPort);
            this.gbAP_NETP.Controls.Add(this.lbAP_NETP);
            this.gbAP_NETP.Controls.Add(this.tbAP_CSIP);
            this.gbAP_NETP.Controls.Add(this.cbAP_CS);
            this.gbAP_NETP.Controls.Add(this.cbAP_Protocol);
            this.gbAP_NETP.Controls.Add(this.lbAP_CS);
            this.gbAP_NETP.Controls.Add(this.lbAP_CSIP);
            this.gbAP_NETP.Controls.Add(this.lbAP_Protocol);
            this.gbAP_NETP.Controls.Add(this.lbAP_CSPort);
            resources.ApplyResources(this.gbAP_NETP, "gbAP_NETP");
            this.gbAP_NETP.ForeColor = System.Drawing.Color.ForestGreen;
            this.gbAP_NETP.Name = "gbAP_NETP";
            this.gbAP_NETP.TabStop = false;
            resources.ApplyResources(this.numUpDownAP_CSPort, "numUpDownAP_CSPort");
            this.numUpDownAP_CSPort.ForeColor = System.Drawing.SystemColors.ControlText;
            this.numUpDownAP_CSPort.Maximum = new decimal(new int[]{
            65535,
            0,
            0,
            0});
            this.numUpDownAP_CSPort.Name = "numUpDownAP_CSPort";
            this.numUpDownAP_CSPort.Value = new decimal(new int[]{
            9100,
            0,
            0,
            0});
            this.numUpDownAP_CSPort.ValueChanged += new System.EventHandler(this.numUpDownAP_CSPort_ValueChanged);
            resources.ApplyResources(this.lbAP_NETP, "lbAP_NETP");
            this.lbAP_NETP.ForeColor = System.Drawing.Color.DimGray;
            this.lbAP_NETP.Name = "lbAP_NETP";
            resources.ApplyResources(this.tbAP_CSIP, "tbAP_CSIP");
            this.tbAP_CSIP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbAP_CSIP.Name = "tbAP_CSIP";
            this.tbAP_CSIP.TextChanged += new System.EventHandler(this.tbAP_CSIP_TextChanged);
            this.tbAP_CSIP.Enter += new System.EventHandler(this.tbAP_CSIP_Enter);
            this.cbAP_CS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbAP_CS, "cbAP_CS");
            this.cbAP_CS.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbAP_CS.FormattingEnabled = true;
            this.cbAP_CS.Items.AddRange(new object[]{
            resources.GetString("cbAP_CS.Items"),
            resources.GetString("cbAP_CS.Items1")});
            this.cbAP_CS.Name = "cbAP_CS";
            this.cbAP_CS.SelectedIndexChanged += new System.EventHandler(this.cbAP_CS_SelectedIndexChanged);
            this.cbAP_Protocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbAP_Protocol, "cbAP_Protocol");
            this.cbAP_Protocol.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbAP_Protocol.FormattingEnabled = true;
            this.cbAP_Protocol.Items.AddRange(new object[]{
            resources.GetString("cbAP_Protocol.Items"),
            resources.GetString("cbAP_Protocol.Items1")});
            this.cbAP_Protocol.Name = "cbAP_Protocol";
            this.cbAP_Protocol.SelectedIndexChanged += new System.EventHandler(this.cbAP_Protocol_SelectedIndexChanged);
            resources.ApplyResources(this.lbAP_CS, "lbAP_CS");
            this.lbAP_CS.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbAP_CS.Name = "lbAP_CS";
            resources.ApplyResources(this.lbAP_CSIP, "lbAP_CSIP");
            this.lbAP_CSIP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbAP_CSIP.Name = "lbAP_CSIP";
            resources.ApplyResources(this.lbAP_Protocol, "lbAP_Protocol");
            this.lbAP_Protocol.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbAP_Protocol.Name = "lbAP_Protocol";
            resources.ApplyResources(this.lbAP_CSPort, "lbAP_CSPort");
            this.lbAP_CSPort.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbAP_CSPort.Name = "lbAP_CSPort";
            this.gbAP_WADHCP.Controls.Add(this.rbAP_DHCPClose);
            this.gbAP_WADHCP.Controls.Add(this.rbAP_DHCPOpen);
            this.gbAP_WADHCP.Controls.Add(this.rbAP_DHCPNone);
            resources.ApplyResources(this.gbAP_WADHCP, "gbAP_WADHCP");
            this.gbAP_WADHCP.ForeColor = System.Drawing.Color.ForestGreen;
            this.gbAP_WADHCP.Name = "gbAP_WADHCP";
            this.gbAP_WADHCP.TabStop = false;
            resources.ApplyResources(this.rbAP_DHCPClose, "rbAP_DHCPClose");
            this.rbAP_DHCPClose.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbAP_DHCPClose.Name = "rbAP_DHCPClose";
            this.rbAP_DHCPClose.UseVisualStyleBackColor = true;
            this.rbAP_DHCPClose.CheckedChanged += new System.EventHandler(this.rbAP_DHCPClose_CheckedChanged);
            resources.ApplyResources(this.rbAP_DHCPOpen, "rbAP_DHCPOpen");
            this.rbAP_DHCPOpen.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbAP_DHCPOpen.Name = "rbAP_DHCPOpen";
            this.rbAP_DHCPOpen.UseVisualStyleBackColor = true;
            this.rbAP_DHCPOpen.CheckedChanged += new System.EventHandler(this.rbAP_DHCPOpen_CheckedChanged);
            resources.ApplyResources(this.rbAP_DHCPNone, "rbAP_DHCPNone");
            this.rbAP_DHCPNone.Checked = true;
            this.rbAP_DHCPNone.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbAP_DHCPNone.Name = "rbAP_DHCPNone";
            this.rbAP_DHCPNone.TabStop = true;
            this.rbAP_DHCPNone.UseVisualStyleBackColor = true;
            this.rbAP_DHCPNone.CheckedChanged += new System.EventHandler(this.rbAP_DHCPNone_CheckedChanged);
            this.gbAP_WAP.Controls.Add(this.lbAP_WAPNote);
            this.gbAP_WAP.Controls.Add(this.tbAP_SSID);
            this.gbAP_WAP.Controls.Add(this.cbAP_WiFiChannel);
            this.gbAP_WAP.Controls.Add(this.cbAP_WiFiMode);
            this.gbAP_WAP.Controls.Add(this.lbAP_WiFIChannel);
            this.gbAP_WAP.Controls.Add(this.lbAP_SSID);
            this.gbAP_WAP.Controls.Add(this.AP_WiFIMode);
            resources.ApplyResources(this.gbAP_WAP, "gbAP_WAP");
            this.gbAP_WAP.ForeColor = System.Drawing.Color.ForestGreen;
            this.gbAP_WAP.Name = "gbAP_WAP";
            this.gbAP_WAP.TabStop = false;
            resources.ApplyResources(this.lbAP_WAPNote, "lbAP_WAPNote");
            this.lbAP_WAPNote.ForeColor = System.Drawing.Color.DimGray;
            this.lbAP_WAPNote.Name = "lbAP_WAPNote";
            resources.ApplyResources(this.tbAP_SSID, "tbAP_SSID");
            this.tbAP_SSID.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbAP_SSID.Name = "tbAP_SSID";
            this.tbAP_SSID.TextChanged += new System.EventHandler(this.tbAP_SSID_TextChanged);
            this.tbAP_SSID.Enter += new System.EventHandler(this.tbAP_SSID_Enter);
            this.cbAP_WiFiChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbAP_WiFiChannel, "cbAP_WiFiChannel");
            this.cbAP_WiFiChannel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbAP_WiFiChannel.FormattingEnabled = true;
            this.cbAP_WiFiChannel.Items.AddRange(new object[]{
            resources.GetString("cbAP_WiFiChannel.Items"),
            resources.GetString("cbAP_WiFiChannel.Items1"),
            resources.GetString("cbAP_WiFiChannel.Items2"),
            resources.GetString("cbAP_WiFiChannel.Items3"),
            resources.GetString("cbAP_WiFiChannel.Items4"),
            resources.GetString("cbAP_WiFiChannel.Items5"),
            resources.GetString("cbAP_WiFiChannel.Items6"),
            resources.GetString("cbAP_WiFiChannel.Items7"),
            resources.GetString("cbAP_WiFiChannel.Items8"),
            resources.GetString("cbAP_WiFiChannel.Items9"),
            resources.GetString("cbAP_WiFiChannel.Items10"),
            resources.GetString("cbAP_WiFiChannel.Items11")});
            this.cbAP_WiFiChannel.Name = "cbAP_WiFiChannel";
            this.cbAP_WiFiChannel.SelectedIndexChanged += new System.EventHandler(this.cbAP_WiFiChannel_SelectedIndexChanged);
            this.cbAP_WiFiMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbAP_WiFiMode, "cbAP_WiFiMode");
            this.cbAP_WiFiMode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbAP_WiFiMode.FormattingEnabled = true;
            this.cbAP_WiFiMode.Items.AddRange(new object[]{
            resources.GetString("cbAP_WiFiMode.Items"),
            resources.GetString("cbAP_WiFiMode.Items1"),
            resources.GetString("cbAP_WiFiMode.Items2")});
            this.cbAP_WiFiMode.Name = "cbAP_WiFiMode";
            this.cbAP_WiFiMode.SelectedIndexChanged += new System.EventHandler(this.cbAP_WiFiMode_SelectedIndexChanged);
            resources.ApplyResources(this.lbAP_WiFIChannel, "lbAP_WiFIChannel");
            this.lbAP_WiFIChannel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbAP_WiFIChannel.Name = "lbAP_WiFIChannel";
            resources.ApplyResources(this.lbAP_SSID, "lbAP_SSID");
            this.lbAP_SSID.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbAP_SSID.Name = "lbAP_SSID";
            resources.ApplyResources(this.AP_WiFIMode, "AP_WiFIMode");
            this.AP_WiFIMode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AP_WiFIMode.Name = "AP_WiFIMode";
            this.gbAP_WAKEY.Controls.Add(this.lbAP_WAKEYNote);
            this.gbAP_WAKEY.Controls.Add(this.tbAP_PassWord);
            this.gbAP_WAKEY.Controls.Add(this.cbAP_Encry);
            this.gbAP_WAKEY.Controls.Add(this.cbAP_Auth);
            this.gbAP_WAKEY.Controls.Add(this.lbAP_Encry);
            this.gbAP_WAKEY.Controls.Add(this.lbAP_PassWord);
            this.gbAP_WAKEY.Controls.Add(this.lbAP_Auth);
            resources.ApplyResources(this.gbAP_WAKEY, "gbAP_WAKEY");
            this.gbAP_WAKEY.ForeColor = System.Drawing.Color.ForestGreen;
            this.gbAP_WAKEY.Name = "gbAP_WAKEY";
            this.gbAP_WAKEY.TabStop = false;
            resources.ApplyResources(this.lbAP_WAKEYNote, "lbAP_WAKEYNote");
            this.lbAP_WAKEYNote.ForeColor = System.Drawing.Color.DimGray;
            this.lbAP_WAKEYNote.Name = "lbAP_WAKEYNote";
            resources.ApplyResources(this.tbAP_PassWord, "tbAP_PassWord");
            this.tbAP_PassWord.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbAP_PassWord.Name = "tbAP_PassWord";
            this.tbAP_PassWord.TextChanged += new System.EventHandler(this.tbAP_PassWord_TextChanged);
            this.cbAP_Encry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbAP_Encry, "cbAP_Encry");
            this.cbAP_Encry.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbAP_Encry.FormattingEnabled = true;
            this.cbAP_Encry.Name = "cbAP_Encry";
            this.cbAP_Encry.SelectedIndexChanged += new System.EventHandler(this.cbAP_Encry_SelectedIndexChanged);
            this.cbAP_Auth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbAP_Auth, "cbAP_Auth");
            this.cbAP_Auth.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbAP_Auth.FormattingEnabled = true;
            this.cbAP_Auth.Items.AddRange(new object[]{
            resources.GetString("cbAP_Auth.Items"),
            resources.GetString("cbAP_Auth.Items1")});
            this.cbAP_Auth.Name = "cbAP_Auth";
            this.cbAP_Auth.SelectedIndexChanged += new System.EventHandler(this.cbAP_Auth_SelectedIndexChanged);
            resources.ApplyResources(this.lbAP_Encry, "lbAP_Encry");
            this.lbAP_Encry.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbAP_Encry.Name = "lbAP_Encry";
            resources.ApplyResources(this.lbAP_PassWord, "lbAP_PassWord");
            this.lbAP_PassWord.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbAP_PassWord.Name = "lbAP_PassWord";
            resources.ApplyResources(this.lbAP_Auth, "lbAP_Auth");
            this.lbAP_Auth.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbAP_Auth.Name = "lbAP_Auth";
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.gbAP_WorkMode);
            this.Controls.Add(gbAP_LANN);
            this.Controls.Add(this.gbAP_NETP);
            this.Controls.Add(this.gbAP_WADHCP);
            this.Controls.Add(this.gbAP_WAP);
            this.Controls.Add(this.gbAP_WAKEY);
            this.Name = "APBaseSet";
            gbAP_LANN.ResumeLayout(false);
            gbAP_LANN.PerformLayout();
            this.gbAP_WorkMode.ResumeLayout(false);
            this.gbAP_WorkMode.PerformLayout();
            this.gbAP_NETP.ResumeLayout(false);
            this.gbAP_NETP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownAP_CSPort)).EndInit();
            this.gbAP_WADHCP.ResumeLayout(false);
            this.gbAP_WADHCP.PerformLayout();
            this.gbAP_WAP.ResumeLayout(false);
            this.gbAP_WAP.PerformLayout();
            this.gbAP_WAKEY.ResumeLayout(false);
            this.gbAP_WAKEY.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Designer fields; those marked public can be reached from outside the control, and the
        /// rest only through the handlers above.
        /// </summary>
        public GroupBox gbAP_WorkMode;
        private RadioButton rbAP_WorkModeAPSTA;
        private RadioButton rbAP_WorkModeSTA;
        private RadioButton rbAP_WorkModeAP;
        private RadioButton rbAP_WorkModeNone;
        private TextBox tbAP_WiFiMask;
        private Label lbAP_WiFiMask;
        public TextBox tbAP_WiFiIPAddress;
        private Label lbAP_WiFiIPAddress;
        private GroupBox gbAP_NETP;
        public Label lbAP_CSPort;
        public TextBox tbAP_CSIP;
        private ComboBox cbAP_CS;
        private ComboBox cbAP_Protocol;
        private Label lbAP_CS;
        private Label lbAP_CSIP;
        private Label lbAP_Protocol;
        private GroupBox gbAP_WADHCP;
        private RadioButton rbAP_DHCPClose;
        private RadioButton rbAP_DHCPOpen;
        private RadioButton rbAP_DHCPNone;
        private GroupBox gbAP_WAP;
        private TextBox tbAP_SSID;
        private ComboBox cbAP_WiFiChannel;
        private ComboBox cbAP_WiFiMode;
        private Label lbAP_WiFIChannel;
        private Label lbAP_SSID;
        private Label AP_WiFIMode;
        private GroupBox gbAP_WAKEY;
        public TextBox tbAP_PassWord;
        private ComboBox cbAP_Encry;
        private ComboBox cbAP_Auth;
        private Label lbAP_Encry;
        private Label lbAP_PassWord;
        private Label lbAP_Auth;
        public NumericUpDown numUpDownAP_CSPort;
        private Label lbAP_WorkModeNote;
        private Label lbAP_NETP;
        private Label lbAP_WAPNote;
        private Label lbAP_WAKEYNote;
        private Label label1;
        private IContainer components = null;
    }
}

/*
 * A WinForms settings panel that extends APBaseSet with station-side fields for network name, key
 * security and address mode. It turns each edit into pieces of three AT commands held in rows 6, 7
 * and 8 of apstaBaseSet_cmdList. The constructor copies the inherited command rows, appends these
 * three rows, then picks default combo entries whose change handlers fill rows 7 and 8. The
 * TextChanged and SelectedIndexChanged handlers write to those rows, and Enter handlers put
 * default text into empty boxes.
 */
namespace WIFI_SetTool
{
    using Lib;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class APSTABaseSet : APBaseSet
    {
        private IContainer components = null;
        private GroupBox gbSTA_WSSSID;
        private Label lbSTA_SSIDNote;
        private TextBox tbSTA_SSID;
        private Label lbSTA_SSID;
        private GroupBox gbSTA_WSKEY;
        private Label lbSTA_WAKEYNote;
        public TextBox tbSTA_PassWord;
        private ComboBox cbSTA_Encry;
        private ComboBox cbSTA_Auth;
        private Label label2;
        private Label lbSTA_PassWord;
        private Label lbSTA_Auth;
        private string AT_WSSSID_cmd = "";
        /// <summary>
        /// Template for the key command: slot 0 is the prefix, slots 1 to 3 are filled by handlers,
        /// and slot 4 is the terminator. Only element 0 is read in this class.
        /// </summary>
        private string[] AT_WSKEY_cmd = new string[] { "AT+WSKEY=", "", "", "", "\r" };
        /// <summary>
        /// Template for the address command, with slots for mode, IP, mask and gateway before the
        /// terminator. As with the key template, only element 0 is read here.
        /// </summary>
        private string[] AT_WANN_cmd = new string[] { "AT+WANN=", "", "", "", "", "\r" };
        private TextBox tbSTA_WiFiGateway;
        private Label lbSTA_WiFiGateway;
        private ComboBox cbSTA_WiFiMode;
        private Label lbSTA_WiFiIPAddressNote;
        private Label lbSTA_WiFiMode;
        private TextBox tbSTA_WiFiMask;
        private Label lbSTA_WiFiMask;
        public TextBox tbSTA_WiFiIPAddress;
        private Label lbSTA_WiFiIPAddress;
        /// <summary>
        /// One string array per command. The handlers write into rows 6, 7 and 8, so the rows added
        /// in the constructor must land at those positions after the inherited rows.
        /// </summary>
        public System.Collections.Generic.List<string[]> apstaBaseSet_cmdList = new System.Collections.Generic.List<string[]>();

        public APSTABaseSet()
        {
            this.InitializeComponent();
            base.AutoScroll = true;
            // Copies the array references, so writes through either list reach the same inherited
            // rows.
            foreach (string[] strArray in base.apBaseSet_cmdList)
            {
                this.apstaBaseSet_cmdList.Add(strArray);
            }
            // Row 6 holds the whole network-name command in a single element. Rows 7 and 8 start
            // with empty slots and keep a fixed trailing "\r".
            this.apstaBaseSet_cmdList.Add(new string[] { "" });
            this.apstaBaseSet_cmdList.Add(new string[] { "", "", "", "", "\r" });
            this.apstaBaseSet_cmdList.Add(new string[] { "", "", "", "", "", "\r" });
            // Must come after the rows are added, because this fires
            // cbSTA_Auth_SelectedIndexChanged. That handler fills the encryption list and writes
            // row 7, and setting index 0 there fires the encryption handler in turn.
            this.cbSTA_Auth.SelectedIndex = 3;
            this.cbSTA_WiFiMode.SelectedIndex = 0;
        }

        /// <summary>
        /// Sets the encryption choices allowed for the chosen authentication index: 0 gives three,
        /// 1 gives two WEP entries, and 2 or 3 give AES/TKIP. It resets encryption to the first
        /// entry and stores the authentication text, stripped of its "(开放)" marker and upper-cased,
        /// with a trailing comma in row 7 slot 1.
        /// </summary>
        private void cbSTA_Auth_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbSTA_Auth.SelectedIndex >= 0)
            {
                if (this.cbSTA_Auth.SelectedIndex == 0)
                {
                    this.cbSTA_Encry.DataSource = new string[] { "NONE(无)", "WEP-H", "WEP-A" };
                }
                else if (this.cbSTA_Auth.SelectedIndex == 1)
                {
                    this.cbSTA_Encry.DataSource = new string[] { "WEP-H", "WEP-A" };
                }
                else if ((this.cbSTA_Auth.SelectedIndex == 2) || (this.cbSTA_Auth.SelectedIndex == 3))
                {
                    this.cbSTA_Encry.DataSource = new string[] { "AES", "TKIP" };
                }
                this.cbSTA_Encry.SelectedIndex = 0;
                this.apstaBaseSet_cmdList[7][1] = this.cbSTA_Auth.Text.Replace("(开放)", "").ToUpper() + ",";
            }
        }

        private void cbSTA_Encry_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbSTA_Encry.SelectedIndex >= 0)
            {
                // For example, "NONE(无)" is stored as "NONE,".
                this.apstaBaseSet_cmdList[7][2] = this.cbSTA_Encry.Text.Replace("(无)", "") + ",";
            }
        }

        private void cbSTA_WiFiMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbSTA_WiFiMode.SelectedIndex >= 0)
            {
                if (this.cbSTA_WiFiMode.SelectedIndex == 0)
                {
                    this.lbSTA_WiFiIPAddress.Visible = true;
                    this.lbSTA_WiFiMask.Visible = true;
                    this.lbSTA_WiFiGateway.Visible = true;
                    this.tbSTA_WiFiIPAddress.Visible = true;
                    this.tbSTA_WiFiMask.Visible = true;
                    this.tbSTA_WiFiGateway.Visible = true;
                    // Each of the three checks overwrites slot 0, so only the gateway test decides
                    // the final prefix in this branch.
                    if (this.tbSTA_WiFiIPAddress.Text != "")
                    {
                        this.apstaBaseSet_cmdList[8][0] = this.AT_WANN_cmd[0];
                    }
                    else
                    {
                        this.apstaBaseSet_cmdList[8][0] = "";
                    }
                    this.apstaBaseSet_cmdList[8][2] = this.tbSTA_WiFiIPAddress.Text + ",";
                    if (this.tbSTA_WiFiMask.Text != "")
                    {
                        this.apstaBaseSet_cmdList[8][0] = this.AT_WANN_cmd[0];
                    }
                    else
                    {
                        this.apstaBaseSet_cmdList[8][0] = "";
                    }
                    this.apstaBaseSet_cmdList[8][3] = this.tbSTA_WiFiMask.Text + ",";
                    if (this.tbSTA_WiFiGateway.Text != "")
                    {
                        this.apstaBaseSet_cmdList[8][0] = this.AT_WANN_cmd[0];
                    }
                    else
                    {
                        this.apstaBaseSet_cmdList[8][0] = "";
                    }
                    this.apstaBaseSet_cmdList[8][4] = this.tbSTA_WiFiGateway.Text;
                }
                else
                {
                    this.lbSTA_WiFiIPAddress.Visible = false;
                    this.lbSTA_WiFiMask.Visible = false;
                    this.lbSTA_WiFiGateway.Visible = false;
                    this.tbSTA_WiFiIPAddress.Visible = false;
                    this.tbSTA_WiFiMask.Visible = false;
                    this.tbSTA_WiFiGateway.Visible = false;
                    this.apstaBaseSet_cmdList[8][0] = this.AT_WANN_cmd[0];
                    this.apstaBaseSet_cmdList[8][2] = "0.0.0.0,";
                    this.apstaBaseSet_cmdList[8][3] = "0.0.0.0,";
                    this.apstaBaseSet_cmdList[8][4] = "0.0.0.0";
                }
                // Keeps the text before the first ':' of the mode entry, plus a comma.
                this.apstaBaseSet_cmdList[8][1] = this.cbSTA_WiFiMode.Text.Split(new char[] { ':' })[0] + ",";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the station controls and applies localized resources to them. It also reapplies
        /// resources to several inherited AP controls. The local groupBox1 is named "gbSTA_WANN"
        /// and holds the address fields. Layout stays suspended until every control is configured.
        /// Each SetChildIndex(…, 0) call moves its control to the front, so the last call ends
        /// frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(APSTABaseSet));
            this.gbSTA_WSSSID = new System.Windows.Forms.GroupBox();
            this.lbSTA_SSIDNote = new System.Windows.Forms.Label();
            this.tbSTA_SSID = new System.Windows.Forms.TextBox();
            this.lbSTA_SSID = new System.Windows.Forms.Label();
            this.gbSTA_WSKEY = new System.Windows.Forms.GroupBox();
            this.lbSTA_WAKEYNote = new System.Windows.Forms.Label();
            this.tbSTA_PassWord = new System.Windows.Forms.TextBox();
            this.cbSTA_Encry = new System.Windows.Forms.ComboBox();
            this.cbSTA_Auth = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lbSTA_PassWord = new System.Windows.Forms.Label();
            this.lbSTA_Auth = new System.Windows.Forms.Label();
            this.tbSTA_WiFiGateway = new System.Windows.Forms.TextBox();
            this.lbSTA_WiFiGateway = new System.Windows.Forms.Label();
            this.cbSTA_WiFiMode = new System.Windows.Forms.ComboBox();
            this.lbSTA_WiFiIPAddressNote = new System.Windows.Forms.Label();
            this.lbSTA_WiFiMode = new System.Windows.Forms.Label();
            this.tbSTA_WiFiMask = new System.Windows.Forms.TextBox();
            this.lbSTA_WiFiMask = new System.Windows.Forms.Label();
            this.tbSTA_WiFiIPAddress = new System.Windows.Forms.TextBox();
            this.lbSTA_WiFiIPAddress = new System.Windows.Forms.Label();
            System.Windows.Forms.GroupBox
                groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize) (this.numUpDownAP_CSPort)).BeginInit();
            groupBox1.SuspendLayout();
            this.gbSTA_WSSSID.SuspendLayout();
            this.gbSTA_WSKEY.SuspendLayout();
            this.SuspendLayout();

            // 
            // gbAP_WorkMode
            // 
            resources.ApplyResources(this.gbAP_WorkMode, "gbAP_WorkMode");

            // 
            // tbAP_WiFiIPAddress
            // 
            resources.ApplyResources(this.tbAP_WiFiIPAddress, "tbAP_WiFiIPAddress");

            // 
            // lbAP_CSPort
            // 
            resources.ApplyResources(this.lbAP_CSPort, "lbAP_CSPort");

            // 
            // tbAP_CSIP
            // 
            resources.ApplyResources(this.tbAP_CSIP, "tbAP_CSIP");

            // 
            // tbAP_PassWord
            // 
            resources.ApplyResources(this.tbAP_PassWord, "tbAP_PassWord");

            // 
            // numUpDownAP_CSPort
            // 
            resources.ApplyResources(this.numUpDownAP_CSPort, "numUpDownAP_CSPort");

            // 
            // gbSTA_WANN
            // 
            resources.ApplyResources(groupBox1, "gbSTA_WANN");
            groupBox1.Controls.Add(this.tbSTA_WiFiGateway);
            groupBox1.Controls.Add(this.lbSTA_WiFiGateway);
            groupBox1.Controls.Add(this.cbSTA_WiFiMode);
            groupBox1.Controls.Add(this.lbSTA_WiFiIPAddressNote);
            groupBox1.Controls.Add(this.lbSTA_WiFiMode);
            groupBox1.Controls.Add(this.tbSTA_WiFiMask);
            groupBox1.Controls.Add(this.lbSTA_WiFiMask);
            groupBox1.Controls.Add(this.tbSTA_WiFiIPAddress);
            groupBox1.Controls.Add(this.lbSTA_WiFiIPAddress);
            groupBox1.ForeColor = System.Drawing.Color.ForestGreen;
            groupBox1.Name = "gbSTA_WANN";
            groupBox1.TabStop = false;

            // 
            // tbSTA_WiFiGateway
            // 
            resources.ApplyResources(this.tbSTA_WiFiGateway, "tbSTA_WiFiGateway");
            this.tbSTA_WiFiGateway.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbSTA_WiFiGateway.Name = "tbSTA_WiFiGateway";
            this.tbSTA_WiFiGateway.TextChanged += new System.EventHandler(this.tbSTA_WiFiGateway_TextChanged);
            this.tbSTA_WiFiGateway.Enter += new System.EventHandler(this.tbSTA_WiFiGateway_Enter);
            // 
            // lbSTA_WiFiGateway
            // 
            resources.ApplyResources(this.lbSTA_WiFiGateway, "lbSTA_WiFiGateway");
            this.lbSTA_WiFiGateway.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbSTA_WiFiGateway.Name = "lbSTA_WiFiGateway";
            // 
            // cbSTA_WiFiMode
            // 
            resources.ApplyResources(this.cbSTA_WiFiMode, "cbSTA_WiFiMode");
            this.cbSTA_WiFiMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSTA_WiFiMode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbSTA_WiFiMode.FormattingEnabled = true;
            this.cbSTA_WiFiMode.Items.AddRange(new object[] {
            resources.GetString("cbSTA_WiFiMode.Items"),
            resources.GetString("cbSTA_WiFiMode.Items1")});
            this.cbSTA_WiFiMode.Name = "cbSTA_WiFiMode";
            this.cbSTA_WiFiMode.SelectedIndexChanged += new System.EventHandler(this.cbSTA_WiFiMode_SelectedIndexChanged);
            // 
            // lbSTA_WiFiIPAddressNote
            // 
            resources.ApplyResources(this.lbSTA_WiFiIPAddressNote, "lbSTA_WiFiIPAddressNote");
            this.lbSTA_WiFiIPAddressNote.ForeColor = System.Drawing.Color.DimGray;
            this.lbSTA_WiFiIPAddressNote.Name = "lbSTA_WiFiIPAddressNote";
            // 
            // lbSTA_WiFiMode
            // 
            resources.ApplyResources(this.lbSTA_WiFiMode, "lbSTA_WiFiMode");
            this.lbSTA_WiFiMode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbSTA_WiFiMode.Name = "lbSTA_WiFiMode";
            // 
            // tbSTA_WiFiMask
            // 
            resources.ApplyResources(this.tbSTA_WiFiMask, "tbSTA_WiFiMask");
            this.tbSTA_WiFiMask.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbSTA_WiFiMask.Name = "tbSTA_WiFiMask";
            this.tbSTA_WiFiMask.TextChanged += new System.EventHandler(this.tbSTA_WiFiMask_TextChanged);
            this.tbSTA_WiFiMask.Enter += new System.EventHandler(this.tbSTA_WiFiMask_Enter);
            // 
            // lbSTA_WiFiMask
            // 
            resources.ApplyResources(this.lbSTA_WiFiMask, "lbSTA_WiFiMask");
            this.lbSTA_WiFiMask.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbSTA_WiFiMask.Name = "lbSTA_WiFiMask";
            // 
            // tbSTA_WiFiIPAddress
            // 
            resources.ApplyResources(this.tbSTA_WiFiIPAddress, "tbSTA_WiFiIPAddress");
            this.tbSTA_WiFiIPAddress.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbSTA_WiFiIPAddress.Name = "tbSTA_WiFiIPAddress";
            this.tbSTA_WiFiIPAddress.TextChanged += new System.EventHandler(this.tbSTA_WiFiIPAddress_TextChanged);
            this.tbSTA_WiFiIPAddress.Enter += new System.EventHandler(this.tbSTA_WiFiIPAddress_Enter);
            // 
            // lbSTA_WiFiIPAddress
            // 
            resources.ApplyResources(this.lbSTA_WiFiIPAddress, "lbSTA_WiFiIPAddress");
            this.lbSTA_WiFiIPAddress.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbSTA_WiFiIPAddress.Name = "lbSTA_WiFiIPAddress";
            // 
            // gbSTA_WSSSID
            // 
            resources.ApplyResources(this.gbSTA_WSSSID, "gbSTA_WSSSID");
            this.gbSTA_WSSSID.Controls.Add(this.lbSTA_SSIDNote);
            this.gbSTA_WSSSID.Controls.Add(this.tbSTA_SSID);
            this.gbSTA_WSSSID.Controls.Add(this.lbSTA_SSID);
            this.gbSTA_WSSSID.ForeColor = System.Drawing.Color.ForestGreen;
            this.gbSTA_WSSSID.Name = "gbSTA_WSSSID";
            this.gbSTA_WSSSID.TabStop = false;
            // 
            // lbSTA_SSIDNote
            // 
            resources.ApplyResources(this.lbSTA_SSIDNote, "lbSTA_SSIDNote");
            this.lbSTA_SSIDNote.ForeColor = System.Drawing.Color.DimGray;
            this.lbSTA_SSIDNote.Name = "lbSTA_SSIDNote";
            // 
            // tbSTA_SSID
            // 
            resources.ApplyResources(this.tbSTA_SSID, "tbSTA_SSID");
            this.tbSTA_SSID.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbSTA_SSID.Name = "tbSTA_SSID";
            this.tbSTA_SSID.TextChanged += new System.EventHandler(this.tbSTA_SSID_TextChanged);
            this.tbSTA_SSID.Enter += new System.EventHandler(this.tbSTA_SSID_Enter);
            // 
            // lbSTA_SSID
            // 
            resources.ApplyResources(this.lbSTA_SSID, "lbSTA_SSID");
            this.lbSTA_SSID.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbSTA_SSID.Name = "lbSTA_SSID";
            // 
            // gbSTA_WSKEY
            // 
            resources.ApplyResources(this.gbSTA_WSKEY, "gbSTA_WSKEY");
            this.gbSTA_WSKEY.Controls.Add(this.lbSTA_WAKEYNote);
            this.gbSTA_WSKEY.Controls.Add(this.tbSTA_PassWord);
            this.gbSTA_WSKEY.Controls.Add(this.cbSTA_Encry);
            this.gbSTA_WSKEY.Controls.Add(this.cbSTA_Auth);
            this.gbSTA_WSKEY.Controls.Add(this.label2);
            this.gbSTA_WSKEY.Controls.Add(this.lbSTA_PassWord);
            this.gbSTA_WSKEY.Controls.Add(this.lbSTA_Auth);
            this.gbSTA_WSKEY.ForeColor = System.Drawing.Color.ForestGreen;
            this.gbSTA_WSKEY.Name = "gbSTA_WSKEY";
            this.gbSTA_WSKEY.TabStop = false;
            // 
            // lbSTA_WAKEYNote
            // 
            resources.ApplyResources(this.lbSTA_WAKEYNote, "lbSTA_WAKEYNote");
            this.lbSTA_WAKEYNote.ForeColor = System.Drawing.Color.DimGray;
            this.lbSTA_WAKEYNote.Name = "lbSTA_WAKEYNote";
            // 
            // tbSTA_PassWord
            // 
            resources.ApplyResources(this.tbSTA_PassWord, "tbSTA_PassWord");
            this.tbSTA_PassWord.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbSTA_PassWord.Name = "tbSTA_PassWord";
            this.tbSTA_PassWord.TextChanged += new System.EventHandler(this.tbSTA_PassWord_TextChanged);
            // 
            // cbSTA_Encry
            // 
            resources.ApplyResources(this.cbSTA_Encry, "cbSTA_Encry");
            this.cbSTA_Encry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSTA_Encry.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbSTA_Encry.FormattingEnabled = true;
            this.cbSTA_Encry.Name = "cbSTA_Encry";
            this.cbSTA_Encry.SelectedIndexChanged += new System.EventHandler(this.cbSTA_Encry_SelectedIndexChanged);
            // 
            // cbSTA_Auth
            // 
            resources.ApplyResources(this.cbSTA_Auth, "cbSTA_Auth");
            this.cbSTA_Auth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSTA_Auth.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbSTA_Auth.FormattingEnabled = true;
            this.cbSTA_Auth.Items.AddRange(new object[] {
            resources.GetString("cbSTA_Auth.Items"),
            resources.GetString("cbSTA_Auth.Items1"),
            resources.GetString("cbSTA_Auth.Items2"),
            resources.GetString("cbSTA_Auth.Items3")});
            this.cbSTA_Auth.Name = "cbSTA_Auth";
            this.cbSTA_Auth.SelectedIndexChanged += new System.EventHandler(this.cbSTA_Auth_SelectedIndexChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Name = "label2";
            // 
            // lbSTA_PassWord
            // 
            resources.ApplyResources(this.lbSTA_PassWord, "lbSTA_PassWord");
            this.lbSTA_PassWord.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbSTA_PassWord.Name = "lbSTA_PassWord";
            // 
            // lbSTA_Auth
            // 
            resources.ApplyResources(this.lbSTA_Auth, "lbSTA_Auth");
            this.lbSTA_Auth.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbSTA_Auth.Name = "lbSTA_Auth";
            // 
            // APSTABaseSet
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(groupBox1);
            this.Controls.Add(this.gbSTA_WSKEY);
            this.Controls.Add(this.gbSTA_WSSSID);
            this.Name = "APSTABaseSet";
            this.Controls.SetChildIndex(this.gbAP_WorkMode, 0);
            this.Controls.SetChildIndex(this.gbSTA_WSSSID, 0);
            this.Controls.SetChildIndex(this.gbSTA_WSKEY, 0);
            this.Controls.SetChildIndex(groupBox1, 0);
            ((System.ComponentModel.ISupportInitialize) (this.numUpDownAP_CSPort)).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            this.gbSTA_WSSSID.ResumeLayout(false);
            this.gbSTA_WSSSID.PerformLayout();
            this.gbSTA_WSKEY.ResumeLayout(false);
            this.gbSTA_WSKEY.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Any character above 0x7F shows message_enter_ascii and clears the box. Clearing the box
        /// re-fires this handler with empty text, and str is then also set to "", so both passes
        /// leave row 7 without its prefix. The password goes in slot 3 with no comma, because slot
        /// 4 ends the command.
        /// </summary>
        private void tbSTA_PassWord_TextChanged(object sender, EventArgs e)
        {
            string str = this.tbSTA_PassWord.Text;
            for (int i = 0; i < str.Length; i++)
            {
                if (str[i] > '\x007f')
                {
                    MessageBox.Show(message_enter_ascii);
                    this.tbSTA_PassWord.Text = "";
                    str = "";
                    break;
                }
            }
            if (str != "")
            {
                this.apstaBaseSet_cmdList[7][0] = this.AT_WSKEY_cmd[0];
            }
            else
            {
                this.apstaBaseSet_cmdList[7][0] = "";
            }
            this.apstaBaseSet_cmdList[7][3] = str;
        }

        /// <summary>
        /// On focus, an empty box gets a default name. The assignment fires tbSTA_SSID_TextChanged,
        /// which fills row 6.
        /// </summary>
        private void tbSTA_SSID_Enter(object sender, EventArgs e)
        {
            if (this.tbSTA_SSID.Text == "")
            {
                this.tbSTA_SSID.Text = "Galrobex_WiFi";
            }
        }

        /// <summary>
        /// Builds the full command string first and then scans it for non-ASCII characters. On a
        /// hit it empties both the box and the row; empty text leaves row 6 as "".
        /// </summary>
        private void tbSTA_SSID_TextChanged(object sender, EventArgs e)
        {
            string apstaBaseSetCmd;
            if (this.tbSTA_SSID.Text != "")
            {
                apstaBaseSetCmd = "AT+WSSSID=" + this.tbSTA_SSID.Text + "\r";
            }
            else
            {
                apstaBaseSetCmd = "";
            }
            for (int i = 0; i < apstaBaseSetCmd.Length; i++)
            {
                if (apstaBaseSetCmd[i] > '\x007f')
                {
                    MessageBox.Show(message_enter_ascii);
                    this.tbSTA_SSID.Text = "";
                    apstaBaseSetCmd = "";
                    break;
                }
            }
            this.apstaBaseSet_cmdList[6][0] = apstaBaseSetCmd;
        }

        /// <summary>
        /// On focus, an empty box gets a default gateway, and its TextChanged handler then records
        /// that value.
        /// </summary>
        private void tbSTA_WiFiGateway_Enter(object sender, EventArgs e)
        {
            if (this.tbSTA_WiFiGateway.Text == "")
            {
                this.tbSTA_WiFiGateway.Text = "192.168.123.1";
            }
        }

        /// <summary>
        /// Each address TextChanged handler sets slot 0 from its own box alone, so the box edited
        /// last decides whether the prefix is present.
        /// </summary>
        private void tbSTA_WiFiGateway_TextChanged(object sender, EventArgs e)
        {
            if (this.tbSTA_WiFiGateway.Text != "")
            {
                this.apstaBaseSet_cmdList[8][0] = this.AT_WANN_cmd[0];
            }
            else
            {
                this.apstaBaseSet_cmdList[8][0] = "";
            }
            this.apstaBaseSet_cmdList[8][4] = this.tbSTA_WiFiGateway.Text;
        }

        private void tbSTA_WiFiIPAddress_Enter(object sender, EventArgs e)
        {
            if (this.tbSTA_WiFiIPAddress.Text == "")
            {
                this.tbSTA_WiFiIPAddress.Text = "192.168.123.100";
            }
        }

        /// <summary>
        /// Adds a trailing comma to the IP text, so an empty box still writes "," into slot 2.
        /// </summary>
        private void tbSTA_WiFiIPAddress_TextChanged(object sender, EventArgs e)
        {
            if (this.tbSTA_WiFiIPAddress.Text != "")
            {
                this.apstaBaseSet_cmdList[8][0] = this.AT_WANN_cmd[0];
            }
            else
            {
                this.apstaBaseSet_cmdList[8][0] = "";
            }
            this.apstaBaseSet_cmdList[8][2] = this.tbSTA_WiFiIPAddress.Text + ",";
        }

        private void tbSTA_WiFiMask_Enter(object sender, EventArgs e)
        {
            if (this.tbSTA_WiFiMask.Text == "")
            {
                this.tbSTA_WiFiMask.Text = "255.255.255.0";
            }
        }

        /// <summary>
        /// Same pattern as the IP handler, writing the mask to slot 3.
        /// </summary>
        private void tbSTA_WiFiMask_TextChanged(object sender, EventArgs e)
        {
            if (this.tbSTA_WiFiMask.Text != "")
            {
                this.apstaBaseSet_cmdList[8][0] = this.AT_WANN_cmd[0];
            }
            else
            {
                this.apstaBaseSet_cmdList[8][0] = "";
            }
            this.apstaBaseSet_cmdList[8][3] = this.tbSTA_WiFiMask.Text + ",";
        }

    }
}

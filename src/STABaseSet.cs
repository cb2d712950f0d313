/*
 * Builds station-side AT configuration commands for a Wi-Fi module from this form's controls. Each
 * change handler writes its piece into the public staBaseSet_cmdList, which holds five string
 * arrays. Row 0 holds the whole work-mode command and row 1 the whole SSID command. Rows 2 to 4
 * hold the key, network and WAN commands in pieces: a prefix, then comma-ended fields, then a
 * carriage return. A row's first element stays empty until its section gets a value. The rows must
 * exist before any handler runs, because every handler indexes into them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WIFI_SetTool
{
    public partial class STABaseSet : UserControl
    {
        public STABaseSet()
        {
            InitializeComponent();
            this.AutoScroll = true;
            // Rows 0 and 1 are one-element arrays because their handlers store the complete
            // command, including the trailing carriage return, in element 0.
            staBaseSet_cmdList.Add(new string[] { "" });//STA模式
            staBaseSet_cmdList.Add(new string[] { "" });//热点名称
            // Each row is a new array filled from the template, so later writes into the row leave
            // the template fields untouched.
            staBaseSet_cmdList.Add(new string[] { AT_WSKEY_cmd[0], AT_WSKEY_cmd[1], AT_WSKEY_cmd[2], AT_WSKEY_cmd[3], AT_WSKEY_cmd[4]});//安全
            staBaseSet_cmdList.Add(new string[] { AT_NETP_cmd[0], AT_NETP_cmd[1], AT_NETP_cmd[2], AT_NETP_cmd[3], AT_NETP_cmd[4], AT_NETP_cmd[5]});//网络设置
            staBaseSet_cmdList.Add(new string[] { AT_WANN_cmd[0], AT_WANN_cmd[1], AT_WANN_cmd[2], AT_WANN_cmd[3], AT_WANN_cmd[4], AT_WANN_cmd[5] });
            // Blanks every row's prefix so that no command counts as set until a handler fills the
            // prefix in; the remaining template pieces such as "\r" stay in place.
            for (int i = 0; i < staBaseSet_cmdList.Count; i++)
            {
                staBaseSet_cmdList[i][0] = "";
            }

            // The height is fixed at 300, so the content that does not fit is reached through the
            // AutoScroll enabled above.
            this.Size = new Size(this.Width, 300);
            // These assignments come after the rows are built because setting SelectedIndex runs
            // the matching handler, which writes into the rows; index 3 also fills the encryption
            // list through the auth handler.
            cbSTA_Auth.SelectedIndex = 3;
            cbSTA_Protocol.SelectedIndex = 0;
            cbSTA_CS.SelectedIndex = 0;
            cbSTA_WiFiMode.SelectedIndex = 0;
        }

        #region--工作模式
        private const string AT_WMODE_cmd = "AT+WMODE=";
        #endregion

        #region--热点名称
        private const string AT_WSSSID_cmd = "AT+WSSSID=";
        #endregion

        #region--安全
        /// <summary>
        /// Layout of row 2: prefix, auth + ",", encryption + ",", key, "\r". The key has no comma
        /// because the terminator follows it directly.
        /// </summary>
        private string[] AT_WSKEY_cmd = 
        {
            "AT+WSKEY=",
            "",
            "",
            "",
            "\r"
        };
        #endregion

        #region--网络参数设置
        /// <summary>
        /// Layout of row 3: prefix, protocol + ",", mode + ",", port + ",", IP address, "\r". The
        /// "9100," piece matches the port spinner's designer default of 9100.
        /// </summary>
        private string[] AT_NETP_cmd = 
        {
            "AT+NETP=",
            "",
            "",
            "9100,",
            "",
            "\r"
        };
        #endregion

        #region--WAN网络配置
        /// <summary>
        /// Layout of row 4: prefix, mode + ",", IP + ",", mask + ",", gateway, "\r".
        /// </summary>
        private string[] AT_WANN_cmd = 
        {
            "AT+WANN=",
            "",
            "",
            "",
            "",
            "\r"
        };
        #endregion

        public List<string[]> staBaseSet_cmdList = new List<string[]>();

        public string message_enter_ascii = "Please enter ASCII code characters";

        private string lbAP_CSIP_Server_IP = "Server IP:";
        private string lbAP_CSIP_TCPServer_IP = "Set the TCP server's IP address";
        private string lbAP_CSIP_UDPServer_IP = "Set the UDP server's IP address";
        private string lbAP_CSIP_Client_IP = "Client IP:";
        private string lbAP_CSIP_TCPClient_IP = "Set the TCP client's IP address";
        private string lbAP_CSIP_UDPClient_IP = "Note：the module will save the IP address and port of the latest \rUDP packet received.The data will be sent to the saved IP address\rand port.If the module hasn't saved any IP,address and port when \rpower up.The data will be sent to the IP address and port which is\rset by this command.";

        /// <summary>
        /// CheckedChanged fires on the button being cleared as well as the one being set, so each
        /// handler acts only when its own button is checked; choosing None empties row 0.
        /// </summary>
        private void rbSTA_WorkModeNone_CheckedChanged(object sender, EventArgs e)
        {
            if (rbSTA_WorkModeNone.Checked)
                staBaseSet_cmdList[0][0] = "";
        }

        private void rbSTA_WorkModeAP_CheckedChanged(object sender, EventArgs e)
        {
            if (rbSTA_WorkModeAP.Checked)
                staBaseSet_cmdList[0][0] = "AT+WMODE=AP\r";
        }

        private void rbSTA_WorkModeSTA_CheckedChanged(object sender, EventArgs e)
        {
            if (rbSTA_WorkModeSTA.Checked)
                staBaseSet_cmdList[0][0] = "AT+WMODE=STA\r";
        }

        private void rbSTA_WorkModeAPSTA_CheckedChanged(object sender, EventArgs e)
        {
            if (rbSTA_WorkModeAPSTA.Checked)
                staBaseSet_cmdList[0][0] = "AT+WMODE=APSTA\r";
        }

        /// <summary>
        /// Putting a default into an empty box fires TextChanged, so the default reaches the
        /// command list without further typing.
        /// </summary>
        private void tbSTA_SSID_Enter(object sender, EventArgs e)
        {
            if (tbSTA_SSID.Text == "")
                tbSTA_SSID.Text = "Galrobex_WiFi";
        }
        private void tbSTA_SSID_TextChanged(object sender, EventArgs e)
        {
            string SSID;
            // For example, the text Office gives "AT+WSSSID=Office\r"; an empty box gives an empty
            // row.
            if (tbSTA_SSID.Text != "")
                SSID = AT_WSSSID_cmd + tbSTA_SSID.Text + "\r";
            else
                SSID = "";
            for (int i = 0; i < SSID.Length; i++)
            {
                // The whole command string is scanned, but the prefix is plain ASCII, so only the
                // user's text can trip this check.
                if (SSID[i] > 0x7f) //0-127 ASCII码
                {
                    MessageBox.Show(message_enter_ascii);
                    // Clearing the box re-enters this handler with empty text, which stores an
                    // empty command; the outer call then stores the same empty value.
                    tbSTA_SSID.Text = "";
                    SSID = "";
                    break;
                }
            }
            staBaseSet_cmdList[1][0] = SSID;
        }

        #region--IEEE 802.11认证模式
        private void cbSTA_Auth_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbSTA_Auth.SelectedIndex < 0)
                return;
            // The encryption choices offered depend on the auth index: 0 offers NONE, WEP-H and
            // WEP-A; 1 offers the two WEP options; 2 and 3 offer AES and TKIP.
            if (cbSTA_Auth.SelectedIndex == 0)
            {
                cbSTA_Encry.DataSource = new string[] { "NONE", "WEP-H", "WEP-A" };
            }
            else if (cbSTA_Auth.SelectedIndex == 1)
            {
                cbSTA_Encry.DataSource = new string[] { "WEP-H", "WEP-A" };
            }
            else if (cbSTA_Auth.SelectedIndex == 2 || cbSTA_Auth.SelectedIndex==3)
            {
                cbSTA_Encry.DataSource = new string[] { "AES", "TKIP" };
            }
            // Resetting to the first item keeps the stored encryption field in step with the new
            // list.
            cbSTA_Encry.SelectedIndex = 0;
            // The resource label is cleaned by dropping its bracketed suffix and upper-casing it,
            // then given the comma that separates it from the next field.
            staBaseSet_cmdList[2][1] = cbSTA_Auth.Text.Replace("(开放)", "").ToUpper() + ",";
        }
        #endregion

        #region--数据加密方式
        private void cbSTA_Encry_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbSTA_Encry.SelectedIndex < 0)
                return;
            staBaseSet_cmdList[2][2] = cbSTA_Encry.Text.Replace("(无)", "") + ",";
        }
        #endregion

        #region--数据加密密钥
        private void tbSTA_PassWord_TextChanged(object sender, EventArgs e)
        {
            string password = tbSTA_PassWord.Text;
            for (int i = 0; i < password.Length; i++)
            {
                // Characters above 0x7f are outside 7-bit ASCII; any such character clears the
                // whole key rather than only the offending character.
                if (password[i] > 0x7f) //0-127 ASCII码
                {
                    MessageBox.Show(message_enter_ascii);
                    tbSTA_PassWord.Text = "";
                    password = "";
                    break;
                }
            }
            // Only the key decides whether the WSKEY prefix is present; auth and encryption pieces
            // are kept either way.
            if (password != "")
                staBaseSet_cmdList[2][0] = AT_WSKEY_cmd[0];
            else
                staBaseSet_cmdList[2][0] = "";
            staBaseSet_cmdList[2][3] = password;
        }
        #endregion

        #region--网络参数设置
        private void cbSTA_Protocol_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbSTA_Protocol.SelectedIndex < 0)
                return;
            // The IP label and the hint both depend on the client/server choice as well as on the
            // protocol, so this block matches the one in cbSTA_CS_SelectedIndexChanged; index 0 is
            // TCP, any other index UDP.
            if (cbSTA_CS.SelectedIndex == 1)//服务器
            {
                lbSTA_CSIP.Text = lbAP_CSIP_Server_IP;
                if (cbSTA_Protocol.SelectedIndex == 0)
                {
                    lbSTA_NETP.Text = lbAP_CSIP_TCPServer_IP;
                }
                else
                {
                    lbSTA_NETP.Text = lbAP_CSIP_UDPServer_IP;
                }
            }
            else//客户端
            {
                lbSTA_CSIP.Text = lbAP_CSIP_Client_IP;
                if (cbSTA_Protocol.SelectedIndex == 0)
                {
                    lbSTA_NETP.Text = lbAP_CSIP_TCPClient_IP;
                }
                else
                {
                    lbSTA_NETP.Text = lbAP_CSIP_UDPClient_IP;
                }
            }
            staBaseSet_cmdList[3][1] = cbSTA_Protocol.Text + ",";

        }
        #endregion

        #region--服务器/客户端
        private void cbSTA_CS_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbSTA_CS.SelectedIndex < 0)
                return;
            if (cbSTA_CS.SelectedIndex == 1)//服务器
            {
                lbSTA_CSIP.Visible = true;
                tbSTA_CSIP.Visible = true;
                // The port label is placed 5 pixels right of the IP box and the spinner 33 pixels
                // right of the label, on the rows of the IP label and IP box.
                lbSTA_CSPort.Location = new Point(tbSTA_CSIP.Width + tbSTA_CSIP.Location.X + 5, lbSTA_CSIP.Location.Y);
                numUpDownSTA_CSPort.Location = new Point(lbSTA_CSPort.Location.X + 33, tbSTA_CSIP.Location.Y);

                // This branch copies the IP text but leaves the row prefix as it was.
                staBaseSet_cmdList[3][4] = tbSTA_CSIP.Text;
                lbSTA_CSIP.Text = lbAP_CSIP_Server_IP;
                if (cbSTA_Protocol.SelectedIndex == 0)
                {
                    lbSTA_NETP.Text = lbAP_CSIP_TCPServer_IP;
                }
                else
                {
                    lbSTA_NETP.Text = lbAP_CSIP_UDPServer_IP;
                }
            }
            else//客户端
            {
                lbSTA_CSIP.Visible = false;
                tbSTA_CSIP.Visible = false;
                // With the IP controls hidden, the port label and spinner move into their place.
                lbSTA_CSPort.Location = new Point(lbSTA_CSIP.Location.X, lbSTA_CSIP.Location.Y);
                numUpDownSTA_CSPort.Location = new Point(tbSTA_CSIP.Location.X, tbSTA_CSIP.Location.Y);
                staBaseSet_cmdList[3][0] = AT_NETP_cmd[0];
                if (tbSTA_CSIP.Text != "")
                    staBaseSet_cmdList[3][4] = tbSTA_CSIP.Text;
                else
                    staBaseSet_cmdList[3][4] = "192.168.123.100";
                lbSTA_CSIP.Text = lbAP_CSIP_Client_IP;
                if (cbSTA_Protocol.SelectedIndex == 0)
                {
                    lbSTA_NETP.Text = lbAP_CSIP_TCPClient_IP;
                }
                else
                {
                    lbSTA_NETP.Text = lbAP_CSIP_UDPClient_IP;
                }
            }
            // Strips either bracketed suffix from the resource label to leave the mode keyword,
            // then adds the field comma.
            staBaseSet_cmdList[3][2] = cbSTA_CS.Text.Replace("(客户端)", "").Replace("(服务器)", "") + ",";
        }
        #endregion

        #region--IP地址
        private void tbSTA_CSIP_Enter(object sender, EventArgs e)
        {
            if (tbSTA_CSIP.Text == "")
            {
                tbSTA_CSIP.Text = "192.168.123.100";
            }
            
        }
        private void tbSTA_CSIP_TextChanged(object sender, EventArgs e)
        {
            // An empty IP box clears the prefix, even when the client branch above had supplied a
            // fallback address.
            if (tbSTA_CSIP.Text != "")
                staBaseSet_cmdList[3][0] = AT_NETP_cmd[0];
            else
                staBaseSet_cmdList[3][0] = "";
            staBaseSet_cmdList[3][4] = tbSTA_CSIP.Text;
            // The port field is refreshed here as well, so the row also holds the spinner's
            // current value when the IP changes.
            staBaseSet_cmdList[3][3] = numUpDownSTA_CSPort.Value.ToString() + ",";
        }
        #endregion

        #region--服务器端口
        private void numUpDownSTA_CSPort_ValueChanged(object sender, EventArgs e)
        {
            // The spinner is limited to 0 through 65535 in the designer, so the stored port always
            // fits that range.
            staBaseSet_cmdList[3][3] = numUpDownSTA_CSPort.Value.ToString() + ",";
        }
        #endregion

        #region--WiFi网络连接模式
        private void cbSTA_WiFiMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbSTA_WiFiMode.SelectedIndex < 0)
                return;
            if (cbSTA_WiFiMode.SelectedIndex == 0)//Static IP
            {
                lbSTA_WiFiIPAddress.Visible = true;
                lbSTA_WiFiMask.Visible = true;
                lbSTA_WiFiGateway.Visible = true;
                tbSTA_WiFiIPAddress.Visible = true;
                tbSTA_WiFiMask.Visible = true;
                tbSTA_WiFiGateway.Visible = true;
                
                // Each of these three checks overwrites the prefix, so after this block it
                // reflects only whether the gateway box has text.
                if (tbSTA_WiFiIPAddress.Text != "")
                    staBaseSet_cmdList[4][0] = AT_WANN_cmd[0];
                else
                    staBaseSet_cmdList[4][0] = "";
                staBaseSet_cmdList[4][2] = tbSTA_WiFiIPAddress.Text + ",";

                if (tbSTA_WiFiMask.Text != "")
                    staBaseSet_cmdList[4][0] = AT_WANN_cmd[0];
                else
                    staBaseSet_cmdList[4][0] = "";
                staBaseSet_cmdList[4][3] = tbSTA_WiFiMask.Text + ",";

                if (tbSTA_WiFiGateway.Text != "")
                    staBaseSet_cmdList[4][0] = AT_WANN_cmd[0];
                else
                    staBaseSet_cmdList[4][0] = "";
                staBaseSet_cmdList[4][4] = tbSTA_WiFiGateway.Text;
            }
            else//动态IP
            {
                lbSTA_WiFiIPAddress.Visible = false;
                lbSTA_WiFiMask.Visible = false;
                lbSTA_WiFiGateway.Visible = false;
                tbSTA_WiFiIPAddress.Visible = false;
                tbSTA_WiFiMask.Visible = false;
                tbSTA_WiFiGateway.Visible = false;
                staBaseSet_cmdList[4][0] = AT_WANN_cmd[0];
                staBaseSet_cmdList[4][2] = "0.0.0.0,";
                staBaseSet_cmdList[4][3] = "0.0.0.0,";
                staBaseSet_cmdList[4][4] = "0.0.0.0";
            }
            // Keeps the text before the first colon; a label such as "X: note" stores "X,", and a
            // label with no colon is stored whole.
            staBaseSet_cmdList[4][1] = cbSTA_WiFiMode.Text.Split(':')[0] + ",";
        }
        #endregion

        #region--IP地址
        private void tbSTA_WiFiIPAddress_Enter(object sender, EventArgs e)
        {
            if (tbSTA_WiFiIPAddress.Text == "")
            {
                tbSTA_WiFiIPAddress.Text = "192.168.123.100";
            }
        }

        private void tbSTA_WiFiIPAddress_TextChanged(object sender, EventArgs e)
        {
            // The IP, mask and gateway handlers each set the prefix from their own box alone, so
            // the box edited last decides whether row 4 has a prefix.
            if (tbSTA_WiFiIPAddress.Text != "")
                staBaseSet_cmdList[4][0] = AT_WANN_cmd[0];
            else
                staBaseSet_cmdList[4][0] = "";
            staBaseSet_cmdList[4][2] = tbSTA_WiFiIPAddress.Text + ",";
        }
        #endregion

        #region--子网掩码
        private void tbSTA_WiFiMask_Enter(object sender, EventArgs e)
        {
            if (tbSTA_WiFiMask.Text == "")
                tbSTA_WiFiMask.Text = "255.255.255.0";
        }

        private void tbSTA_WiFiMask_TextChanged(object sender, EventArgs e)
        {
            if (tbSTA_WiFiMask.Text != "")
                staBaseSet_cmdList[4][0] = AT_WANN_cmd[0];
            else
                staBaseSet_cmdList[4][0] = "";
            staBaseSet_cmdList[4][3] = tbSTA_WiFiMask.Text + ",";
        }
        #endregion

        #region--网关
        private void tbSTA_WiFiGateway_Enter(object sender, EventArgs e)
        {
            if (tbSTA_WiFiGateway.Text == "")
            {
                tbSTA_WiFiGateway.Text = "192.168.123.1";
            }
        }

        private void tbSTA_WiFiGateway_TextChanged(object sender, EventArgs e)
        {
            if (tbSTA_WiFiGateway.Text != "")
                staBaseSet_cmdList[4][0] = AT_WANN_cmd[0];
            else
                staBaseSet_cmdList[4][0] = "";
            staBaseSet_cmdList[4][4] = tbSTA_WiFiGateway.Text;
        }
        #endregion
    }
}

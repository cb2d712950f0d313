/*
 * Keeps slots 1 and 6 of a ten-slot command list in step with the STA MAC and DNS boxes. Each
 * change handler rewrites its slot's string parts, and element 0 holds the command prefix only
 * while the box has text, so an empty box leaves the slot without a prefix. The MAC slot has four
 * parts (prefix, code with comma, hex address, carriage return) and the DNS slot has three.
 */
namespace WIFI_SetTool
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// APSTA advanced settings panel: the AP panel's groups plus the STA MAC and DNS groups. Its
    /// command list has one slot per tree leaf: 0 AP MAC query, 1 STA MAC, 2 TCPTO, 3 MAXSK, 4
    /// SOCKB, 5 TCPTOB, 6 WSDNS, 7 WALKIND, 8 UART, 9 UARTF. The form copies slots 0, 2-5 and
    /// 7-9 from apAdvancedSet_cmdList before sending; 1 and 6 are filled here.
    /// </summary>
    public class APSTAAdvancedSet : APAdvancedSet
    {
        private IContainer components = null;
        /// <summary>
        /// Element 1 matches numUpDownMacCode's default of 8888, so the slot's code is right before
        /// that control is ever changed.
        /// </summary>
        private string[] AT_WSMAC_cmd = new string[] { "AT+WSMAC=", "8888,", "", "\r" };
        private string[] AT_WSDNS_cmd = new string[] { "AT+WSDNS=", "", "\r" };
        private string plsEnterHex = "Please enter the correct Mac address(HEX)";
        public List<string[]> apstaAdvancedSet_cmdList = new List<string[]>();
        private GroupBox gbSTA_WSMAC;
        private NumericUpDown numUpDownMacCode;
        private Label lbSTA_MacCode;
        private Label lbSTA_WAMACNote;
        public TextBox tbSTA_MacAddress;
        private Label lbSTA_MacAddress;
        private GroupBox gbSTA_WSDNS;
        private Label lbSTA_DNSNote;
        private TextBox tbSTA_DNS;
        private Label lbSTA_DNS;

        public APSTAAdvancedSet()
        {
            this.InitializeComponent();
            // Placeholders make indexes 1 and 6 exist before they are replaced.
            for (int i = 0; i < 10; i++)
                this.apstaAdvancedSet_cmdList.Add(new string[] { "" });
            this.apstaAdvancedSet_cmdList[1] = new string[] { "", this.AT_WSMAC_cmd[1], "", "\r" };
            this.apstaAdvancedSet_cmdList[6] = new string[] { "", "", "\r" };
        }

        private void numUpDownMacCode_ValueChanged(object sender, EventArgs e)
        {
            // A Value of 1234 gives "1234,"; the control allows 0 to 60000.
            this.apstaAdvancedSet_cmdList[1][1] = this.numUpDownMacCode.Value.ToString() + ",";
        }

        /// <summary>
        /// An empty box gets 6 random bytes as 12 hex digits on focus.
        /// </summary>
        private void tbSTA_MacAddress_Enter(object sender, EventArgs e)
        {
            // Setting Text raises TextChanged, which puts the prefix in the slot; a box that
            // already has text is kept.
            if (this.tbSTA_MacAddress.Text == "")
            {
                System.Security.Cryptography.RNGCryptoServiceProvider Gen = new System.Security.Cryptography.RNGCryptoServiceProvider();
                byte[] Bytes = new byte[6];
                Gen.GetBytes(Bytes);
                string sMac = "";
                for (int j = 0; j < 6; j++)
                    sMac += Bytes[j].ToString("X").PadLeft(2, '0');
                this.tbSTA_MacAddress.Text = sMac;
            }
        }

        /// <summary>
        /// Any character other than a hex digit clears the box, which turns the MAC slot off.
        /// </summary>
        private void tbSTA_MacAddress_TextChanged(object sender, EventArgs e)
        {
            string str = this.tbSTA_MacAddress.Text;
            for (int i = 0; i < str.Length; i++)
            {
                // Clearing the box re-runs this handler with empty text; str is emptied too, so
                // the lines below write the cleared state.
                if (!Uri.IsHexDigit(str[i]))
                {
                    MessageBox.Show(this.plsEnterHex);
                    this.tbSTA_MacAddress.Text = "";
                    str = "";
                    break;
                }
            }
            // Length is not checked here: "ACCF23" still gets the prefix, and Set refuses it.
            if (str != "")
                this.apstaAdvancedSet_cmdList[1][0] = this.AT_WSMAC_cmd[0];
            else
                this.apstaAdvancedSet_cmdList[1][0] = "";
            this.apstaAdvancedSet_cmdList[1][2] = str;
        }

        private void tbSTA_DNS_TextChanged(object sender, EventArgs e)
        {
            // Any non-empty text turns the DNS slot on, with no format check.
            if (this.tbSTA_DNS.Text != "")
                this.apstaAdvancedSet_cmdList[6][0] = this.AT_WSDNS_cmd[0];
            else
                this.apstaAdvancedSet_cmdList[6][0] = "";
            this.apstaAdvancedSet_cmdList[6][1] = this.tbSTA_DNS.Text;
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
        /// numUpDownMacCode's handler is attached after its Value is set, so that assignment never
        /// reaches the handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(APSTAAdvancedSet));
            this.gbSTA_WSMAC = new System.Windows.Forms.GroupBox();
            this.numUpDownMacCode = new System.Windows.Forms.NumericUpDown();
            this.lbSTA_MacCode = new System.Windows.Forms.Label();
            this.lbSTA_WAMACNote = new System.Windows.Forms.Label();
            this.tbSTA_MacAddress = new System.Windows.Forms.TextBox();
            this.lbSTA_MacAddress = new System.Windows.Forms.Label();
            this.gbSTA_WSDNS = new System.Windows.Forms.GroupBox();
            this.lbSTA_DNSNote = new System.Windows.Forms.Label();
            this.tbSTA_DNS = new System.Windows.Forms.TextBox();
            this.lbSTA_DNS = new System.Windows.Forms.Label();
            this.gbSTA_WSMAC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownMacCode)).BeginInit();
            this.gbSTA_WSDNS.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbAP_TCPTO, gbAP_MAXSK, gbAP_SOCKB, gbAP_TCPTOB, gbAP_WALKIND, gbAP_UART, gbAP_RELD
            // 
            resources.ApplyResources(this.gbAP_TCPTO, "gbAP_TCPTO");
            resources.ApplyResources(this.gbAP_MAXSK, "gbAP_MAXSK");
            resources.ApplyResources(this.gbAP_SOCKB, "gbAP_SOCKB");
            resources.ApplyResources(this.gbAP_TCPTOB, "gbAP_TCPTOB");
            resources.ApplyResources(this.gbAP_WALKIND, "gbAP_WALKIND");
            resources.ApplyResources(this.gbAP_UART, "gbAP_UART");
            resources.ApplyResources(this.gbAP_RELD, "gbAP_RELD");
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
            this.numUpDownMacCode.Maximum = new decimal(new int[] { 60000, 0, 0, 0 });
            this.numUpDownMacCode.Name = "numUpDownMacCode";
            this.numUpDownMacCode.Value = new decimal(new int[] { 8888, 0, 0, 0 });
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
            // APSTAAdvancedSet
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.gbSTA_WSMAC);
            this.Controls.Add(this.gbSTA_WSDNS);
            this.Name = "APSTAAdvancedSet";
            this.gbSTA_WSMAC.ResumeLayout(false);
            this.gbSTA_WSMAC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownMacCode)).EndInit();
            this.gbSTA_WSDNS.ResumeLayout(false);
            this.gbSTA_WSDNS.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}

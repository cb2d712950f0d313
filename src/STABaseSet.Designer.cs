namespace WIFI_SetTool
{
    partial class STABaseSet
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.Windows.Forms.GroupBox gbSTA_WANN;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(STABaseSet));
            this.tbSTA_WiFiGateway = new System.Windows.Forms.TextBox();
            this.lbSTA_WiFiGateway = new System.Windows.Forms.Label();
            this.cbSTA_WiFiMode = new System.Windows.Forms.ComboBox();
            this.lbSTA_WiFiIPAddressNote = new System.Windows.Forms.Label();
            this.lbSTA_WiFiMode = new System.Windows.Forms.Label();
            this.tbSTA_WiFiMask = new System.Windows.Forms.TextBox();
            this.lbSTA_WiFiMask = new System.Windows.Forms.Label();
            this.tbSTA_WiFiIPAddress = new System.Windows.Forms.TextBox();
            this.lbSTA_WiFiIPAddress = new System.Windows.Forms.Label();
            this.gbSTA_WorkMode = new System.Windows.Forms.GroupBox();
            this.lbAP_WorkModeNote = new System.Windows.Forms.Label();
            this.rbSTA_WorkModeAPSTA = new System.Windows.Forms.RadioButton();
            this.rbSTA_WorkModeSTA = new System.Windows.Forms.RadioButton();
            this.rbSTA_WorkModeAP = new System.Windows.Forms.RadioButton();
            this.rbSTA_WorkModeNone = new System.Windows.Forms.RadioButton();
            this.gbSTA_NETP = new System.Windows.Forms.GroupBox();
            this.numUpDownSTA_CSPort = new System.Windows.Forms.NumericUpDown();
            this.lbSTA_NETP = new System.Windows.Forms.Label();
            this.lbSTA_CSPort = new System.Windows.Forms.Label();
            this.tbSTA_CSIP = new System.Windows.Forms.TextBox();
            this.cbSTA_CS = new System.Windows.Forms.ComboBox();
            this.cbSTA_Protocol = new System.Windows.Forms.ComboBox();
            this.lbSTA_CS = new System.Windows.Forms.Label();
            this.lbSTA_CSIP = new System.Windows.Forms.Label();
            this.lbSTA_Protocol = new System.Windows.Forms.Label();
            this.gbSTA_WSKEY = new System.Windows.Forms.GroupBox();
            this.lbSTA_WAKEYNote = new System.Windows.Forms.Label();
            this.tbSTA_PassWord = new System.Windows.Forms.TextBox();
            this.cbSTA_Encry = new System.Windows.Forms.ComboBox();
            this.cbSTA_Auth = new System.Windows.Forms.ComboBox();
            this.lbAP_Encry = new System.Windows.Forms.Label();
            this.lbSTA_PassWord = new System.Windows.Forms.Label();
            this.lbSTA_Auth = new System.Windows.Forms.Label();
            this.gbSTA_WSSSID = new System.Windows.Forms.GroupBox();
            this.lbSTA_SSIDNote = new System.Windows.Forms.Label();
            this.tbSTA_SSID = new System.Windows.Forms.TextBox();
            this.lbSTA_SSID = new System.Windows.Forms.Label();
            gbSTA_WANN = new System.Windows.Forms.GroupBox();
            gbSTA_WANN.SuspendLayout();
            this.gbSTA_WorkMode.SuspendLayout();
            this.gbSTA_NETP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownSTA_CSPort)).BeginInit();
            this.gbSTA_WSKEY.SuspendLayout();
            this.gbSTA_WSSSID.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbSTA_WANN
            // 
            resources.ApplyResources(gbSTA_WANN, "gbSTA_WANN");
            gbSTA_WANN.Controls.Add(this.tbSTA_WiFiGateway);
            gbSTA_WANN.Controls.Add(this.lbSTA_WiFiGateway);
            gbSTA_WANN.Controls.Add(this.cbSTA_WiFiMode);
            gbSTA_WANN.Controls.Add(this.lbSTA_WiFiIPAddressNote);
            gbSTA_WANN.Controls.Add(this.lbSTA_WiFiMode);
            gbSTA_WANN.Controls.Add(this.tbSTA_WiFiMask);
            gbSTA_WANN.Controls.Add(this.lbSTA_WiFiMask);
            gbSTA_WANN.Controls.Add(this.tbSTA_WiFiIPAddress);
            gbSTA_WANN.Controls.Add(this.lbSTA_WiFiIPAddress);
            gbSTA_WANN.ForeColor = System.Drawing.Color.ForestGreen;
            gbSTA_WANN.Name = "gbSTA_WANN";
            gbSTA_WANN.TabStop = false;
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
            // gbSTA_WorkMode
            // 
            resources.ApplyResources(this.gbSTA_WorkMode, "gbSTA_WorkMode");
            this.gbSTA_WorkMode.Controls.Add(this.lbAP_WorkModeNote);
            this.gbSTA_WorkMode.Controls.Add(this.rbSTA_WorkModeAPSTA);
            this.gbSTA_WorkMode.Controls.Add(this.rbSTA_WorkModeSTA);
            this.gbSTA_WorkMode.Controls.Add(this.rbSTA_WorkModeAP);
            this.gbSTA_WorkMode.Controls.Add(this.rbSTA_WorkModeNone);
            this.gbSTA_WorkMode.ForeColor = System.Drawing.Color.ForestGreen;
            this.gbSTA_WorkMode.Name = "gbSTA_WorkMode";
            this.gbSTA_WorkMode.TabStop = false;
            // 
            // lbAP_WorkModeNote
            // 
            resources.ApplyResources(this.lbAP_WorkModeNote, "lbAP_WorkModeNote");
            this.lbAP_WorkModeNote.ForeColor = System.Drawing.Color.DimGray;
            this.lbAP_WorkModeNote.Name = "lbAP_WorkModeNote";
            // 
            // rbSTA_WorkModeAPSTA
            // 
            resources.ApplyResources(this.rbSTA_WorkModeAPSTA, "rbSTA_WorkModeAPSTA");
            this.rbSTA_WorkModeAPSTA.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbSTA_WorkModeAPSTA.Name = "rbSTA_WorkModeAPSTA";
            this.rbSTA_WorkModeAPSTA.UseVisualStyleBackColor = true;
            this.rbSTA_WorkModeAPSTA.CheckedChanged += new System.EventHandler(this.rbSTA_WorkModeAPSTA_CheckedChanged);
            // 
            // rbSTA_WorkModeSTA
            // 
            resources.ApplyResources(this.rbSTA_WorkModeSTA, "rbSTA_WorkModeSTA");
            this.rbSTA_WorkModeSTA.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbSTA_WorkModeSTA.Name = "rbSTA_WorkModeSTA";
            this.rbSTA_WorkModeSTA.UseVisualStyleBackColor = true;
            this.rbSTA_WorkModeSTA.CheckedChanged += new System.EventHandler(this.rbSTA_WorkModeSTA_CheckedChanged);
            // 
            // rbSTA_WorkModeAP
            // 
            resources.ApplyResources(this.rbSTA_WorkModeAP, "rbSTA_WorkModeAP");
            this.rbSTA_WorkModeAP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbSTA_WorkModeAP.Name = "rbSTA_WorkModeAP";
            this.rbSTA_WorkModeAP.UseVisualStyleBackColor = true;
            this.rbSTA_WorkModeAP.CheckedChanged += new System.EventHandler(this.rbSTA_WorkModeAP_CheckedChanged);
            // 
            // rbSTA_WorkModeNone
            // 
            resources.ApplyResources(this.rbSTA_WorkModeNone, "rbSTA_WorkModeNone");
            this.rbSTA_WorkModeNone.Checked = true;
            this.rbSTA_WorkModeNone.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbSTA_WorkModeNone.Name = "rbSTA_WorkModeNone";
            this.rbSTA_WorkModeNone.TabStop = true;
            this.rbSTA_WorkModeNone.UseVisualStyleBackColor = true;
            this.rbSTA_WorkModeNone.CheckedChanged += new System.EventHandler(this.rbSTA_WorkModeNone_CheckedChanged);
            // 
            // gbSTA_NETP
            // 
            resources.ApplyResources(this.gbSTA_NETP, "gbSTA_NETP");
            this.gbSTA_NETP.Controls.Add(this.numUpDownSTA_CSPort);
            this.gbSTA_NETP.Controls.Add(this.lbSTA_NETP);
            this.gbSTA_NETP.Controls.Add(this.lbSTA_CSPort);
            this.gbSTA_NETP.Controls.Add(this.tbSTA_CSIP);
            this.gbSTA_NETP.Controls.Add(this.cbSTA_CS);
            this.gbSTA_NETP.Controls.Add(this.cbSTA_Protocol);
            this.gbSTA_NETP.Controls.Add(this.lbSTA_CS);
            this.gbSTA_NETP.Controls.Add(this.lbSTA_CSIP);
            this.gbSTA_NETP.Controls.Add(this.lbSTA_Protocol);
            this.gbSTA_NETP.ForeColor = System.Drawing.Color.ForestGreen;
            this.gbSTA_NETP.Name = "gbSTA_NETP";
            this.gbSTA_NETP.TabStop = false;
            // 
            // numUpDownSTA_CSPort
            // 
            resources.ApplyResources(this.numUpDownSTA_CSPort, "numUpDownSTA_CSPort");
            this.numUpDownSTA_CSPort.ForeColor = System.Drawing.SystemColors.ControlText;
            this.numUpDownSTA_CSPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numUpDownSTA_CSPort.Name = "numUpDownSTA_CSPort";
            this.numUpDownSTA_CSPort.Value = new decimal(new int[] {
            9100,
            0,
            0,
            0});
            this.numUpDownSTA_CSPort.ValueChanged += new System.EventHandler(this.numUpDownSTA_CSPort_ValueChanged);
            // 
            // lbSTA_NETP
            // 
            resources.ApplyResources(this.lbSTA_NETP, "lbSTA_NETP");
            this.lbSTA_NETP.ForeColor = System.Drawing.Color.DimGray;
            this.lbSTA_NETP.Name = "lbSTA_NETP";
            // 
            // lbSTA_CSPort
            // 
            resources.ApplyResources(this.lbSTA_CSPort, "lbSTA_CSPort");
            this.lbSTA_CSPort.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbSTA_CSPort.Name = "lbSTA_CSPort";
            // 
            // tbSTA_CSIP
            // 
            resources.ApplyResources(this.tbSTA_CSIP, "tbSTA_CSIP");
            this.tbSTA_CSIP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbSTA_CSIP.Name = "tbSTA_CSIP";
            this.tbSTA_CSIP.TextChanged += new System.EventHandler(this.tbSTA_CSIP_TextChanged);
            this.tbSTA_CSIP.Enter += new System.EventHandler(this.tbSTA_CSIP_Enter);
            // 
            // cbSTA_CS
            // 
            resources.ApplyResources(this.cbSTA_CS, "cbSTA_CS");
            this.cbSTA_CS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSTA_CS.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbSTA_CS.FormattingEnabled = true;
            this.cbSTA_CS.Items.AddRange(new object[] {
            resources.GetString("cbSTA_CS.Items"),
            resources.GetString("cbSTA_CS.Items1")});
            this.cbSTA_CS.Name = "cbSTA_CS";
            this.cbSTA_CS.SelectedIndexChanged += new System.EventHandler(this.cbSTA_CS_SelectedIndexChanged);
            // 
            // cbSTA_Protocol
            // 
            resources.ApplyResources(this.cbSTA_Protocol, "cbSTA_Protocol");
            this.cbSTA_Protocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSTA_Protocol.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbSTA_Protocol.FormattingEnabled = true;
            this.cbSTA_Protocol.Items.AddRange(new object[] {
            resources.GetString("cbSTA_Protocol.Items"),
            resources.GetString("cbSTA_Protocol.Items1")});
            this.cbSTA_Protocol.Name = "cbSTA_Protocol";
            this.cbSTA_Protocol.SelectedIndexChanged += new System.EventHandler(this.cbSTA_Protocol_SelectedIndexChanged);
            // 
            // lbSTA_CS
            // 
            resources.ApplyResources(this.lbSTA_CS, "lbSTA_CS");
            this.lbSTA_CS.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbSTA_CS.Name = "lbSTA_CS";
            // 
            // lbSTA_CSIP
            // 
            resources.ApplyResources(this.lbSTA_CSIP, "lbSTA_CSIP");
            this.lbSTA_CSIP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbSTA_CSIP.Name = "lbSTA_CSIP";
            // 
            // lbSTA_Protocol
            // 
            resources.ApplyResources(this.lbSTA_Protocol, "lbSTA_Protocol");
            this.lbSTA_Protocol.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbSTA_Protocol.Name = "lbSTA_Protocol";
            // 
            // gbSTA_WSKEY
            // 
            resources.ApplyResources(this.gbSTA_WSKEY, "gbSTA_WSKEY");
            this.gbSTA_WSKEY.Controls.Add(this.lbSTA_WAKEYNote);
            this.gbSTA_WSKEY.Controls.Add(this.tbSTA_PassWord);
            this.gbSTA_WSKEY.Controls.Add(this.cbSTA_Encry);
            this.gbSTA_WSKEY.Controls.Add(this.cbSTA_Auth);
            this.gbSTA_WSKEY.Controls.Add(this.lbAP_Encry);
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
            // lbAP_Encry
            // 
            resources.ApplyResources(this.lbAP_Encry, "lbAP_Encry");
            this.lbAP_Encry.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbAP_Encry.Name = "lbAP_Encry";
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
            // STABaseSet
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.gbSTA_WSSSID);
            this.Controls.Add(this.gbSTA_WorkMode);
            this.Controls.Add(gbSTA_WANN);
            this.Controls.Add(this.gbSTA_NETP);
            this.Controls.Add(this.gbSTA_WSKEY);
            this.Name = "STABaseSet";
            gbSTA_WANN.ResumeLayout(false);
            gbSTA_WANN.PerformLayout();
            this.gbSTA_WorkMode.ResumeLayout(false);
            this.gbSTA_WorkMode.PerformLayout();
            this.gbSTA_NETP.ResumeLayout(false);
            this.gbSTA_NETP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownSTA_CSPort)).EndInit();
            this.gbSTA_WSKEY.ResumeLayout(false);
            this.gbSTA_WSKEY.PerformLayout();
            this.gbSTA_WSSSID.ResumeLayout(false);
            this.gbSTA_WSSSID.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.GroupBox gbSTA_WorkMode;
        private System.Windows.Forms.RadioButton rbSTA_WorkModeAPSTA;
        private System.Windows.Forms.RadioButton rbSTA_WorkModeSTA;
        private System.Windows.Forms.RadioButton rbSTA_WorkModeAP;
        private System.Windows.Forms.RadioButton rbSTA_WorkModeNone;
        private System.Windows.Forms.TextBox tbSTA_WiFiMask;
        private System.Windows.Forms.Label lbSTA_WiFiMask;
        public System.Windows.Forms.TextBox tbSTA_WiFiIPAddress;
        private System.Windows.Forms.Label lbSTA_WiFiIPAddress;
        private System.Windows.Forms.GroupBox gbSTA_NETP;
        private System.Windows.Forms.Label lbSTA_CSPort;
        public System.Windows.Forms.TextBox tbSTA_CSIP;
        private System.Windows.Forms.ComboBox cbSTA_CS;
        private System.Windows.Forms.ComboBox cbSTA_Protocol;
        private System.Windows.Forms.Label lbSTA_CS;
        private System.Windows.Forms.Label lbSTA_CSIP;
        private System.Windows.Forms.Label lbSTA_Protocol;
        private System.Windows.Forms.GroupBox gbSTA_WSKEY;
        public System.Windows.Forms.TextBox tbSTA_PassWord;
        private System.Windows.Forms.ComboBox cbSTA_Encry;
        private System.Windows.Forms.ComboBox cbSTA_Auth;
        private System.Windows.Forms.Label lbAP_Encry;
        private System.Windows.Forms.Label lbSTA_PassWord;
        private System.Windows.Forms.Label lbSTA_Auth;
        private System.Windows.Forms.NumericUpDown numUpDownSTA_CSPort;
        private System.Windows.Forms.Label lbAP_WorkModeNote;
        private System.Windows.Forms.Label lbSTA_NETP;
        private System.Windows.Forms.Label lbSTA_WAKEYNote;
        private System.Windows.Forms.Label lbSTA_WiFiIPAddressNote;
        private System.Windows.Forms.GroupBox gbSTA_WSSSID;
        private System.Windows.Forms.Label lbSTA_SSIDNote;
        private System.Windows.Forms.TextBox tbSTA_SSID;
        private System.Windows.Forms.Label lbSTA_SSID;
        private System.Windows.Forms.TextBox tbSTA_WiFiGateway;
        private System.Windows.Forms.Label lbSTA_WiFiGateway;
        private System.Windows.Forms.ComboBox cbSTA_WiFiMode;
        private System.Windows.Forms.Label lbSTA_WiFiMode;
    }
}

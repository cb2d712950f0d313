namespace WIFI_SetTool
{
    partial class APAdvancedSet
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(APAdvancedSet));
            this.lbAP_SOCKBPort = new System.Windows.Forms.Label();
            this.lbAP_SOCKBProtocol = new System.Windows.Forms.Label();
            this.gbAP_WAMAC = new System.Windows.Forms.GroupBox();
            this.lbAP_WAMACNote = new System.Windows.Forms.Label();
            this.tbAP_MacAddress = new System.Windows.Forms.TextBox();
            this.lbAP_MacAddress = new System.Windows.Forms.Label();
            this.gbAP_TCPTOB = new System.Windows.Forms.GroupBox();
            this.numUpDownAP_SOCKBTimeOut = new System.Windows.Forms.NumericUpDown();
            this.checkBoxAP_SOCKBTimeOut = new System.Windows.Forms.CheckBox();
            this.lbAP_SOCKBTimeOutUnit = new System.Windows.Forms.Label();
            this.gbAP_MAXSK = new System.Windows.Forms.GroupBox();
            this.numUpDownAP_TCPConnectCount = new System.Windows.Forms.NumericUpDown();
            this.checkBoxAP_TCPConnectCount = new System.Windows.Forms.CheckBox();
            this.lbAP_MAXSKNote = new System.Windows.Forms.Label();
            this.lbAP_TCPConnectCountUint = new System.Windows.Forms.Label();
            this.gbAP_SOCKB = new System.Windows.Forms.GroupBox();
            this.numUpDownAP_SOCKBPort = new System.Windows.Forms.NumericUpDown();
            this.tbAP_SOCKBIP = new System.Windows.Forms.TextBox();
            this.cbAP_SOCKBProtocol = new System.Windows.Forms.ComboBox();
            this.lbAP_SOCKB = new System.Windows.Forms.Label();
            this.lbAP_SOCKBIP = new System.Windows.Forms.Label();
            this.gbAP_TCPTO = new System.Windows.Forms.GroupBox();
            this.checkBoxAP_TCPTimeOut = new System.Windows.Forms.CheckBox();
            this.lbAP_TCPTimeOut = new System.Windows.Forms.Label();
            this.numUpDownTimeOut = new System.Windows.Forms.NumericUpDown();
            this.lbAP_TCPTONote = new System.Windows.Forms.Label();
            this.gbAP_UART = new System.Windows.Forms.GroupBox();
            this.cbAP_UARTFlowctrl = new System.Windows.Forms.ComboBox();
            this.cbAP_UARTParity = new System.Windows.Forms.ComboBox();
            this.checkBoxUART = new System.Windows.Forms.CheckBox();
            this.lbAP_UARTFNote = new System.Windows.Forms.Label();
            this.checkBoxAP_UARTF = new System.Windows.Forms.CheckBox();
            this.lbAP_UARTFlowctrl = new System.Windows.Forms.Label();
            this.lbAP_UARTParity = new System.Windows.Forms.Label();
            this.cbAP_UARTStopBits = new System.Windows.Forms.ComboBox();
            this.lbAP_UARTStopBits = new System.Windows.Forms.Label();
            this.cbAP_UARTDataBits = new System.Windows.Forms.ComboBox();
            this.lbAP_UARTDataBits = new System.Windows.Forms.Label();
            this.cbAP_UARTBaudrate = new System.Windows.Forms.ComboBox();
            this.lbAP_UARTBaudrate = new System.Windows.Forms.Label();
            this.tbAP_ReBoot = new System.Windows.Forms.Button();
            this.gbAP_RELD = new System.Windows.Forms.GroupBox();
            this.lbAP_ReBoot = new System.Windows.Forms.Label();
            this.gbAP_WALKIND = new System.Windows.Forms.GroupBox();
            this.checkBoxAP_WALKIND = new System.Windows.Forms.CheckBox();
            this.gbAP_WAMAC.SuspendLayout();
            this.gbAP_TCPTOB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownAP_SOCKBTimeOut)).BeginInit();
            this.gbAP_MAXSK.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownAP_TCPConnectCount)).BeginInit();
            this.gbAP_SOCKB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownAP_SOCKBPort)).BeginInit();
            this.gbAP_TCPTO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownTimeOut)).BeginInit();
            this.gbAP_UART.SuspendLayout();
            this.gbAP_RELD.SuspendLayout();
            this.gbAP_WALKIND.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbAP_SOCKBPort
            // 
            resources.ApplyResources(this.lbAP_SOCKBPort, "lbAP_SOCKBPort");
            this.lbAP_SOCKBPort.ForeColor = System.Drawing.Color.Black;
            this.lbAP_SOCKBPort.Name = "lbAP_SOCKBPort";
            // 
            // lbAP_SOCKBProtocol
            // 
            resources.ApplyResources(this.lbAP_SOCKBProtocol, "lbAP_SOCKBProtocol");
            this.lbAP_SOCKBProtocol.ForeColor = System.Drawing.Color.Black;
            this.lbAP_SOCKBProtocol.Name = "lbAP_SOCKBProtocol";
            // 
            // gbAP_WAMAC
            // 
            resources.ApplyResources(this.gbAP_WAMAC, "gbAP_WAMAC");
            this.gbAP_WAMAC.Controls.Add(this.lbAP_WAMACNote);
            this.gbAP_WAMAC.Controls.Add(this.tbAP_MacAddress);
            this.gbAP_WAMAC.Controls.Add(this.lbAP_MacAddress);
            this.gbAP_WAMAC.ForeColor = System.Drawing.Color.ForestGreen;
            this.gbAP_WAMAC.Name = "gbAP_WAMAC";
            this.gbAP_WAMAC.TabStop = false;
            // 
            // lbAP_WAMACNote
            // 
            resources.ApplyResources(this.lbAP_WAMACNote, "lbAP_WAMACNote");
            this.lbAP_WAMACNote.ForeColor = System.Drawing.Color.DimGray;
            this.lbAP_WAMACNote.Name = "lbAP_WAMACNote";
            // 
            // tbAP_MacAddress
            // 
            resources.ApplyResources(this.tbAP_MacAddress, "tbAP_MacAddress");
            this.tbAP_MacAddress.ForeColor = System.Drawing.Color.Black;
            this.tbAP_MacAddress.Name = "tbAP_MacAddress";
            // 
            // lbAP_MacAddress
            // 
            resources.ApplyResources(this.lbAP_MacAddress, "lbAP_MacAddress");
            this.lbAP_MacAddress.ForeColor = System.Drawing.Color.Black;
            this.lbAP_MacAddress.Name = "lbAP_MacAddress";
            // 
            // gbAP_TCPTOB
            // 
            resources.ApplyResources(this.gbAP_TCPTOB, "gbAP_TCPTOB");
            this.gbAP_TCPTOB.Controls.Add(this.numUpDownAP_SOCKBTimeOut);
            this.gbAP_TCPTOB.Controls.Add(this.checkBoxAP_SOCKBTimeOut);
            this.gbAP_TCPTOB.Controls.Add(this.lbAP_SOCKBTimeOutUnit);
            this.gbAP_TCPTOB.ForeColor = System.Drawing.Color.ForestGreen;
            this.gbAP_TCPTOB.Name = "gbAP_TCPTOB";
            this.gbAP_TCPTOB.TabStop = false;
            // 
            // numUpDownAP_SOCKBTimeOut
            // 
            resources.ApplyResources(this.numUpDownAP_SOCKBTimeOut, "numUpDownAP_SOCKBTimeOut");
            this.numUpDownAP_SOCKBTimeOut.ForeColor = System.Drawing.Color.Black;
            this.numUpDownAP_SOCKBTimeOut.Maximum = new decimal(new int[] { 600, 0, 0, 0 });
            this.numUpDownAP_SOCKBTimeOut.Name = "numUpDownAP_SOCKBTimeOut";
            this.numUpDownAP_SOCKBTimeOut.Value = new decimal(new int[] { 300, 0, 0, 0 });
            this.numUpDownAP_SOCKBTimeOut.ValueChanged += new System.EventHandler(this.numUpDownAP_SOCKBTimeOut_ValueChanged);
            // 
            // checkBoxAP_SOCKBTimeOut
            // 
            resources.ApplyResources(this.checkBoxAP_SOCKBTimeOut, "checkBoxAP_SOCKBTimeOut");
            this.checkBoxAP_SOCKBTimeOut.ForeColor = System.Drawing.Color.Black;
            this.checkBoxAP_SOCKBTimeOut.Name = "checkBoxAP_SOCKBTimeOut";
            this.checkBoxAP_SOCKBTimeOut.UseVisualStyleBackColor = true;
            this.checkBoxAP_SOCKBTimeOut.CheckedChanged += new System.EventHandler(this.checkBoxAP_SOCKBTimeOut_CheckedChanged);
            // 
            // lbAP_SOCKBTimeOutUnit
            // 
            resources.ApplyResources(this.lbAP_SOCKBTimeOutUnit, "lbAP_SOCKBTimeOutUnit");
            this.lbAP_SOCKBTimeOutUnit.ForeColor = System.Drawing.Color.Black;
            this.lbAP_SOCKBTimeOutUnit.Name = "lbAP_SOCKBTimeOutUnit";
            // 
            // gbAP_MAXSK
            // 
            resources.ApplyResources(this.gbAP_MAXSK, "gbAP_MAXSK");
            this.gbAP_MAXSK.Controls.Add(this.numUpDownAP_TCPConnectCount);
            this.gbAP_MAXSK.Controls.Add(this.checkBoxAP_TCPConnectCount);
            this.gbAP_MAXSK.Controls.Add(this.lbAP_MAXSKNote);
            this.gbAP_MAXSK.Controls.Add(this.lbAP_TCPConnectCountUint);
            this.gbAP_MAXSK.ForeColor = System.Drawing.Color.ForestGreen;
            this.gbAP_MAXSK.Name = "gbAP_MAXSK";
            this.gbAP_MAXSK.TabStop = false;
            // 
            // numUpDownAP_TCPConnectCount
            // 
            resources.ApplyResources(this.numUpDownAP_TCPConnectCount, "numUpDownAP_TCPConnectCount");
            this.numUpDownAP_TCPConnectCount.ForeColor = System.Drawing.Color.Black;
            this.numUpDownAP_TCPConnectCount.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.numUpDownAP_TCPConnectCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numUpDownAP_TCPConnectCount.Name = "numUpDownAP_TCPConnectCount";
            this.numUpDownAP_TCPConnectCount.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numUpDownAP_TCPConnectCount.ValueChanged += new System.EventHandler(this.numUpDownAP_TCPConnectCount_ValueChanged);
            // 
            // checkBoxAP_TCPConnectCount
            // 
            resources.ApplyResources(this.checkBoxAP_TCPConnectCount, "checkBoxAP_TCPConnectCount");
            this.checkBoxAP_TCPConnectCount.ForeColor = System.Drawing.Color.Black;
            this.checkBoxAP_TCPConnectCount.Name = "checkBoxAP_TCPConnectCount";
            this.checkBoxAP_TCPConnectCount.UseVisualStyleBackColor = true;
            this.checkBoxAP_TCPConnectCount.CheckedChanged += new System.EventHandler(this.checkBoxAP_TCPConnectCount_CheckedChanged);
            // 
            // lbAP_MAXSKNote
            // 
            resources.ApplyResources(this.lbAP_MAXSKNote, "lbAP_MAXSKNote");
            this.lbAP_MAXSKNote.ForeColor = System.Drawing.Color.DimGray;
            this.lbAP_MAXSKNote.Name = "lbAP_MAXSKNote";
            // 
            // lbAP_TCPConnectCountUint
            // 
            resources.ApplyResources(this.lbAP_TCPConnectCountUint, "lbAP_TCPConnectCountUint");
            this.lbAP_TCPConnectCountUint.ForeColor = System.Drawing.Color.Black;
            this.lbAP_TCPConnectCountUint.Name = "lbAP_TCPConnectCountUint";
            // 
            // gbAP_SOCKB
            // 
            resources.ApplyResources(this.gbAP_SOCKB, "gbAP_SOCKB");
            this.gbAP_SOCKB.Controls.Add(this.numUpDownAP_SOCKBPort);
            this.gbAP_SOCKB.Controls.Add(this.lbAP_SOCKBPort);
            this.gbAP_SOCKB.Controls.Add(this.tbAP_SOCKBIP);
            this.gbAP_SOCKB.Controls.Add(this.cbAP_SOCKBProtocol);
            this.gbAP_SOCKB.Controls.Add(this.lbAP_SOCKB);
            this.gbAP_SOCKB.Controls.Add(this.lbAP_SOCKBProtocol);
            this.gbAP_SOCKB.Controls.Add(this.lbAP_SOCKBIP);
            this.gbAP_SOCKB.ForeColor = System.Drawing.Color.ForestGreen;
            this.gbAP_SOCKB.Name = "gbAP_SOCKB";
            this.gbAP_SOCKB.TabStop = false;
            // 
            // numUpDownAP_SOCKBPort
            // 
            resources.ApplyResources(this.numUpDownAP_SOCKBPort, "numUpDownAP_SOCKBPort");
            this.numUpDownAP_SOCKBPort.ForeColor = System.Drawing.SystemColors.ControlText;
            this.numUpDownAP_SOCKBPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numUpDownAP_SOCKBPort.Name = "numUpDownAP_SOCKBPort";
            this.numUpDownAP_SOCKBPort.Value = new decimal(new int[] { 9200, 0, 0, 0 });
            this.numUpDownAP_SOCKBPort.ValueChanged += new System.EventHandler(this.numUpDownAP_SOCKBPort_ValueChanged);
            // 
            // tbAP_SOCKBIP
            // 
            resources.ApplyResources(this.tbAP_SOCKBIP, "tbAP_SOCKBIP");
            this.tbAP_SOCKBIP.ForeColor = System.Drawing.Color.Black;
            this.tbAP_SOCKBIP.Name = "tbAP_SOCKBIP";
            this.tbAP_SOCKBIP.TextChanged += new System.EventHandler(this.tbAP_SOCKBIP_TextChanged);
            this.tbAP_SOCKBIP.Enter += new System.EventHandler(this.tbAP_SOCKBIP_Enter);
            // 
            // cbAP_SOCKBProtocol
            // 
            resources.ApplyResources(this.cbAP_SOCKBProtocol, "cbAP_SOCKBProtocol");
            this.cbAP_SOCKBProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAP_SOCKBProtocol.ForeColor = System.Drawing.Color.Black;
            this.cbAP_SOCKBProtocol.FormattingEnabled = true;
            this.cbAP_SOCKBProtocol.Items.AddRange(new object[] {
            resources.GetString("cbAP_SOCKBProtocol.Items"),
            resources.GetString("cbAP_SOCKBProtocol.Items1"),
            resources.GetString("cbAP_SOCKBProtocol.Items2")});
            this.cbAP_SOCKBProtocol.Name = "cbAP_SOCKBProtocol";
            this.cbAP_SOCKBProtocol.SelectedIndexChanged += new System.EventHandler(this.cbAP_SOCKBProtocol_SelectedIndexChanged);
            // 
            // lbAP_SOCKB
            // 
            resources.ApplyResources(this.lbAP_SOCKB, "lbAP_SOCKB");
            this.lbAP_SOCKB.ForeColor = System.Drawing.Color.DimGray;
            this.lbAP_SOCKB.Name = "lbAP_SOCKB";
            // 
            // lbAP_SOCKBIP
            // 
            resources.ApplyResources(this.lbAP_SOCKBIP, "lbAP_SOCKBIP");
            this.lbAP_SOCKBIP.ForeColor = System.Drawing.Color.Black;
            this.lbAP_SOCKBIP.Name = "lbAP_SOCKBIP";
            // 
            // gbAP_TCPTO
            // 
            resources.ApplyResources(this.gbAP_TCPTO, "gbAP_TCPTO");
            this.gbAP_TCPTO.Controls.Add(this.checkBoxAP_TCPTimeOut);
            this.gbAP_TCPTO.Controls.Add(this.lbAP_TCPTimeOut);
            this.gbAP_TCPTO.Controls.Add(this.numUpDownTimeOut);
            this.gbAP_TCPTO.Controls.Add(this.lbAP_TCPTONote);
            this.gbAP_TCPTO.ForeColor = System.Drawing.Color.ForestGreen;
            this.gbAP_TCPTO.Name = "gbAP_TCPTO";
            this.gbAP_TCPTO.TabStop = false;
            // 
            // checkBoxAP_TCPTimeOut
            // 
            resources.ApplyResources(this.checkBoxAP_TCPTimeOut, "checkBoxAP_TCPTimeOut");
            this.checkBoxAP_TCPTimeOut.ForeColor = System.Drawing.Color.Black;
            this.checkBoxAP_TCPTimeOut.Name = "checkBoxAP_TCPTimeOut";
            this.checkBoxAP_TCPTimeOut.UseVisualStyleBackColor = true;
            this.checkBoxAP_TCPTimeOut.CheckedChanged += new System.EventHandler(this.checkBoxAP_TCPTimeOut_CheckedChanged);
            // 
            // lbAP_TCPTimeOut
            // 
            resources.ApplyResources(this.lbAP_TCPTimeOut, "lbAP_TCPTimeOut");
            this.lbAP_TCPTimeOut.ForeColor = System.Drawing.Color.Black;
            this.lbAP_TCPTimeOut.Name = "lbAP_TCPTimeOut";
            // 
            // numUpDownTimeOut
            // 
            resources.ApplyResources(this.numUpDownTimeOut, "numUpDownTimeOut");
            this.numUpDownTimeOut.ForeColor = System.Drawing.Color.Black;
            this.numUpDownTimeOut.Maximum = new decimal(new int[] { 600, 0, 0, 0 });
            this.numUpDownTimeOut.Name = "numUpDownTimeOut";
            this.numUpDownTimeOut.Value = new decimal(new int[] { 300, 0, 0, 0 });
            this.numUpDownTimeOut.ValueChanged += new System.EventHandler(this.numUpDownTimeOut_ValueChanged);
            // 
            // lbAP_TCPTONote
            // 
            resources.ApplyResources(this.lbAP_TCPTONote, "lbAP_TCPTONote");
            this.lbAP_TCPTONote.ForeColor = System.Drawing.Color.DimGray;
            this.lbAP_TCPTONote.Name = "lbAP_TCPTONote";
            // 
            // gbAP_UART
            // 
            resources.ApplyResources(this.gbAP_UART, "gbAP_UART");
            this.gbAP_UART.Controls.Add(this.cbAP_UARTFlowctrl);
            this.gbAP_UART.Controls.Add(this.cbAP_UARTParity);
            this.gbAP_UART.Controls.Add(this.checkBoxUART);
            this.gbAP_UART.Controls.Add(this.lbAP_UARTFNote);
            this.gbAP_UART.Controls.Add(this.checkBoxAP_UARTF);
            this.gbAP_UART.Controls.Add(this.lbAP_UARTFlowctrl);
            this.gbAP_UART.Controls.Add(this.lbAP_UARTParity);
            this.gbAP_UART.Controls.Add(this.cbAP_UARTStopBits);
            this.gbAP_UART.Controls.Add(this.lbAP_UARTStopBits);
            this.gbAP_UART.Controls.Add(this.cbAP_UARTDataBits);
            this.gbAP_UART.Controls.Add(this.lbAP_UARTDataBits);
            this.gbAP_UART.Controls.Add(this.cbAP_UARTBaudrate);
            this.gbAP_UART.Controls.Add(this.lbAP_UARTBaudrate);
            this.gbAP_UART.ForeColor = System.Drawing.Color.ForestGreen;
            this.gbAP_UART.Name = "gbAP_UART";
            this.gbAP_UART.TabStop = false;
            // 
            // cbAP_UARTFlowctrl
            // 
            resources.ApplyResources(this.cbAP_UARTFlowctrl, "cbAP_UARTFlowctrl");
            this.cbAP_UARTFlowctrl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAP_UARTFlowctrl.ForeColor = System.Drawing.Color.Black;
            this.cbAP_UARTFlowctrl.FormattingEnabled = true;
            this.cbAP_UARTFlowctrl.Items.AddRange(new object[] {
            resources.GetString("cbAP_UARTFlowctrl.Items"),
            resources.GetString("cbAP_UARTFlowctrl.Items1")});
            this.cbAP_UARTFlowctrl.Name = "cbAP_UARTFlowctrl";
            this.cbAP_UARTFlowctrl.SelectedIndexChanged += new System.EventHandler(this.cbAP_UARTFlowctrl_SelectedIndexChanged);
            // 
            // cbAP_UARTParity
            // 
            resources.ApplyResources(this.cbAP_UARTParity, "cbAP_UARTParity");
            this.cbAP_UARTParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAP_UARTParity.ForeColor = System.Drawing.Color.Black;
            this.cbAP_UARTParity.FormattingEnabled = true;
            this.cbAP_UARTParity.Items.AddRange(new object[] {
            resources.GetString("cbAP_UARTParity.Items"),
            resources.GetString("cbAP_UARTParity.Items1"),
            resources.GetString("cbAP_UARTParity.Items2")});
            this.cbAP_UARTParity.Name = "cbAP_UARTParity";
            this.cbAP_UARTParity.SelectedIndexChanged += new System.EventHandler(this.cbAP_UARTParity_SelectedIndexChanged);
            // 
            // checkBoxUART
            // 
            resources.ApplyResources(this.checkBoxUART, "checkBoxUART");
            this.checkBoxUART.ForeColor = System.Drawing.Color.Black;
            this.checkBoxUART.Name = "checkBoxUART";
            this.checkBoxUART.UseVisualStyleBackColor = true;
            this.checkBoxUART.CheckedChanged += new System.EventHandler(this.checkBoxUART_CheckedChanged);
            // 
            // lbAP_UARTFNote
            // 
            resources.ApplyResources(this.lbAP_UARTFNote, "lbAP_UARTFNote");
            this.lbAP_UARTFNote.ForeColor = System.Drawing.Color.DimGray;
            this.lbAP_UARTFNote.Name = "lbAP_UARTFNote";
            // 
            // checkBoxAP_UARTF
            // 
            resources.ApplyResources(this.checkBoxAP_UARTF, "checkBoxAP_UARTF");
            this.checkBoxAP_UARTF.ForeColor = System.Drawing.Color.Black;
            this.checkBoxAP_UARTF.Name = "checkBoxAP_UARTF";
            this.checkBoxAP_UARTF.UseVisualStyleBackColor = true;
            this.checkBoxAP_UARTF.CheckedChanged += new System.EventHandler(this.checkBoxAP_UARTF_CheckedChanged);
            // 
            // lbAP_UARTFlowctrl
            // 
            resources.ApplyResources(this.lbAP_UARTFlowctrl, "lbAP_UARTFlowctrl");
            this.lbAP_UARTFlowctrl.ForeColor = System.Drawing.Color.Black;
            this.lbAP_UARTFlowctrl.Name = "lbAP_UARTFlowctrl";
            // 
            // lbAP_UARTParity
            // 
            resources.ApplyResources(this.lbAP_UARTParity, "lbAP_UARTParity");
            this.lbAP_UARTParity.ForeColor = System.Drawing.Color.Black;
            this.lbAP_UARTParity.Name = "lbAP_UARTParity";
            // 
            // cbAP_UARTStopBits
            // 
            resources.ApplyResources(this.cbAP_UARTStopBits, "cbAP_UARTStopBits");
            this.cbAP_UARTStopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAP_UARTStopBits.ForeColor = System.Drawing.Color.Black;
            this.cbAP_UARTStopBits.FormattingEnabled = true;
            this.cbAP_UARTStopBits.Items.AddRange(new object[] {
            resources.GetString("cbAP_UARTStopBits.Items"),
            resources.GetString("cbAP_UARTStopBits.Items1")});
            this.cbAP_UARTStopBits.Name = "cbAP_UARTStopBits";
            this.cbAP_UARTStopBits.SelectedIndexChanged += new System.EventHandler(this.cbAP_UARTStopBits_SelectedIndexChanged);
            // 
            // lbAP_UARTStopBits
            // 
            resources.ApplyResources(this.lbAP_UARTStopBits, "lbAP_UARTStopBits");
            this.lbAP_UARTStopBits.ForeColor = System.Drawing.Color.Black;
            this.lbAP_UARTStopBits.Name = "lbAP_UARTStopBits";
            // 
            // cbAP_UARTDataBits
            // 
            resources.ApplyResources(this.cbAP_UARTDataBits, "cbAP_UARTDataBits");
            this.cbAP_UARTDataBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAP_UARTDataBits.ForeColor = System.Drawing.Color.Black;
            this.cbAP_UARTDataBits.FormattingEnabled = true;
            this.cbAP_UARTDataBits.Items.AddRange(new object[] {
            resources.GetString("cbAP_UARTDataBits.Items")});
            this.cbAP_UARTDataBits.Name = "cbAP_UARTDataBits";
            this.cbAP_UARTDataBits.SelectedIndexChanged += new System.EventHandler(this.cbAP_UARTDataBits_SelectedIndexChanged);
            // 
            // lbAP_UARTDataBits
            // 
            resources.ApplyResources(this.lbAP_UARTDataBits, "lbAP_UARTDataBits");
            this.lbAP_UARTDataBits.ForeColor = System.Drawing.Color.Black;
            this.lbAP_UARTDataBits.Name = "lbAP_UARTDataBits";
            // 
            // cbAP_UARTBaudrate
            // 
            resources.ApplyResources(this.cbAP_UARTBaudrate, "cbAP_UARTBaudrate");
            this.cbAP_UARTBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAP_UARTBaudrate.ForeColor = System.Drawing.Color.Black;
            this.cbAP_UARTBaudrate.FormattingEnabled = true;
            this.cbAP_UARTBaudrate.Items.AddRange(new object[] {
            resources.GetString("cbAP_UARTBaudrate.Items"),
            resources.GetString("cbAP_UARTBaudrate.Items1"),
            resources.GetString("cbAP_UARTBaudrate.Items2"),
            resources.GetString("cbAP_UARTBaudrate.Items3"),
            resources.GetString("cbAP_UARTBaudrate.Items4"),
            resources.GetString("cbAP_UARTBaudrate.Items5"),
            resources.GetString("cbAP_UARTBaudrate.Items6"),
            resources.GetString("cbAP_UARTBaudrate.Items7"),
            resources.GetString("cbAP_UARTBaudrate.Items8"),
            resources.GetString("cbAP_UARTBaudrate.Items9"),
            resources.GetString("cbAP_UARTBaudrate.Items10"),
            resources.GetString("cbAP_UARTBaudrate.Items11"),
            resources.GetString("cbAP_UARTBaudrate.Items12"),
            resources.GetString("cbAP_UARTBaudrate.Items13"),
            resources.GetString("cbAP_UARTBaudrate.Items14")});
            this.cbAP_UARTBaudrate.Name = "cbAP_UARTBaudrate";
            this.cbAP_UARTBaudrate.SelectedIndexChanged += new System.EventHandler(this.cbAP_UARTBaudrate_SelectedIndexChanged);
            // 
            // lbAP_UARTBaudrate
            // 
            resources.ApplyResources(this.lbAP_UARTBaudrate, "lbAP_UARTBaudrate");
            this.lbAP_UARTBaudrate.ForeColor = System.Drawing.Color.Black;
            this.lbAP_UARTBaudrate.Name = "lbAP_UARTBaudrate";
            // 
            // tbAP_ReBoot
            // 
            resources.ApplyResources(this.tbAP_ReBoot, "tbAP_ReBoot");
            this.tbAP_ReBoot.ForeColor = System.Drawing.Color.Black;
            this.tbAP_ReBoot.Name = "tbAP_ReBoot";
            this.tbAP_ReBoot.UseVisualStyleBackColor = true;
            this.tbAP_ReBoot.Click += new System.EventHandler(this.tbAP_ReBoot_Click);
            // 
            // gbAP_RELD
            // 
            resources.ApplyResources(this.gbAP_RELD, "gbAP_RELD");
            this.gbAP_RELD.Controls.Add(this.lbAP_ReBoot);
            this.gbAP_RELD.Controls.Add(this.tbAP_ReBoot);
            this.gbAP_RELD.ForeColor = System.Drawing.Color.ForestGreen;
            this.gbAP_RELD.Name = "gbAP_RELD";
            this.gbAP_RELD.TabStop = false;
            // 
            // lbAP_ReBoot
            // 
            resources.ApplyResources(this.lbAP_ReBoot, "lbAP_ReBoot");
            this.lbAP_ReBoot.ForeColor = System.Drawing.Color.DimGray;
            this.lbAP_ReBoot.Name = "lbAP_ReBoot";
            // 
            // gbAP_WALKIND
            // 
            resources.ApplyResources(this.gbAP_WALKIND, "gbAP_WALKIND");
            this.gbAP_WALKIND.Controls.Add(this.checkBoxAP_WALKIND);
            this.gbAP_WALKIND.ForeColor = System.Drawing.Color.ForestGreen;
            this.gbAP_WALKIND.Name = "gbAP_WALKIND";
            this.gbAP_WALKIND.TabStop = false;
            // 
            // checkBoxAP_WALKIND
            // 
            resources.ApplyResources(this.checkBoxAP_WALKIND, "checkBoxAP_WALKIND");
            this.checkBoxAP_WALKIND.ForeColor = System.Drawing.Color.Black;
            this.checkBoxAP_WALKIND.Name = "checkBoxAP_WALKIND";
            this.checkBoxAP_WALKIND.UseVisualStyleBackColor = true;
            this.checkBoxAP_WALKIND.CheckedChanged += new System.EventHandler(this.checkBoxAP_WALKIND_CheckedChanged);
            // 
            // APAdvancedSet
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.gbAP_TCPTO);
            this.Controls.Add(this.gbAP_WALKIND);
            this.Controls.Add(this.gbAP_RELD);
            this.Controls.Add(this.gbAP_UART);
            this.Controls.Add(this.gbAP_SOCKB);
            this.Controls.Add(this.gbAP_MAXSK);
            this.Controls.Add(this.gbAP_TCPTOB);
            this.Controls.Add(this.gbAP_WAMAC);
            this.Name = "APAdvancedSet";
            this.gbAP_WAMAC.ResumeLayout(false);
            this.gbAP_WAMAC.PerformLayout();
            this.gbAP_TCPTOB.ResumeLayout(false);
            this.gbAP_TCPTOB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownAP_SOCKBTimeOut)).EndInit();
            this.gbAP_MAXSK.ResumeLayout(false);
            this.gbAP_MAXSK.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownAP_TCPConnectCount)).EndInit();
            this.gbAP_SOCKB.ResumeLayout(false);
            this.gbAP_SOCKB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownAP_SOCKBPort)).EndInit();
            this.gbAP_TCPTO.ResumeLayout(false);
            this.gbAP_TCPTO.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownTimeOut)).EndInit();
            this.gbAP_UART.ResumeLayout(false);
            this.gbAP_UART.PerformLayout();
            this.gbAP_RELD.ResumeLayout(false);
            this.gbAP_RELD.PerformLayout();
            this.gbAP_WALKIND.ResumeLayout(false);
            this.gbAP_WALKIND.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbAP_SOCKBPort;
        private System.Windows.Forms.Label lbAP_SOCKBProtocol;
        private System.Windows.Forms.GroupBox gbAP_WAMAC;
        public System.Windows.Forms.TextBox tbAP_MacAddress;
        private System.Windows.Forms.Label lbAP_MacAddress;
        public System.Windows.Forms.GroupBox gbAP_TCPTOB;
        private System.Windows.Forms.NumericUpDown numUpDownAP_SOCKBTimeOut;
        private System.Windows.Forms.Label lbAP_SOCKBTimeOutUnit;
        public System.Windows.Forms.GroupBox gbAP_MAXSK;
        private System.Windows.Forms.Label lbAP_TCPConnectCountUint;
        private System.Windows.Forms.NumericUpDown numUpDownAP_TCPConnectCount;
        public System.Windows.Forms.GroupBox gbAP_SOCKB;
        public System.Windows.Forms.GroupBox gbAP_TCPTO;
        private System.Windows.Forms.Label lbAP_TCPTimeOut;
        private System.Windows.Forms.NumericUpDown numUpDownTimeOut;
        public System.Windows.Forms.GroupBox gbAP_UART;
        private System.Windows.Forms.Label lbAP_UARTBaudrate;
        private System.Windows.Forms.ComboBox cbAP_UARTFlowctrl;
        private System.Windows.Forms.Label lbAP_UARTFlowctrl;
        private System.Windows.Forms.ComboBox cbAP_UARTParity;
        private System.Windows.Forms.Label lbAP_UARTParity;
        private System.Windows.Forms.ComboBox cbAP_UARTStopBits;
        private System.Windows.Forms.Label lbAP_UARTStopBits;
        private System.Windows.Forms.ComboBox cbAP_UARTDataBits;
        private System.Windows.Forms.Label lbAP_UARTDataBits;
        private System.Windows.Forms.ComboBox cbAP_UARTBaudrate;
        private System.Windows.Forms.CheckBox checkBoxAP_UARTF;
        private System.Windows.Forms.Button tbAP_ReBoot;
        public System.Windows.Forms.GroupBox gbAP_RELD;
        private System.Windows.Forms.Label lbAP_ReBoot;
        private System.Windows.Forms.Label lbAP_WAMACNote;
        private System.Windows.Forms.Label lbAP_TCPTONote;
        private System.Windows.Forms.Label lbAP_MAXSKNote;
        private System.Windows.Forms.Label lbAP_SOCKB;
        private System.Windows.Forms.Label lbAP_UARTFNote;
        private System.Windows.Forms.CheckBox checkBoxUART;
        private System.Windows.Forms.CheckBox checkBoxAP_SOCKBTimeOut;
        private System.Windows.Forms.CheckBox checkBoxAP_TCPConnectCount;
        private System.Windows.Forms.CheckBox checkBoxAP_TCPTimeOut;
        private System.Windows.Forms.NumericUpDown numUpDownAP_SOCKBPort;
        public System.Windows.Forms.GroupBox gbAP_WALKIND;
        private System.Windows.Forms.CheckBox checkBoxAP_WALKIND;
        public System.Windows.Forms.TextBox tbAP_SOCKBIP;
        private System.Windows.Forms.ComboBox cbAP_SOCKBProtocol;
        private System.Windows.Forms.Label lbAP_SOCKBIP;
    }
}

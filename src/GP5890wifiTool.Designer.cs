using WIFI_SetTool.Properties;
namespace WIFI_SetTool
{
    partial class GP5890wifiTool
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GP5890wifiTool));
            this.treeViewWiFi = new System.Windows.Forms.TreeView();
            this.timerWiFiBootSetTimeOut = new System.Windows.Forms.Timer(this.components);
            this.timerConnectTimeOut = new System.Windows.Forms.Timer(this.components);
            this.timerCMDTimeOut = new System.Windows.Forms.Timer(this.components);
            this.lbSetResult = new System.Windows.Forms.Label();
            this.gbMain = new System.Windows.Forms.GroupBox();
            this.rbtnAdvancedSet = new System.Windows.Forms.RadioButton();
            this.rbtnBaseSet = new System.Windows.Forms.RadioButton();
            this.llbHelp = new System.Windows.Forms.LinkLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnCutOffWiFi = new WIFI_SetTool.UserButton();
            this.btnConnectToWiFi = new WIFI_SetTool.UserButton();
            this.pbClose = new System.Windows.Forms.PictureBox();
            this.gbGround = new System.Windows.Forms.GroupBox();
            this.panelNote = new System.Windows.Forms.Panel();
            this.btSetDo = new WIFI_SetTool.UserButton();
            this.lbNote = new System.Windows.Forms.Label();
            this.lbWiFiStatus = new System.Windows.Forms.Label();
            this.lbLogo = new System.Windows.Forms.Label();
            this.gbMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).BeginInit();
            this.gbGround.SuspendLayout();
            this.panelNote.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeViewWiFi
            // 
            resources.ApplyResources(this.treeViewWiFi, "treeViewWiFi");
            this.treeViewWiFi.ItemHeight = 20;
            this.treeViewWiFi.LineColor = System.Drawing.Color.Orange;
            this.treeViewWiFi.Name = "treeViewWiFi";
            this.treeViewWiFi.TabStop = false;
            this.treeViewWiFi.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewWiFi_AfterSelect);
            this.treeViewWiFi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeViewWiFi_KeyDown);
            // 
            // timerWiFiBootSetTimeOut
            // 
            this.timerWiFiBootSetTimeOut.Tick += new System.EventHandler(this.timerWiFiBootSetTimeOut_Tick);
            // 
            // timerConnectTimeOut
            // 
            this.timerConnectTimeOut.Tick += new System.EventHandler(this.timerConnectTimeOut_Tick);
            // 
            // timerCMDTimeOut
            // 
            this.timerCMDTimeOut.Tick += new System.EventHandler(this.timerCMDTimeOut_Tick);
            // 
            // lbSetResult
            // 
            resources.ApplyResources(this.lbSetResult, "lbSetResult");
            this.lbSetResult.Name = "lbSetResult";
            // 
            // gbMain
            // 
            resources.ApplyResources(this.gbMain, "gbMain");
            this.gbMain.BackColor = System.Drawing.Color.Transparent;
            this.gbMain.Controls.Add(this.rbtnAdvancedSet);
            this.gbMain.Controls.Add(this.rbtnBaseSet);
            this.gbMain.Controls.Add(this.llbHelp);
            this.gbMain.Controls.Add(this.pictureBox1);
            this.gbMain.Controls.Add(this.btnCutOffWiFi);
            this.gbMain.Controls.Add(this.btnConnectToWiFi);
            this.gbMain.Name = "gbMain";
            this.gbMain.TabStop = false;
            // 
            // rbtnAdvancedSet
            // 
            resources.ApplyResources(this.rbtnAdvancedSet, "rbtnAdvancedSet");
            this.rbtnAdvancedSet.Name = "rbtnAdvancedSet";
            this.rbtnAdvancedSet.UseVisualStyleBackColor = true;
            // 
            // rbtnBaseSet
            // 
            resources.ApplyResources(this.rbtnBaseSet, "rbtnBaseSet");
            this.rbtnBaseSet.Checked = true;
            this.rbtnBaseSet.Name = "rbtnBaseSet";
            this.rbtnBaseSet.TabStop = true;
            this.rbtnBaseSet.UseVisualStyleBackColor = true;
            this.rbtnBaseSet.CheckedChanged += new System.EventHandler(this.rbtnBaseSet_CheckedChanged);
            // 
            // llbHelp
            // 
            resources.ApplyResources(this.llbHelp, "llbHelp");
            this.llbHelp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.llbHelp.Name = "llbHelp";
            this.llbHelp.TabStop = true;
            this.llbHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbHelp_LinkClicked);
            this.llbHelp.MouseEnter += new System.EventHandler(this.llbHelp_MouseEnter);
            this.llbHelp.MouseLeave += new System.EventHandler(this.llbHelp_MouseLeave);
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Image = global::WIFI_SetTool.Properties.Resources._5890;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // btnCutOffWiFi
            // 
            resources.ApplyResources(this.btnCutOffWiFi, "btnCutOffWiFi");
            this.btnCutOffWiFi.Name = "btnCutOffWiFi";
            this.btnCutOffWiFi.text = "断开打印机";
            this.btnCutOffWiFi.Click += new System.EventHandler(this.btnCutOffWiFi_Click);
            // 
            // btnConnectToWiFi
            // 
            resources.ApplyResources(this.btnConnectToWiFi, "btnConnectToWiFi");
            this.btnConnectToWiFi.Name = "btnConnectToWiFi";
            this.btnConnectToWiFi.Tag = "";
            this.btnConnectToWiFi.text = "连接打印机";
            this.btnConnectToWiFi.Click += new System.EventHandler(this.btnConnectToWiFi_Click);
            // 
            // pbClose
            // 
            resources.ApplyResources(this.pbClose, "pbClose");
            this.pbClose.Image = global::WIFI_SetTool.Properties.Resources.frame_btn_close_normal;
            this.pbClose.Name = "pbClose";
            this.pbClose.TabStop = false;
            this.pbClose.Click += new System.EventHandler(this.pbClose_Click);
            this.pbClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbClose_MouseDown);
            this.pbClose.MouseEnter += new System.EventHandler(this.pbClose_MouseEnter);
            this.pbClose.MouseLeave += new System.EventHandler(this.pbClose_MouseLeave);
            // 
            // gbGround
            // 
            resources.ApplyResources(this.gbGround, "gbGround");
            this.gbGround.BackColor = System.Drawing.Color.Transparent;
            this.gbGround.Controls.Add(this.panelNote);
            this.gbGround.Controls.Add(this.btSetDo);
            this.gbGround.Controls.Add(this.lbNote);
            this.gbGround.Controls.Add(this.lbWiFiStatus);
            this.gbGround.Name = "gbGround";
            this.gbGround.TabStop = false;
            // 
            // panelNote
            // 
            resources.ApplyResources(this.panelNote, "panelNote");
            this.panelNote.Controls.Add(this.lbSetResult);
            this.panelNote.Name = "panelNote";
            // 
            // btSetDo
            // 
            resources.ApplyResources(this.btSetDo, "btSetDo");
            this.btSetDo.Name = "btSetDo";
            this.btSetDo.text = "设置";
            this.btSetDo.Click += new System.EventHandler(this.btSetDo_Click);
            // 
            // lbNote
            // 
            resources.ApplyResources(this.lbNote, "lbNote");
            this.lbNote.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbNote.Name = "lbNote";
            // 
            // lbWiFiStatus
            // 
            resources.ApplyResources(this.lbWiFiStatus, "lbWiFiStatus");
            this.lbWiFiStatus.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbWiFiStatus.Name = "lbWiFiStatus";
            // 
            // lbLogo
            // 
            resources.ApplyResources(this.lbLogo, "lbLogo");
            this.lbLogo.BackColor = System.Drawing.Color.Transparent;
            this.lbLogo.ForeColor = System.Drawing.Color.White;
            this.lbLogo.Name = "lbLogo";
            // 
            // GP5890wifiTool
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::WIFI_SetTool.Properties.Resources._1280x800;
            this.Controls.Add(this.lbLogo);
            this.Controls.Add(this.gbMain);
            this.Controls.Add(this.pbClose);
            this.Controls.Add(this.treeViewWiFi);
            this.Controls.Add(this.gbGround);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "GP5890wifiTool";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.GP5890wifiTool_FormClosed);
            this.Load += new System.EventHandler(this.GP5890wifiTool_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeViewWiFi_KeyDown);
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).EndInit();
            this.gbGround.ResumeLayout(false);
            this.gbGround.PerformLayout();
            this.panelNote.ResumeLayout(false);
            this.panelNote.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TreeView treeViewWiFi;
        private System.Windows.Forms.Timer timerWiFiBootSetTimeOut;
        private System.Windows.Forms.Timer timerConnectTimeOut;
        private System.Windows.Forms.Timer timerCMDTimeOut;
        private System.Windows.Forms.Label lbSetResult;
        private System.Windows.Forms.GroupBox gbMain;
        private System.Windows.Forms.GroupBox gbGround;
        private UserButton btnConnectToWiFi;
        private System.Windows.Forms.Label lbWiFiStatus;
        private System.Windows.Forms.Label lbNote;
        private UserButton btnCutOffWiFi;
        private UserButton btSetDo;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pbClose;
        private System.Windows.Forms.LinkLabel llbHelp;
        private System.Windows.Forms.Panel panelNote;
        private System.Windows.Forms.Label lbLogo;
        private System.Windows.Forms.RadioButton rbtnAdvancedSet;
        private System.Windows.Forms.RadioButton rbtnBaseSet;
    }
}

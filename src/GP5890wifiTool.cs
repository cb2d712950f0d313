/*
 * Drives a Wi-Fi module's configuration over UDP from a borderless form. btnConnectToWiFi_Click
 * opens a UdpClient to the default gateway, or to the local IPv4 address, on port 48899.
 * ReceiveCallback passes each datagram through DataReceived to Configer_DataReceived, which
 * advances the m_PrinterWiFiStatue state machine, while sends go through EventDataSend to
 * SendData. btSetDo_Click validates six settings screens and flattens them into SendCmdData, and
 * AutoSendCmd sends one command per reply under a 5-second timeout. A keep-alive thread runs while
 * connected, and a flag that shows the advanced menus is kept in an XOR-scrambled file.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using System.Resources;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Net.Sockets;
using System.Net;
using System.Threading;
using WIFI_SetTool.Model;
using WIFI_SetTool.Lib;
using System.Drawing;

using System.Management;
using WIFI_SetTool.Properties;
using System.Text.RegularExpressions;
using System.Net.NetworkInformation;
using System.Security.Cryptography;

namespace WIFI_SetTool
{
    public partial class GP5890wifiTool : Form
    {
        /// <summary>
        /// Builds the session tables before the form shows: it sets the button captions from
        /// resource strings, hides the mode radio buttons, puts a placeholder client in lstClient,
        /// derives SendCmdData from the three menu definitions and wires the send and receive
        /// events. Load runs after this and needs str_treeViewWiFiTotal to be filled here, because
        /// ShowAdvanceTreeView builds the tree from it.
        /// </summary>
        public GP5890wifiTool()
        {
            InitializeComponent();

            //设置按钮的文字
            btnConnectToWiFi.text = CommonString.GetResourcesString("btnConnectToWiFi_text");
            btnCutOffWiFi.text = CommonString.GetResourcesString("btnCutOffWiFi_text");
            btSetDo.text = CommonString.GetResourcesString("btSetDo_text");
            rbtnBaseSet.Visible = false;
            rbtnAdvancedSet.Visible = false;

            // Both labels start empty. The status label is then written mostly by the
            // m_PrinterWiFiStatue setter, and the result label by reply handling in
            // Configer_DataReceived.
            lbWiFiStatus.Text = "";
            lbSetResult.Text = "";

            // The placeholder keeps lstClient[0] present before any connection exists.
            // btnConnectToWiFi_Click closes and then replaces index 0, and SendData sends through
            // that index.
            LeafUDPClient tempclient = new LeafUDPClient();
            lstClient.Add(tempclient);

            //创建菜单
            str_treeViewWiFiTotal.Add(str_treeViewAP);
            // The order matters: AP, STA and APSTA become index 0, 1 and 2 of both
            // str_treeViewWiFiTotal and SendCmdData. This matches the screen-number pairs 1-2, 3-4
            // and 5-6.
            str_treeViewWiFiTotal.Add(str_treeViewSTA);
            str_treeViewWiFiTotal.Add(str_treeViewAPSTA);

            // SendCmdData gets the shape [mode][branch][entry], where branch 0 is normal and
            // branch 1 is advanced, and each entry is {label, command text}. Screen number n is
            // reached as [(n - 1) / 2][(n - 1) % 2]. For example, STA_CMDADMODE = 4 gives [1][1],
            // the STA advanced list. Command texts start empty and are filled by btSetDo_Click.
            for (int i = 0; i < str_treeViewWiFiTotal.Count; i++)
            {
                List<List<string[]>> SendData = new List<List<string[]>>();

                List<string[]> tempSendData1 = new List<string[]>();
                // Starting at 1 skips the branch header. For AP normal, the six items after
                // "Normal settings" become entries 0 to 5, each with its menu text as the label.
                for (int j = 1; j < str_treeViewWiFiTotal[i][1].Length; j++)
                {
                    string[] temp = { str_treeViewWiFiTotal[i][1][j], "" };
                    tempSendData1.Add(temp);
                }

                List<string[]> tempSendData2 = new List<string[]>();
                // The upper bound Length - 1 also leaves out the last advanced item. For AP
                // advanced, the nine strings give entries for the seven items from the MAC query
                // to the serial port line, and the fixed label added below takes the eighth slot.
                for (int j = 1; j < str_treeViewWiFiTotal[i][2].Length - 1; j++)
                {
                    string[] temp = { str_treeViewWiFiTotal[i][2][j], "" };
                    tempSendData2.Add(temp);
                }

                // This adds a final advanced slot that carries a fixed label. btSetDo_Click fills
                // its command from the row at the same index of the screen's list, when that list
                // has such a row.
                tempSendData2.Add(new string[] { "关闭自动成帧", "" });

                SendData.Add(tempSendData1);
                SendData.Add(tempSendData2);
                SendCmdData.Add(SendData);
            }
            // After these two lines both events are non-null unless a handler is removed, so the
            // null checks at each send site pass. Sends reach SendData through
            // DataSender_EventDataSend, and every datagram reaches Configer_DataReceived.
            EventDataSend += new LeafEvent.DataSendHandler(DataSender_EventDataSend);
            DataReceived += new LeafEvent.DataReceivedHandler(Configer_DataReceived);
        }

        #region 定义成员
        //工作状态常量
        public const uint WIFI_CONNECTING = 1;
        /// <summary>
        /// The state is changed by assigning m_PrinterWiFiStatue. The setter maps each known value
        /// to a layout of buttons and labels, and Configer_DataReceived reads the current value to
        /// decide what a reply means.
        /// </summary>
        public const uint WIFI_ISCONNECT = 2;
        public const uint WIFI_CONNECTCMDING = 3;
        public const uint WIFI_CONNECTCMDERROR = 4;
        public const uint WIFI_CONNECTCMDRELDING = 5;
        public const uint WIFI_CONNECTCMDSETBOOTING = 6;
        public const uint WIFI_CONNECTCMDSETBOOT = 7;
        public const uint WIFI_CONNECTCMDFINISH = 8;
        /// <summary>
        /// 255 is the disconnected state and also the starting value of the state field.
        /// </summary>
        public const uint WIFI_DISCONNECT = 255;
        //设置界面编号
        private const int AP_CMDBASEMODE = 1;
        /// <summary>
        /// Screen numbers pair a mode with a branch: odd numbers are normal screens and even
        /// numbers are advanced ones. Subtracting 1 gives the position in controlarray and, through
        /// /2 and %2, the SendCmdData slot. A value of 0 in m_SelectSetmode means no screen has
        /// been picked yet.
        /// </summary>
        private const int AP_CMDADMODE = 2;
        private const int STA_CMDBASEMODE = 3;
        private const int STA_CMDADMODE = 4;
        private const int APSTA_CMDBASEMODE = 5;
        private const int APSTA_CMDADMODE = 6;

        /// <summary>
        /// The form has no border (FormBorderStyle.None) and so no caption bar. Rewriting a left
        /// press on the form's own client area as a non-client press on the caption (hit-test 2)
        /// makes Windows drag the window as if its title bar were grabbed. Presses on child
        /// controls go to those controls and never reach this method.
        /// </summary>
        protected override void WndProc(ref Message m)
        {

            if (m.Msg == 0x0201) //鼠标左键按下的消息
            {
                m.Msg = 0x00A1; //改变消息为非客户区按下鼠标
                m.LParam = IntPtr.Zero; //默认值
                m.WParam = new IntPtr(2); //鼠标放在标题栏内
            }

            base.WndProc(ref m);
        }
        //工作状态
        uint printerwifistatue = WIFI_DISCONNECT;
        /// <summary>
        /// Every assignment stores the value first. For the known states it then runs the UI update
        /// through Invoke, which blocks the calling thread until the UI thread has run it, so the
        /// receive callback and the keep-alive thread can change state from their own threads.
        /// Assigning the same state again repeats the update. Unknown values are only stored.
        /// </summary>
        public uint m_PrinterWiFiStatue
        {
            get
            {
                return printerwifistatue;
            }
            set
            {
                printerwifistatue = value;
                // Connecting disables both connect and disconnect until a reply, or the 5-second
                // connect timer, settles the state. btSetDo is left as it was.
                if (printerwifistatue == WIFI_CONNECTING)
                {
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        btnConnectToWiFi.Enabled = false;
                        btnCutOffWiFi.Enabled = false;
                        lbWiFiStatus.Text = lbWiFiStatus_connecting;
                    }));

                }
                else if (printerwifistatue == WIFI_ISCONNECT)
                {
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        // The setter re-enables btSetDo only here and in the error and finished
                        // states. Connected also enables disconnect and keeps connect disabled.
                        btnConnectToWiFi.Enabled = false;
                        btnCutOffWiFi.Enabled = true;
                        btSetDo.Enabled = true;
                        lbWiFiStatus.Text = lbWiFiStatus_connected;
                    }));
                }
                else if (printerwifistatue == WIFI_CONNECTCMDING)
                {
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        lbWiFiStatus.Text = lbWiFiStatus_setting;
                        btSetDo.Enabled = false;
                    }));
                }
                else if (printerwifistatue == WIFI_CONNECTCMDERROR)
                {
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        // Resetting the pair counter makes the next round's result text start a
                        // fresh pair, so each line again holds two results.
                        lbSetResultcount = 0;
                        lbWiFiStatus.Text = lbWiFiStatus_sendfail;
                        btSetDo.Enabled = true;
                    }));
                }
                else if (printerwifistatue == WIFI_CONNECTCMDRELDING)
                {
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        lbWiFiStatus.Text = lbWiFiStatus_recovering;
                        btSetDo.Enabled = false;
                    }));
                }
                else if (printerwifistatue == WIFI_CONNECTCMDSETBOOTING)
                {
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        lbWiFiStatus.Text = lbWiFiStatus_setting_restore;
                        btSetDo.Enabled = false;
                    }));
                }
                else if (printerwifistatue == WIFI_CONNECTCMDSETBOOT)
                {
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        lbWiFiStatus.Text = lbWiFiStatus_copying_restore;
                        btSetDo.Enabled = false;
                    }));
                }
                else if (printerwifistatue == WIFI_CONNECTCMDFINISH)
                {
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        lbSetResultcount = 0;
                        lbWiFiStatus.Text = lbWiFiStatus_setfinished;
                        btSetDo.Enabled = true;
                    }));
                }
                else if (printerwifistatue == WIFI_DISCONNECT)
                {
                    // This clears the flag that AutoSendCmd raises when the MAC query is the first
                    // command sent, so the flag does not carry into the next session.
                    b_GetMacStatue = false;
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        lbSetResultcount = 0;
                        btnConnectToWiFi.Enabled = true;
                        btnCutOffWiFi.Enabled = false;
                        btSetDo.Enabled = false;
                        lbWiFiStatus.Text = lbWiFiStatus_Cutoff;
                    }));
                }
            }
        }

        //菜单
        private List<List<List<string[]>>> SendCmdData = new List<List<List<string[]>>>();
        /// <summary>
        /// Holds the three mode menus in AP, STA, APSTA order. ShowAdvanceTreeView builds the tree
        /// from it, and the constructor builds SendCmdData from it.
        /// </summary>
        private List<List<string[]>> str_treeViewWiFiTotal = new List<List<string[]>>();
        /// <summary>
        /// Row 0 holds the mode title, row 1 the normal branch and row 2 the advanced branch, and
        /// each branch starts with its header. These strings become TreeNode names.
        /// treeViewWiFi_AfterSelect compares node names with them to find the mode and branch, and
        /// scrolls to the screen child whose Text equals an item. An item renamed here must
        /// therefore still match that control's Text. The item order also fixes the order of labels
        /// in SendCmdData.
        /// </summary>
        private List<string[]> str_treeViewAP = new List<string[]>
        {
            new string[]
            {
                "AP Mode",
            },
            new string[]
            {
                "Normal settings",
                
                "Set woke mode",
                
                "AP Wi-Fi parameters",
                "AP Wi-Fi security parameters",
                "AP's network parameters",
                "Set DHCP Server status",
               
                "Network protocol parameters",
            },
            new string[]
            {
                "Advanced settings",
                "Query AP MAC address",
                "Set TCP timeout",
                "Set TCP Client connection count",
                "Set SOCKB parameters",
                "Set Operation SOCKB timeout",
                "Set AP connection status LED",
                "Set serial port parameters",
                "Restore factory default setting",
            },
        };
        /// <summary>
        /// Uses the same three-row layout as the AP menu. The branch headers are the same strings
        /// in all three modes, so AfterSelect matches the branch by its header and then tells the
        /// mode apart by the parent or grandparent name.
        /// </summary>
        private List<string[]> str_treeViewSTA = new List<string[]>
        { 
            new string[]
            {
                "STA Mode"
            },
            new string[]
            {
                "Normal settings",
                
                "Set woke mode",
                
                "Set associated AP SSID parameters",
                "STA Wi-Fi security parameters",
                "Network protocol parameters",
                "STA network protocol parameters",
            },
            new string[]
            {
                "Advanced settings",
                "Set STA MAC address",
                "Set TCP timeout",
                "Set TCP Client connection count",
                "Set SOCKB parameters",
                "Set Operation SOCKB timeout",
                "Set DNS server address",
                "Set serial port parameters",
                "Restore factory default setting",
            }
        };
        /// <summary>
        /// The normal branch here lists the AP items followed by the STA items, nine in all. Before
        /// building commands, btSetDo_Click copies rows 0 to 4 of the APSTA screen's
        /// apBaseSet_cmdList into its apstaBaseSet_cmdList.
        /// </summary>
        private List<string[]> str_treeViewAPSTA = new List<string[]>
        { 
            new string[]
            {
                "APSTA Mode"
            },
            new string[]
            {
                "Normal settings",
                
                "Set woke mode",
                
                "AP Wi-Fi parameters",
                "AP Wi-Fi security parameters",
                "AP's network parameters",
                "Set DHCP Server status",
               
                "Network protocol parameters",

                "Set associated AP SSID parameters",
                "STA Wi-Fi security parameters",
                "STA network protocol parameters",
            },
            new string[]
            {
                "Advanced settings",
                "Query AP MAC address",
                "Set STA MAC address",
                "Set TCP timeout",
                "Set TCP Client connection count",
                "Set SOCKB parameters",
                "Set Operation SOCKB timeout",
                "Set DNS server address",
                "Set AP connection status LED",
                "Set serial port parameters",
                "Restore factory default setting",
            }
        };

        //界面设置错误提示
        private string Password_more_than8bytes = "Password characters must more than 8 bytes";
        /// <summary>
        /// These texts appear in message boxes, in lbWiFiStatus through the state setter, and as
        /// the Ok/Fail suffix in lbSetResult.
        /// </summary>
        private string EnterCorrectIpaddress = "Please enter correct IP address";
        private string MACaddressMust12bytes = "MAC address must be 12 bytes(HEX)";
        private string PleaseFillSetting = "Please fill settings";
        private string strError = "Error";
        private string strOk = "Ok";
        private string strFail = "Fail";
        private string lbWiFiStatus_connecting = "Connecting";
        private string lbWiFiStatus_connected = "Connect successfully";
        private string lbWiFiStatus_setting = "Configuring...";
        private string lbWiFiStatus_sendfail = "Fail to send data,please retry";
        private string lbWiFiStatus_recovering = "Restoring factory configuration...";
        private string lbWiFiStatus_setting_restore = "Configuring the factory configuration...";
        private string lbWiFiStatus_copying_restore = "Copy the factory configuration";
        private string lbWiFiStatus_setfinished = "Configured successfully";
        private string lbWiFiStatus_Cutoff = "Disconnected";
        private string lbWiFiStatus_setfail = "Fail to configure";

        //异或密钥表（256字节）
        protected byte[] cspBytes = new byte[256];

        #endregion
        //所有可连接的printer客户端连接列表
        BindingList<LeafUDPClient> lstClient = new BindingList<LeafUDPClient>();

        //选择的菜单ID
        int m_SelectSetmode = 0;


        //设置界面
        APAdvancedSet apAdvancedSet = new APAdvancedSet();
        /// <summary>
        /// The six screens are created once; treeViewWiFi_AfterSelect only moves them in and out of
        /// Controls, so entered values survive switching. btSetDo_Click reads from all six screens,
        /// not only the one on display.
        /// </summary>
        APBaseSet apBaseSet = new APBaseSet();

        STAAdvancedSet staAdvancedSet = new STAAdvancedSet();
        STABaseSet staBaseSet = new STABaseSet();

        APSTAAdvancedSet apstaAdvancedSet = new APSTAAdvancedSet();
        APSTABaseSet apstaBaseSet = new APSTABaseSet();

        #region 事件处理
        /// <summary>
        /// ReadSettings decides whether the advanced branches appear. Selecting Nodes[0] fires
        /// treeViewWiFi_AfterSelect for the AP root, which moves the selection to its first child.
        /// That nested call matches "Normal settings" under "AP Mode" and shows the AP normal
        /// screen, so m_SelectSetmode is 1 when Load returns.
        /// </summary>
        private void GP5890wifiTool_Load(object sender, EventArgs e)
        {
            btnCutOffWiFi.Enabled = false;
            btSetDo.Enabled = false;

            //初始化
            ShowAdvanceTreeView(ReadSettings());
            //id,设置界面
            treeViewWiFi.SelectedNode = treeViewWiFi.Nodes[0];

        }

        /// <summary>
        /// Only the advanced-menu flag is stored; SaveSettings decides whether the file is written
        /// or deleted.
        /// </summary>
        private void GP5890wifiTool_FormClosed(object sender, FormClosedEventArgs e)
        {
            //保存setting里的值
            SaveSettings();
        }

        //读配置文件UserSetting
        public bool ReadSettings()
        {
            // Returns true only when UserSetting.dat exists and its decoded text holds exactly
            // "true" between the two markers; in that case it also sets b_UserShowAPAvancedSet. A
            // missing file returns false and leaves the flag as it was. A file that is empty,
            // lacks the markers or holds any other text is deleted, and the flag is cleared.
            string appPath = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            string tempflag = null;// 取其中高级菜单显示标志

            string tempfile = appPath + "UserSetting.dat";
            if (File.Exists(tempfile))//文件存在则读出数据
            {
                FileStream fs = new System.IO.FileStream(tempfile, System.IO.FileMode.Open, System.IO.FileAccess.Write, System.IO.FileShare.Read);
                fs.Close();

                StreamReader sr = new StreamReader(tempfile);

                // Reads the whole file into memory in one call; StreamToBytes then rewinds the
                // stream.
                Byte[] tempbytes = StreamToBytes(sr.BaseStream);
                if (tempbytes.Length > 0)
                {
                    // The layout is one key byte followed by (salt, cipher) pairs, so a file of n
                    // bytes yields (n - 1) / 2 characters. The 93-byte file that SaveSettings
                    // writes gives 46. In a file of even length, the last byte goes unused.
                    Byte[] data = new byte[(tempbytes.Length - 1) / 2];
                    int iKey = tempbytes[0];

                    //根据byt[0]的值，用异或的算法将文件内容解密出来
                    for (int i = 0; i < data.Length; i++)
                    {
                        //解密
                        if (tempbytes[i * 2 + 1] + iKey < 256)
                        {
                            // Each character is its cipher byte XORed with the cspBytes entry at
                            // (salt + key) mod 256. This undoes the matching step in SaveSettings
                            // because both methods use the same table and the same index rule.
                            data[i] = (byte)(tempbytes[i * 2 + 2] ^ cspBytes[tempbytes[i * 2 + 1] + iKey]);
                        }
                        else
                        {
                            // The sum of two bytes can reach 510, so 256 is subtracted to keep the
                            // index inside the 256-entry table. For salt 200 and key 100 the index
                            // is 44.
                            data[i] = (byte)(tempbytes[i * 2 + 2] ^ cspBytes[tempbytes[i * 2 + 1] + iKey - 256]);
                        }
                    }

                    // Bytes above 127 decode as '?'. A file that no longer splits into three parts
                    // with "true" in the middle is deleted below.
                    string str = new System.Text.ASCIIEncoding().GetString(data);
                    if(str.Length>0)
                    {
                        // With both markers present, the split gives the text before, between and
                        // after them, and part 1 is the stored flag.
                        // "<ShowAvancedSet_Start>true<ShowAvancedSet_End>" splits into "", "true"
                        // and "".
                        string[] strarr = str.Split(new string[] { "<ShowAvancedSet_Start>", "<ShowAvancedSet_End>" }, StringSplitOptions.None);
                        if(strarr .Length >2)
                        {
                            tempflag = strarr[1];
                        }                        
                    }
                }

                sr.Close();
            }
            else//文件不存在则返回
            {
                return false;
            }

            // A null tempflag means no usable flag was found in the file.
            if (tempflag == null)
            {
                File.Delete(tempfile);
                b_UserShowAPAvancedSet = false;
            }
            else if (tempflag == "true")
            {
                b_UserShowAPAvancedSet = true;
            }
            else
            {
                File.Delete(tempfile);
                b_UserShowAPAvancedSet = false;
            }
            return b_UserShowAPAvancedSet;
        }

        //保存配置文件UserSetting
        public void SaveSettings()
        {
            // Writes the file only when the flag is set and the file does not already decode to
            // "true"; ReadSettings is reused for that check. If ReadSettings finds a bad file, it
            // deletes the file and clears the flag, but the write below still runs because this
            // branch was entered before the call. With the flag off, the file is deleted;
            // File.Delete does not throw when the file is absent.
            string writeFlag = "";
            string appPath = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            string tempfile = appPath + "UserSetting.dat";
            if (b_UserShowAPAvancedSet)//保存菜单高级项显示=真
            {
                if (!ReadSettings())
                {
                    writeFlag = "true";
                    // The plain text is the flag wrapped in the two markers that ReadSettings
                    // splits on: 22 + 4 + 20 = 46 ASCII characters.
                    string str = "<ShowAvancedSet_Start>" + writeFlag + "<ShowAvancedSet_End>";

                    byte[] tempbytes = Encoding.ASCII.GetBytes(str);

                    // Random bytes supply the key (srcbytes[0]) and one salt per character, so the
                    // same flag produces different file bytes each time it is written.
                    RNGCryptoServiceProvider csp = new RNGCryptoServiceProvider();
                    byte[] srcbytes = new byte[tempbytes.Length + 1];
                    csp.GetBytes(srcbytes);

                    // The output is the key followed by one (salt, cipher) pair per character: 2 ×
                    // 46 + 1 = 93 bytes.
                    byte[] desbytes = new byte[tempbytes.Length * 2 + 1];
                    Byte iKey = srcbytes[0];
                    desbytes[0] = srcbytes[0];
                    //将数据根据byt[0]的值，用异或的算法将数据写入到文件中
                    for (int i = 0; i < tempbytes.Length; i++)
                    {
                        // Each salt is stored next to its cipher byte so that ReadSettings can
                        // rebuild the table index (salt + key) mod 256.
                        desbytes[i * 2 + 1] = srcbytes[i + 1];

                        //加密
                        if (srcbytes[i + 1] + iKey < 256)
                            desbytes[i * 2 + 2] = (byte)(tempbytes[i] ^ cspBytes[srcbytes[i + 1] + iKey]);
                        else
                            desbytes[i * 2 + 2] = (byte)(tempbytes[i] ^ cspBytes[srcbytes[i + 1] + iKey - 256]);
                    }

                    // File.Create truncates any existing file before the write.
                    FileStream fileStream = File.Create(tempfile);
                    fileStream.Write(desbytes, 0, desbytes.Length);
                    fileStream.Close();
                }

            }
            else//保存菜单高级项显示=假
            {
                File.Delete(tempfile);
            }
        }
        //连接printer
        private void btnConnectToWiFi_Click(object sender, EventArgs e)
        {
            // The 5-second connect timer starts before anything else. If no reply has moved the
            // state past WIFI_CONNECTING when it ticks, timerConnectTimeOut_Tick returns to
            // WIFI_DISCONNECT. Setting the state here disables both buttons through the setter.
            timerConnectTimeOut.Interval = 5000;
            timerConnectTimeOut.Enabled = true;
            timerConnectTimeOut.Start();
            m_PrinterWiFiStatue = WIFI_CONNECTING;

            // The module is addressed at the default gateway. If WMI reports no gateway, the first
            // local IPv4 address is used instead.
            str_CurrentIp = GetGateway();//获得默认网关
            if (str_CurrentIp == "")
            {
                str_CurrentIp = GetLocalIP();//获得当前网段
            }
            // The old client is closed before the new one is built. lstClient[0] is replaced only
            // after BeginReceive has started, so if any step throws, SendData keeps using the
            // previous entry.
            try
            {
                //关闭上一次连接留下的UDPClient
                lstClient[0].Close();
                LeafUDPClient tempClient = new LeafUDPClient();
                //建立一个UDPClient
                tempClient.NetWork = new UdpClient();
                // Connecting a UDP client fixes its default remote endpoint. This lets SendData
                // call Send without an address, and the socket then accepts datagrams only from
                // that endpoint.
                tempClient.NetWork.Connect(str_CurrentIp, 48899);
                tempClient.ipLocalEndPoint = (System.Net.IPEndPoint)tempClient.NetWork.Client.LocalEndPoint;
                // The name has the form "localPort->remoteEndPoint"; ReceiveCallback builds its
                // source string the same way.
                tempClient.Name = tempClient.ipLocalEndPoint.Port + "->" + tempClient.NetWork.Client.RemoteEndPoint.ToString();
                // The client is passed as the async state so that ReceiveCallback can end this
                // receive and start the next one on the same client.
                tempClient.NetWork.BeginReceive(new AsyncCallback(ReceiveCallback), tempClient);//每个client多线程监听     
                lstClient[0] = tempClient;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString());
            }

            if (EventDataSend != null)
            {
                // This fixed byte string is the first datagram of a session. The module's reply is
                // handled by the WIFI_CONNECTING case of Configer_DataReceived.
                EventDataSend(System.Text.Encoding.Default.GetBytes("HF-A11ASSISTHREAD"));
            }
        }
        //断开与printer的连接
        private void btnCutOffWiFi_Click(object sender, EventArgs e)
        {
            //通知wifi本机断开
            if (m_PrinterWiFiStatue == WIFI_ISCONNECT || m_PrinterWiFiStatue == WIFI_CONNECTCMDFINISH)
            {
                // Only a live session (connected or finished) is sent the quit command and has its
                // socket closed. In other states, only the keep-alive and the state are reset
                // below.
                if (EventDataSend != null) EventDataSend(Encoding.Default.GetBytes("AT+Q\r"));
                lstClient[0].Close();
            }
            // Clearing the keep-alive flag lets ThreadKeepConnet leave its loop after its current
            // sleep. The state change then re-enables connect and disables the other buttons.
            StopAutoSend();
            m_PrinterWiFiStatue = WIFI_DISCONNECT;
        }

        #region 选中不同的item节点并显示相应的功能界面
        //切换设置选项菜单
        private void treeViewWiFi_AfterSelect(object sender, TreeViewEventArgs e)
        {

            //节点的颜色重新设置
            foreach (TreeNode tempnode2 in treeViewWiFi.Nodes)
            {
                // All three tree levels are reset to gray on white before the chosen node is
                // highlighted, so only the latest selection stands out.
                tempnode2.ForeColor = Color.Gray;
                tempnode2.BackColor = Color.White;
                foreach (TreeNode j in tempnode2.Nodes)
                {
                    j.ForeColor = Color.Gray;
                    j.BackColor = Color.White;
                    foreach (TreeNode k in j.Nodes)
                    {
                        k.ForeColor = Color.Gray;
                        k.BackColor = Color.White;
                    }
                }
            }

            //节点展开（注TreeNode中的Expand用的不好，不能用此方法来收缩几点）
            e.Node.ForeColor = Color.White;
            e.Node.BackColor = Color.ForestGreen;
            // The chosen node is expanded and its siblings collapsed, so one path stays open.
            e.Node.Expand();
            //设置woke后其余节点关闭
            if (e.Node.Level != 0)
            {
                foreach (TreeNode tempnode1 in e.Node.Parent.Nodes)
                {
                    if (e.Node == tempnode1) continue;
                    tempnode1.Collapse();
                }
            }
            else
            {
                foreach (TreeNode tempnode1 in treeViewWiFi.Nodes)
                {
                    if (e.Node == tempnode1) continue;
                    tempnode1.Collapse();
                }
                // Choosing a mode root selects its first child instead, which raises this handler
                // again for "Normal settings" under that mode. The nested call picks the screen;
                // the outer call then finds no screen for the root itself.
                treeViewWiFi.SelectedNode = e.Node.Nodes[0];
            }

            // The order here must match the screen numbers. Index m_SelectSetmode - 1 gives AP
            // normal, AP advanced, STA normal, STA advanced, APSTA normal and APSTA advanced.
            UserControl[] controlarray = new UserControl[] { apBaseSet, apAdvancedSet, staBaseSet, staAdvancedSet, apstaBaseSet, apstaAdvancedSet };
            // 0 means the node maps to no screen, which is the case for mode roots.
            int tempselectmode = 0;

            //选择子节点时才显示UserControl界面
            if (e.Node.Name == str_treeViewAP[1][0] || (e.Node.Parent != null && e.Node.Parent.Name == str_treeViewAP[1][0]))
            {
                // Inside the normal branch, the mode is found by testing whether the node, its
                // parent or its grandparent is a mode root. A branch header matches through its
                // parent and an item through its grandparent, giving 1, 3 or 5. For a header,
                // Parent.Parent is null, so the third test is false.
                if (e.Node.Name == str_treeViewAP[0][0] || (e.Node.Parent != null && e.Node.Parent.Name == str_treeViewAP[0][0]) || (e.Node.Parent.Parent != null && e.Node.Parent.Parent.Name == str_treeViewAP[0][0]))
                    tempselectmode = AP_CMDBASEMODE;
                else if (e.Node.Name == str_treeViewSTA[0][0] || (e.Node.Parent != null && e.Node.Parent.Name == str_treeViewSTA[0][0]) || (e.Node.Parent.Parent != null && e.Node.Parent.Parent.Name == str_treeViewSTA[0][0]))
                    tempselectmode = STA_CMDBASEMODE;
                else if (e.Node.Name == str_treeViewAPSTA[0][0] || (e.Node.Parent != null && e.Node.Parent.Name == str_treeViewAPSTA[0][0]) || (e.Node.Parent.Parent != null && e.Node.Parent.Parent.Name == str_treeViewAPSTA[0][0]))
                    tempselectmode = APSTA_CMDBASEMODE;
            }
            else if (e.Node.Name == str_treeViewAP[2][0] || (e.Node.Parent != null && e.Node.Parent.Name == str_treeViewAP[2][0]))
            {
                // The same test inside the advanced branch gives 2, 4 or 6.
                if (e.Node.Name == str_treeViewAP[0][0] || (e.Node.Parent != null && e.Node.Parent.Name == str_treeViewAP[0][0]) || (e.Node.Parent.Parent != null && e.Node.Parent.Parent.Name == str_treeViewAP[0][0]))
                    tempselectmode = AP_CMDADMODE;
                else if (e.Node.Name == str_treeViewSTA[0][0] || (e.Node.Parent != null && e.Node.Parent.Name == str_treeViewSTA[0][0]) || (e.Node.Parent.Parent != null && e.Node.Parent.Parent.Name == str_treeViewSTA[0][0]))
                    tempselectmode = STA_CMDADMODE;
                else if (e.Node.Name == str_treeViewAPSTA[0][0] || (e.Node.Parent != null && e.Node.Parent.Name == str_treeViewAPSTA[0][0]) || (e.Node.Parent.Parent != null && e.Node.Parent.Parent.Name == str_treeViewAPSTA[0][0]))
                    tempselectmode = APSTA_CMDADMODE;
            }

            //选择了相同菜单结点不计算
            if (m_SelectSetmode != tempselectmode && tempselectmode!=0)
            {
                // Switching screens removes all six from Controls and adds only the chosen one,
                // placed to the right of the tree at the tree's top. Choosing the screen already
                // on display skips this.
                m_SelectSetmode = tempselectmode;
                //所有UserControl隐藏
                for (int i = 0; i < controlarray.Length; i++)
                    this.Controls.Remove(controlarray[i]);
                //所选择的UserControl显示
                controlarray[m_SelectSetmode - 1].Location = new System.Drawing.Point(treeViewWiFi.Location.X + treeViewWiFi.Width, treeViewWiFi.Location.Y);
                this.Controls.Add(controlarray[m_SelectSetmode - 1]);
                controlarray[m_SelectSetmode - 1].BringToFront();

                // The height stretches the screen down to 5 pixels past the top of gbGround. For
                // example, a tree top of 60 and a gbGround top of 500 give a height of 445.
                int newheight = gbGround.Location.Y - controlarray[m_SelectSetmode - 1].Location.Y + 5;
                controlarray[m_SelectSetmode - 1].Size = new System.Drawing.Size(controlarray[m_SelectSetmode - 1].Width, newheight);
            }
            //在动态菜单里看移动其中的控件不会更改位置
            if (e.Node.Level == 1)//重新定位
            {
                // Picking a branch header scrolls every screen back to its top.
                apBaseSet.AutoScrollPosition = new System.Drawing.Point(0, 0);
                apAdvancedSet.AutoScrollPosition = new System.Drawing.Point(0, 0);
                staBaseSet.AutoScrollPosition = new System.Drawing.Point(0, 0);
                staAdvancedSet.AutoScrollPosition = new System.Drawing.Point(0, 0);
                apstaBaseSet.AutoScrollPosition = new System.Drawing.Point(0, 0);
                apstaAdvancedSet.AutoScrollPosition = new System.Drawing.Point(0, 0);
            }
            else if (e.Node.Level == 2)//移动
            {
                // Picking an item scrolls the displayed screen to the child whose Text equals the
                // node's Name; Name is used because the node's Text carries padding spaces.
                // AutoScrollPosition reads back as a negative offset, so Location.Y minus it is
                // the absolute position. Scrolled 100 pixels, with the control shown at Y 50, this
                // gives (0, 150).
                foreach (Control c in controlarray[m_SelectSetmode - 1].Controls)
                {
                    if (e.Node.Name == c.Text)
                    {
                        controlarray[m_SelectSetmode - 1].AutoScrollPosition = new System.Drawing.Point(0, c.Location.Y - controlarray[m_SelectSetmode - 1].AutoScrollPosition.Y);
                    }
                }
            }
            // Clearing the selection makes a click on the same node a new selection, so
            // AfterSelect is raised again.
            treeViewWiFi.SelectedNode = null;
        }
        #endregion


        #endregion

        #region 外部改变工作状态
        private void btSetDo_Click(object sender, EventArgs e)
        {
            // The working state disables btSetDo until the round ends in WIFI_CONNECTCMDFINISH,
            // WIFI_CONNECTCMDERROR or a disconnect. Each validation failure below sets
            // WIFI_CONNECTCMDERROR and returns before anything is sent.
            m_PrinterWiFiStatue = WIFI_CONNECTCMDING;//设置工作状态

            //恢复状态数据
            UserControl[] controlarray = new UserControl[] { apBaseSet, apAdvancedSet, staBaseSet, staAdvancedSet, apstaBaseSet, apstaAdvancedSet };
            System.Net.IPAddress ip;
            // A new round starts at entry 0 with an empty result label. The command texts of all
            // six screens are cleared because the building step below appends with +=.
            SendCmdCount = 0;
            lbSetResult.Text = "";
            for (int i = 0; i < SendCmdData.Count; i++)
                for (int j = 0; j < SendCmdData[i].Count; j++)
                    for (int k = 0; k < SendCmdData[i][j].Count; k++)
                        SendCmdData[i][j][k][1] = "";

            // The checked value is tested only when something was entered: a length of 1 to 7
            // characters is rejected, while an empty value or one of 8 or more characters passes.
            // On rejection, the field is scrolled into view and focused.
            switch (m_SelectSetmode)
            {
                case AP_CMDBASEMODE:
                    if (apBaseSet.apBaseSet_cmdList[2][3].Length > 0 && apBaseSet.apBaseSet_cmdList[2][3].Length < 8)
                    {
                        MessageBox.Show(Password_more_than8bytes);
                        apBaseSet.ScrollControlIntoView(apBaseSet.tbAP_PassWord);
                        apBaseSet.tbAP_PassWord.Focus();
                        m_PrinterWiFiStatue = WIFI_CONNECTCMDERROR;
                        return;
                    }
                    break;
                case STA_CMDBASEMODE:
                    if (staBaseSet.staBaseSet_cmdList[2][3].Length > 0 && staBaseSet.staBaseSet_cmdList[2][3].Length < 8)
                    {
                        MessageBox.Show(Password_more_than8bytes);
                        staBaseSet.ScrollControlIntoView(staBaseSet.tbSTA_PassWord);
                        staBaseSet.tbSTA_PassWord.Focus();
                        m_PrinterWiFiStatue = WIFI_CONNECTCMDERROR;
                        return;
                    }
                    break;
                case APSTA_CMDBASEMODE:
                    if (apstaBaseSet.apBaseSet_cmdList[2][3].Length > 0 && apstaBaseSet.apBaseSet_cmdList[2][3].Length < 8)
                    {
                        MessageBox.Show(Password_more_than8bytes);
                        apstaBaseSet.ScrollControlIntoView(apstaBaseSet.tbAP_PassWord);
                        apstaBaseSet.tbAP_PassWord.Focus();
                        m_PrinterWiFiStatue = WIFI_CONNECTCMDERROR;
                        return;
                    }
                    if (apstaBaseSet.apstaBaseSet_cmdList[7][3].Length > 0 && apstaBaseSet.apstaBaseSet_cmdList[7][3].Length < 8)
                    {
                        MessageBox.Show(Password_more_than8bytes);
                        apstaBaseSet.ScrollControlIntoView(apstaBaseSet.tbSTA_PassWord);
                        apstaBaseSet.tbSTA_PassWord.Focus();
                        m_PrinterWiFiStatue = WIFI_CONNECTCMDERROR;
                        return;
                    }
                    break;
                default:
                    break;
            }

            //IP地址错误提示
            switch (m_SelectSetmode)
            {
                case AP_CMDBASEMODE:
                    // An address is checked only when its row is in use, meaning its first element
                    // is not empty. The part holding the address is parsed with every comma
                    // removed. On failure, the text box is emptied before it is focused.
                    if (apBaseSet.apBaseSet_cmdList[3][0] != "")
                    {
                        if (!System.Net.IPAddress.TryParse(apBaseSet.apBaseSet_cmdList[3][1].Replace(",", ""), out ip))
                        {
                            MessageBox.Show(EnterCorrectIpaddress);
                            apBaseSet.tbAP_WiFiIPAddress.Text = "";
                            apBaseSet.ScrollControlIntoView(apBaseSet.tbAP_WiFiIPAddress);
                            apBaseSet.tbAP_WiFiIPAddress.Focus();
                            m_PrinterWiFiStatue = WIFI_CONNECTCMDERROR;
                            return;
                        }
                    }
                    if (apBaseSet.apBaseSet_cmdList[5][0] != "")
                    {
                        if (!System.Net.IPAddress.TryParse(apBaseSet.apBaseSet_cmdList[5][4].Replace(",", ""), out ip))
                        {
                            MessageBox.Show(EnterCorrectIpaddress);
                            apBaseSet.tbAP_CSIP.Text = "";
                            apBaseSet.ScrollControlIntoView(apBaseSet.tbAP_CSIP);
                            apBaseSet.tbAP_CSIP.Focus();
                            m_PrinterWiFiStatue = WIFI_CONNECTCMDERROR;
                            return;
                        }
                    }
                    break;
                case AP_CMDADMODE:
                    if (apAdvancedSet.apAdvancedSet_cmdList[3][0] != "")
                    {
                        if (!System.Net.IPAddress.TryParse(apAdvancedSet.apAdvancedSet_cmdList[3][3].Replace(",", ""), out ip))
                        {
                            MessageBox.Show(EnterCorrectIpaddress);
                            apAdvancedSet.tbAP_SOCKBIP.Text = "";
                            apAdvancedSet.ScrollControlIntoView(apAdvancedSet.tbAP_SOCKBIP);
                            apAdvancedSet.tbAP_SOCKBIP.Focus();
                            m_PrinterWiFiStatue = WIFI_CONNECTCMDERROR;
                            return;
                        }
                    }
                    break;
                case STA_CMDBASEMODE:
                    if (staBaseSet.staBaseSet_cmdList[3][0] != "")
                    {
                        if (!System.Net.IPAddress.TryParse(staBaseSet.staBaseSet_cmdList[3][4].Replace(",", ""), out ip))
                        {
                            MessageBox.Show(EnterCorrectIpaddress);
                            staBaseSet.tbSTA_CSIP.Text = "";
                            staBaseSet.ScrollControlIntoView(staBaseSet.tbSTA_CSIP);
                            staBaseSet.tbSTA_CSIP.Focus();
                            m_PrinterWiFiStatue = WIFI_CONNECTCMDERROR;
                            return;
                        }
                    }
                    if (staBaseSet.staBaseSet_cmdList[4][0] != "")
                    {
                        if (!System.Net.IPAddress.TryParse(staBaseSet.staBaseSet_cmdList[4][2].Replace(",", ""), out ip))
                        {
                            MessageBox.Show(EnterCorrectIpaddress);
                            staBaseSet.tbSTA_WiFiIPAddress.Text = "";
                            staBaseSet.ScrollControlIntoView(staBaseSet.tbSTA_WiFiIPAddress);
                            staBaseSet.tbSTA_WiFiIPAddress.Focus();
                            m_PrinterWiFiStatue = WIFI_CONNECTCMDERROR;
                            return;
                        }
                    }
                    break;
                case STA_CMDADMODE:
                    if (staAdvancedSet.staAdvancedSet_cmdList[3][0] != "")
                    {
                        if (!System.Net.IPAddress.TryParse(staAdvancedSet.staAdvancedSet_cmdList[3][3].Replace(",", ""), out ip))
                        {
                            MessageBox.Show(EnterCorrectIpaddress);
                            staAdvancedSet.tbSTA_SOCKBIP.Text = "";
                            staAdvancedSet.ScrollControlIntoView(staAdvancedSet.tbSTA_SOCKBIP);
                            staAdvancedSet.tbSTA_SOCKBIP.Focus();
                            m_PrinterWiFiStatue = WIFI_CONNECTCMDERROR;
                            return;
                        }
                    }
                    break;
                case APSTA_CMDBASEMODE:
                    if (apstaBaseSet.apBaseSet_cmdList[3][0] != "")
                    {
                        if (!System.Net.IPAddress.TryParse(apstaBaseSet.apBaseSet_cmdList[3][1].Replace(",", ""), out ip))
                        {
                            MessageBox.Show(EnterCorrectIpaddress);
                            apstaBaseSet.tbAP_WiFiIPAddress.Text = "";
                            apstaBaseSet.ScrollControlIntoView(apstaBaseSet.tbAP_WiFiIPAddress);
                            apstaBaseSet.tbAP_WiFiIPAddress.Focus();
                            m_PrinterWiFiStatue = WIFI_CONNECTCMDERROR;
                            return;
                        }
                    }
                    if (apstaBaseSet.apBaseSet_cmdList[5][0] != "")
                    {
                        if (!System.Net.IPAddress.TryParse(apstaBaseSet.apBaseSet_cmdList[5][4].Replace(",", ""), out ip))
                        {
                            MessageBox.Show(EnterCorrectIpaddress);
                            apstaBaseSet.tbAP_CSIP.Text = "";
                            apstaBaseSet.ScrollControlIntoView(apstaBaseSet.tbAP_CSIP);
                            apstaBaseSet.tbAP_CSIP.Focus();
                            m_PrinterWiFiStatue = WIFI_CONNECTCMDERROR;
                            return;
                        }
                    }
                    if (apstaBaseSet.apstaBaseSet_cmdList[8][0] != "")
                    {
                        if (!System.Net.IPAddress.TryParse(apstaBaseSet.apstaBaseSet_cmdList[8][2].Replace(",", ""), out ip))
                        {
                            MessageBox.Show(EnterCorrectIpaddress);
                            apstaBaseSet.tbSTA_WiFiIPAddress.Text = "";
                            apstaBaseSet.ScrollControlIntoView(apstaBaseSet.tbSTA_WiFiIPAddress);
                            apstaBaseSet.tbSTA_WiFiIPAddress.Focus();
                            m_PrinterWiFiStatue = WIFI_CONNECTCMDERROR;
                            return;
                        }
                    }
                    break;
                case APSTA_CMDADMODE:
                    if (apstaAdvancedSet.apAdvancedSet_cmdList[3][0] != "")
                    {
                        if (!System.Net.IPAddress.TryParse(apstaAdvancedSet.apAdvancedSet_cmdList[3][3].Replace(",", ""), out ip))
                        {
                            MessageBox.Show(EnterCorrectIpaddress);
                            apstaAdvancedSet.tbAP_SOCKBIP.Text = "";
                            apstaAdvancedSet.ScrollControlIntoView(apstaAdvancedSet.tbAP_SOCKBIP);
                            apstaAdvancedSet.tbAP_SOCKBIP.Focus();
                            m_PrinterWiFiStatue = WIFI_CONNECTCMDERROR;
                            return;
                        }
                    }
                    break;
                default:
                    break;
            }
            //MAC地址错误提示
            if (m_SelectSetmode == STA_CMDADMODE)
            {
                // This code checks only the length: a non-empty value must have exactly 12
                // characters, so a 10-character value is rejected.
                if (staAdvancedSet.staAdvancedSet_cmdList[0][2] != "")
                {
                    string tempstr = staAdvancedSet.staAdvancedSet_cmdList[0][2];
                    if (tempstr.Length != 12)
                    {
                        MessageBox.Show(MACaddressMust12bytes);
                        staAdvancedSet.ScrollControlIntoView(staAdvancedSet.tbSTA_MacAddress);
                        staAdvancedSet.tbSTA_MacAddress.Focus();
                        m_PrinterWiFiStatue = WIFI_CONNECTCMDERROR;
                        return;
                    }
                }
            }
            if (m_SelectSetmode == APSTA_CMDADMODE)
            {
                if (apstaAdvancedSet.apstaAdvancedSet_cmdList[1][2] != "")
                {
                    string tempstr = apstaAdvancedSet.apstaAdvancedSet_cmdList[1][2];
                    if (tempstr.Length != 12)
                    {
                        MessageBox.Show(MACaddressMust12bytes);
                        apstaAdvancedSet.ScrollControlIntoView(apstaAdvancedSet.tbSTA_MacAddress);
                        apstaAdvancedSet.tbSTA_MacAddress.Focus();
                        m_PrinterWiFiStatue = WIFI_CONNECTCMDERROR;
                        return;
                    }
                }
            }
            //两APSTA设置列表同步
            for (int i = 0; i < 5; i++)
                apstaBaseSet.apstaBaseSet_cmdList[i] = apstaBaseSet.apBaseSet_cmdList[i];

            // Together with the loop above, these assignments make each APSTA slot point to the
            // same string array as the matching AP-side row. Advanced slots 1 and 6 are left
            // alone, while slots 0, 2 to 5 and 7 to 9 take AP rows 0 to 7 in order. These copies
            // run whatever screen is selected.
            apstaAdvancedSet.apstaAdvancedSet_cmdList[0] = apstaAdvancedSet.apAdvancedSet_cmdList[0];
            apstaAdvancedSet.apstaAdvancedSet_cmdList[2] = apstaAdvancedSet.apAdvancedSet_cmdList[1];
            apstaAdvancedSet.apstaAdvancedSet_cmdList[3] = apstaAdvancedSet.apAdvancedSet_cmdList[2];
            apstaAdvancedSet.apstaAdvancedSet_cmdList[4] = apstaAdvancedSet.apAdvancedSet_cmdList[3];
            apstaAdvancedSet.apstaAdvancedSet_cmdList[5] = apstaAdvancedSet.apAdvancedSet_cmdList[4];
            apstaAdvancedSet.apstaAdvancedSet_cmdList[7] = apstaAdvancedSet.apAdvancedSet_cmdList[5];
            apstaAdvancedSet.apstaAdvancedSet_cmdList[8] = apstaAdvancedSet.apAdvancedSet_cmdList[6];
            apstaAdvancedSet.apstaAdvancedSet_cmdList[9] = apstaAdvancedSet.apAdvancedSet_cmdList[7];


            //界面设置指令解析加载
            for (int i = 0; i < apBaseSet.apBaseSet_cmdList.Count; i++)
            {
                // For each of the six screens, a row in use is joined into one command string in
                // the SendCmdData entry at the same index; a row not in use leaves its entry
                // empty, and AutoSendCmd skips empty entries. For example, AP_CMDBASEMODE = 1
                // fills SendCmdData[0][0] and APSTA_CMDADMODE = 6 fills SendCmdData[2][1]. A
                // screen's list must not have more rows than its SendCmdData list has entries.
                if (apBaseSet.apBaseSet_cmdList[i][0] != "")
                {
                    string[] tempstr = apBaseSet.apBaseSet_cmdList[i];
                    for (int j = 0; j < tempstr.Length; j++)
                        SendCmdData[(AP_CMDBASEMODE - 1) / 2][(AP_CMDBASEMODE - 1) % 2][i][1] += tempstr[j];
                }
                else
                    SendCmdData[(AP_CMDBASEMODE - 1) / 2][(AP_CMDBASEMODE - 1) % 2][i][1] = "";
            }
            for (int i = 0; i < apAdvancedSet.apAdvancedSet_cmdList.Count; i++)
            {
                if (apAdvancedSet.apAdvancedSet_cmdList[i][0] != "")
                {
                    string[] tempstr = apAdvancedSet.apAdvancedSet_cmdList[i];
                    for (int j = 0; j < tempstr.Length; j++)
                        SendCmdData[(AP_CMDADMODE - 1) / 2][(AP_CMDADMODE - 1) % 2][i][1] += tempstr[j];
                }
                else
                    SendCmdData[(AP_CMDADMODE - 1) / 2][(AP_CMDADMODE - 1) % 2][i][1] = "";
            }
            for (int i = 0; i < staBaseSet.staBaseSet_cmdList.Count; i++)
            {
                if (staBaseSet.staBaseSet_cmdList[i][0] != "")
                {
                    string[] tempstr = staBaseSet.staBaseSet_cmdList[i];
                    for (int j = 0; j < tempstr.Length; j++)
                        SendCmdData[(STA_CMDBASEMODE - 1) / 2][(STA_CMDBASEMODE - 1) % 2][i][1] += tempstr[j];
                }
                else
                    SendCmdData[(STA_CMDBASEMODE - 1) / 2][(STA_CMDBASEMODE - 1) % 2][i][1] = "";
            }
            for (int i = 0; i < staAdvancedSet.staAdvancedSet_cmdList.Count; i++)
            {
                if (staAdvancedSet.staAdvancedSet_cmdList[i][0] != "")
                {
                    string[] tempstr = staAdvancedSet.staAdvancedSet_cmdList[i];
                    for (int j = 0; j < tempstr.Length; j++)
                        SendCmdData[(STA_CMDADMODE - 1) / 2][(STA_CMDADMODE - 1) % 2][i][1] += tempstr[j];
                }
                else
                    SendCmdData[(STA_CMDADMODE - 1) / 2][(STA_CMDADMODE - 1) % 2][i][1] = "";
            }
            for (int i = 0; i < apstaBaseSet.apstaBaseSet_cmdList.Count; i++)
            {
                if (apstaBaseSet.apstaBaseSet_cmdList[i][0] != "")
                {
                    string[] tempstr = apstaBaseSet.apstaBaseSet_cmdList[i];
                    for (int j = 0; j < tempstr.Length; j++)
                        SendCmdData[(APSTA_CMDBASEMODE - 1) / 2][(APSTA_CMDBASEMODE - 1) % 2][i][1] += tempstr[j];
                }
                else
                    SendCmdData[(APSTA_CMDBASEMODE - 1) / 2][(APSTA_CMDBASEMODE - 1) % 2][i][1] = "";
            }
            for (int i = 0; i < apstaAdvancedSet.apstaAdvancedSet_cmdList.Count; i++)
            {
                if (apstaAdvancedSet.apstaAdvancedSet_cmdList[i][0] != "")
                {
                    string[] tempstr = apstaAdvancedSet.apstaAdvancedSet_cmdList[i];
                    for (int j = 0; j < tempstr.Length; j++)
                        SendCmdData[(APSTA_CMDADMODE - 1) / 2][(APSTA_CMDADMODE - 1) % 2][i][1] += tempstr[j];
                }
                else
                    SendCmdData[(APSTA_CMDADMODE - 1) / 2][(APSTA_CMDADMODE - 1) % 2][i][1] = "";
            }

            if (m_SelectSetmode > 0)
            {
                // Counting the non-empty commands ensures that AutoSendCmd finds at least one
                // entry to send, so its skip loop stops inside the list.
                int tempcount = 0;
                int selectmode = m_SelectSetmode - 1;

                //判断指令集是否为空
                for (int i = 0; i < SendCmdData[selectmode / 2][selectmode % 2].Count; i++)
                {
                    if (SendCmdData[selectmode / 2][selectmode % 2][i][1] != "")
                        tempcount++;
                }
                if (tempcount > 0)
                {
                    // The command timer starts before the first send, and each reply restarts it.
                    // Five seconds without a reply lets timerCMDTimeOut_Tick drop the session.
                    timerCMDTimeOut.Interval = 5000;
                    timerCMDTimeOut.Enabled = true;
                    timerCMDTimeOut.Start();

                    AutoSendCmd();
                }
                else
                {
                    // An empty round counts as an error, not a finish, so the result counter
                    // resets and the button becomes usable again.
                    m_PrinterWiFiStatue = WIFI_CONNECTCMDERROR;
                    btSetDo.Enabled = true;
                    MessageBox.Show(PleaseFillSetting);
                }
            }

        }

        //连接超时中断
        private void timerConnectTimeOut_Tick(object sender, EventArgs e)
        {
            // The timer is one-shot: it stops on its first tick. A state that an earlier reply has
            // already moved past WIFI_CONNECTING is left alone.
            timerConnectTimeOut.Stop();
            timerConnectTimeOut.Enabled = false;
            if (m_PrinterWiFiStatue == WIFI_CONNECTING) m_PrinterWiFiStatue = WIFI_DISCONNECT;
        }

        private void timerWiFiBootSetTimeOut_Tick(object sender, EventArgs e)
        {
            timerWiFiBootSetTimeOut.Stop();
            timerWiFiBootSetTimeOut.Enabled = false;
            // After the restore or save-to-boot command, 5 seconds without the expected reply
            // drops the session. Other states are not affected.
            if (m_PrinterWiFiStatue == WIFI_CONNECTCMDRELDING) m_PrinterWiFiStatue = WIFI_DISCONNECT;
            if (m_PrinterWiFiStatue == WIFI_CONNECTCMDSETBOOT) m_PrinterWiFiStatue = WIFI_DISCONNECT;
        }

        private void timerCMDTimeOut_Tick(object sender, EventArgs e)
        {

            timerCMDTimeOut.Stop();
            timerCMDTimeOut.Enabled = false;
            //连接cmd
            if (m_PrinterWiFiStatue == WIFI_CONNECTCMDING)
            {
                // The setter writes the disconnected text first, so the failure text written right
                // after is what stays on screen.
                m_PrinterWiFiStatue = WIFI_DISCONNECT;
                this.Invoke(new MethodInvoker(delegate ()
                {
                    lbWiFiStatus.Text = lbWiFiStatus_setfail;
                }));
            }
        }

        private void llbHelp_MouseEnter(object sender, EventArgs e)
        {
            llbHelp.LinkColor = Color.OrangeRed;
        }

        private void llbHelp_MouseLeave(object sender, EventArgs e)
        {
            llbHelp.LinkColor = Color.Blue;
        }

        private void llbHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show("Nothing^_^ !");
        }

        private void pbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// These three handlers swap the close-button image for hover, normal and pressed. They run
        /// on the UI thread, where Invoke executes the delegate at once.
        /// </summary>
        private void pbClose_MouseEnter(object sender, EventArgs e)
        {
            this.Invoke(new MethodInvoker(delegate ()
            {
                pbClose.Image = Resources.frame_btn_close_hot;
            }));
        }

        private void pbClose_MouseLeave(object sender, EventArgs e)
        {
            this.Invoke(new MethodInvoker(delegate ()
            {
                pbClose.Image = Resources.frame_btn_close_normal;
            }));
        }

        private void pbClose_MouseDown(object sender, MouseEventArgs e)
        {
            this.Invoke(new MethodInvoker(delegate ()
            {
                pbClose.Image = Resources.frame_btn_close_down;
            }));
        }
        //高级菜单
        string str_Keys = "";        
        /// <summary>
        /// Set by ReadSettings and by the hidden key sequence; SaveSettings stores it when the form
        /// closes.
        /// </summary>
        bool b_UserShowAPAvancedSet=false;//高级菜单显示标志
        /// <summary>
        /// Counts the results on the current line of lbSetResult. At 2, a carriage return is added
        /// and the counter drops back to 0.
        /// </summary>
        byte lbSetResultcount = 0;
        /// <summary>
        /// Builds a keystroke buffer for a hidden switch: X restarts the buffer as "X", and other
        /// keys append their Keys name, so X then A gives "XA" and X then the 1 key gives "XD1".
        /// Insert or Delete shows or hides the advanced branches only when the buffer equals the
        /// fixed sequence, and then clears it. The form's KeyDown is routed here too.
        /// </summary>
        private void treeViewWiFi_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.X:
                    str_Keys = "X";
                    break;
                case Keys.Insert:
                    if (str_Keys == "XIANSHIGAOJI")
                    {
                        b_UserShowAPAvancedSet = true;
                        ShowAdvanceTreeView(b_UserShowAPAvancedSet);
                        str_Keys = "";
                    }
                    break;
                case Keys.Delete:
                    if (str_Keys == "XIANSHIGAOJI")
                    {
                        b_UserShowAPAvancedSet = false;
                        ShowAdvanceTreeView(b_UserShowAPAvancedSet);
                        str_Keys = "";
                    }
                    break;
                default:
                    str_Keys += e.KeyCode;
                    // A buffer longer than 15 characters is discarded, so the sequence must be
                    // typed again starting from X.
                    if (str_Keys.Length > 15) str_Keys = "";
                    break;
            }
        }

        //后台功能使用做高级菜单显示隐藏
        private void ShowAdvanceTreeView(bool isshow)
        {
            // The full tree holds both branches with their items for each mode; the reduced tree
            // holds only the normal branch. Node Name holds the raw menu string and Text the same
            // string with trailing spaces; AfterSelect depends on this when it matches names.
            // Clearing the nodes also drops the current selection.
            if (isshow)
            {
                treeViewWiFi.Nodes.Clear();//清除当前的节点
                for (int i = 0; i < str_treeViewWiFiTotal.Count; i++)
                {
                    TreeNode tempnode1 = new TreeNode(str_treeViewWiFiTotal[i][0][0]);
                    tempnode1.ForeColor = Color.Gray;
                    tempnode1.Name = str_treeViewWiFiTotal[i][0][0];
                    tempnode1.NodeFont = new Font("黑体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(134)));
                    tempnode1.Text = str_treeViewWiFiTotal[i][0][0] + "   ";
                    for (int j = 1; j < str_treeViewWiFiTotal[i].Count; j++)
                    {
                        TreeNode tempnode2 = new TreeNode(str_treeViewWiFiTotal[i][j][0]);
                        tempnode2.ForeColor = Color.Gray;
                        tempnode2.Name = str_treeViewWiFiTotal[i][j][0];
                        tempnode2.NodeFont = new Font("黑体", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((Byte)(134)));                        
                        tempnode2.Text = str_treeViewWiFiTotal[i][j][0] + "   ";
                        for (int k = 1; k < str_treeViewWiFiTotal[i][j].Length; k++)
                        {
                            TreeNode tempnode3 = new TreeNode(str_treeViewWiFiTotal[i][j][k]);
                            tempnode3.ForeColor = Color.Gray;
                            tempnode3.Name = str_treeViewWiFiTotal[i][j][k];
                            tempnode3.NodeFont = new Font("黑体", 10.5F);
                            tempnode3.Text = str_treeViewWiFiTotal[i][j][k] + " ";
                            tempnode2.Nodes.Add(tempnode3);
                        }
                        tempnode1.Nodes.Add(tempnode2);
                    }
                    treeViewWiFi.Nodes.Add(tempnode1);
                }
            }
            else
            {
                treeViewWiFi.Nodes.Clear();//清除当前的节点
                for (int i = 0; i < str_treeViewWiFiTotal.Count; i++)
                {
                    TreeNode tempnode1 = new TreeNode(str_treeViewWiFiTotal[i][0][0]);
                    tempnode1.ForeColor = Color.Gray;
                    tempnode1.Name = str_treeViewWiFiTotal[i][0][0];
                    tempnode1.NodeFont = new Font("黑体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(134)));
                    tempnode1.Text = str_treeViewWiFiTotal[i][0][0] + "   ";

                    //添加菜单项
                    TreeNode tempnode2 = new TreeNode(str_treeViewWiFiTotal[i][1][0]);
                    tempnode2.ForeColor = Color.Gray;
                    tempnode2.Name = str_treeViewWiFiTotal[i][1][0];
                    tempnode2.NodeFont = new Font("黑体", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((Byte)(134)));
                    tempnode2.Text = str_treeViewWiFiTotal[i][1][0] + "   ";
                    //添加子菜单项
                    for (int j = 1; j < str_treeViewWiFiTotal[i][1].Length; j++)
                    {
                        TreeNode tempnode3 = new TreeNode(str_treeViewWiFiTotal[i][1][j]);
                        tempnode3.ForeColor = Color.Gray;
                        tempnode3.Name = str_treeViewWiFiTotal[i][1][j];
                        tempnode3.NodeFont = new Font("黑体", 10.5F);
                        tempnode3.Text = str_treeViewWiFiTotal[i][1][j] + " ";
                        tempnode2.Nodes.Add(tempnode3);
                    }
                    tempnode1.Nodes.Add(tempnode2);
                    treeViewWiFi.Nodes.Add(tempnode1);
                }
            }
        }

        /// <summary>
        /// Returns the first IPv4 address in the host's DNS entry, or "" when there is none.
        /// btnConnectToWiFi_Click uses it when no gateway is found.
        /// </summary>
        public string GetLocalIP()
        {
            string localIP = "";
            string hostName = System.Net.Dns.GetHostName();//获取本机名
            System.Net.IPHostEntry localhost = System.Net.Dns.GetHostEntry(hostName);
            foreach (System.Net.IPAddress ipa in localhost.AddressList)
            {
                //获取本机IPv4地址格式，有的方法并不能获取真正的本机地址，而是为 127.0.0.1
                if (ipa.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                {
                    System.Net.IPAddress IP;
                    if (System.Net.IPAddress.TryParse(ipa.ToString(), out IP))
                    {
                        localIP = ipa.ToString();
                        break;
                    }
                }
            }
            return localIP;
        }

        //获得某个网址的所有端口的IP地址
        private List<string> GetAllConnectIp()
        {
            string localIP = GetLocalIP();
            List<string> lststr = new List<string>();
            try
            {
                //获得所有可能连接的ip地址
                for (int i = 254; i > 0; i--)
                {
                    string strIP = localIP.Substring(0, localIP.LastIndexOf('.') + 1) + i.ToString();
                    if (IsPingIP(strIP)) lststr.Add(strIP);
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
            return lststr;
        }

        /// <summary>
        /// Queries the WMI class Win32_NetworkAdapterConfiguration and, for each adapter with IP
        /// enabled, takes the first entry of DefaultIPGateway. A later adapter with a gateway
        /// overwrites an earlier one, so the last such adapter wins. "" means no adapter reported a
        /// gateway.
        /// </summary>
        private string GetGateway()
        {
            string Gateway = "";
            ManagementClass mgmt = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection moc = mgmt.GetInstances();
            foreach (ManagementObject mo in moc)
            {
                if (mo["IPEnabled"].ToString() == "True")
                {
                    string MAC = mo.Properties["MacAddress"].Value.ToString();

                    // DefaultIPGateway is null for an adapter without a gateway, which keeps the
                    // value found so far.
                    Array gateways = (Array)mo.Properties["DefaultIPGateway"].Value;
                    if (gateways != null) Gateway = gateways.GetValue(0).ToString();
                }
            }
            return Gateway;

        }

        #endregion

        /// <summary>
        /// 测试是否能ping通某个IP地址
        /// </summary>
        /// <param name="strIP">ip地址</param>
        /// <returns></returns>
        public static bool IsPingIP(string strIP)
        {
            // Sends one ping with a 2 ms timeout. Any exception, such as an unresolvable host, is
            // reported as false.
            try
            {
                Ping ping = new Ping();
                PingReply pr = ping.Send(strIP, 2);
                return pr.Status == IPStatus.Success;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Reads Length bytes with a single Read call, so the stream must support Length. The
        /// stream is then rewound to its start.
        /// </summary>
        public byte[] StreamToBytes(Stream stream)
        {
            byte[] bytes = new byte[stream.Length];
            stream.Read(bytes, 0, bytes.Length);
            // 设置当前流的位置为流的开始
            stream.Seek(0, SeekOrigin.Begin);
            return bytes;
        }
        public Stream BytesToStream(byte[] bytes)
        {
            Stream stream = new MemoryStream(bytes);
            return stream;
        }
        //字节数组转ASCII,字节数组可以来自各种编码的字符串
        public static string FromASCIIByteArray(byte[] characters)
        {
            // ASCIIEncoding turns bytes above 127 into '?', so replies are compared as plain ASCII
            // text.
            ASCIIEncoding encoding = new ASCIIEncoding();
            string constructedString = encoding.GetString(characters);
            return (constructedString);
        }
        //字节数组转UNICODE,字节数组可以来自各种编码的字符串
        public static string FromUnicodeByteArray(byte[] characters)
        {
            // Decodes the bytes as UTF-16 little-endian.
            UnicodeEncoding encoding = new UnicodeEncoding();
            string constructedString = encoding.GetString(characters);
            return (constructedString);
        }

        #region 网络函数
        private bool IsIpFormat(string ip)
        {
            string regex = @"(\d{1,2}|1\d\d|2[0-4]\d|25[0-5])\.(\d{1,2}|1\d\d|2[0-4]\d|25[0-5])\.(\d{1,2}|1\d\d|2[0-4]\d|25[0-5])\.(\d{1,2}|1\d\d|2[0-4]\d|25[0-5])\b";

            if (Regex.IsMatch(ip, regex))
                return true;

            return false;
        }
        //PC向WiFi发送数据，dataSend
        private bool DataSender_EventDataSend(byte[] data)
        {
            // Passes the send result back so that callers can treat false as a lost session.
            if (SendData(data))
            {
                return true;
            }
            else
                return false;
        }
        //WiFi向PC发送数据，DataReceived
        private void Configer_DataReceived(object sender, byte[] data)
        {
            // Runs on the thread of ReceiveCallback, not on the UI thread. Because ReceiveCallback
            // starts the next receive only after this returns, replies are handled one at a time,
            // and str_RecvData holds the reply being handled. What a reply means depends on the
            // state when it arrives.
            str_RecvData = FromASCIIByteArray(data);
            switch (m_PrinterWiFiStatue)
            {
                case WIFI_CONNECTING:
                    //初次连接WiFi
                    if (!str_RecvData.Contains("+ok"))
                    {
                        string[] tempstr;
                        tempstr = str_RecvData.Split(',');
                        if (tempstr.Length > 0)
                        {
                            if (tempstr.Length == 3 && IsIpFormat(tempstr[0]))
                            {
                                byte[] bytes = System.Text.Encoding.Default.GetBytes("+ok");
                                if (EventDataSend != null)
                                {
                                    EventDataSend(bytes);
                                    m_PrinterWiFiStatue = WIFI_ISCONNECT;

                                    b_KeepConnet = true;
                                    KeepConnect(30000);
                                }
                            }
                            else
                            {
                                m_PrinterWiFiStatue = WIFI_ISCONNECT;
                                b_KeepConnet = true;
                                KeepConnect(30000);
                            }
                        }
                    }
                    else if (str_RecvData.Contains("+ok"))
                    {
                        m_PrinterWiFiStatue = WIFI_ISCONNECT;
                        b_KeepConnet = true;
                        KeepConnect(30000);
                    }
                    break;
                case WIFI_ISCONNECT:
                    break;
                // Both "+ok" and "ERR" count as the reply to the pending command; other text is
                // ignored while the timer keeps running. Each counted reply restarts the 5-second
                // timer on the UI thread and records a result for entry SendCmdCount. It then
                // either finishes the round or sends the next command.
                case WIFI_CONNECTCMDING:
                    //不断判断指令返回值
                    if (str_RecvData.Contains("+ok") || str_RecvData.Contains("ERR"))
                    {
                        //定时器只在界面线程上计时
                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            timerCMDTimeOut.Stop();
                            timerCMDTimeOut.Enabled = false;

                            timerCMDTimeOut.Interval = 5000;
                            timerCMDTimeOut.Enabled = true;
                            timerCMDTimeOut.Start();
                        }));
                        //获取MAC地址
                        if ((m_SelectSetmode == AP_CMDADMODE || m_SelectSetmode == APSTA_CMDADMODE) && b_GetMacStatue && SendCmdCount == 0)
                        {
                            // The MAC is captured once per round. AutoSendCmd raises the flag when
                            // the first command sent is entry 0 of an AP or APSTA advanced list,
                            // and the first reply clears it. The text after "+ok=" is cut to 12
                            // characters and copied into the AP MAC box of both advanced screens;
                            // a shorter reply fills nothing.
                            b_GetMacStatue = false;
                            //出错或不足12位的应答不填MAC
                            string mac = str_RecvData.Replace("+ok=", "");
                            if (str_RecvData.Contains("+ok=") && mac.Length >= 12)
                                this.Invoke(new MethodInvoker(delegate ()
                                {
                                    apAdvancedSet.tbAP_MacAddress.Text = mac.Substring(0, 12);
                                    apstaAdvancedSet.tbAP_MacAddress.Text = mac.Substring(0, 12);
                                }));
                        }

                        //设置结果
                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            // Each result reads "label->Ok;" or "label->Fail;", with the label
                            // taken from the SendCmdData entry. After every second result a
                            // carriage return starts a new line, for example "Set TCP
                            // timeout->Ok;Set SOCKB parameters->Fail;\r".
                            if (str_RecvData.Contains("+ok"))
                            {
                                lbSetResult.Text += SendCmdData[(m_SelectSetmode - 1) / 2][(m_SelectSetmode - 1) % 2][SendCmdCount][0] + "->" + strOk + ";";
                            }
                            else
                            {
                                lbSetResult.Text += SendCmdData[(m_SelectSetmode - 1) / 2][(m_SelectSetmode - 1) % 2][SendCmdCount][0] + "->" + strFail + ";";
                            }
                            lbSetResultcount++;
                            if (lbSetResultcount == 2)
                            {
                                lbSetResultcount = 0;
                                lbSetResult.Text += "\r";
                            }
                        }));
                        // Moving past the last entry ends the round in WIFI_CONNECTCMDFINISH with
                        // the timer stopped. Otherwise AutoSendCmd skips empty entries and sends
                        // the next one.
                        SendCmdCount++;
                        if (SendCmdCount == SendCmdData[(m_SelectSetmode - 1) / 2][(m_SelectSetmode - 1) % 2].Count)
                        {
                            timerCMDTimeOut.Stop();
                            timerCMDTimeOut.Enabled = false;

                            m_PrinterWiFiStatue = WIFI_CONNECTCMDFINISH;
                        }
                        else
                            AutoSendCmd();
                    }
                    break;
                case WIFI_CONNECTCMDRELDING:
                    // Only "+ok=rebooting" finishes a restore. Other replies are ignored until
                    // timerWiFiBootSetTimeOut gives up.
                    if (str_RecvData.Contains("+ok=rebooting"))
                        m_PrinterWiFiStatue = WIFI_CONNECTCMDFINISH;
                    break;
                // During the default-settings upload, each "+ok" restarts the timer, appends a dot
                // as progress and sends the next DefaultBootSetCmd line. After all 11 lines,
                // CurrentSetToBoot sends the save command. A reply without "+ok" ends in
                // WIFI_CONNECTCMDERROR.
                case WIFI_CONNECTCMDSETBOOTING:
                    if (str_RecvData.Contains("+ok"))
                    {                        
                        timerCMDTimeOut.Stop();
                        timerCMDTimeOut.Enabled = false;

                        timerCMDTimeOut.Interval = 5000;
                        timerCMDTimeOut.Enabled = true;
                        timerCMDTimeOut.Start();

                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            lbSetResult.Text += ".";
                        }));
                        SendCmdCount++;
                        if (SendCmdCount == DefaultBootSetCmd.Length)
                        {
                            timerCMDTimeOut.Stop();
                            timerCMDTimeOut.Enabled = false;
                            CurrentSetToBoot();
                        }
                        else
                            AutoSendCmd();
                    }
                    else
                        m_PrinterWiFiStatue = WIFI_CONNECTCMDERROR;
                    break;
                case WIFI_CONNECTCMDSETBOOT:
                    // The reply to the save command decides between finished and error.
                    if (str_RecvData.Contains("+ok"))
                        m_PrinterWiFiStatue = WIFI_CONNECTCMDFINISH;
                    else
                        m_PrinterWiFiStatue = WIFI_CONNECTCMDERROR;
                    break;
                case WIFI_DISCONNECT:
                    // A reply that arrives after disconnect only ensures that the keep-alive loop
                    // stops.
                    StopAutoSend();
                    break;
                case WIFI_CONNECTCMDERROR:
                    break;
                default:
                    break;
            }
        }

        //PC发送数据函数
        public bool SendData(byte[] data)
        {
            // Sends through lstClient[0], the client set up by btnConnectToWiFi_Click. A send that
            // throws forces WIFI_DISCONNECT and shows the error. A true result means only that the
            // socket accepted the datagram, because UDP gives no delivery confirmation.
            if (lstClient.Count > 0)
            {
                try
                {
                    lstClient[0].NetWork.Send(data, data.Length);
                }
                catch (Exception exp)
                {
                    m_PrinterWiFiStatue = WIFI_DISCONNECT;
                    MessageBox.Show(exp.Message, strError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                return true;
            }
            else
            {
                m_PrinterWiFiStatue = WIFI_DISCONNECT;
                MessageBox.Show("Fail to send data!", strError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }

        //Udp发送线程
        private void ThreadKeepConnet(object Interval)
        {
            // Loops until b_KeepConnet is cleared. In each round it sends the keep-alive command
            // on the UI thread; if that send fails, it stops itself and disconnects. Clearing the
            // flag takes effect at the next loop check, after the current sleep. Any exception,
            // such as Invoke on a disposed form, ends the thread silently.
            try
            {
                int iInterval = System.Convert.ToInt32(Interval);
                while (b_KeepConnet) //循环发送
                {
                    if (b_KeepConnet)
                    {
                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            byte[] bytes_A = System.Text.Encoding.Default.GetBytes("AT+W\r");
                            if (EventDataSend != null)
                            {
                                if (!EventDataSend(bytes_A))
                                {
                                    StopAutoSend();
                                    m_PrinterWiFiStatue = WIFI_DISCONNECT;
                                }
                            }

                        }));

                        // The sleep runs outside Invoke, so the UI thread is not held during the
                        // wait.
                        Thread.Sleep(iInterval);
                    }
                    else
                    {
                        break;
                    }
                }
            }
            catch
            { }
        }
        private void StopAutoSend()
        {
            // Only clears the flag and does not wait for the thread to finish; the thread sees the
            // change after its current sleep.
            b_KeepConnet = false;
        }
        public void ReceiveCallback(IAsyncResult ar)
        {
            // Runs on a thread-pool thread when a datagram arrives for the client passed as the
            // state.
            LeafUDPClient tempClient = (LeafUDPClient)ar.AsyncState;

            try
            {
                // If the socket is gone or not connected, listening ends without an error because
                // no further receive is started.
                if ((tempClient.NetWork.Client != null) && (tempClient.NetWork.Client.Connected)) //这个判断 说明连线未断开
                {
                    //接收数据
                    IPEndPoint tempIp = new IPEndPoint(IPAddress.Any, 48899);//此处会改变tempIp的IP地址信息
                    // EndReceive overwrites tempIp with the sender's endpoint, so the port given
                    // here is only a starting value.
                    Byte[] data = tempClient.NetWork.EndReceive(ar, ref tempIp);                    

                    // The source string has the form "localPort->senderEndPoint" and is passed as
                    // the sender argument.
                    string source = tempClient.ipLocalEndPoint.Port.ToString() + "->" + tempIp.ToString();    //取得是哪里的printer在发信息
                    if (DataReceived != null)//有数据就向DataReceive传递
                    {
                        // The handler runs before the next BeginReceive, so this client's
                        // datagrams are processed one at a time.
                        DataReceived(source, data);
                    }
                    //重新开始监听数据
                    tempClient.NetWork.BeginReceive(new AsyncCallback(ReceiveCallback), tempClient);
                }
            }
            catch (Exception ex)
            {
                // Any exception from receiving or from the handler shows an error and forces
                // WIFI_DISCONNECT. Listening stops because no new receive is started.
                MessageBox.Show(ex.Message, strError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                m_PrinterWiFiStatue = WIFI_DISCONNECT;
            }
        }
        private void KeepConnect(int time)//wifi连接后保持WiFi不自动断开
        {
            // 创建一个线程来调用发送线程                
            Thread th = new Thread(new ParameterizedThreadStart(ThreadKeepConnet));
            // A background thread does not keep the process alive after the form closes.
            th.IsBackground = true;
            th.Start(time);
        }

        //自动发送指令
        private void AutoSendCmd()
        {
            // The whole step runs on the UI thread through Invoke. It is called both from
            // btSetDo_Click and from the receive thread, and it touches timers and shared
            // counters.
            this.Invoke(new MethodInvoker(delegate ()
            {
                int selectmode = m_SelectSetmode - 1;

                if (EventDataSend != null)
                {
                    // In a settings round, empty entries are skipped by advancing SendCmdCount.
                    // Callers start it below the entry count.
                    if (m_PrinterWiFiStatue == WIFI_CONNECTCMDING)
                    {
                        while (SendCmdData[selectmode / 2][selectmode % 2][SendCmdCount][1] == "")
                        {
                            SendCmdCount++;
                            if (SendCmdCount == SendCmdData[selectmode / 2][selectmode % 2].Count)
                            {
                                break;
                            }
                        }
                        //获取MAC地址
                        if ((m_SelectSetmode == AP_CMDADMODE || m_SelectSetmode == APSTA_CMDADMODE) && !b_GetMacStatue && SendCmdCount == 0)
                        {
                            // The MAC flag is raised only when the first command actually sent is
                            // entry 0 of an AP or APSTA advanced list. When entry 0 is empty, the
                            // skip loop moves past it and the flag stays down.
                            b_GetMacStatue = true;
                        }

                        // If skipping ran off the end, the round finishes without sending
                        // anything.
                        if (SendCmdCount == SendCmdData[selectmode / 2][selectmode % 2].Count)
                        {
                            timerCMDTimeOut.Stop();
                            timerCMDTimeOut.Enabled = false;

                            m_PrinterWiFiStatue = WIFI_CONNECTCMDFINISH;
                        }
                        else
                        {
                            // A failed send disconnects. A successful send waits for
                            // Configer_DataReceived to call back here with the next step.
                            if (!EventDataSend(System.Text.Encoding.Default.GetBytes(SendCmdData[selectmode / 2][selectmode % 2][SendCmdCount][1])))
                                m_PrinterWiFiStatue = WIFI_DISCONNECT;
                        }
                    }
                    else if (m_PrinterWiFiStatue == WIFI_CONNECTCMDSETBOOTING)
                    {
                        // During the default-settings upload, SendCmdCount indexes
                        // DefaultBootSetCmd directly, without skipping.
                        if (SendCmdCount == DefaultBootSetCmd.Length)
                        {
                            timerCMDTimeOut.Stop();
                            timerCMDTimeOut.Enabled = false;

                            m_PrinterWiFiStatue = WIFI_CONNECTCMDFINISH;
                        }
                        else
                        {
                            if (!EventDataSend(System.Text.Encoding.Default.GetBytes(DefaultBootSetCmd[SendCmdCount])))
                                m_PrinterWiFiStatue = WIFI_DISCONNECT;
                        }
                    }
                }
            }));
        }
        /// <summary>
        /// Holds the last reply text. It is written on the receive thread and read inside Invoke
        /// delegates while that thread waits.
        /// </summary>
        string str_RecvData = "";
        /// <summary>
        /// True from the moment AutoSendCmd raises it until the round's first reply; a disconnect
        /// also clears it.
        /// </summary>
        bool b_GetMacStatue = false;
        //恢复WiFi上次的配置
        public bool RecoverWiFiSet()
        {
            // A restore is allowed only from WIFI_ISCONNECT or WIFI_CONNECTCMDFINISH, and the
            // method returns true once the command has been sent. The module's "+ok=rebooting"
            // finishes it, or the 5-second timerWiFiBootSetTimeOut drops the session. Call it on
            // the UI thread, since it starts a WinForms timer directly.
            if (m_PrinterWiFiStatue == WIFI_ISCONNECT || m_PrinterWiFiStatue == WIFI_CONNECTCMDFINISH)
            {
                if (EventDataSend != null)
                {
                    //先置状态再发送，模块的应答可能在发送返回前就到达
                    m_PrinterWiFiStatue = WIFI_CONNECTCMDRELDING;
                    if (EventDataSend(System.Text.Encoding.Default.GetBytes("AT+RELD\r")))
                    {
                        timerWiFiBootSetTimeOut.Interval = 5000;
                        timerWiFiBootSetTimeOut.Enabled = true;
                        timerWiFiBootSetTimeOut.Start();
                        return true;
                    }
                    else
                    {
                        m_PrinterWiFiStatue = WIFI_DISCONNECT;
                        return false;
                    }
                }
                else return false;
            }
            else return false;
        }
        //写入默认配置并保存为启动配置
        public void SetAndSaveToBoot()
        {
            // Starts the upload of the 11 DefaultBootSetCmd lines from the first one.
            // Configer_DataReceived sends the rest, one per "+ok", and then calls
            // CurrentSetToBoot.
            SendCmdCount = 0;
            m_PrinterWiFiStatue = WIFI_CONNECTCMDSETBOOTING;
            AutoSendCmd();
        }
        //当前WiFi的配置设置成启动配置
        private bool CurrentSetToBoot()
        {
            // Allowed when connected, finished or in the middle of the upload; the last case is
            // how the upload ends. The state moves to WIFI_CONNECTCMDSETBOOT before sending so
            // that the reply is judged by that case. A successful send starts the 5-second timer
            // through Invoke, because this runs on the receive thread when called from
            // Configer_DataReceived.
            if (m_PrinterWiFiStatue == WIFI_ISCONNECT || m_PrinterWiFiStatue == WIFI_CONNECTCMDFINISH || m_PrinterWiFiStatue == WIFI_CONNECTCMDSETBOOTING)
            {
                m_PrinterWiFiStatue = WIFI_CONNECTCMDSETBOOT;
                if (EventDataSend != null)
                {
                    if (EventDataSend(System.Text.Encoding.Default.GetBytes("AT+CFGTF\r")))
                    {
                        //定时器只在界面线程上计时
                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            timerWiFiBootSetTimeOut.Interval = 5000;
                            timerWiFiBootSetTimeOut.Enabled = true;
                            timerWiFiBootSetTimeOut.Start();
                        }));
                        return true;
                    }
                    else
                    {
                        m_PrinterWiFiStatue = WIFI_DISCONNECT;
                        return false;
                    }
                }
                else return false;
            }
            else return false;
        }

        private void rbtnBaseSet_CheckedChanged(object sender, EventArgs e)
        {
            // The designer sets Checked before it subscribes this handler, so the handler does not
            // run at startup and the connect button stays visible.
            if(rbtnBaseSet.Checked)
            {
                btnConnectToWiFi.Visible = false;
            }
            else
            {
                btnConnectToWiFi.Visible = true;
            }
        }
        /// <summary>
        /// The target address chosen by btnConnectToWiFi_Click.
        /// </summary>
        string str_CurrentIp = "";

        /// <summary>
        /// Raised by ReceiveCallback with the "localPort-&gt;sender" string and the raw bytes.
        /// </summary>
        public event LeafEvent.DataReceivedHandler DataReceived;//定义数据接收的事件，用于网络接收方法的调用
        /// <summary>
        /// Every send in this form goes through this event; the bool it returns is the result of
        /// SendData.
        /// </summary>
        public event LeafEvent.DataSendHandler EventDataSend;//定义数据发送的事件，用于网络发送方法的调用
        /// <summary>
        /// Public, and read by the keep-alive thread without a lock. Replies during connect set it
        /// to true, and StopAutoSend sets it to false.
        /// </summary>
        public bool b_KeepConnet = false;

        /// <summary>
        /// Index of the entry whose reply is awaited: in the selected SendCmdData list during a
        /// settings round, or in DefaultBootSetCmd during the upload. btSetDo_Click and
        /// SetAndSaveToBoot reset it to 0.
        /// </summary>
        int SendCmdCount = 0;//发送指令的次数
        /// <summary>
        /// Eleven commands, each ending with a carriage return, sent in order during
        /// SetAndSaveToBoot. AutoSendCmd and Configer_DataReceived both compare SendCmdCount
        /// against this count.
        /// </summary>
        string[] DefaultBootSetCmd = { 
            "AT+WMODE=AP\r", 
            "AT+WAP=11BGN,Galrobex_WiFi,CH1\r" ,
            "AT+WAKEY=OPEN,NONE,123456\r",
            "AT+NETP=TCP,SERVER,9100,192.168.123.100\r" ,
            "AT+WADHCP=on\r",
            "AT+LANN=192.168.123.100,255.255.255.0\r" ,
            "AT+TCPTO=0\r" ,
            "AT+MAXSK=5\r",
            "AT+UART=380400,8,1,NONE,FC\r",
            "AT+UARTF=disable\r",//关闭IO模式
            "AT+WALKIND=on\r" //打开自动成帧            
        };

        #endregion
    }

}

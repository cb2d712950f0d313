/*
 * Groups a named UdpClient with its local endpoint, all in public fields set by the caller.
 */
using System.Net;
using System.Net.Sockets;

namespace WIFI_SetTool.Model
{
    /// <summary>
    /// 一个与打印机Wi-Fi模块通讯的UDP客户端
    /// </summary>
    public class LeafUDPClient
    {
        public UdpClient NetWork;
        public IPEndPoint ipLocalEndPoint;
        public string Name;

        /// <summary>
        /// 关闭UDP连接（尚未连接时什么也不做）；NetWork.Client 随之为 null，接收回调不再继续监听
        /// </summary>
        public void Close()
        {
            if (NetWork != null) NetWork.Close();
        }
    }
}

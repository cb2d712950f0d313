/*
 * Delegates for sending bytes with a success result and for receiving bytes.
 */
namespace WIFI_SetTool.Model
{
    /// <summary>
    /// 网络收发事件的委托
    /// </summary>
    public class LeafEvent
    {
        public delegate bool DataSendHandler(byte[] data);
        public delegate void DataReceivedHandler(object sender, byte[] data);
    }
}

namespace WIFI_SetTool.Properties
{
    /// <summary>
    /// 强类型资源类，读取 Resources.resx 中的图片。
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("WIFI_SetTool.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap _1280x800
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("_1280x800"); }
        }

        internal static global::System.Drawing.Bitmap _5890
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("_5890"); }
        }

        internal static global::System.Drawing.Bitmap button_normal
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("button_normal"); }
        }

        internal static global::System.Drawing.Bitmap button_hot
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("button_hot"); }
        }

        internal static global::System.Drawing.Bitmap button_down
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("button_down"); }
        }

        internal static global::System.Drawing.Bitmap button_focus
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("button_focus"); }
        }

        internal static global::System.Drawing.Bitmap button_disable
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("button_disable"); }
        }

        internal static global::System.Drawing.Bitmap frame_btn_close_normal
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("frame_btn_close_normal"); }
        }

        internal static global::System.Drawing.Bitmap frame_btn_close_hot
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("frame_btn_close_hot"); }
        }

        internal static global::System.Drawing.Bitmap frame_btn_close_down
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("frame_btn_close_down"); }
        }
    }
}

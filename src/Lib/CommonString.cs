using WIFI_SetTool.Properties;

namespace WIFI_SetTool.Lib
{
    /// <summary>
    /// Reads the program's texts from its resources (Properties/Resources.resx).
    /// </summary>
    public static class CommonString
    {
        public static string GetResourcesString(string name)
        {
            return Resources.ResourceManager.GetString(name);
        }
    }
}

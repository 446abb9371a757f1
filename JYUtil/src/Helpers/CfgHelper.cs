using JYUtil.Config;
using Newtonsoft.Json;

namespace JYUtil.Helpers
{
    /// <summary>
    /// Typed settings kept as JSON through CfgFile; a missing or unreadable file gives the default.
    /// </summary>
    public static class CfgHelper
    {
        public static T Get<T>(string name, T defaultValue)
        {
            try
            {
                string info = CfgFile.GetFileInfo(name);
                if (string.IsNullOrEmpty(info))
                    return defaultValue;
                T value = JsonConvert.DeserializeObject<T>(info);
                return value == null ? defaultValue : value;
            }
            catch
            {
                return defaultValue;
            }
        }

        public static void Set<T>(string name, T value)
        {
            CfgFile.SaveCfg(name, JsonConvert.SerializeObject(value, Formatting.Indented));
        }
    }
}

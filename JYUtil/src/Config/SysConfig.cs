/*
 * Reads the cloud endpoint addresses and the serial link settings once, before any SysConfig
 * member is first used. It reads them through CfgHelper, which falls back to the given defaults:
 * empty URLs, and COM1 at 9600 baud. The URLs are copied into static fields. The link settings
 * stay as one shared CConnConfig that callers edit in place and then store with SaveConnConfig.
 */
using JYUtil.Helpers;

namespace JYUtil.Config
{
    public class CConnConfig
    {
        public string com = "COM1";
        public int baud = 9600;
    }

    public class CUrlConfig
    {
        public string url_asrapi = "";
        public string url_damapi = "";
        public string url_oauthapi = "";
        public string url_cloudapi = "";
        public string url_ossapi = "";
    }

    /// <summary>
    /// Cloud addresses from Config/SysConfig.json and the serial link from Config/ConnConfig.json.
    /// </summary>
    public static class SysConfig
    {
        public static string url_asrapi;
        public static string url_damapi;
        public static string url_oauthapi;
        public static string url_cloudapi;
        public static string url_ossapi;
        public static CConnConfig connfig;

        static SysConfig()
        {
            CUrlConfig urls = CfgHelper.Get("SysConfig", new CUrlConfig());
            url_asrapi = urls.url_asrapi;
            url_damapi = urls.url_damapi;
            url_oauthapi = urls.url_oauthapi;
            url_cloudapi = urls.url_cloudapi;
            url_ossapi = urls.url_ossapi;
            connfig = CfgHelper.Get("ConnConfig", new CConnConfig());
        }

        /// <summary>
        /// Writes connfig as it is now, including changes made since it was loaded, back under the
        /// ConnConfig name.
        /// </summary>
        public static void SaveConnConfig()
        {
            CfgHelper.Set("ConnConfig", connfig);
        }
    }
}

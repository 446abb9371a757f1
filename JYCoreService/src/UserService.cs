/*
 * Keeps process-wide login state in static fields: the bearer token, remembered credentials and
 * the user's identifiers. It wraps CHttpHelper calls so that each request carries that token.
 * GetAccessToken should run first, because it posts the credentials, stores the returned token and
 * remembers the credentials for later calls with empty arguments. GetUserInfo then uses the token
 * to fetch the user's ids and passes the string id to the ASR project manager as its encryption
 * key. The HTTP wrappers block on the helper's tasks, parse bodies as untyped JSON where they
 * parse at all, and turn any exception into null.
 */
using JYModel;
using JYUtil;
using Newtonsoft.Json;
using JYModel.ASR;
using JYUtil.Config;
using JYUtil.Helpers;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net;

namespace JYCoreService
{
    /// <summary>
    /// 管理云返回的数据结构
    /// </summary>
    public class MsgInfo
    {

        /// <summary>
        /// 请求是否成功
        /// </summary>
        public bool success { get; set; }
        /// <summary>
        /// 信息的代号
        /// </summary>
        public int code { get; set; }
        /// <summary>
        /// 一个文本信息
        /// </summary>
        public string message { get; set; }
        /// <summary>
        /// 响应体的业务数据
        /// </summary>
        public string data { get; set; }
        /// <summary>
        /// 用于补充字段使用
        /// </summary>
        public object extras { get; set; }
        /// <summary>
        /// 系统时间戳（Long 类型）
        /// </summary>
        public long timestamp { get; set; }
    }


    /// <summary>
    /// Holds a client type, user name and password, each defaulting to empty rather than null.
    /// </summary>
    public class CLogin
    {
        /// <summary>
        /// 客户端类型
        /// </summary>
        public string clientType { get; set; } = "";

        /// <summary>
        /// 用户账号
        /// </summary>
        public string userName { get; set; } = "";

        /// <summary>
        /// 用户密码
        /// </summary>
        public string password { get; set; } = "";
    }

    public static class UserService
    {
        /// <summary>
        /// Sent as "Bearer " plus this value on every wrapped request; until GetAccessToken stores
        /// a token the header carries none.
        /// </summary>
        public static string AccessToken = "";

        /// <summary>
        /// Replaced by the login name after a login reply is read without error.
        /// </summary>
        public static string username = "ZENNEMEX";

        /// <summary>
        /// Replaced by data.usrid in GetUserInfo, which also makes it the ASR encryption key.
        /// </summary>
        public static string userid = "ZENNEMEX";

        //20241224 易用户桌面端设备连接码
        public static long user_id = 0;

        /// <summary>
        /// Evaluated once, when the static class is first initialized, as five minutes past that
        /// moment.
        /// </summary>
        public static DateTime NextTime = DateTime.Now.AddMinutes(5);

        #region 用户信息

        /// <summary>
        /// Last credentials given to GetAccessToken, reused when it is later called with empty
        /// arguments.
        /// </summary>
        private static string _name = "";

        private static string _password = "";

        /// <summary>
        /// The helper's result is used directly as a string, so this call returns only after the
        /// response arrives; the body is parsed into a dynamic JSON token, and any failure gives
        /// null.
        /// </summary>
        public static dynamic HttpGetAsync(string url)
        {
            var headers = new Dictionary<string, string>();
            headers.Add("Authorization", "Bearer " + AccessToken);
            try
            {
                var re = CHttpHelper.HttpGetAsync(url, headers);
                return JsonConvert.DeserializeObject(re);
            }
            catch (Exception ex)
            {

            }
            return null;
        }

        /// <summary>
        /// WebClient.DownloadFile blocks until the file is written to localFilePath.
        /// </summary>
        public static object HttpDownload(string url, string localFilePath)
        {
            try
            {
                using (var webClient = new WebClient())
                {
                    webClient.Headers.Add("Authorization", "Bearer " + AccessToken);
                    webClient.DownloadFile(url, localFilePath);
                }
            }
            catch (Exception ex)
            {

            }
            // Null is returned whether or not the download worked, so success shows only in the
            // file at localFilePath.
            return null;
        }

        public static object HttpPostJsonInfoAsync(string url, string bodyinfo = null)
        {
            var headers = new Dictionary<string, string>();
            headers.Add("Authorization", "Bearer " + AccessToken);
            try
            {
                // Result blocks on the helper's task; a failure surfaces as an exception, is
                // caught, and leads to null.
                var re = CHttpHelper.HttpPostJsonInfoAsync(url, headers, bodyinfo).Result;
                return JsonConvert.DeserializeObject(re);
            }
            catch (Exception ex)
            {

            }
            return null;
        }

        public static object HttpPostFileInfoAsync(string _url, string fpath, string fname = "")
        {
            // The upload folder is the four-digit year followed by the two-digit month, so month 7
            // gives "07" and all uploads in one month share a folder.
            string year = DateTime.Now.Year.ToString();
            string month = DateTime.Now.Month.ToString().PadLeft(2, '0');
            string app = "jyasr/asrfile";
            string fdir = year + month;
            int maxnum = 100;
            // _url is appended to url_ossapi, and the fixed app path and a maxnum of 100 are added
            // as query values.
            string url = $"{SysConfig.url_ossapi}{_url}?app={app}&fdir={fdir}&maxnum={maxnum}";
            var headers = new Dictionary<string, string>();
            headers.Add("Authorization", "Bearer " + AccessToken);
            headers.Add("accept", "*/*");
            try
            {
                var re = CHttpHelper.HttpPostFileInfoAsync(url, headers, fpath, fname).Result;
                return JsonConvert.DeserializeObject(re);
            }
            catch (Exception ex)
            {

            }
            return null;
        }

        public static object HttpFileStreamAsync(string url, string bodyinfo = null)
        {
            var headers = new Dictionary<string, string>();
            headers.Add("Authorization", "Bearer " + AccessToken);
            try
            {
                // The helper's result is returned as is, without the JSON parsing the other
                // wrappers apply.
                return CHttpHelper.HttpFileStreamAsync(url, headers, bodyinfo).Result;
            }
            catch (Exception ex)
            {

            }
            return null;
        }

        public static string GetAccessToken(string UserName = "", string PassWord = "")
        {
            // Empty arguments fall back to the remembered credentials, so a caller can log in
            // again without supplying them.
            if (UserName == "")
                UserName = _name;

            if (PassWord == "")
                PassWord = _password;

            // The credentials are stored before the request, so a failed login still replaces the
            // remembered pair.
            _name = UserName;
            _password = PassWord;
            string result = "";
            string url = SysConfig.url_oauthapi + "/user/login-old";

            var body = new { grant_type = "PC", username = UserName, password = PassWord };
            try
            {
                // No headers are passed, so the login request carries no bearer token.
                result = CHttpHelper.HttpPostJsonInfoAsync(url, null, JsonConvert.SerializeObject(body)).Result;
                dynamic re = JsonConvert.DeserializeObject(result);
                // If the reply has no data the member access throws and the catch returns empty;
                // AccessToken then keeps its previous value.
                AccessToken = re.data.accesstoken;
                username = UserName;
                // A reply without accesstoken leaves AccessToken null and returns empty.
                return AccessToken == null ? "" : AccessToken;
            }
            catch (Exception ex)
            {
                result = ex.Message;
            }
            return "";
        }

        public static string GetUserInfo()
        {
            var headers = new Dictionary<string, string>();
            headers.Add("Authorization", "Bearer " + AccessToken);
            string result = "";
            string url = SysConfig.url_cloudapi + "/user/user-info";
            try
            {
                // The request uses the current AccessToken, so it needs a prior successful
                // GetAccessToken.
                result = CHttpHelper.HttpGetAsync(url, headers);
                dynamic objdata = JsonConvert.DeserializeObject(result);

                userid = objdata.data.usrid;
                // If data.id cannot be converted to a long, userid is already updated, but the
                // encryption key is not, and the method returns empty.
                user_id = Convert.ToInt64(objdata.data.id);

                //20250120 设置加密密钥
                Util.ASRPrjManager.encryptionKey = userid;
                // The encryption key is set before the null check, so a reply without usrid leaves
                // a null key while the method returns empty.
                return userid == null ? "" : userid;
            }
            catch (Exception ex)
            {
                result = ex.Message;
            }
            return "";
        }

        #endregion 用户信息
    }
}

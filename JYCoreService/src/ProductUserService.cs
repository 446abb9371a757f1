/*
 * Keeps process-wide login state (token, user name, user id and the last credentials) in static
 * fields and sends authenticated HTTP requests with it. GetAccessToken posts credentials to the
 * login endpoint, stores the returned token and caches the credentials. GetUserInfo then uses that
 * token to load the user id into userid. Every helper sends "Bearer " + AccessToken, and the JSON
 * post also sends userid. The helpers return null on any exception, and the two login methods
 * return an empty string. Because the helpers read the fields at call time, whatever these two
 * methods store changes the headers of every later request.
 */
using System;
using System.Collections.Generic;
using JYUtil;
using Config = JYUtil.Config;
using JYUtil.Helpers;
using Newtonsoft.Json;

namespace JYCoreService
{
    public static class ProductUserService
    {
        /// <summary>
        /// Starts as a fixed literal and is replaced only when GetAccessToken parses a login reply.
        /// </summary>
        public static string AccessToken = "inner";
        public static string username = "ZENNEMEX";
        public static string userid = "ZENNEMEX";

        public static DateTime NextTime = DateTime.Now.AddMinutes(5);

        /// <summary>
        /// These hold the last credentials given to GetAccessToken, so a call with empty arguments
        /// repeats that login.
        /// </summary>
        static string _name = "";
        static string _password = "";



        /// <summary>
        /// httpget
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static dynamic HttpGetAsync(string url)
        {
            //将token放入请求
            Dictionary<string, string> header = new Dictionary<string, string>();
            header.Add("Authorization", "Bearer " + AccessToken);

            try
            {
                //格式化结果
                var objstr = CHttpHelper.HttpGetAsync(url, header);
                return JsonConvert.DeserializeObject<object>(objstr);
            }
            catch
            {
            }
            return null;
        }


        /// <summary>
        /// 发送post
        /// </summary>
        /// <param name="url"></param>
        /// <param name="bodyinfo"></param>
        /// <returns></returns>
        public static dynamic HttpPostJsonInfoAsync(string url, string bodyinfo = null)
        {

            //将token放入请求
            Dictionary<string, string> header = new Dictionary<string, string>();
            header.Add("Authorization", "Bearer " + AccessToken);
            header.Add("userid", userid ?? "");

            try
            {
                var objstr = CHttpHelper.HttpPostJsonInfoAsync(url, header, bodyinfo).Result;
                return JsonConvert.DeserializeObject<object>(objstr);
            }
            catch
            {
            }
            return null;

        }




        /// <summary>
        /// 发送图片流形式的post，不带数据
        /// </summary>
        /// <param name="_url"></param>
        /// <param name="fpath"></param>
        /// <returns></returns>
        public static dynamic HttpPostFileInfoAsync(string _url, string fpath, string fname = "")
        {

            //生成年月
            string yearStr = DateTime.Now.Year.ToString();
            // Pads the month to two digits, so March becomes "03" and fdir is the four-digit year
            // followed by the two-digit month.
            string monthStr = DateTime.Now.Month.ToString().PadLeft(2, '0');

            string app = "jyasr/asrfile";
            string fdir = yearStr + monthStr;
            int maxnum = 100;

            // _url is a path joined directly onto the OSS base address. app and maxnum are fixed,
            // and fdir changes each month.
            string url = String.Format("{0}{1}?app={2}&fdir={3}&maxnum={4}", Config.SysConfig.url_ossapi, _url, app, fdir, maxnum);

            //将token放入请求
            Dictionary<string, string> header = new Dictionary<string, string>();
            header.Add("Authorization", "Bearer " + AccessToken);
            header.Add("accept", "*/*");




            try
            {
                // The file at fpath, with optional name fname, is the whole payload. The reply is
                // parsed as JSON like the other helpers.
                var objstr = CHttpHelper.HttpPostFileInfoAsync(url, header, fpath, fname).Result;
                return JsonConvert.DeserializeObject<object>(objstr);
            }
            catch
            {
            }
            return null;
        }


        /// <summary>
        /// 获取http文件流
        /// </summary>
        /// <param name="url"></param>
        /// <param name="bodyinfo"></param>
        /// <returns></returns>
        public static dynamic HttpFileStreamAsync(string url, string bodyinfo = null)
        {

            //将token放入请求
            Dictionary<string, string> header = new Dictionary<string, string>();
            header.Add("Authorization", "Bearer " + AccessToken);



            try
            {
                // The helper's result is returned without JSON parsing, unlike the other helpers.
                return CHttpHelper.HttpFileStreamAsync(url, header, bodyinfo).Result;
            }
            catch
            {
            }
            return null;

        }


        /// <summary>
        /// 获取token
        /// </summary>
        /// <param name="UserName"></param>
        /// <param name="PassWord"></param>
        /// <returns></returns>
        public static string GetAccessToken(string UserName = "", string PassWord = "")
        {
            // Only an empty string falls back to the cached value. A null argument stays null and
            // is cached as null.
            if (UserName == "")
            {
                UserName = _name;
            }
            if (PassWord == "")
            {
                PassWord = _password;
            }
            // The credentials are cached before the request, so a failed login still replaces the
            // cached pair.
            _name = UserName;
            _password = PassWord;
            string AccessTokenTemp = "";

            string url = Config.SysConfig.url_oauthapi + "/user/login-old";

            // Serializes to {"type":"PC","name":...,"password":...}.
            var user = new { type = "PC", name = UserName, password = PassWord };
            try
            {
                // The header dictionary is null here, so login is sent without an Authorization
                // header.
                AccessTokenTemp = CHttpHelper.HttpPostJsonInfoAsync(url, null, JsonConvert.SerializeObject(user)).Result;
                dynamic JOTemp = JsonConvert.DeserializeObject<object>(AccessTokenTemp);
                // If the reply has no data, this member access throws and AccessToken keeps its
                // old value. If data has no accesstoken, AccessToken becomes null and the method
                // returns "".
                AccessToken = JOTemp.data.accesstoken;
                username = UserName;
                return AccessToken ?? "";
            }
            catch (Exception ex)
            {
                // The message is kept only in a local, so the caller sees just the empty string.
                AccessTokenTemp = ex.Message;
            }

            return "";


        }

        /// <summary>
        /// 获取用户信息
        /// </summary>
        public static string GetUserInfo()
        {
            //将token放入请求
            Dictionary<string, string> header = new Dictionary<string, string>();
            header.Add("Authorization", "Bearer " + AccessToken);

            string outinfo = "";


            string url = Config.SysConfig.url_cloudapi + "/user/user-info";

            try
            {
                outinfo = CHttpHelper.HttpGetAsync(url, header);

                dynamic JOTemp = JsonConvert.DeserializeObject<object>(outinfo);
                // If data lacks usrid, userid becomes null and "" is returned.
                // HttpPostJsonInfoAsync then sends an empty userid header.
                userid = JOTemp.data.usrid;
                return userid ?? "";
            }
            catch (Exception ex)
            {
                outinfo = ex.Message;

            }

            return "";


        }

    }









    /// <summary>
    /// Mutable name/password pair with a parameterless constructor, matching the name and password
    /// fields of the login body.
    /// </summary>
    public class User
    {
        public User()
        { }
        public string name { get; set; }
        public string password { get; set; }

    }
}

/*
 * Calls the service at Config.SysConfig.url_asrapi to add, fetch, bind and unbind a record
 * identified by a unid sent in the query string. Each public operation builds a URL and passes it
 * to the local HttpGetAsync or HttpPostJsonInfoAsync helper. Those helpers attach a bearer token
 * read from UserService.AccessToken, parse the JSON reply into a dynamic object, and return null
 * when anything throws. The operations then read the reply's data member. Because a null reply
 * makes that member access throw inside their own try, every failure reaches the caller as null,
 * not as an exception.
 */
using System.Collections.Generic;
using JYUtil;
using Config = JYUtil.Config;
using JYUtil.Helpers;
using Newtonsoft.Json;

namespace JYCoreService
{
    public class CEquipUnidService
    {

        /// <summary>
        /// 添加设备
        /// </summary>
        /// <param name="unid"></param>
        /// <returns></returns>
        public static string addunid(string unid="")
        {
            try
            {
                // unid is concatenated into the query as-is. No body is sent because bodyinfo
                // defaults to null.
                var JOTemp2 = HttpPostJsonInfoAsync(Config.SysConfig.url_asrapi + "/a-s-r-product/add?unid=" + unid);
                return JOTemp2.data;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 获取设备详情
        /// </summary>
        /// <param name="unid"></param>
        /// <returns></returns>
        public static JYModel.ApiASRUnid GetASREquip(string unid = "")
        {
            try
            {
                var JOTemp2 = HttpGetAsync(Config.SysConfig.url_asrapi + "/a-s-r-unid/get?unid=" + unid);
                // Serializing the dynamic data node and deserializing it again converts it into
                // the typed ApiASRUnid. A reply without data serializes to "null" and yields null.
                return JsonConvert.DeserializeObject<JYModel.ApiASRUnid>(JsonConvert.SerializeObject(JOTemp2.data));
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 绑定设备
        /// </summary>
        /// <param name="unid"></param>
        /// <returns></returns>
        public static string Bind(string unid = "")
        {
            try
            {
                var JOTemp2 = HttpPostJsonInfoAsync(Config.SysConfig.url_asrapi + "/a-s-r-unid/bind?unid=" + unid);
                return JOTemp2.data;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 解绑设备
        /// </summary>
        /// <param name="unid"></param>
        /// <returns></returns>
        public static string UNBind(string unid = "")
        {
            try
            {
                var JOTemp2 = HttpPostJsonInfoAsync(Config.SysConfig.url_asrapi + "/a-s-r-unid/unbind?unid=" + unid);
                return JOTemp2.data;
            }
            catch
            {
                return null;
            }
        }



        /// <summary>
        /// httpget
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static dynamic HttpGetAsync(string url)
        {
            //将token放入请求
            Dictionary<string, string> header = new Dictionary<string, string>();
            // The token is read from UserService on every call, so a token refreshed there applies
            // to the next request.
            header.Add("Authorization", "Bearer " + UserService.AccessToken);

            try
            {
                //格式化结果
                var objstr = CHttpHelper.HttpGetAsync(url, header);
                // Deserializing to object yields a JSON object whose members callers reach through
                // dynamic access, such as .data.
                return JsonConvert.DeserializeObject<object>(objstr);
            }
            catch
            {
            }
            // Reached only when the request or the parse threw.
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
            header.Add("Authorization", "Bearer " + UserService.AccessToken);

            try
            {
                // .Result blocks until the asynchronous helper finishes. A failure inside it
                // surfaces as an exception that the empty catch absorbs.
                var objstr = CHttpHelper.HttpPostJsonInfoAsync(url, header, bodyinfo).Result;
                return JsonConvert.DeserializeObject<object>(objstr);
            }
            catch
            {
            }
            return null;

        }

    }
}

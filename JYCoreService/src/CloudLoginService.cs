/*
 * Wraps user-account code, phone verification and password registration endpoints on three
 * configured services as static calls. Each call builds a GET URL from a configured base address
 * and sends it through UserService.HttpGetAsync, which adds the bearer token. It then converts
 * part of the parsed reply into the expected type with a serialize-then-deserialize round trip.
 * Every caller-supplied value is percent-encoded by QueryValue before it joins the query string.
 * Any exception is caught and returned as an empty string or false instead of being thrown.
 */
using Newtonsoft.Json;
using System;

namespace JYCoreService
{
    public static class CloudLoginService
    {
        /// <summary>
        /// 信任用户帐号丢失请求验证码
        /// </summary>
        /// <param name="usrPhone">用户绑定的手机号码</param>
        /// <returns></returns>
        public static string UserAccountRqCode(string usrPhone, string usrprev = "") {
            try
            {
                // Both parameters pass through QueryValue, so a null usrprev is sent as an empty
                // value; the oprtype value is a fixed literal added as written.
                var reply = UserService.HttpGetAsync(JYUtil.Config.SysConfig.url_damapi + "/UserV3/UserAccountRqCode/?oprtype=恢复账号&usrPhone=" + QueryValue(usrPhone) + "&usrprev="+ QueryValue(usrprev));
                // The whole parsed reply is converted, which succeeds only when the body is itself
                // a JSON string; an object body throws and falls to the catch, and a null reply
                // from a failed request comes back as null rather than empty.
                return JsonConvert.DeserializeObject<string>(JsonConvert.SerializeObject(reply));
            }
            catch (Exception ex)
            {
                return "";
            }
        }


        /// <summary>
        /// 信任用户帐号确认验证码
        /// </summary>
        /// <param name="usrPhone">手机号码（帐号身份ID）</param>
        /// <param name="verifycode">验证码</param>
        /// <returns></returns>
        public static string UserAccountVerifyCode(string usrPhone, string verifycode)
        {
            try
            {
                var reply = UserService.HttpGetAsync(JYUtil.Config.SysConfig.url_damapi + "/UserV3/UserAccountVerifyCode/?oprtype=恢复账号&usrPhone=" + QueryValue(usrPhone) + "&verifycode="+QueryValue(verifycode));
                // Same whole-reply conversion as UserAccountRqCode, so only a JSON-string body
                // gives a non-empty result.
                return JsonConvert.DeserializeObject<string>(JsonConvert.SerializeObject(reply));
            }
            catch (Exception ex)
            {
                return "";
            }
        }

        /// <summary>
        /// 验证手机号码的真实性
        /// </summary>
        /// <param name="phone"></param>
        /// <returns></returns>
        public static string verifyphonerq(string phone,string userprev="usr")
        {
            try
            {
                // This call goes to url_oauthapi, and its parameter is named userprev where the
                // account calls use usrprev.
                var reply = UserService.HttpGetAsync(JYUtil.Config.SysConfig.url_oauthapi + "/util/verify-phone-rq/?infotype=恢复账号&phone=" + QueryValue(phone) + "&userprev=" + QueryValue(userprev));
                // A null reply, or one without data, throws on member access and returns empty;
                // data present without a key converts to null.
                return  JsonConvert.DeserializeObject<string>(JsonConvert.SerializeObject(reply.data.key));
            }
            catch (Exception ex)
            {
                return "";
            }
        }

        /// <summary>
        /// 提交确认手机号的验证码
        /// </summary>
        /// <param name="code"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static bool verifyphoneresult(string code, string key = "")
        {
            try
            {
                // The key is the kind of value verifyphonerq returns; it defaults to empty and is
                // still sent, so the parameter always appears in the query.
                var reply = UserService.HttpGetAsync(JYUtil.Config.SysConfig.url_oauthapi + "/util/verify-phone-result/?code=" + QueryValue(code) + "&key="+QueryValue(key));
                // A missing data value or one that cannot become a bool throws in the round trip
                // and is reported as false, the same as a rejected code.
                return JsonConvert.DeserializeObject<bool>(JsonConvert.SerializeObject(reply.data));
            }
            catch (Exception ex)
            {
                return false;
            }
        }


        /// <summary>
        /// 用户名密码验证码方式注册用户
        /// </summary>
        /// <param name="usrname">用户名, 选填, 默认自动生成</param>
        /// <param name="userpassword">用户密码, 必填, 要求6位以上的字符</param>
        /// <param name="phone">手机号</param>
        /// <param name="verifycode">验证码, 必填</param>
        /// <param name="usrprev">账号类型前缀 :: 必填</param>
        /// <returns></returns>
        public static string userregisterbypassword(string usrname, string userpassword, string phone, string verifycode, string usrprev = "usr")
        {
            try
            {
                // All five values, the password included, are encoded into the query of a GET to
                // url_cloudapi.
                var reply = UserService.HttpGetAsync(JYUtil.Config.SysConfig.url_cloudapi + "/useredit/user-register-by-password/?usrname="+ QueryValue(usrname) + "&userpassword="+ QueryValue(userpassword) + "&phone="+ QueryValue(phone) + "&verifycode="+ QueryValue(verifycode) + "&usrprev=" + QueryValue(usrprev));
                return JsonConvert.DeserializeObject<string>(JsonConvert.SerializeObject(reply.data));
            }
            catch (Exception ex)
            {
                return "";
            }
        }

        /// <summary>
        /// Null becomes empty before Uri.EscapeDataString, so "a b&amp;c" becomes "a%20b%26c" and
        /// spaces or separators cannot split the query string.
        /// </summary>
        private static string QueryValue(string value)
        {
            return Uri.EscapeDataString(value ?? "");
        }
    }
}

using JYModel;
using JYUtil;
using Newtonsoft.Json;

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
}

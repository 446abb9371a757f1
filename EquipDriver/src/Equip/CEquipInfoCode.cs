/*
 * Builds the request messages that query or set a data acquisition device's general and WiFi
 * settings, or restart it. Each static method creates a new CNetMsg and sets its code by OR-ing a
 * read or write flag with a settings-kind flag. The write variants also fill vbyte from the model.
 * No state is shared, so calls can come in any order.
 */
using JYNetConf;
using JYModel;

namespace EquipDriver.Equip
{
    /// <summary>
    /// 数据采集设备信息询问与设置指令状态编节类
    /// </summary>
    public class CEquipInfoCode
    {
        /// <summary>
        /// 读取参数
        /// </summary>
        /// <returns></returns>
        public static CNetMsg ReadParam()
        {
            CNetMsg msg = new CNetMsg();
            // Read requests carry no payload; the combined code alone selects which settings the
            // device returns.
            msg.code = (byte)(CNetCode.PKG_CODE_Read | CNetCode.PKG_CODE_Conf);
            return msg;
        }
        /// <summary>
        /// 写入参数
        /// </summary>
        /// <param name="equip"></param>
        /// <returns></returns>
        public static CNetMsg WriteParam(CEquipModel equip)
        {
            CNetMsg msg = new CNetMsg();
            msg.code = (byte)(CNetCode.PKG_CODE_Write | CNetCode.PKG_CODE_Conf);
            // The payload is whatever the model's ToByte produces.
            msg.vbyte = equip.ToByte();
            return msg;
        }
        /// <summary>
        /// 重启设备
        /// </summary>
        public static CNetMsg Reset()
        {
            CNetMsg msg = new CNetMsg();
            // Reset uses its code on its own, with no read or write flag.
            msg.code = CNetCode.PKG_CODE_Reset;
            return msg;
        }
        /// <summary>
        /// 读取WiFi参数
        /// </summary>
        /// <returns></returns>
        public static CNetMsg ReadWiFiParam()
        {
            CNetMsg msg = new CNetMsg();
            msg.code = (byte)(CNetCode.PKG_CODE_Read | CNetCode.PKG_CODE_WiFiConf);
            return msg;
        }
        /// <summary>
        /// 写入WiFi参数
        /// </summary>
        /// <param name="equip"></param>
        /// <returns></returns>
        public static CNetMsg WriteWiFiParam(CEquipModel equip)
        {
            CNetMsg msg = new CNetMsg();
            msg.code = (byte)(CNetCode.PKG_CODE_Write | CNetCode.PKG_CODE_WiFiConf);
            // WiFi settings are serialized separately by WiFiToByte.
            msg.vbyte = equip.WiFiToByte();
            return msg;
        }
    }
}

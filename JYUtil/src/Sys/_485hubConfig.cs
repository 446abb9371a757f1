namespace JYUtil.Sys
{
    /// <summary>
    /// 485集线器配置管理类
    /// </summary>
    public class _485hubConfig
    {
        /// <summary>
        /// 设备地址
        /// </summary>
        public int Addr = 0;
        /// <summary>
        /// 告警输出1
        /// </summary>
        public int add1 = 0;
        /// <summary>
        /// 告警输出2
        /// </summary>
        public int add2 = 0;
        /// <summary>
        /// 校准
        /// </summary>
        public int JZ = 0;
        /// <summary>
        /// 滤波
        /// </summary>
        public int filter = 0;
        /// <summary>
        /// 测量数据检出位置
        /// </summary>
        public int DataAddr = 0;
        /// <summary>
        /// 485工作模式
        /// </summary>
        public int WorkMode = 0;
        /// <summary>
        /// 从机超时
        /// </summary>
        public int slaveTime = 0;
        /// <summary>
        /// 检测数据稳定时间
        /// </summary>
        public int DataTime = 0;
        /// <summary>
        /// 485口1波特率
        /// </summary>
        public int BaudRate1 = 0;
        /// <summary>
        /// 485口1波特率索引
        /// </summary>
        public int BaudRate1Text = 0;
        /// <summary>
        /// 数据位数
        /// </summary>
        public int DataBit1 = 0;
        /// <summary>
        /// 停止位
        /// </summary>
        public int StopBit1 = 0;
        /// <summary>
        /// 校验
        /// </summary>
        public int Parity1 = 0;
        /// <summary>
        /// 485口2波特率
        /// </summary>
        public int BaudRate2 = 0;
        /// <summary>
        /// 485口2波特率索引
        /// </summary>
        public int BaudRate2Text = 0;
        /// <summary>
        /// 数据位数
        /// </summary>
        public int DataBit2 = 0;
        /// <summary>
        /// 停止位
        /// </summary>
        public int StopBit2 = 0;
        /// <summary>
        /// 校验
        /// </summary>
        public int Parity2 = 0;
        /// <summary>
        /// 485口3波特率
        /// </summary>
        public int BaudRate3 = 0;
        /// <summary>
        /// 485口3波特率索引
        /// </summary>
        public int BaudRate3Text = 0;
        /// <summary>
        /// 数据位数
        /// </summary>
        public int DataBit3 = 0;
        /// <summary>
        /// 停止位
        /// </summary>
        public int StopBit3 = 0;
        /// <summary>
        /// 校验
        /// </summary>
        public int Parity3 = 0;
    }
}

namespace JYModbus
{
    public static class CMBSend
    {
        /// <summary>
        /// The device keeps its unique id as 0x14 holding registers from 0x2000.
        /// </summary>
        public static CModbusReg RqUNID(int addr)
        {
            return CModbusApp.ReadHoldings(addr, 0x2000, 0x14, 100)[0];
        }
    }
}

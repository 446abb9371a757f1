namespace EquipDriver
{
    /// <summary>
    /// Static slots through which the device link reports to the screens; a slot stays null until
    /// a screen subscribes.
    /// </summary>
    public static class CEquipDelegateEvent
    {
        /// <summary>
        /// opr names what arrived ("reg{start}_{num}" with the register bytes, or a status text with
        /// null info).
        /// </summary>
        public delegate void ParamInfoDelegate(string opr, byte[] info);
        public static ParamInfoDelegate ParamInfoThread;

        /// <summary>
        /// Raised after the WiFi settings read from the device were taken into the equipment model.
        /// </summary>
        public delegate void ShowParamWiFiInfoDelegate();
        public static ShowParamWiFiInfoDelegate ShowParamWiFiInfoThread;
    }
}

namespace JYUtil.Event
{
    /// <summary>
    /// Static slots for download progress, status and report lines, like CMqttDelegateEvent.
    /// </summary>
    public static class CSysDelegateEvent
    {
        public delegate void DownLoadDelegate(string opr, object param);
        public static DownLoadDelegate DownLoadThread;

        public delegate void StatusInfoDelegate(string info);
        public static StatusInfoDelegate StatusInfoThread;

        public delegate void ReportInfoDelegate(string info);
        public static ReportInfoDelegate ReportInfoThread;
    }
}

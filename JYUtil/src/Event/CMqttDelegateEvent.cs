/*
 * Groups public static delegate fields that act as shared hook points: other code assigns handlers
 * and invokes them with a topic plus a byte array, object or string. Every field starts null until
 * assigned, so invoking one needs a null check.
 */
namespace JYUtil.Event
{
    public static class CMqttDelegateEvent
    {
        public delegate void clientPublishPayloadDelegate(string topic, byte[] payload);

        /// <summary>
        /// Assigning with = replaces any earlier handler, while += chains handlers so that each
        /// runs in order on invoke.
        /// </summary>
        public static clientPublishPayloadDelegate clientPublishPayloadThread;

        public delegate void clientPublishInfodDelegate(string topic, object info);

        public static clientPublishInfodDelegate clientPublishPayInfoThread;

        public delegate void PublishInfo_Equip_ChangeDelegate(string topic, string info);
        public static PublishInfo_Equip_ChangeDelegate PublishInfo_Equip_ChangeThread;

        public delegate void PublishInfo_User_ChangeDelegate(string topic, string info);
        public static PublishInfo_User_ChangeDelegate PublishInfo_User_ChangeThread;

        public delegate void PublishInfo_Sys_ChangeDelegate(string topic, string info);
        public static PublishInfo_Sys_ChangeDelegate PublishInfo_Sys_ChangeThread;

        /// <summary>
        /// Unlike the three string hooks above it, this one passes an object.
        /// </summary>
        public delegate void PublishInfoEquipStatusDelegate(string topic, object info);
        public static PublishInfoEquipStatusDelegate PublishInfo_Equip_StatusThread;

        public delegate void SysInfodDelegate(string topic, byte[] info);

        public static SysInfodDelegate sysInfoThread;

        public delegate void appInfodDelegate(string topic, byte[] info);

        public static appInfodDelegate appInfoThread;

        public delegate void defaultInfodDelegate(string topic, byte[] info);

        public static defaultInfodDelegate defaultInfoThread;

        public delegate void globalInfodDelegate(string topic, byte[] info);

        public static globalInfodDelegate globalInfoThread;


    }
}

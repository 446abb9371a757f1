/*
 * One parsed or outgoing message, where isWait marks an incomplete received frame.
 */
namespace JYNetConf
{
    public class CNetMsg
    {
        public byte code;
        public byte[] vbyte;
        public string strinfo;
        public bool isWait;
    }
}

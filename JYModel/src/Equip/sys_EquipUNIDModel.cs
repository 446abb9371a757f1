using System.Text;

namespace JYModel
{
    /// <summary>
    /// The device's unique id, read from its 0x14 UNID registers as zero-padded ASCII.
    /// </summary>
    public class sys_EquipUNIDModel
    {
        public string sn = "";

        public void UpdateByte(byte[] info)
        {
            if (info == null)
                return;
            sn = Encoding.ASCII.GetString(info).TrimEnd('\0');
        }
    }
}

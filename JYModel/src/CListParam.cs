/*
 * Declares byte parsing, byte serialization, and trigger and operation text for list entries.
 */
namespace JYModel
{
    public abstract class CListParam
    {
        public abstract int Update(byte[] info, int index);

        public abstract byte[] ToByte();

        public abstract string ToTriggerString();

        public abstract string ToOprString();
    }
}

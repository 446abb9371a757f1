/*
 * Collects written bytes in one array. DataCount marks how much of Buffer is valid, and GetBytes
 * copies just that part.
 */
using System;

namespace JYUtil.Methord
{
    /// <summary>
    /// Byte buffer that grows as data is written.
    /// </summary>
    public class DynamicBufferManager
    {
        public byte[] Buffer;
        public int DataCount = 0;

        public DynamicBufferManager(int bufferSize)
        {
            Buffer = new byte[bufferSize];
        }

        public void WriteBuffer(byte[] buffer, int offset, int count)
        {
            if (Buffer.Length - DataCount < count)
            {
                // Grows to the larger of double the size or the exact need. A 10-byte buffer
                // holding 8 that receives 30 more grows to 38, not 20.
                byte[] tmp = new byte[Math.Max(Buffer.Length * 2, DataCount + count)];
                Array.Copy(Buffer, 0, tmp, 0, DataCount);
                Buffer = tmp;
            }
            Array.Copy(buffer, offset, Buffer, DataCount, count);
            DataCount += count;
        }

        public byte[] GetBytes()
        {
            return CMethord.CopyByte(Buffer, 0, DataCount);
        }
    }
}

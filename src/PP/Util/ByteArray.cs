/*
 * Keeps a byte queue in a List<byte>. Insert places bytes at any index, and Read removes the first
 * length bytes, throwing when length exceeds Length.
 */
using System.Collections.Generic;
using PP.Framework.Net;

namespace PP.Util
{
    public class ByteArray : IByteArray
    {
        private List<byte> m_bytes = new List<byte>();

        public int Length
        {
            get { return m_bytes.Count; }
        }

        public byte[] Read(int length)
        {
            byte[] result = m_bytes.GetRange(0, length).ToArray();
            m_bytes.RemoveRange(0, length);
            return result;
        }

        public void Insert(int index, byte[] bytes)
        {
            m_bytes.InsertRange(index, bytes);
        }
    }
}

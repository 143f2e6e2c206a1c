/*
 * Holds the two ushort header fields and their byte sizes. HEAD_LENGTH is 2 + 2 = 4 bytes, the
 * fixed size of every head.
 */
using System.Net.Sockets;
using PP.Util;

namespace PP.Network.Core
{
    public class NetPackageHead
    {
        public const int BODY_LENGTH_SIZE = sizeof(ushort);
        public const int CMD_SIZE = sizeof(ushort);
        public const int HEAD_LENGTH = BODY_LENGTH_SIZE + CMD_SIZE;

        //除了bodyLength本身之外的数据包长度
        public ushort bodyLength = 0;

        public ushort cmd = 0;
    }
}

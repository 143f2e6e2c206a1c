/*
 * Builds one wire package from a command and a body, or fills its head from raw bytes, then
 * serializes head and body together through BitPkgTools.PkgToBytes.
 */
using System.Net.Sockets;
using PP.Util;

namespace PP.Network.Core
{
    public class NetPackage
    {
        public NetPackageHead head = new NetPackageHead();

        //body
        public byte[] body;

        //设置body数据
        public void Init(ushort cmd, byte[] body)
        {
            this.body = body;
            this.head.cmd = cmd;
            // The count includes the 2 command bytes plus the body, so a 10-byte body gives 12. A
            // body longer than 65533 bytes wraps in the ushort cast.
            this.head.bodyLength = (ushort)(NetPackageHead.CMD_SIZE + this.body.Length); //除了bodylength之外的字节数量
        }

        //设置head数据
        //bytes至少4个字节
        public void InitHead(byte[] bytes)
        {
            head.bodyLength = BitPkgTools.BytesToUshort(bytes, 0);
            head.cmd = BitPkgTools.BytesToUshort(bytes, 0 + NetPackageHead.BODY_LENGTH_SIZE);
        }

        public byte[] ToBytes()
        {
            return BitPkgTools.PkgToBytes(head, body);
        }
    }
}

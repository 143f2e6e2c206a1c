/*
 * Frames messages for the TCP stream with a two-byte length header. Pack prepends the header, and
 * Unpack splits a buffer into complete frames and keeps any partial frame for the next call.
 */
using PP.Framework.Net;
using PP.Network.Core;
using System;

public class PPStickPackage : IPackage
{
    public void Unpack(IByteArray source, Action<byte[]> unpackedHandler)
    {
        while (source.Length >= 2)
        {
            byte[] bytes1 = source.Read(2);
            // The header stores the frame length minus 2, so 2 is added back: a 10-byte frame is
            // packed with header 8, and unpacking reads 8 + 2 = 10 bytes after the header.
            int num = BytesHelper.ReadUShort(0, bytes1) + 2;
            if (source.Length >= num)
            {
                byte[] bytes2 = source.Read(num);
                unpackedHandler(bytes2);
            }
            else
            {
                // Read consumed the header, so it is put back so the incomplete frame is parsed
                // whole once more bytes arrive.
                source.Insert(0, bytes1);
                break;
            }
        }
    }

    public void Pack(IByteArray source, Action<byte[]> packedHandler)
    {
        int length = source.Length;
        int n = length - 2;
        byte[] netBytes = BytesHelper.GetNetBytes((ushort)n);
        source.Insert(0, netBytes);
        byte[] numArray = source.Read(source.Length);
        packedHandler(numArray);
    }
}

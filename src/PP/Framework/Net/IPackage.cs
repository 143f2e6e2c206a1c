using System;

namespace PP.Framework.Net
{
    /// <summary>
    /// Frames packages on the byte stream of a TcpConnection.
    /// </summary>
    public interface IPackage
    {
        /// <summary>
        /// Hands each whole package at the front of source to unpackedHandler and leaves the rest.
        /// </summary>
        void Unpack(IByteArray source, Action<byte[]> unpackedHandler);

        /// <summary>
        /// Hands the framed bytes of the package in source to packedHandler.
        /// </summary>
        void Pack(IByteArray source, Action<byte[]> packedHandler);
    }
}

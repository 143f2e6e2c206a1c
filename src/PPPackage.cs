/*
 * Holds a command id and body and converts them to and from a flat byte layout: the command as an
 * unsigned short at offset 0, followed by the body. Init(byte[]) reverses ToBytes.
 */
using System.Diagnostics;
using PP.Framework.Net;
using PP.Network.Core;

public class PPPackage
{
    [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
    private ushort m_cmd;
    public ushort cmd { get { return m_cmd; }
        private set { m_cmd = value; }
    }

    [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
    private byte[] m_body;
    public byte[] body { get { return m_body; } private set { m_body = value; } }

    public void Init(ushort cmd, byte[] body)
    {
        this.cmd = cmd;
        this.body = body;
    }

    public void Init(byte[] bytes)
    {
        cmd = BytesHelper.ReadUShort(0, bytes);
        body = new byte[bytes.Length - PPPackageCfg.CmdLength];
        BytesHelper.WriteBytes(bytes, PPPackageCfg.CmdLength, body, body.Length);
    }

    public byte[] ToBytes()
    {
        // The array is CmdLength plus the body length; for example, a 3-byte body gives 5 bytes.
        var result = new byte[PPPackageCfg.CmdLength + body.Length]; ;
        BytesHelper.WriteUShort(0, cmd, result);
        BytesHelper.WriteBytes(body, 0, result, PPPackageCfg.CmdLength, body.Length);
        return result;
    }
}

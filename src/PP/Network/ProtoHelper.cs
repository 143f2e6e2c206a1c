/*
 * Maps numeric command ids to message classes and converts messages to and from bytes with
 * protobuf-net. The static constructor fills one list from the C2S_Msg and S2C_Msg enum values.
 * GetCmd, GetName and GetType then scan that list in a straight line. Encode and Decode wrap
 * Serializer around a MemoryStream.
 */
namespace PP.Network
{
    using System.Collections.Generic;
    using System;
    using System.IO;
    using ProtoBuf;

    public class ProtoHelper
    {
        public class PkgCmd
        {
            public System.Type type;
            public int cmd;
        }

        static List<PkgCmd> m_protoList = new List<PkgCmd>();

		public static List<PkgCmd> GetC2S_Msg()
        {

            Type Client2Server_MsgType = typeof(CSProto.C2S_Msg);
            var result = new List<PkgCmd>();
            var enumValues = Enum.GetValues(Client2Server_MsgType);
            foreach (var item in enumValues)
            {
                int c = (int)item;
                // Example: if C2S_Msg had a member named GetMail_Req, this would build
                // "CSProto.C2S_Msg_GetMail_Req". That name would then have to be a real class for
                // the command to get a type.
                string ProtobufferName = Client2Server_MsgType.ToString() + "_" + Enum.GetName(Client2Server_MsgType, item);
                // Type.GetType with a name that has no assembly only searches the calling assembly
                // and mscorlib. If no class matches, the entry keeps a null type, which GetCmd
                // skips.
                result.Add(new PkgCmd() { cmd = c, type = Type.GetType(ProtobufferName) });
            }
            return result;
        }

		public static List<ProtoHelper.PkgCmd> GetS2C_Msg()
        {
            
            Type Server2Client_MsgType = typeof(CSProto.S2C_Msg);
            var result = new List<PkgCmd>();
            var enumValues = Enum.GetValues(Server2Client_MsgType);
            foreach (var item in enumValues)
            {
                int c = (int)item;
                string ProtobufferName = Server2Client_MsgType.ToString() + "_" + Enum.GetName(Server2Client_MsgType, item);
                result.Add(new PkgCmd() { cmd = c, type = Type.GetType(ProtobufferName) });
            }
            return result;
        }

        static ProtoHelper()
        {
            m_protoList.AddRange(GetC2S_Msg());
            // Client-to-server entries go in first. If both enums share a numeric value, GetName
            // and GetType return the client-to-server type.
            m_protoList.AddRange(GetS2C_Msg());
        }

        public static int GetCmd(string name)
        {
            for (int i = 0; i < m_protoList.Count; i++)
            {
                var protocmd = m_protoList[i];
                if (protocmd.type == null) continue;
                if (protocmd.type.ToString() == name)
                {
                    return protocmd.cmd;
                }
            }
            // A return of 0 for an unknown name cannot be told apart from a command whose enum
            // value is 0.
            return 0;
        }
        public static string GetName(int cmd)
        {
            for (int i = 0; i < m_protoList.Count; i++)
            {
                var protocmd = m_protoList[i];
                if (protocmd.cmd == cmd)
                {
                    return protocmd.type.ToString();
                }
            }
            return null;
        }
        public static Type GetType(int cmd)
        {
            for (int i = 0; i < m_protoList.Count; i++)
            {
                var protocmd = m_protoList[i];
                if (protocmd.cmd == cmd)
                {
                    return protocmd.type;
                }
            }
            return null;
        }

        public static object Decode(Type t, byte[] bytes)
        {
            if (bytes == null)
                return null;
            try
            {
                object res = null;
                using (var stream = new MemoryStream(bytes))
                {
                    res = Serializer.Deserialize(t, stream);
                }
                return res;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public static T Decode<T>(byte[] bytes) where T : class, new()
        {
            object res = Decode(typeof(T), bytes);
            return res as T;
        }

        public static byte[] Encode(object data)
        {
            try
            {
                byte[] result = null;
                using (MemoryStream stream = new MemoryStream())
                {
                    Serializer.Serialize(stream, data);
                    result = new byte[(int)stream.Length];
                    // Serialize leaves the stream position at the end. Without rewinding, Read
                    // would copy nothing, and the result would stay all zeros.
                    stream.Position = 0;
                    stream.Read(result, 0, result.Length);
                    stream.Flush();
                    stream.Close();
                }
                return result;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

    }
}

/*
 * Converts objects to BinaryFormatter bytes and back. Null input or any failure gives null, with
 * failures logged rather than thrown.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

public class SerializationUtil
{
    /// <summary>
    /// 序列化对象为byte[]
    /// </summary>
    /// <param name="obj"></param>
    /// <returns></returns>
    public static byte[] SerializeObject(object obj)
    {
        if(obj == null)
        {
            return null;
        }  
        
        try
        {
            MemoryStream ms = new MemoryStream();
            BinaryFormatter bf = new BinaryFormatter();
            bf.Serialize(ms, obj);
            // Rewinds the stream so Read copies everything written, from the first byte to its
            // length.
            ms.Position = 0;

            byte[] buffer = new byte[ms.Length];
            ms.Read(buffer, 0, buffer.Length);
            ms.Close();
            return buffer;
        }
        catch (Exception e)
        {
            UnityEngine.Debug.LogError(e.Message + e.StackTrace);
        }
        return null;
    }

    /// <summary>
    /// 反序列化 byte[]为对象
    /// </summary>
    /// <param name="bytes"></param>
    /// <returns></returns>
    public static object DeserializeObject(byte[] bytes)
    {
        object obj = null;
        if (bytes == null)
        {
            return obj;
        }

        try
        {
            MemoryStream ms = new MemoryStream(bytes);
            ms.Position = 0;
            BinaryFormatter bf = new BinaryFormatter();
            obj = bf.Deserialize(ms);
            ms.Close();
            return obj;
        }
        catch (Exception e)
        {
            UnityEngine.Debug.LogError(e.Message + e.StackTrace);
        }
        // Null covers both null input and a failed read, which only the log tells apart.
        return null;
    }
}

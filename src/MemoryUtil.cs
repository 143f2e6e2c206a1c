/*
 * Turns serializable objects into BinaryFormatter bytes and back, and hashes an object (through
 * those bytes) or raw bytes to a lowercase MD5 hex string. SizeOf estimates an instance's size
 * from managed heap totals taken around its construction.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;

/// <summary>
/// 内存操作相关的帮助类
/// </summary>
public class MemoryUtil
{
    /// <summary>
    /// 获取对象的内存数据
    /// </summary>
    /// <param name="obj">要获取内存数据的目标对象</param>
    /// <returns>目标对象的内存数据</returns>
	public static byte[] GetMemory(object obj)
	{
		BinaryFormatter bf = new BinaryFormatter();

        using (MemoryStream ms = new MemoryStream())
        {
            bf.Serialize(ms, obj);
            return ms.ToArray();
        }
    }

    /// <summary>
    /// 将byte[]数据转化为相应对象
    /// </summary>
    /// <param name="bytes">byte[]数据</param>
    /// <returns>数据对应的目标对象</returns>
    public static object MemoryToObj(byte[] bytes)
    {  
        BinaryFormatter bf = new BinaryFormatter();
        using (MemoryStream ms = new MemoryStream())
        {
            // The stream is rewound to 0 after copying because Deserialize reads from the current
            // position.
            ms.Write(bytes, 0, bytes.Length);
            ms.Position = 0;
            return bf.Deserialize(ms);
        }
    }

    /// <summary>  
    /// 计算一个对象的MD5码。
    /// </summary>  
    /// <param name="obj">可序列化对象</param>  
    /// <returns></returns>  
    public static string GetObjMD5(object obj)
    {
        // Objects hash equal only when their serialized bytes match.
        byte[] buffer = GetMemory(obj);
        return GetBytesMD5(buffer);
    }

    /// <summary>
    /// 计算bytes数据的MD5码。
    /// </summary>
    /// <param name="bytes">bytes数据</param>
    /// <returns></returns>
    public static string GetBytesMD5(byte[] bytes)
    {
        MD5 MD5CSP = MD5.Create();
        byte[] hash = MD5CSP.ComputeHash(bytes);
        StringBuilder sb = new StringBuilder();
        for (int i = 0; i < hash.Length; i++)
        {
            // "x2" writes each byte as two lowercase hex digits, so the 16-byte hash becomes 32
            // characters.
            sb.Append(hash[i].ToString("x2"));
        }
        return sb.ToString();
    }

    /// <summary>
    /// 获取目标类型变量的实际内存分配大小
    /// </summary> 
    /// <typeparam name="T">变量类型</typeparam>
    /// <returns>变量所相应的实际内存分配大小(单位: byte)</returns>
    public static int SizeOf<T>() where T : class, new ()
    {
        // Collecting and waiting for finalizers before each reading clears garbage so the
        // difference mostly reflects the new instance.
        GC.Collect();
        GC.WaitForPendingFinalizers();
        long bytesBefore = GC.GetTotalMemory(true);

        T instance = new T();
         
        GC.Collect();
        GC.WaitForPendingFinalizers();
        long bytesAfter = GC.GetTotalMemory(true);
        // Keeps the instance reachable until after the second reading so that collection cannot
        // reclaim it.
        GC.KeepAlive(instance);
 
        long bytesSpace = bytesAfter - bytesBefore;
        return (int)bytesSpace;
    }
}

/*
 * Encrypts and decrypts strings with DES, using the UTF-8 bytes of the key as both key and IV and
 * Base64 for the ciphertext. Both methods log any exception and return null instead of throwing.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.IO;
using UnityEngine;

public class DesHelper
{
    public const string CLientDesKey = "CHANGEME";

    /// <summary>
    /// DES加密字符串
    /// </summary>
    /// <param name="strData">待加密的字符串</param>
    /// <param name="strKey">加密密钥,要求为8位</param>
    /// <returns>加密成功返回加密后的字符串，失败返回null</returns>
    public static string Encode(string strData, string strKey)
    {
        if (string.IsNullOrEmpty(strData))
            return null;

        try
        {
            var des = new DESCryptoServiceProvider();
            var inputByteArray = Encoding.UTF8.GetBytes(strData);
            // DES needs an 8-byte key, so a key whose UTF-8 form is not 8 bytes makes this
            // assignment throw, and Encode returns null.
            des.Key = Encoding.UTF8.GetBytes(strKey);
            des.IV = Encoding.UTF8.GetBytes(strKey);
            var ms = new MemoryStream();
            var cs = new CryptoStream(ms, des.CreateEncryptor(), CryptoStreamMode.Write);
            cs.Write(inputByteArray, 0, inputByteArray.Length);
            // FlushFinalBlock writes the padded last block; without it the output would be cut
            // short.
            cs.FlushFinalBlock();
            cs.Close();
            ms.Close();
            // MemoryStream.ToArray still returns the data after Close.
            var strResult = Convert.ToBase64String(ms.ToArray());
            return strResult;
        }
        catch (Exception ex)
        {
            Debug.LogError(ex.Message);
            return null;
        }
    }

    /// <summary>
    /// DES解密字符串
    /// </summary>
    /// <param name="desData">待解密的字符串</param>
    /// <param name="strKey">解密密钥,要求为8位,和加密密钥相同</param>
    /// <returns>解密成功返回解密后的字符串，失败返回null</returns>
    public static string Decode(string desData, string strKey)
    {
        try
        {
            // Null or non-Base64 input throws here and yields null.
            var inputByteArray = Convert.FromBase64String(desData);
            var des = new DESCryptoServiceProvider();
            des.Key = Encoding.UTF8.GetBytes(strKey);
            des.IV = Encoding.UTF8.GetBytes(strKey);
            var ms = new MemoryStream();
            using(var cs = new CryptoStream(ms, des.CreateDecryptor(), CryptoStreamMode.Write))
            {
                cs.Write(inputByteArray, 0, inputByteArray.Length);
                // A wrong key usually shows up here as a padding error, which is also caught.
                cs.FlushFinalBlock();
                cs.Close();
            }
            var strResult = Encoding.UTF8.GetString(ms.ToArray());
            ms.Close();
            return strResult;
        }
        catch (Exception ex)
        {
            Debug.LogError(ex.Message);
            return null;
        }
    }
}

/*
 * Empty base for data blocks, adding nothing beyond EncryptData.
 */
using UnityEngine;
using System;
/// <summary>
/// 数据块基类
/// </summary>
[Serializable]
public class DataBlockBase : EncryptData
{

    public DataBlockBase()
    {

    }
}

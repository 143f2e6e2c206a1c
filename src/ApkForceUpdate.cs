/*
 * Holds the version-check reply that ApkForceUpdateMgr parses with JsonUtility, so the field names
 * must match the reply's keys.
 */
#define PP_CLIENT

using System;
using UnityEngine;

[Serializable]
public class ApkForceUpdate
{
    public bool bNeedUpdate;
    public string ErrorMsg;//如果有错误则该处不为空 判断是否为空则可以处理其它流程
    public string UpdateUrl;
    public string ApkMd5;
    public bool bLink2Store;
    public string GateIpAdress;//不为空则表示 当前客户端版本比线上大 需要更改gate地址
}

/*
 * Init takes a list of string ids; DoPay reports its outcome through a bool callback.
 */
using System;
using System.Collections.Generic;

interface IPayProxy
{
    //初始化
    void Init(List<string> warseIDs);

    void DoPay(int roleID, string warseID, Action<bool> onPayCallback);
}

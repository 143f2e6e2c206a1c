/*
 * A plain value pair of a Type and an int command, with no behavior of its own.
 */
using System;

namespace PP.Network.ProtoHelper
{
    //内部绑定消息包和cmd，通过cmd找到对应的协议类型
    public struct PkgCmd
    {
        public Type type; //数据结构类型
        public int cmd;
    }
}

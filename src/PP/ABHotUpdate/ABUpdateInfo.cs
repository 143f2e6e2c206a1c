/*
 * Root record of the update list: two long time values plus the bundle entries, with absInfo
 * starting empty rather than null.
 */
using System;
using System.Collections.Generic;

namespace PP.ABHotUpdate
{
    /// <summary>
    /// ResUpdateInfo.json: 所有AB包的信息
    /// </summary>
    [Serializable]
    public class ABUpdateInfo
    {
        public long timestamp;
        public long lastWriteTime;
        public List<ABInfo> absInfo = new List<ABInfo>();
    }
}

/*
 * Plain data of two int ids and a list of ints, which is null in a default value.
 */
using System.Collections.Generic;

public struct FriendPlotChat
{
    public int titleLbid;
    public int contentLbid;
    public List<int> chatLbidList;
}

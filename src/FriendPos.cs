/// <summary>
/// Values are implicit: Outdoor0 is 0, Outdoor1 is 1 and Indoor0 is 2, so reordering renumbers
/// them.
/// </summary>
[System.Serializable]
public enum FriendPos
{
    Outdoor0,   //室外1
    Outdoor1,   //室外2
    Indoor0,    //室内面
}

/// <summary>
/// Moods rank upward from Hate 1 to SpLike 4, with None 0 as unset.
/// </summary>
[System.Serializable]
public enum FriendMood
{
    None = 0,
    Hate = 1,    //不喜欢
    Normal = 2,  //一般
    Like = 3,    //喜欢
    SpLike = 4,     //特别喜欢
}

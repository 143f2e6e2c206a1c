/// <summary>
/// Day is 0, so a default-initialized field reads as Day.
/// </summary>
[System.Serializable]
public enum DayNightStatus
{
    Day = 0,    //天亮
    Night = 1,  //天黑
}

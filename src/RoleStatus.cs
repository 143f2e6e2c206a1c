/// <summary>
/// Serializable role states; Error is -1 for an invalid state, and the rest count from 0 to 10.
/// </summary>
[System.Serializable]
public enum RoleStatus
{
    Error = -1, //无效状态
    Travel = 0, 
    Eat  = 1, 
    Read = 2,
    Nap = 3,
    Write = 4,
    Backpack = 5, 
    Paint = 6,
    Sleep = 7,
    Atheistic = 8, //无神论 挂机
    Daze = 9,
    MapTravel = 10, //地图探险出去了
}

/// <summary>
/// Values 0 to 5 do not match ItemType's numbers (Food is 0 here and 1 there), so casting between
/// the two mixes them up.
/// </summary>
public enum PackageTabType 
{
    Food,   //食物
    Tools,    //工具
    Luck,    //好运
    Specialty,  //特产
    Egg,//精灵蛋
    Map,    //地图

}

/// <summary>
/// Same numbers as ItemType's Food 1, Luck 2 and Tools 3, but there is no 0 member.
/// </summary>
public enum ShopKind
{
    Food = 1,  //食物
    Luck = 2,  //好运
    Tool = 3,   //工具
}

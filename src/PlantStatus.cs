/// <summary>
/// None and Seed both equal 0, so converting 0 to a name may give either one.
/// </summary>
[System.Serializable]
public enum PlantStatus
{
    None = 0,
    Seed = 0,   //种子
    Child = 1,  //幼芽
    Youth = 2,  //茁壮
    Mature = 3, //成熟
}

/// <summary>
/// Values are explicit 0 to 3; Animal 0 is the default.
/// </summary>
[System.Serializable]
public enum SoundType
{
    Animal  = 0,//动物
    Special = 1,//特殊 
    Tool    = 2, //工具 
    Nature  = 3,//自然物 
}

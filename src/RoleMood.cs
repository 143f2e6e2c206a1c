/// <summary>
/// Moods rise from Unhappy 1 to Max 5; with no 0 member, a default field is none of them.
/// </summary>
public enum RoleMood
{
    Unhappy = 1,//不开心 
    General = 2,//心情一般 
    Happy = 3,//开心
    High = 4,//心情愉悦 
    Max=5,//心情快乐
}

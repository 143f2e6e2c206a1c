/// <summary>
/// Values are explicit 1 to 6 with no 0 member, so a default-initialized field matches none of
/// them.
/// </summary>
public enum PromptType
{
    //朋友小锁定
    FriendPrompt = 1,
    //种子小提示
    PlantPrompt = 2,
    //精灵小锁定
    SpritePrompt = 3,
    GardenerPrompt = 4,
    NotePrompt = 5,

    //羁绊小锁定
    Fetter = 6,

}

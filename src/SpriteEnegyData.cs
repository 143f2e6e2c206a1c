/// <summary>
/// Container of SpriteEnegyItem entries, with an empty constructor and an empty Init.
/// </summary>
public class SpriteEnegyData : Container<SpriteEnegyItem>
{
    public SpriteEnegyData()
    {
    }

    public void Init()
    {
    }
}

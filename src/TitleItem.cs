/// <summary>
/// Title item built from cfg_Title configuration. Create looks up the group and index, stores the
/// index, sets the name label and a count of one, and logs and returns null on any exception.
/// </summary>
[System.Serializable]
public class TitleItem : Item
{
	// Fields
	public int index;

	// Methods
	public TitleItem(int gid) : base(gid)
	{
		type = ItemType.Title;
	}

	public override bool IsValid()
	{
		return base.IsValid();
	}

	public static TitleItem Create(int gid)
	{
		try
		{
			int group = -1;
			int index = -1;
			ItemModel.GetCfgIndex(gid, ref group, ref index);
			// A failed lookup surfaces as an exception, which is caught below.
			cfg_Title cfg = GameConfig.Title(group, index);
			return new TitleItem(gid) { nameLbid = cfg.NameLb, index = index, count = 1 };
		}
		catch (System.Exception e)
		{
			UnityEngine.Debug.LogError(e.Message + e.StackTrace);
		}
		return null;
	}
}

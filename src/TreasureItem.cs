/// <summary>
/// Treasure item with an index and a description label, complete once its count reaches three.
/// </summary>
[System.Serializable]
public class TreasureItem : Item
{
	// Fields
	public int index;

	public int desLbid;

	// Methods
	public TreasureItem(int gid) : base(gid)
	{
		type = ItemType.Treasure;
	}

	public bool IsComplete()
	{
		return count >= 3;
	}

	public override bool IsValid()
	{
		return Item.IsValidGid(gid);
	}
}

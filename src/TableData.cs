/*
 * Holds eight slots: two food, two luck and four tools, reached through the indexer at indices 0
 * to 7. Writes go through type-specific setters that keep each slot of its declared class. An item
 * of another class with a matching type is rebuilt from its gid and count. The type filter, Clear
 * and Foreach all loop over count slots.
 */
using System;
using System.Collections.Generic;
using XLua;

[Serializable]
[Hotfix]
public class TableData : DataBlockBase
{
	/// <summary>
	/// Must equal the number of cases in GetItemByIndex and SetItemByIndex, because count returns
	/// it and loops reach indices 0 to 7.
	/// </summary>
	public const int MaxCapacity = 8;

    public FoodItem food1;            //食物1
	public FoodItem food2;            //食物2

	public LuckItem luck1;            //幸运符1
	public LuckItem luck2;            //幸运符2

	public ToolsItem tools1;            //道具1
	public ToolsItem tools2;            //道具2
	public ToolsItem tools3;            //道具3
	public ToolsItem tools4;            //道具4

	public TableData()
	{
		// Filling every slot here matters because GetVaildGoodsListByType and Clear call methods
		// on this[i] without a null check.
		Init();
	}

     public int count
     {
       get
       {
			return MaxCapacity;
		}
	}

	public GoodsItem this[int index]
	{
		get
		{
			return GetItemByIndex(index);
		}
		set
		{
			SetItemByIndex(index, value);
		}
	}

	public void Init()
     {
		food1 = new FoodItem();
		food2 = new FoodItem();
		luck1 = new LuckItem();
		luck2 = new LuckItem();
		tools1 = new ToolsItem();
		tools2 = new ToolsItem();
		tools3 = new ToolsItem();
		tools4 = new ToolsItem();
	}

	public List<GoodsItem> GetVaildGoodsListByType(ItemType type)
	{
		List<GoodsItem> list = new List<GoodsItem>();


		for (int i = 0; i < count; i++)
		{
			// A slot is listed only when its type matches and its gid is nonzero.
			if (type == this[i].type && this[i].IsValid())
			{
				list.Add(this[i]);
			}
		}

		return list;
	}

	public virtual void Clear()
	{
		for (int i = 0; i < count; i++)
		{
			var item = this[i];
			// Slots are invalidated in place rather than replaced, so other references to these
			// objects see the change.
			item.SetInValid();
		}
	}

	public GoodsItem GetItemByIndex(int index)
	{
		// An index outside 0 to 7 returns null.
		switch (index)
		{
			case 0:
				return food1;
			case 1:
				return food2;
			case 2:
				return luck1;
			case 3:
				return luck2;
			case 4:
				return tools1;
			case 5:
				return tools2;
			case 6:
				return tools3;
			case 7:
				return tools4;
			default:
				return null;
		}
	}

	public void SetItemByIndex(int index, GoodsItem item)
	{
		// An index outside 0 to 7 is ignored, and nothing is stored.
		switch (index)
		{
			case 0:
				SetFoodData(ref food1, item);
				break;
			case 1:
				SetFoodData(ref food2, item);
				break;
			case 2:
				SetLuckData(ref luck1, item);
				break;
			case 3:
				SetLuckData(ref luck2, item);
				break;
			case 4:
				SetToolsData(ref tools1, item);
				break;
			case 5:
				SetToolsData(ref tools2, item);
				break;
			case 6:
				SetToolsData(ref tools3, item);
				break;
			case 7:
				SetToolsData(ref tools4, item);
				break;
			default:
				break;
		}
	}

	private void SetFoodData(ref FoodItem item, GoodsItem target)
	{
		// An item of the slot's own class is stored by reference. An item of another class with
		// type Food is rebuilt as a new FoodItem. Any other target leaves the slot unchanged.
		if (target is FoodItem)
		{
			item = target as FoodItem;
		}
		else if (target.type == ItemType.Food)
		{
			item = FoodItem.Create(target.gid, target.count);
		}
	}

	private void SetLuckData(ref LuckItem item, GoodsItem target)
	{
		if (target is LuckItem)
		{
			item = target as LuckItem;
		}
		else if (target.type == ItemType.Luck)
		{
			item = LuckItem.Create(target.gid, target.count);
		}
	}

	private void SetToolsData(ref ToolsItem item, GoodsItem target)
	{
		if (target is ToolsItem)
		{
			item = target as ToolsItem;
		}
		else if (target.type == ItemType.Tools)
		{
			item = ToolsItem.Create(target.gid, target.count);
		}
	}

	private void Foreach(Action<GoodsItem> handle)
     {
       // A null handler returns without visiting any slot.
       if (null == handle)
       {
         return;
       }

       for (int i = 0; i < count; i++)
       {
         var item = this[i];

         handle(item);
       }
     }
}

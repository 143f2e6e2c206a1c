/*
 * Defines a postcard base whose constructor calls the abstract SetPostcardType, so each subclass
 * fixes postcardType during construction. Every subclass adds a theme and kind-specific fields.
 * Each subclass's static Create builds an instance with the parameterless constructor, sets uid
 * from its argument, and fills the other fields from the remaining arguments.
 */
using System.Collections.Generic;
using UnityEngine;

public abstract class PostcardItem
{
    public long uid;
    public PostcardType postcardType;

    protected abstract void SetPostcardType();

    //XLua:Hotfix
    public PostcardItem()
    {
        // This dispatches to the subclass override while the base is being constructed. The
        // subclass constructor body runs afterwards, so an override must not rely on anything that
        // body sets.
        SetPostcardType();
    }
}

[System.Serializable]
public class NormalPostcardItem : PostcardItem
{
    public int theme;

    public FriendType frdType;

    /// <summary>
    /// This stays null after a plain constructor call; Create sets it to a list.
    /// </summary>
    public List<int> cardLayerList;


    //XLua:Hotfix
	public NormalPostcardItem()
	{
	}

    
    protected override void SetPostcardType()
    {
        postcardType = PostcardType.Normal;
    }

    public static NormalPostcardItem Create(long uid, int theme, FriendType frdType, params int[] layers)
    {
        NormalPostcardItem item = new NormalPostcardItem();
        item.uid = uid;
        item.theme = theme;
        item.cardLayerList = new List<int>();
        // An explicitly passed null array leaves the list empty instead of reaching AddRange.
        if (layers != null)
        {
            item.cardLayerList.AddRange(layers);
        }
        item.frdType = frdType;

        return item;
    }
}

[System.Serializable]
public class AreaPostcardItem : PostcardItem
{
    public int theme;

    public FriendType frdType;

    //XLua:Hotfix
	public AreaPostcardItem()
	{
	}


    protected override void SetPostcardType()
    {
        postcardType = PostcardType.Area;
    }

    public static AreaPostcardItem Create(long uid, int theme, FriendType frdType)
    {
        AreaPostcardItem item = new AreaPostcardItem();
        item.uid = uid;
        item.theme = theme;
        item.frdType = frdType;

        return item;
    }
}

[System.Serializable]
public class PlotPostcardItem : PostcardItem
{
    public int theme;
    public FriendType friendType;

    //XLua:Hotfix
	public PlotPostcardItem()
	{
        // Defaults to None so a plot card built without Create has no friend set.
        friendType = FriendType.None;
    }


    protected override void SetPostcardType()
    {
        postcardType = PostcardType.Plot;
    }

    public static PlotPostcardItem Create(long uid, FriendType type, int plotIdx)
    {
        PlotPostcardItem item = new PlotPostcardItem();

        item.uid = uid;
        item.friendType = type;
        // The plot index is kept in theme.
        item.theme = plotIdx;
        return item;
    }
}

[System.Serializable]
public class PlantPostcardItem : PostcardItem
{
    /// <summary>
    /// Plant and Sprite cards carry only a uid and a theme.
    /// </summary>
    public int theme;

    //XLua:Hotfix
	public PlantPostcardItem()
	{
	}

    

    protected override void SetPostcardType()
    {
        postcardType = PostcardType.Plant;
    }

    public static PlantPostcardItem Create(long uid, int theme)
    {
        PlantPostcardItem item = new PlantPostcardItem();
        item.uid = uid;
        item.theme = theme;
        return item;
    }
}


[System.Serializable]
public class SpritePostcardItem : PostcardItem
{
    public int theme;

    //XLua:Hotfix
	public SpritePostcardItem()
	{
	}

    protected override void SetPostcardType()
    {
        postcardType = PostcardType.Sprite;
    }

    public static SpritePostcardItem Create(long uid, int theme)
    {
        SpritePostcardItem item = new SpritePostcardItem();
        item.uid = uid;
        item.theme = theme;
        return item;
    }
}

[System.Serializable]
public class MapTTPostcardItem : PostcardItem
{
    public MapTTType mapType;
    public int theme;

    /// <summary>
    /// Unlike Normal and Area cards, this subclass stores the friend in friendType, not frdType.
    /// </summary>
    public FriendType friendType;

    //XLua:Hotfix
	public MapTTPostcardItem()
	{
	}

    

    protected override void SetPostcardType()
    {
        postcardType = PostcardType.MapTT;
    }

    public static MapTTPostcardItem Create(long uid, MapTTType mapType, int theme, FriendType frdType)
    {
        MapTTPostcardItem item = new MapTTPostcardItem();
        item.uid = uid;
        item.mapType = mapType;
        item.theme = theme;
        item.friendType = frdType;

        return item;
    }
}

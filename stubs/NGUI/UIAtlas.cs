// Stand-in for NGUI's UIAtlas and UISpriteData: the list of sprites an atlas holds.
using System.Collections.Generic;
using UnityEngine;

public class UIAtlas : MonoBehaviour
{
    [SerializeField] List<UISpriteData> mSprites = new List<UISpriteData>();

    public List<UISpriteData> spriteList
    {
        get { return mSprites; }
        set { mSprites = value; }
    }

    public UISpriteData GetSprite(string name)
    {
        return string.IsNullOrEmpty(name) ? null : mSprites.Find(s => s.name == name);
    }
}

[System.Serializable]
public class UISpriteData
{
    public string name = "Sprite";
    public int width = 0;
    public int height = 0;
}

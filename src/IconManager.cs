/*
 * Loads icon textures from the "Texture/Icon/" resource folder, trying a .png, then a .jpg, then a
 * default icon. Each loaded texture is paired with the display size that IconPerfrct lists for the
 * icon name, when one is listed, and GetTexSize reads these pairs back until a scene change clears
 * them. Item gids become icon names through GetItemIconName. IconPerfrct reads its name-to-size
 * table once from a JSON text asset and falls back to an empty table.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using System;

public class IconManager
{

    public const string ICON_PATH = "Texture/Icon/";

    public const string DEFAULT_ICON = "Default/icon_defualt.png";

    public const string LOADING_ICON = "Default/Loading_icon.png";

    /// <summary>
    /// Keyed by texture, so a texture loaded under several names keeps the size of the last listed
    /// name.
    /// </summary>
    private static Dictionary<Texture, Vector2> m_texSizeDic = new Dictionary<Texture, Vector2>();

    static IconManager()
    {
        // The listener is registered only once some IconManager member is first used, so clearing
        // starts from then on.
        MsgManager.AddListner(MsgDef.SceneChangeStart, SceneChangeStart);
    }

    private static void SceneChangeStart(Hashtable param)
    {
        m_texSizeDic.Clear();
    }


    /// <summary>
    /// 默认读取 png 如果不存在读取 jpg 读取 Resources/Texture/Icon  不用写后缀
    /// </summary>
    public static Texture LoadIcon(string name)
    {
        Texture result = null;
        string path = ICON_PATH + name;
        {
            string strPath = path + ".png";
            result = ResourcesMgr.LoadAsset<Texture>(strPath);
            if (result != null)
            {
                SetTexPrefect(name, result);
                return result;
            }
        }

        {
            string strPath = path + ".jpg";
            result = ResourcesMgr.LoadAsset<Texture>(strPath);
            if (result != null)
            {
                SetTexPrefect(name, result);
                return result;
            }
        }

        // The default texture is recorded under the requested name's size, when that name is
        // listed, so its entry follows whichever missing icon last fell back to it.
        result = ResourcesMgr.LoadAsset<Texture>(ICON_PATH + DEFAULT_ICON);
        Debug.LogErrorFormat("[IconManager]LoadIcon {0} path is not found!", path);
        SetTexPrefect(name, result);
        return result;
    }

    /// <summary>
    /// 默认读取 png 如果不存在读取 jpg 读取 Resources/Texture/Icon  不用写后缀
    /// </summary>
    public static Texture LoadIconAsync(string name, Action<Texture> callback)
    {
        {
            // The loading placeholder is returned at once, and the callback later receives the
            // .png, else the .jpg, else the default icon; on the default path nothing is logged or
            // sized, and with a null callback a failed load does nothing.
            string path = ICON_PATH + name;
            {
                string strPath = path + ".png";
                ResourcesMgr.LoadAssetAsync<Texture>(strPath, png =>
                {
                    if (png != null)
                    {
                        SetTexPrefect(name, png);
                        if (callback != null)
                        {
                            callback(png);
                        }
                    }
                    else
                    {
                        string strJpg = path + ".jpg";
                        ResourcesMgr.LoadAssetAsync<Texture>(strJpg, (jpg) =>
                        {
                            if (jpg != null)
                            {
                                SetTexPrefect(name, jpg);
                                if (callback != null)
                                {
                                    callback(jpg);
                                }
                            }
                            else if (callback != null)
                            {
                                Texture temp = ResourcesMgr.LoadAsset<Texture>(ICON_PATH + DEFAULT_ICON);
                                callback(temp);
                            }
                        });
                    }
                });
            }
        }
        return ResourcesMgr.LoadAsset<Texture>(ICON_PATH + LOADING_ICON);
    }

    /// <summary>
    /// Names absent from the table leave any earlier size for this texture in place.
    /// </summary>
    private static void SetTexPrefect(string name, Texture texture)
    {
        var dictionary = IconPerfrct.GetDictionary();
        if (dictionary.ContainsKey(name))
        {
            m_texSizeDic[texture] = dictionary[name];
        }
    }



    public static Texture LoadIcon(int gid)
    {
        if (!ItemModel.IsValidGid(gid))
        {
            return null;
        }
        return LoadIcon(GetItemIconName(gid));
    }

    public static Texture LoadIconAsync(int gid, Action<Texture> callback)
    {
        if (!ItemModel.IsValidGid(gid))
        {
            return null;
        }
        return LoadIconAsync(GetItemIconName(gid), callback);
    }

    public static string GetItemIconName(int gid)
    {
        ItemType type = ItemModel.GetTypeByGid(gid);
        // Small item gids are below 100000, so their type is None (as SmallItem.cs sets it).
        if (type == ItemType.None)
        {
            // A gid with no matching SmallItemType member prints as its number, for example
            // "SmallItem/12_12".
            SmallItemType iType = (SmallItemType)gid;
            return ("SmallItem/" + iType.ToString() + "_" + gid);
        }
        else if (type == ItemType.Sound)
        {
            // Takes the two digits above the lowest four: gid 3051234 gives 305 % 100 = 5, so the
            // name is "Sound/6/Sound_3051234".
            int sID = (gid / 10000) % 100;
            return ("Sound/" + (sID+1) + "/Sound_" + gid);
        }
        else
        {
            string name = type.ToString();
            return (name + "/" + name + "_" + gid);
        }
    }



    public static Vector2 GetTexSize(Texture tex)
    {
        if (tex == null)
        {
            return Vector2.zero;
        }
        if (m_texSizeDic.ContainsKey(tex))
        {
            Vector2 result = m_texSizeDic[tex];
            return result;
        }
        return Vector2.zero;
    }
}

/// <summary>
/// Serializable target for JsonUtility in IconPerfrct.Read; the parameterless form is the empty
/// fallback table.
/// </summary>
[Serializable]
public class IconPerfectConfigData : DictionarySerialization<string, Vector2>
{
    public IconPerfectConfigData()
    {

    }

    public IconPerfectConfigData(Dictionary<string, Vector2> resMap) : base(resMap)
    {

    }
}

public class IconPerfrct
{
    public const string SavePath = "Common/IconConfig/IconPerfectConfigData.txt";

    private static IconPerfectConfigData m_data = null;




    /// <summary>
    /// Runs before IconPerfrct is first used, so the table is read once unless Read is called
    /// again.
    /// </summary>
    static IconPerfrct()
    {
        if (m_data == null)
        {
            Read();
        }
    }

    public static Dictionary<string, Vector2> GetDictionary()
    {
        return m_data.ToDictionary();
    }

    public static void Read()
    {
        string content = string.Empty;


        TextAsset file = ResourcesMgr.LoadAsset<TextAsset>(SavePath);
        // A missing asset, or JSON that parses to null, leaves an empty table, so no icon gets a
        // recorded size.
        if (file == null)
        {
            m_data = new IconPerfectConfigData();
            return;
        }

        content = file.text;

        IconPerfectConfigData data = JsonUtility.FromJson<IconPerfectConfigData>(content);
        if (data == null)
        {
            m_data = new IconPerfectConfigData();
        }
        else
        {
            m_data = data;
        }
    }

    public static void Save()
    {
    }


}

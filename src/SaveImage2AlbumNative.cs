using UnityEngine;
using System;
using System.IO;
using XLua;

[LuaCallCSharp]
public class SaveImage2AlbumNative
{
    
    /// <summary>
    /// 截屏&保存到相册
    /// </summary>
    public static void SaveScreenImage()
    {
        Texture2D screentex = ScreenCapture.CaptureScreenshotAsTexture(2);
        DoSaveImage(screentex);
        UnityEngine.Object.Destroy(screentex);
    }

    /// <summary>
    /// 根据传入的截图保存到相册
    /// </summary>
    /// <param name="saveCallback"></param>
	public static void DoSaveImage(Texture2D texture, Action<SaveImageStatus> saveCallback = null)
    {
        byte[] bytes = texture.EncodeToPNG();
        DoSaveImage(name:texture.name,bytes:bytes, saveCallback:saveCallback);
    }

    /// <summary>
    /// 保存到相册
    /// </summary>
    /// <param name="name"></param>
    /// <param name="bytes"></param>
    /// <param name="saveCallback"></param>
    public static void DoSaveImage(string name, byte[] bytes, Action<SaveImageStatus> saveCallback = null)
    {
#if UNITY_ANDROID && !UNITY_EDITOR
        //Android:保存到相册
        AndroidSaveImg2Album.DoSaveImage(name,bytes, saveCallback);
#else
        SaveImg2Editor(name: name, bytes:bytes, saveCallback: saveCallback);
#endif
    }

    /// <summary>
    /// 保存到编辑器，方便测试
    /// </summary>
    /// <param name="name"></param>
    /// <param name="bytes"></param>
    static void SaveImg2Editor(string name, byte[] bytes, Action<SaveImageStatus> saveCallback = null)
    {
        try
        {
            if (!Directory.Exists("Assets/PhotoAlbum"))
            {
                Directory.CreateDirectory("Assets/PhotoAlbum");
            }
            string path = "Assets/PhotoAlbum/" + name+ ".png";
            File.WriteAllBytes(path, bytes);
            if (saveCallback != null) saveCallback(SaveImageStatus.Succ);
        }
        catch(Exception e)
        {
            if (saveCallback != null) saveCallback(SaveImageStatus.Failed);
            Debug.LogError("[SaveImage2AlbumNative]SaveImg2Editor : " + e.Message + e.StackTrace);
        }
    }


}

/*
 * Captures a screen region around a UI element into a PNG under persistentDataPath, keeping the
 * last texture in image and its file path in imagePath. Snapshot converts the NGUI-space center
 * and size to screen pixels, then starts a coroutine that reads the pixels after the frame has
 * rendered. Clear releases both the texture and the file.
 */
using UnityEngine;
using System.Collections;
using System.IO;

/// <summary>
/// 从相机截屏当前窗口
/// </summary>
public class CaptrueCamera : GlobalMonoSingleton<CaptrueCamera> 
{
	public Texture2D image;
	public string imagePath;

    /// <summary>
    /// scale 用于放大或缩小Center，Size的值
    /// </summary>
    public Coroutine Snapshot(string name, Transform trans,float scale=1.0f)
    {
        Vector2 center = trans.transform.position;
        Vector2 size = Vector2.zero;
        // A UIPanel reports its view size; other transforms use the widget size from UtilTools.
        UIPanel panel =trans.ExComponet<UIPanel>();
        if(panel!=null)
        {
           size = panel.GetViewSize();
        }
        else
        {
            size = UtilTools.GetWidgetSizeRelative(trans);
        }
        return Snapshot(name, center, size *scale);
    }

	public Coroutine Snapshot(string name,Vector2 center, Vector2 size)
	{
        Debug.LogFormat("[CaptrueCamera] Snapshot name : {0} center : {1} size : {2}",name,center,size);
        center = UICamera.currentCamera.WorldToScreenPoint(center);
        // The center goes through the camera's WorldToScreenPoint, while the size is rescaled from
        // NGUI units to screen pixels by a ratio.
        size *= AppSettingModel.NGUI2ScreenRatio;
        string folder = Application.persistentDataPath;
		imagePath = folder + "/" + name + ".png";
		Coroutine coroutine = StartCoroutine(CaptrueToPNG(center,size,name));
		return coroutine;
	}

    IEnumerator CaptrueToPNG(Vector2 center, Vector2 size,string name)
    {
		// ReadPixels needs the frame to be fully rendered, so the capture waits for the end of the
		// frame.
		yield return new WaitForEndOfFrame();

        // The rect is centered on center: for center (500,300) and size (200,100) it starts at
        // (400,250) and spans 200 by 100 pixels.
        Rect rect = new Rect((int)(center.x - size.x/2), (int)(center.y - size.y / 2), (int)size.x, (int)size.y);
        var width = (int)rect.width;
        var height = (int)rect.height;

        if (image != null)
        {
            Destroy(image);
            image = null;
        }

        image = new Texture2D(width, height, TextureFormat.RGBA32, false);
        image.name = name;
        image.ReadPixels(rect, 0, 0);
        image.Apply();

        var bytes = image.EncodeToPNG();
		File.WriteAllBytes(imagePath, bytes);
    }

    public byte[] CaptureScreenByUnity()
    {
        Texture2D Texture2D = UnityEngine.ScreenCapture.CaptureScreenshotAsTexture(1);
        byte[] bytes = UnityEngine.ImageConversion.EncodeToPNG(Texture2D);
        Destroy(Texture2D);
        return bytes;
    }

	public void Clear()
	{
        if (image != null)
        {
            Destroy(image);
            image = null;
        }

        if (File.Exists(imagePath))
        {
            File.Delete(imagePath);
        }
    }
}

/*
 * Writes image bytes as a PNG file into a fixed folder on Android external storage, then asks a
 * Java helper object to scan the new file, and reports Succ or Failed through the optional
 * callback. Any exception thrown while creating the folder, writing the file or calling into Java
 * is caught, passed on as Failed and logged.
 */
#region using

using System;
using System.IO;
using UnityEngine;

#endregion

public class AndroidSaveImg2Album
{
    #region private field

    private const string Destination = "/sdcard/Pictures/pelsalia";

    #endregion

    #region public method

    public static void DoSaveImage(string name, byte[] bytes
        , Action<SaveImageStatus> saveCallback = null)
    {
        try
        {
            if (!Directory.Exists(AndroidSaveImg2Album.Destination))
            {
                Directory.CreateDirectory(AndroidSaveImg2Album.Destination);
            }

            // The name gets ".png" appended and is placed inside Destination, so "shot1" becomes
            // shot1.png there; the bytes are written unchanged.
            string f = AndroidSaveImg2Album.Destination + "/" + name + ".png";

            File.WriteAllBytes(f, bytes);
            // The scan runs only after the write has returned, and Succ is reported only if both
            // steps complete.
            AndroidSaveImg2Album.RefreshAlbumByMyself(f);

            if (saveCallback != null)
                saveCallback(SaveImageStatus.Succ);
        }
        catch (Exception ex)
        {
            if (saveCallback != null)
                saveCallback(SaveImageStatus.Failed);
            UnityEngine.Debug.LogError("[SaveImage2PhotoNative]DoSaveImage : " +
                                       ex.Message + ex.StackTrace);
        }
    }

    #endregion

    #region private method

    private static void RefreshAlbumByMyself(string photoFullName)
    {
        AndroidJavaObject scanFiles = new AndroidJavaObject(
"com.pelsalia.file.ScanFiles");
        scanFiles.Call("scanFile", new object[] { photoFullName });
    }

    #endregion
}

/*
 * Passes the path of an existing APK file to the static installApk method of a Java class that the
 * static constructor binds once; a missing file is only logged.
 */
using System.IO;
using UnityEngine;

public class APKInstallHelper
{
    private static AndroidJavaClass m_ajc;

    static APKInstallHelper()
    {
        m_ajc = new AndroidJavaClass("com.pelsalia.apkinstall.ApkInstall");
    }
    public static bool InstallAPK(string path)
    {
        if (!File.Exists(path))
        {
            Debug.LogError("[APKInstallHelper]InstallAPK path is not exists : " + path);
            return false;
        }
        Debug.Log("[APKInstallHelper]InstallAPK path : " + path);
        m_ajc.CallStatic("installApk", path);
        return false;
    }
}

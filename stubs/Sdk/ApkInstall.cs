// Stand-in for the device's package installer that the game's Android plugin opens (reached through AndroidJavaClass): nothing is
// installed on this machine; each install asked for is recorded and the call returns, as on a device the installer opens and the game goes on.
using System.Collections.Generic;
using UnityEngine;

namespace com.pelsalia.apkinstall
{
    public class ApkInstall
    {
        /// <summary>
        /// The packages whose install was asked for, by path.
        /// </summary>
        public static readonly List<string> Installs = new List<string>();

        public static void installApk(string path)
        {
            Debug.Log("[ApkInstall]installApk " + path + ": the installer is a stand-in, nothing is installed");
            Installs.Add(path);
        }
    }
}

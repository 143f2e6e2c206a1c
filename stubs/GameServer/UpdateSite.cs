// Stand-in for the HTTP side of the gate path: version check, notice, guest login, and the resource files of one small bundle made at start from src/Resources.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using PP.ABHotUpdate;
using UnityEngine;

public static class UpdateSite
{
    // The files of src/Resources the bundle carries, by their path there.
    private static readonly string[] BundleAssets = { "ShieldingWord/shield_word.txt" };
    private const string BundleName = "shieldingword.ab";
    private const string ApkName = "game.apk";

    /// <summary>
    /// The released app version and its resource version, and whether the servers are under maintenance: the release set in Release.json beside the stand-in.
    /// </summary>
    public static string Version;
    public static readonly string ResVersion;
    public static bool IsMaintain;

    /// <summary>
    /// Static files under /api/: the resource version list, the manifest's MD5, the manifest, the bundle, the app package.
    /// </summary>
    public static readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();

    private static readonly byte[] Apk;

    static UpdateSite()
    {
        DirectoryInfo root = new DirectoryInfo(AppContext.BaseDirectory);
        while (!File.Exists(Path.Combine(root.FullName, "Game.sln")))
            root = root.Parent;
        string src = Path.Combine(root.FullName, "src");
        string release = File.ReadAllText(Path.Combine(root.FullName, "stubs", "GameServer", "Release.json"));
        using (JsonDocument config = JsonDocument.Parse(release, new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip }))
        {
            Version = config.RootElement.GetProperty("Version").GetString();
            IsMaintain = config.RootElement.GetProperty("IsMaintain").GetBoolean();
        }
        ResVersion = Version + ".1";

        byte[] bundle = Zip(src, BundleAssets);
        ABInfo info = new ABInfo { relativePath = BundleName, md5 = Md5(bundle), size = bundle.Length, assetType = AssetsType.Must, dependentBundles = new string[0] };
        info.assetsInfo = Array.ConvertAll(BundleAssets, a => new AssetInfo { assetPath = a.ToLowerInvariant(), bundleRelativePath = BundleName });
        ABUpdateInfo manifest = new ABUpdateInfo { timestamp = DateTimeOffset.UtcNow.ToUnixTimeSeconds() };
        manifest.lastWriteTime = manifest.timestamp;
        manifest.absInfo.Add(info);
        byte[] manifestBytes = Encoding.UTF8.GetBytes(JsonUtility.ToJson(manifest));

        string dir = "Res/" + ResVersion + "/";
        Files["Res/ResVersion.json"] = Json(new Dictionary<string, string> { { Version, ResVersion } });
        Files[dir + "ResMD5.json"] = Json(new Dictionary<string, string> { { ResVersion, Md5(manifestBytes) } });
        Files[dir + "ResUpdateInfo.json"] = manifestBytes;
        Files[dir + BundleName] = bundle;
        Apk = Zip(src, new string[0]);
        Files["Apk/" + ApkName] = Apk;
    }

    private static byte[] Zip(string src, string[] assets)
    {
        MemoryStream ms = new MemoryStream();
        using (ZipArchive zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
        {
            foreach (string asset in assets)
            {
                string file = Path.Combine(src, "Resources", asset);
                if (File.Exists(file))
                    zip.CreateEntryFromFile(file, "Assets/ResourcesAssetBundle/" + asset);
            }
        }
        return ms.ToArray();
    }

    private static string Md5(byte[] bytes)
    {
        return Convert.ToHexString(MD5.HashData(bytes)).ToLowerInvariant();
    }

    private static byte[] Json(object value)
    {
        return JsonSerializer.SerializeToUtf8Bytes(value);
    }

    /// <summary>
    /// Version/GetVersionInfo: a client older than the released version must update, from the app package served here.
    /// </summary>
    public static string VersionInfo(string body, string baseUrl)
    {
        string version;
        using (JsonDocument request = JsonDocument.Parse(body))
            version = request.RootElement.GetProperty("Version").GetString();
        bool needUpdate = new System.Version(version) < new System.Version(Version);
        return JsonSerializer.Serialize(new
        {
            bNeedUpdate = needUpdate,
            ErrorMsg = "",
            UpdateUrl = needUpdate ? baseUrl + "Apk/" + ApkName : "",
            ApkMd5 = needUpdate ? Md5(Apk) : "",
            bLink2Store = false,
            GateIpAdress = "",
        });
    }

    /// <summary>
    /// The notice: under maintenance with no text of its own (the game shows its default), else one line of notice text.
    /// </summary>
    public static string Notice(string body)
    {
        if (IsMaintain)
            return "{\"IsMaintain\":true,\"ContactQQ\":\"\"}";
        return "{\"IsMaintain\":false,\"ContactQQ\":\"\",\"Data\":\"Notice: the servers here are stand-ins on this machine.\"}";
    }

    /// <summary>
    /// official/guestlogin: one account per device, its password the MD5 of the device id.
    /// </summary>
    public static string GuestLogin(string body)
    {
        string device;
        using (JsonDocument request = JsonDocument.Parse(body))
            device = request.RootElement.GetProperty("DeviceIEMI").GetString();
        return JsonSerializer.Serialize(new
        {
            bSucc = true,
            ErrorMsg = "",
            Account = "guest_" + device,
            Password = Md5(Encoding.UTF8.GetBytes(device)),
        });
    }
}

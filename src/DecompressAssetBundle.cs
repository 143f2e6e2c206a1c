using UnityEngine;

/// <summary>
/// Where the game's asset bundles are unpacked; LoginScene names the folder to the gate JSP.
/// </summary>
public class DecompressAssetBundle : GlobalMonoSingleton<DecompressAssetBundle>
{
    public string GetDir()
    {
        return Application.persistentDataPath;
    }
}

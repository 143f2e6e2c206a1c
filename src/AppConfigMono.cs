/*
 * Mirrors the AppConfig singleton into an inspector field. It reloads on Start, even in edit mode,
 * and pushes inspector edits back on Save.
 */
using UnityEngine;

[ExecuteInEditMode]
public class AppConfigMono : MonoBehaviour
{
    public AppConfig appConfig;

	void Start ()
    {
        Read();
	}

    public void Save()
    {
        Singleton<AppConfig>.Instance.SetInstance(appConfig);
        Singleton<AppConfig>.Instance.Save();
    }

    public void Read()
    {
        Singleton<AppConfig>.Instance.Read();
        appConfig = Singleton<AppConfig>.Instance;
    }
}

/*
 * Applies the serialized IconPath through ExSetIconLimit on Awake or Refresh, skipping empty
 * paths; Clear calls ExSetIconNull instead.
 */
using UnityEngine;

public class IconLoadProxy : MonoBehaviour
{
    public string IconPath;

    void Awake()
    {
        Refresh();
    }

    public void Refresh()
    {
        if (string.IsNullOrEmpty(IconPath))
            return;
        gameObject.transform.ExSetIconLimit(IconPath);
    }

    public void Clear()
    {
        gameObject.transform.ExSetIconNull();
    }
}

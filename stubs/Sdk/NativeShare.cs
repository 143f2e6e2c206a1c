// Stand-in for the device's native share sheet: nothing leaves the machine. The sheet closes at once as
// shared, and says so the way the native side does, by a message to the PlatformBridge object.
using UnityEngine;

public static class NativeShare
{
    public static void Share(string text, Texture2D texture)
    {
        Debug.Log("[NativeShare]Share " + text);
        GameObject bridge = GameObject.Find("PlatformBridge");
        if (bridge != null)
            bridge.SendMessage("OnNativeShareSuccess", text, SendMessageOptions.DontRequireReceiver);
    }
}

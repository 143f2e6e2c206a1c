// Stand-in for NGUI's UIDrawCall and UIGeometry: the clipping and shadow enums and the callbacks the Lua bindings name.
using System.Collections.Generic;
using UnityEngine;

public class UIDrawCall : MonoBehaviour
{
    public enum Clipping
    {
        None,
        TextureMask,
        SoftClip,
        ConstrainButDontClip,
    }

    public enum ShadowMode
    {
        None,
        Receive,
        CastAndReceive,
    }

    public delegate void OnRenderCallback(Material mat);
    public delegate void OnCreateDrawCall(UIDrawCall dc, MeshFilter filter, MeshRenderer ren);
}

public class UIGeometry
{
    public delegate void OnCustomWrite(List<Vector3> v, List<Vector2> u, List<Color> c, List<Vector3> n, List<Vector4> t, List<Vector4> u2);
}

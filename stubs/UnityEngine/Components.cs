// Stand-in for Unity's built-in components headless: cameras, renderers, audio, colliders and 2D physics queries over the colliders in the scene.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public delegate void CameraCallback(Camera cam);
        /// <summary>
        /// Any Camera found is returned, whatever its tag or enabled state, unlike Unity, which
        /// returns the first enabled camera tagged MainCamera.
        /// </summary>
        public static Camera main { get { return FindObjectOfType<Camera>(); } }
        public static Camera current { get { return main; } }
        public static Camera[] allCameras { get { return FindObjectsOfType<Camera>(); } }
        public static int allCamerasCount { get { return allCameras.Length; } }
        public int cullingMask { get; set; } = -1;
        public int eventMask { get; set; } = -1;
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;
        public float fieldOfView { get; set; } = 60f;
        public float depth { get; set; }
        public bool orthographic { get; set; } = true;
        public float orthographicSize { get; set; } = 1f;
        public float aspect { get { return (float)Screen.width / Screen.height; } }
        public Color backgroundColor { get; set; }
        public CameraClearFlags clearFlags { get; set; }
        public Rect rect { get; set; } = new Rect(0, 0, 1, 1);
        public Rect pixelRect { get { return new Rect(0, 0, Screen.width, Screen.height); } }
        public int pixelWidth { get { return Screen.width; } }
        public int pixelHeight { get { return Screen.height; } }
        public RenderTexture targetTexture { get; set; }
        public bool useOcclusionCulling { get; set; }

        // An orthographic camera: orthographicSize world units above and below its centre.
        public Vector3 WorldToScreenPoint(Vector3 p)
        {
            // The projection is always orthographic over the whole screen, ignoring orthographic,
            // fieldOfView and rect, unlike Unity, which also projects perspective cameras and
            // viewport rects.
            Vector3 l = transform.InverseTransformPoint(p);
            float unit = Screen.height / (2f * orthographicSize);
            return new Vector3(l.x * unit + Screen.width / 2f, l.y * unit + Screen.height / 2f, l.z);
        }
        public Vector3 ScreenToWorldPoint(Vector3 p)
        {
            float unit = Screen.height / (2f * orthographicSize);
            return transform.TransformPoint(new Vector3((p.x - Screen.width / 2f) / unit, (p.y - Screen.height / 2f) / unit, p.z));
        }
        public Vector3 ViewportToWorldPoint(Vector3 p) { return ScreenToWorldPoint(new Vector3(p.x * Screen.width, p.y * Screen.height, p.z)); }
        public Vector3 WorldToViewportPoint(Vector3 p) { Vector3 s = WorldToScreenPoint(p); return new Vector3(s.x / Screen.width, s.y / Screen.height, s.z); }
        public Vector3 ScreenToViewportPoint(Vector3 p) { return new Vector3(p.x / Screen.width, p.y / Screen.height, p.z); }
        public Vector3 ViewportToScreenPoint(Vector3 p) { return new Vector3(p.x * Screen.width, p.y * Screen.height, p.z); }
        public Ray ScreenPointToRay(Vector3 p) { return new Ray(ScreenToWorldPoint(new Vector3(p.x, p.y, nearClipPlane)), transform.forward); }
        public Ray ViewportPointToRay(Vector3 p) { return ScreenPointToRay(ViewportToScreenPoint(p)); }
        public void Render() { }
    }

    public enum CameraClearFlags { Skybox = 1, Color = 2, SolidColor = 2, Depth = 3, Nothing = 4 }

    public class AudioListener : Behaviour
    {
        public static float volume { get; set; } = 1f;
        public static bool pause { get; set; }
    }

    // Nothing is heard headless: a clip "plays" for its length.
    public class AudioSource : Behaviour
    {
        float m_endTime = -1f;
        AudioClip m_clip;
        // Another clip (by name: a reload of the same file is the same clip) stops the source until it plays again.
        public AudioClip clip { get { return m_clip; } set { if (value?.name != m_clip?.name) m_endTime = -1f; m_clip = value; } }
        public bool loop { get; set; }
        float m_volume = 1f;
        // A playing source says when its volume changes (the settings reaching it).
        public float volume
        {
            get { return m_volume; }
            set { if (isPlaying && clip != null && value != m_volume) Debug.Log("[AudioSource] " + clip.name + " volume " + value); m_volume = value; }
        }
        public float pitch { get; set; } = 1f;
        public bool mute { get; set; }
        public bool playOnAwake { get; set; } = true;
        public float time { get; set; }
        public bool isPlaying { get { return m_endTime >= 0 && (loop || Time.time < m_endTime); } }
        public void Play()
        {
            m_endTime = Time.time + (clip != null ? clip.length : 0f);
            Debug.Log("[AudioSource] play " + (clip != null ? clip.name : "nothing") + " at volume " + m_volume);
        }
        public void Play(ulong delay) { Play(); }
        public void PlayDelayed(float delay) { Play(); }
        /// <summary>
        /// One-shots and PlayClipAtPoint play nothing and leave isPlaying unchanged, unlike Unity,
        /// where the clip sounds out.
        /// </summary>
        public void PlayOneShot(AudioClip clip) { }
        public void PlayOneShot(AudioClip clip, float volumeScale) { }
        public void Stop() { m_endTime = -1f; }
        public void Pause() { m_endTime = -1f; }
        /// <summary>
        /// UnPause starts the whole clip length again from the current time, unlike Unity, which
        /// resumes where Pause left off.
        /// </summary>
        public void UnPause() { Play(); }
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { }
    }

    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;
        /// <summary>
        /// The shared material itself is handed out, not a per-renderer copy as in Unity, so a
        /// change through material reaches every user of it; MeshFilter.mesh does the same.
        /// </summary>
        public Material material { get { return sharedMaterial ?? (sharedMaterial = new Material()); } set { sharedMaterial = value; } }
        public Material sharedMaterial { get; set; }
        public Material[] materials { get { return new[] { material }; } set { material = value.Length > 0 ? value[0] : null; } }
        public Material[] sharedMaterials { get { return new[] { sharedMaterial }; } set { sharedMaterial = value.Length > 0 ? value[0] : null; } }
        public int sortingOrder { get; set; }
        public int sortingLayerID { get; set; }
        public string sortingLayerName { get; set; } = "Default";
        /// <summary>
        /// A zero-size box at the object's position, unlike Unity, where bounds enclose the drawn
        /// geometry; Collider.bounds below is the same.
        /// </summary>
        public Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }
        public bool isVisible { get { return enabled && gameObject.activeInHierarchy; } }
    }

    public class MeshRenderer : Renderer { }
    public class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
    }
    public sealed class MeshFilter : Component
    {
        public Mesh mesh { get { return sharedMesh ?? (sharedMesh = new Mesh()); } set { sharedMesh = value; } }
        public Mesh sharedMesh { get; set; }
    }

    public sealed class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }
        public bool isStopped { get { return !isPlaying; } }
        public void Play() { isPlaying = true; }
        public void Play(bool withChildren) { isPlaying = true; }
        public void Stop() { isPlaying = false; }
        public void Stop(bool withChildren) { isPlaying = false; }
        /// <summary>
        /// Pausing reports the system as stopped, while Unity reports a paused system as neither
        /// playing nor stopped; Clear and Simulate do nothing.
        /// </summary>
        public void Pause() { isPlaying = false; }
        public void Clear() { }
        public void Simulate(float t) { }
    }

    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
        public bool isTrigger { get; set; }
        public Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }
    }

    public class BoxCollider : Collider
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity { get; set; }
        public bool isKinematic { get; set; }
        public bool useGravity { get; set; }
    }

    public class Rigidbody2D : Component
    {
        public Vector2 velocity { get; set; }
        public bool isKinematic { get; set; }
        public float gravityScale { get; set; } = 1f;
        public bool simulated { get; set; } = true;
    }

    public class Collider2D : Behaviour
    {
        public Vector2 offset { get; set; }
        public bool isTrigger { get; set; }
        public Rigidbody2D attachedRigidbody { get { return GetComponentInParent<Rigidbody2D>(); } }
        // The collider's box in world space (its own shape's extent around offset).
        public Bounds bounds
        {
            get
            {
                // Only the centre follows rotation, and the size is the unrotated shape scaled,
                // unlike Unity, whose bounds cover the rotated shape; a circle of radius 0.5 at
                // scale 2 gives a 2 by 2 box.
                Vector3 s = transform.lossyScale;
                Vector2 ext = LocalExtents();
                Vector3 c = transform.TransformPoint(offset);
                return new Bounds(c, new Vector3(Math.Abs(ext.x * 2 * s.x), Math.Abs(ext.y * 2 * s.y), 0));
            }
        }
        internal virtual Vector2 LocalExtents() { return Vector2.zero; }
        public bool OverlapPoint(Vector2 point)
        {
            Bounds b = bounds;
            // The point is tested against the box, so a circle also claims its box's corners,
            // unlike Unity, which tests the real shape.
            return point.x >= b.min.x && point.x <= b.max.x && point.y >= b.min.y && point.y <= b.max.y;
        }
    }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size { get; set; } = Vector2.one;
        internal override Vector2 LocalExtents() { return size * 0.5f; }
    }

    public class CircleCollider2D : Collider2D
    {
        public float radius { get; set; } = 0.5f;
        internal override Vector2 LocalExtents() { return new Vector2(radius, radius); }
    }

    public class PolygonCollider2D : Collider2D
    {
        public Vector2[] points { get; set; } = new Vector2[0];
        public int pathCount { get; set; } = 1;
        internal override Vector2 LocalExtents()
        {
            Vector2 m = Vector2.zero;
            foreach (var p in points) m = Vector2.Max(m, new Vector2(Math.Abs(p.x), Math.Abs(p.y)));
            return m;
        }
    }

    public struct RaycastHit2D
    {
        public Collider2D collider { get; set; }
        public Vector2 point { get; set; }
        public float distance { get; set; }
        public Transform transform { get { return collider != null ? collider.transform : null; } }
        public static implicit operator bool(RaycastHit2D hit) { return hit.collider != null; }
    }

    // 2D queries over the enabled colliders of the scene, by their boxes; the step only tells triggers that they began to touch.
    public static class Physics2D
    {
        static HashSet<(Collider2D, Collider2D)> s_touching = new HashSet<(Collider2D, Collider2D)>();

        // Each fixed step: a trigger and another collider whose boxes began to overlap both hear OnTriggerEnter2D.
        internal static void Step()
        {
            // Unlike Unity, no Rigidbody2D is needed, and no OnTriggerStay2D or OnTriggerExit2D is
            // ever sent.
            var now = new HashSet<(Collider2D, Collider2D)>();
            var all = Colliders(AllLayers);
            foreach (var a in all.FindAll(c => c.isTrigger))
                foreach (var b in all)
                {
                    // Colliders gives only the enabled ones of active objects; a pair of triggers is met once.
                    if (a == b || (b.isTrigger && b.GetInstanceID() < a.GetInstanceID()) || !a.bounds.Intersects(b.bounds)) continue;
                    now.Add((a, b));
                    if (s_touching.Contains((a, b))) continue;
                    Headless.Host.Send(a.gameObject, "OnTriggerEnter2D", b);
                    Headless.Host.Send(b.gameObject, "OnTriggerEnter2D", a);
                }
            s_touching = now;
        }

        public const int DefaultRaycastLayers = -5;
        public const int AllLayers = -1;
        public static Vector2 gravity { get; set; } = new Vector2(0, -9.81f);
        /// <summary>
        /// Nothing here reads this flag, so queries hit triggers even when it is false, unlike
        /// Unity.
        /// </summary>
        public static bool queriesHitTriggers { get; set; } = true;

        static List<Collider2D> Colliders(int layerMask)
        {
            var list = new List<Collider2D>();
            foreach (Collider2D c in Object.FindObjectsOfType(typeof(Collider2D)))
                if (c.enabled && (layerMask & (1 << c.gameObject.layer)) != 0) list.Add(c);
            return list;
        }

        static bool Hit(Collider2D c, Vector2 origin, Vector2 dir, float distance, out float at)
        {
            Bounds b = c.bounds;
            float tmin = 0f, tmax = distance;
            at = 0f;
            for (int i = 0; i < 2; i++)
            {
                float o = i == 0 ? origin.x : origin.y, d = i == 0 ? dir.x : dir.y;
                float lo = i == 0 ? b.min.x : b.min.y, hi = i == 0 ? b.max.x : b.max.y;
                if (Math.Abs(d) < 1e-8f) { if (o < lo || o > hi) return false; continue; }
                float t1 = (lo - o) / d, t2 = (hi - o) / d;
                tmin = Math.Max(tmin, Math.Min(t1, t2));
                tmax = Math.Min(tmax, Math.Max(t1, t2));
                if (tmin > tmax) return false;
            }
            at = tmin;
            return true;
        }

        public static RaycastHit2D[] RaycastAll(Vector2 origin, Vector2 direction, float distance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers)
        {
            var hits = new List<RaycastHit2D>();
            Vector2 dir = direction.normalized;
            foreach (var c in Colliders(layerMask))
                if (Hit(c, origin, dir, distance, out float at)) hits.Add(new RaycastHit2D { collider = c, distance = at, point = origin + dir * at });
            hits.Sort((a, b) => a.distance.CompareTo(b.distance));
            return hits.ToArray();
        }
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction) { return Raycast(origin, direction, float.PositiveInfinity, DefaultRaycastLayers); }
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance) { return Raycast(origin, direction, distance, DefaultRaycastLayers); }
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance, int layerMask)
        {
            var all = RaycastAll(origin, direction, distance, layerMask);
            return all.Length > 0 ? all[0] : default(RaycastHit2D);
        }
        public static RaycastHit2D[] LinecastAll(Vector2 start, Vector2 end, int layerMask = DefaultRaycastLayers)
        {
            return RaycastAll(start, end - start, (end - start).magnitude, layerMask);
        }
        public static RaycastHit2D Linecast(Vector2 start, Vector2 end, int layerMask = DefaultRaycastLayers)
        {
            var all = LinecastAll(start, end, layerMask);
            return all.Length > 0 ? all[0] : default(RaycastHit2D);
        }
        public static Collider2D[] OverlapBoxAll(Vector2 point, Vector2 size, float angle, int layerMask = DefaultRaycastLayers)
        {
            // The angle is ignored, unlike Unity, which rotates the box.
            var box = new Bounds(point, size);
            return Colliders(layerMask).FindAll(c => box.Intersects(c.bounds)).ToArray();
        }
        public static Collider2D OverlapPoint(Vector2 point, int layerMask = DefaultRaycastLayers)
        {
            return Colliders(layerMask).Find(c => c.OverlapPoint(point));
        }
        public static Collider2D[] OverlapPointAll(Vector2 point, int layerMask = DefaultRaycastLayers)
        {
            return Colliders(layerMask).FindAll(c => c.OverlapPoint(point)).ToArray();
        }
    }

    public struct LayerMask
    {
        int m_Mask;
        public int value { get { return m_Mask; } set { m_Mask = value; } }
        public static implicit operator int(LayerMask mask) { return mask.m_Mask; }
        public static implicit operator LayerMask(int intVal) { return new LayerMask { m_Mask = intVal }; }
        /// <summary>
        /// Only Default and UI are known and any other name gives -1, unlike Unity, which also
        /// knows its other built-in layers and those set up in the project.
        /// </summary>
        public static int NameToLayer(string layerName) { return layerName == "UI" ? 5 : layerName == "Default" ? 0 : -1; }
        public static string LayerToName(int layer) { return layer == 5 ? "UI" : layer == 0 ? "Default" : ""; }
        public static int GetMask(params string[] layerNames) { int m = 0; foreach (var n in layerNames) { int l = NameToLayer(n); if (l >= 0) m |= 1 << l; } return m; }
    }

    public class Canvas : Behaviour
    {
        public delegate void WillRenderCanvases();
        public static event WillRenderCanvases willRenderCanvases;
        public static void ForceUpdateCanvases() { }
        public int sortingOrder { get; set; }
    }
}

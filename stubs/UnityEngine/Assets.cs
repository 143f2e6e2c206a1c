// Stand-in for Unity's asset types: text assets, blank placeholders for art (textures, sprites, audio, materials, fonts).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        readonly byte[] m_bytes;
        public TextAsset() : this("") { }
        public TextAsset(string text) { m_bytes = System.Text.Encoding.UTF8.GetBytes(text); }
        internal TextAsset(byte[] bytes) { m_bytes = bytes; }
        public byte[] bytes { get { return m_bytes; } }
        public string text
        {
            get
            {
                int skip = m_bytes.Length >= 3 && m_bytes[0] == 0xEF && m_bytes[1] == 0xBB && m_bytes[2] == 0xBF ? 3 : 0;
                return System.Text.Encoding.UTF8.GetString(m_bytes, skip, m_bytes.Length - skip);
            }
        }
        public override string ToString() { return text; }
    }

    public class Texture : Object
    {
        public virtual int width { get; set; } = 1;
        public virtual int height { get; set; } = 1;
        public FilterMode filterMode { get; set; }
        public TextureWrapMode wrapMode { get; set; }
        public int anisoLevel { get; set; }
    }

    public class Texture2D : Texture
    {
        Color[] m_pixels;
        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, false) { }
        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain)
        {
            this.width = width;
            this.height = height;
            format = textureFormat;
            m_pixels = new Color[Math.Max(0, width * height)];
        }
        public TextureFormat format { get; private set; }
        public static Texture2D whiteTexture { get { return new Texture2D(1, 1); } }
        public static Texture2D blackTexture { get { return new Texture2D(1, 1); } }
        public void Apply() { }
        public void Apply(bool updateMipmaps) { }
        public void Apply(bool updateMipmaps, bool makeNoLongerReadable) { }
        public Color GetPixel(int x, int y) { return m_pixels[Mathf.Clamp(y, 0, height - 1) * width + Mathf.Clamp(x, 0, width - 1)]; }
        public void SetPixel(int x, int y, Color color) { if (x >= 0 && y >= 0 && x < width && y < height) m_pixels[y * width + x] = color; }
        public Color[] GetPixels() { return (Color[])m_pixels.Clone(); }
        public void SetPixels(Color[] colors) { m_pixels = (Color[])colors.Clone(); }
        // Nothing is rendered headless: the screen reads back blank.
        public void ReadPixels(Rect source, int destX, int destY) { }
        public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps) { }
        public bool Resize(int w, int h) { width = w; height = h; m_pixels = new Color[w * h]; return true; }
        public bool LoadImage(byte[] data) { return data != null && data.Length > 0; }
        public byte[] EncodeToPNG() { return ImageConversion.EncodeToPNG(this); }
        public byte[] EncodeToJPG() { return ImageConversion.EncodeToPNG(this); }
    }

    public enum TextureFormat { Alpha8 = 1, ARGB4444 = 2, RGB24 = 3, RGBA32 = 4, ARGB32 = 5, RGB565 = 7 }
    public enum FilterMode { Point = 0, Bilinear = 1, Trilinear = 2 }
    public enum TextureWrapMode { Repeat = 0, Clamp = 1 }

    public static class ImageConversion
    {
        // A real PNG of the texture's size (the pixels headless are blank, so one colour type and no compression tricks).
        public static byte[] EncodeToPNG(this Texture2D tex)
        {
            var ms = new System.IO.MemoryStream();
            ms.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, 0, 8);
            var ihdr = new byte[13];
            Be(ihdr, 0, (uint)tex.width); Be(ihdr, 4, (uint)tex.height);
            ihdr[8] = 8; ihdr[9] = 6;
            Chunk(ms, "IHDR", ihdr);
            var raw = new System.IO.MemoryStream();
            for (int y = tex.height - 1; y >= 0; y--)
            {
                raw.WriteByte(0);
                for (int x = 0; x < tex.width; x++)
                {
                    Color32 c = tex.GetPixel(x, y);
                    raw.WriteByte(c.r); raw.WriteByte(c.g); raw.WriteByte(c.b); raw.WriteByte(c.a);
                }
            }
            var z = new System.IO.MemoryStream();
            using (var zs = new System.IO.Compression.ZLibStream(z, System.IO.Compression.CompressionLevel.Fastest, true)) raw.WriteTo(zs);
            Chunk(ms, "IDAT", z.ToArray());
            Chunk(ms, "IEND", new byte[0]);
            return ms.ToArray();
        }
        static void Be(byte[] b, int i, uint v) { b[i] = (byte)(v >> 24); b[i + 1] = (byte)(v >> 16); b[i + 2] = (byte)(v >> 8); b[i + 3] = (byte)v; }
        static void Chunk(System.IO.Stream s, string type, byte[] data)
        {
            var head = new byte[8];
            Be(head, 0, (uint)data.Length);
            for (int i = 0; i < 4; i++) head[4 + i] = (byte)type[i];
            s.Write(head, 0, 8);
            s.Write(data, 0, data.Length);
            uint crc = 0xFFFFFFFF;
            for (int i = 4; i < 8 + data.Length; i++)
            {
                crc ^= i < 8 ? head[i] : data[i - 8];
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
            }
            var c = new byte[4];
            Be(c, 0, ~crc);
            s.Write(c, 0, 4);
        }
        public static bool LoadImage(this Texture2D tex, byte[] data) { return tex.LoadImage(data); }
    }

    public class RenderTexture : Texture
    {
        public RenderTexture(int width, int height, int depth) { this.width = width; this.height = height; }
        public static RenderTexture active { get; set; }
    }

    public sealed class Sprite : Object
    {
        public Texture2D texture { get; internal set; } = new Texture2D(1, 1);
        public Rect rect { get { return new Rect(0, 0, texture.width, texture.height); } }
        public Bounds bounds { get { return new Bounds(Vector3.zero, new Vector3(texture.width, texture.height, 0)); } }
        public Vector2 pivot { get; internal set; }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) { return new Sprite { texture = texture, pivot = pivot }; }
    }

    public sealed class AudioClip : Object
    {
        public delegate void PCMReaderCallback(float[] data);
        public delegate void PCMSetPositionCallback(int position);
        public float length { get; internal set; }
        public int samples { get { return 0; } }
        public int channels { get { return 1; } }
        public int frequency { get { return 44100; } }
    }

    public class Shader : Object
    {
        public static Shader Find(string name) { return new Shader { name = name }; }
        public static int PropertyToID(string name) { return name.GetHashCode(); }
    }

    public class Material : Object
    {
        readonly Dictionary<string, object> m_props = new Dictionary<string, object>();
        public Material(Shader shader) { this.shader = shader; name = shader?.name; }
        public Material(Material source) { shader = source.shader; color = source.color; mainTexture = source.mainTexture; name = source.name; foreach (var p in source.m_props) m_props[p.Key] = p.Value; }
        internal Material() { }
        public Shader shader { get; set; }
        public Color color { get; set; } = Color.white;
        public Texture mainTexture { get; set; }
        public int renderQueue { get; set; }
        public void SetFloat(string name, float value) { m_props[name] = value; }
        public void SetFloat(int id, float value) { m_props[id.ToString()] = value; }
        public float GetFloat(string name) { return m_props.TryGetValue(name, out var v) && v is float f ? f : 0f; }
        public void SetInt(string name, int value) { m_props[name] = value; }
        public void SetVector(string name, Vector4 value) { m_props[name] = value; }
        public Vector4 GetVector(string name) { return m_props.TryGetValue(name, out var v) && v is Vector4 f ? f : Vector4.zero; }
        public void SetColor(string name, Color value) { m_props[name] = value; }
        public Color GetColor(string name) { return m_props.TryGetValue(name, out var v) && v is Color f ? f : Color.white; }
        public void SetTexture(string name, Texture value) { m_props[name] = value; }
        public Texture GetTexture(string name) { return m_props.TryGetValue(name, out var v) ? v as Texture : null; }
        public bool HasProperty(string name) { return m_props.ContainsKey(name); }
        public void EnableKeyword(string keyword) { }
        public void DisableKeyword(string keyword) { }
    }

    public sealed class Font : Object
    {
        public delegate void FontTextureRebuildCallback();
        public static event Action<Font> textureRebuilt;
        public Material material { get; set; } = new Material();
        public bool dynamic { get { return true; } }
        public int fontSize { get { return 16; } }
        public bool HasCharacter(char c) { return true; }
        public void RequestCharactersInTexture(string characters, int size = 0, FontStyle style = FontStyle.Normal) { }
        public bool GetCharacterInfo(char ch, out CharacterInfo info, int size = 0, FontStyle style = FontStyle.Normal)
        {
            info = new CharacterInfo { advance = size > 0 ? size : 16 };
            return true;
        }
    }

    public struct CharacterInfo
    {
        public int index;
        public int advance;
        public int size;
        public FontStyle style;
        public int glyphWidth, glyphHeight, minX, maxX, minY, maxY;
    }

    public enum FontStyle { Normal = 0, Bold = 1, Italic = 2, BoldAndItalic = 3 }

    public sealed class Mesh : Object
    {
        public Vector3[] vertices { get; set; } = new Vector3[0];
        public Vector2[] uv { get; set; } = new Vector2[0];
        public Color[] colors { get; set; } = new Color[0];
        public Color32[] colors32 { get; set; } = new Color32[0];
        public int[] triangles { get; set; } = new int[0];
        public Bounds bounds { get; set; }
        public void Clear() { vertices = new Vector3[0]; triangles = new int[0]; }
        public void RecalculateBounds() { }
        public void MarkDynamic() { }
    }

    public class AsyncOperation : YieldInstruction
    {
        public bool isDone { get; internal set; } = true;
        public float progress { get { return isDone ? 1f : 0f; } }
        public int priority { get; set; }
        public bool allowSceneActivation { get; set; } = true;
        public event Action<AsyncOperation> completed { add { value(this); } remove { } }
    }

    public class ResourceRequest : AsyncOperation
    {
        public Object asset { get; internal set; }
    }

    public class AssetBundleCreateRequest : AsyncOperation
    {
        public AssetBundle assetBundle { get; internal set; }
    }

    public class AssetBundleRequest : AsyncOperation
    {
        public Object asset { get; internal set; }
        public Object[] allAssets { get { return asset == null ? new Object[0] : new[] { asset }; } }
    }
}

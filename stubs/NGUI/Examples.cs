// Stand-in for NGUI's example and helper scripts that the Lua bindings expose (chat input, text
// list, envelope, equipment, color picker, cursor, debug log).
using System.Collections.Generic;
using UnityEngine;

// Shows the lines added to it in its label, newest last.
public class UITextList : MonoBehaviour
{
    public enum Style
    {
        Text,
        Chat,
    }

    public UILabel textLabel;

    List<string> mParagraphs = new List<string>();

    public void Add(string text)
    {
        mParagraphs.Add(text);
        if (textLabel != null)
        {
            textLabel.text = string.Join("\n", mParagraphs);
        }
    }
}

// Submitting the input on this object adds its text to the text list and empties the input.
public class ChatInput : MonoBehaviour
{
    public UITextList textList;
    public bool fillWithDummyData = false;

    public void OnSubmit()
    {
        UIInput input = GetComponent<UIInput>();
        if (input == null || textList == null)
        {
            return;
        }
        string text = input.value;
        if (!string.IsNullOrEmpty(text))
        {
            textList.Add(text);
            input.value = "";
        }
    }
}

// Sizes this widget to cover the widgets under targetRoot, widened by the paddings.
public class EnvelopContent : MonoBehaviour
{
    public Transform targetRoot;
    public int padLeft = 0;
    public int padRight = 0;
    public int padBottom = 0;
    public int padTop = 0;

    public void Execute()
    {
        UIWidget w = GetComponent<UIWidget>();
        if (w == null || targetRoot == null || transform.parent == null)
        {
            return;
        }
        Bounds b = NGUIMath.CalculateRelativeWidgetBounds(transform.parent, targetRoot);
        float x0 = b.min.x - padLeft;
        float y0 = b.min.y - padBottom;
        float x1 = b.max.x + padRight;
        float y1 = b.max.y + padTop;
        Vector2 po = w.pivotOffset;
        w.width = Mathf.RoundToInt(x1 - x0);
        w.height = Mathf.RoundToInt(y1 - y0);
        transform.localPosition = new Vector3(x0 + po.x * (x1 - x0), y0 + po.y * (y1 - y0), transform.localPosition.z);
    }
}

public class EquipItems : MonoBehaviour
{
    public int[] itemIDs;
}

public class EquipRandomItem : MonoBehaviour
{
    public InvEquipment equipment;
}

public class WindowDragTilt : MonoBehaviour
{
    public int updateOrder = 0;
    public float degrees = 30f;
}

// Picks a color from a hue (x) and brightness (y) field.
public class UIColorPicker : MonoBehaviour
{
    public static UIColorPicker current;

    public Color value = Color.white;
    public UIWidget selectionWidget;
    public List<EventDelegate> onChange = new List<EventDelegate>();

    public static Color Sample(float x, float y)
    {
        float h = Mathf.Clamp01(x) * 6f;
        float v = Mathf.Clamp01(y);
        return new Color(Mathf.Clamp01(Mathf.Abs(h - 3f) - 1f) * v, Mathf.Clamp01(2f - Mathf.Abs(h - 2f)) * v, Mathf.Clamp01(2f - Mathf.Abs(h - 4f)) * v, 1f);
    }

    public void Select(Vector2 pos)
    {
        value = Sample(pos.x, pos.y);
        Changed();
    }

    public Vector2 Select(Color c)
    {
        float v = Mathf.Max(c.r, Mathf.Max(c.g, c.b));
        float d = v - Mathf.Min(c.r, Mathf.Min(c.g, c.b));
        float h = 0f;
        if (d > 0f)
        {
            if (v == c.r) h = (c.g - c.b) / d;
            else if (v == c.g) h = 2f + (c.b - c.r) / d;
            else h = 4f + (c.r - c.g) / d;
            h = (h / 6f + 1f) % 1f;
        }
        value = c;
        Changed();
        return new Vector2(h, v);
    }

    void Changed()
    {
        current = this;
        EventDelegate.Execute(onChange);
        current = null;
    }
}

// The sprite under the pointer; Set changes it, Clear brings the first one back.
public class UICursor : MonoBehaviour
{
    public static UICursor instance;

    public Camera uiCamera;

    UISprite mSprite;
    UIAtlas mAtlas;
    string mSpriteName;

    void Awake()
    {
        instance = this;
        mSprite = GetComponentInChildren<UISprite>();
        if (mSprite != null)
        {
            mAtlas = mSprite.atlas;
            mSpriteName = mSprite.spriteName;
        }
    }

    void OnDestroy()
    {
        instance = null;
    }

    public static void Clear()
    {
        if (instance != null)
        {
            Set(instance.mAtlas, instance.mSpriteName);
        }
    }

    public static void Set(UIAtlas atlas, string sprite)
    {
        if (instance != null && instance.mSprite != null)
        {
            instance.mSprite.atlas = atlas;
            instance.mSprite.spriteName = sprite;
        }
    }
}

// Keeps the lines logged to it (and passes them to the Unity log).
public class NGUIDebug : MonoBehaviour
{
    public static bool debugRaycast = false;

    static List<string> mLines = new List<string>();
    static NGUIDebug mInstance;

    public static void CreateInstance()
    {
        if (mInstance == null)
        {
            GameObject go = new GameObject("_NGUI Debug");
            mInstance = go.AddComponent<NGUIDebug>();
            DontDestroyOnLoad(go);
        }
    }

    public static void Log(params object[] objs)
    {
        Log(string.Join(", ", objs));
    }

    public static void Log(string text)
    {
        mLines.Add(text);
        Debug.Log(text);
    }

    public static void Clear()
    {
        mLines.Clear();
    }

    public static void DrawBounds(Bounds b)
    {
        Log("Bounds " + b.center + " " + b.size);
    }
}

// Stand-in for NGUI's Tween* components: each moves one value of its object from `from` to `to`.
using UnityEngine;

public class TweenAlpha : UITweener
{
    public float from = 1f;
    public float to = 1f;

    public float value
    {
        get
        {
            UIRect rect = GetComponent<UIRect>();
            return rect != null ? rect.alpha : 1f;
        }
        set
        {
            UIRect rect = GetComponent<UIRect>();
            if (rect != null) rect.alpha = value;
        }
    }

    protected override void OnUpdate(float factor, bool isFinished)
    {
        value = Mathf.Lerp(from, to, factor);
    }
}

public class TweenPosition : UITweener
{
    public Vector3 from;
    public Vector3 to;
    public bool worldSpace = false;

    public Vector3 value
    {
        get { return worldSpace ? transform.position : transform.localPosition; }
        set
        {
            if (worldSpace) transform.position = value;
            else transform.localPosition = value;
        }
    }

    protected override void OnUpdate(float factor, bool isFinished)
    {
        value = from * (1f - factor) + to * factor;
    }
}

public class TweenRotation : UITweener
{
    public Vector3 from;
    public Vector3 to;

    public Quaternion value
    {
        get { return transform.localRotation; }
        set { transform.localRotation = value; }
    }

    protected override void OnUpdate(float factor, bool isFinished)
    {
        value = Quaternion.Euler(from * (1f - factor) + to * factor);
    }
}

public class TweenScale : UITweener
{
    public Vector3 from = Vector3.one;
    public Vector3 to = Vector3.one;

    public Vector3 value
    {
        get { return transform.localScale; }
        set { transform.localScale = value; }
    }

    protected override void OnUpdate(float factor, bool isFinished)
    {
        value = from * (1f - factor) + to * factor;
    }
}

public class TweenColor : UITweener
{
    public Color from = Color.white;
    public Color to = Color.white;

    public Color value
    {
        get
        {
            // Only a UIWidget's colour is read or set here; NGUI's TweenColor also drives a
            // SpriteRenderer, a Light or a renderer's material.
            UIWidget w = GetComponent<UIWidget>();
            return w != null ? w.color : Color.white;
        }
        set
        {
            UIWidget w = GetComponent<UIWidget>();
            if (w != null) w.color = value;
        }
    }

    protected override void OnUpdate(float factor, bool isFinished)
    {
        value = Color.Lerp(from, to, factor);
    }
}

public class TweenWidth : UITweener
{
    public int from = 100;
    public int to = 100;

    public int value
    {
        get { return GetComponent<UIWidget>().width; }
        set { GetComponent<UIWidget>().width = value; }
    }

    protected override void OnUpdate(float factor, bool isFinished)
    {
        value = Mathf.RoundToInt(from * (1f - factor) + to * factor);
    }
}

public class TweenHeight : UITweener
{
    public int from = 100;
    public int to = 100;

    public int value
    {
        get { return GetComponent<UIWidget>().height; }
        set { GetComponent<UIWidget>().height = value; }
    }

    protected override void OnUpdate(float factor, bool isFinished)
    {
        value = Mathf.RoundToInt(from * (1f - factor) + to * factor);
    }
}

// Moves this object from one transform's place, rotation and scale to another's.
public class TweenTransform : UITweener
{
    public Transform from;
    public Transform to;

    protected override void OnUpdate(float factor, bool isFinished)
    {
        // With from null this does nothing, where NGUI's TweenTransform starts from this object's
        // own transform as it stood when the tween began.
        if (from == null || to == null) return;
        transform.position = from.position * (1f - factor) + to.position * factor;
        transform.rotation = Quaternion.Slerp(from.rotation, to.rotation, factor);
        transform.localScale = from.localScale * (1f - factor) + to.localScale * factor;
    }
}

public class TweenFOV : UITweener
{
    public float from = 45f;
    public float to = 45f;

    public Camera cachedCamera
    {
        get { return GetComponent<Camera>(); }
    }

    public float value
    {
        get { return cachedCamera.fieldOfView; }
        set { cachedCamera.fieldOfView = value; }
    }

    protected override void OnUpdate(float factor, bool isFinished)
    {
        value = Mathf.Lerp(from, to, factor);
    }

    public static TweenFOV Begin(GameObject go, float duration, float to)
    {
        // A duration of zero or less is passed on unchanged here; NGUI's TweenFOV.Begin then
        // samples the end value at once and disables the tween.
        TweenFOV comp = UITweener.Begin<TweenFOV>(go, duration);
        comp.from = comp.value;
        comp.to = to;
        return comp;
    }

    public void SetStartToCurrentValue() { from = value; }

    public void SetEndToCurrentValue() { to = value; }
}

public class TweenOrthoSize : UITweener
{
    public float from = 1f;
    public float to = 1f;

    public float value
    {
        get { return GetComponent<Camera>().orthographicSize; }
        set { GetComponent<Camera>().orthographicSize = value; }
    }

    protected override void OnUpdate(float factor, bool isFinished)
    {
        value = Mathf.Lerp(from, to, factor);
    }
}

public class TweenVolume : UITweener
{
    public float from = 1f;
    public float to = 1f;

    public float value
    {
        get { return GetComponent<AudioSource>().volume; }
        set { GetComponent<AudioSource>().volume = value; }
    }

    protected override void OnUpdate(float factor, bool isFinished)
    {
        value = Mathf.Lerp(from, to, factor);
    }
}

public class TweenFill : UITweener
{
    public float from = 1f;
    public float to = 1f;

    public float value
    {
        get { return GetComponent<UIBasicSprite>().fillAmount; }
        set { GetComponent<UIBasicSprite>().fillAmount = value; }
    }

    protected override void OnUpdate(float factor, bool isFinished)
    {
        value = Mathf.Lerp(from, to, factor);
    }

    public static TweenFill Begin(GameObject go, float duration, float fill)
    {
        // A duration of zero or less is passed on here as in TweenFOV.Begin, with no immediate
        // jump to the end value.
        TweenFill comp = UITweener.Begin<TweenFill>(go, duration);
        comp.from = comp.value;
        comp.to = fill;
        return comp;
    }

    public void SetStartToCurrentValue() { from = value; }

    public void SetEndToCurrentValue() { to = value; }
}

public class TweenLetters : MonoBehaviour
{
    public enum AnimationLetterOrder
    {
        Forward,
        Reverse,
        Random,
    }
}

// Stand-in for NGUI's UITweener: advances a 0..1 factor each frame while enabled, eases it, and
// runs onFinished when a one-shot tween ends.
using System.Collections.Generic;
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
    public enum Method
    {
        Linear,
        EaseIn,
        EaseOut,
        EaseInOut,
        BounceIn,
        BounceOut,
    }

    public enum Style
    {
        Once,
        Loop,
        PingPong,
    }

    public static UITweener current;

    public Method method = Method.Linear;
    public Style style = Style.Once;
    public bool ignoreTimeScale = true;
    public float delay = 0f;
    public float duration = 1f;
    public List<EventDelegate> onFinished = new List<EventDelegate>();

    bool mStarted = false;
    float mDelayLeft = 0f;
    float mAmountPerDelta = 1f;
    float mFactor = 0f;

    public float amountPerDelta
    {
        get
        {
            float amount = duration > 0f ? 1f / duration : 1000f;
            return mAmountPerDelta < 0f ? -amount : amount;
        }
    }

    protected virtual void Start()
    {
        Update();
    }

    protected virtual void Update()
    {
        float delta = ignoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime;
        if (!mStarted)
        {
            mStarted = true;
            mDelayLeft = delay;
            delta = 0f;
        }
        if (mDelayLeft > 0f)
        {
            mDelayLeft -= delta;
            if (mDelayLeft > 0f)
            {
                return;
            }
            delta = -mDelayLeft;
        }
        mFactor += amountPerDelta * delta;
        if (style == Style.Loop)
        {
            if (mFactor > 1f) mFactor -= Mathf.Floor(mFactor);
        }
        else if (style == Style.PingPong)
        {
            if (mFactor > 1f)
            {
                mFactor = 1f - (mFactor - Mathf.Floor(mFactor));
                mAmountPerDelta = -mAmountPerDelta;
            }
            else if (mFactor < 0f)
            {
                mFactor = -mFactor;
                mFactor -= Mathf.Floor(mFactor);
                mAmountPerDelta = -mAmountPerDelta;
            }
        }
        if (style == Style.Once && (duration == 0f || mFactor > 1f || mFactor < 0f))
        {
            mFactor = Mathf.Clamp01(mFactor);
            Sample(mFactor, true);
            enabled = false;
            UITweener before = current;
            current = this;
            EventDelegate.Execute(onFinished);
            current = before;
        }
        else
        {
            Sample(mFactor, false);
        }
    }

    public void SetOnFinished(EventDelegate.Callback del)
    {
        EventDelegate.Set(onFinished, del);
    }

    public void Sample(float factor, bool isFinished)
    {
        float val = Mathf.Clamp01(factor);
        switch (method)
        {
            case Method.EaseIn:
                val = 1f - Mathf.Sin(0.5f * Mathf.PI * (1f - val));
                break;
            case Method.EaseOut:
                val = Mathf.Sin(0.5f * Mathf.PI * val);
                break;
            case Method.EaseInOut:
                val = val - Mathf.Sin(val * 2f * Mathf.PI) / (2f * Mathf.PI);
                break;
            case Method.BounceIn:
                val = 1f - BounceOut(1f - val);
                break;
            case Method.BounceOut:
                val = BounceOut(val);
                break;
        }
        // The eased value goes straight to OnUpdate, whereas NGUI also passes it through the
        // tween's animation curve, which this stub does not have.
        OnUpdate(val, isFinished);
    }

    static float BounceOut(float val)
    {
        if (val < 1f / 2.75f) return 7.5625f * val * val;
        if (val < 2f / 2.75f) { val -= 1.5f / 2.75f; return 7.5625f * val * val + 0.75f; }
        if (val < 2.5f / 2.75f) { val -= 2.25f / 2.75f; return 7.5625f * val * val + 0.9375f; }
        val -= 2.625f / 2.75f;
        return 7.5625f * val * val + 0.984375f;
    }

    public void PlayForward()
    {
        Play(true);
    }

    public void PlayReverse()
    {
        Play(false);
    }

    public void Play(bool forward)
    {
        mAmountPerDelta = Mathf.Abs(mAmountPerDelta);
        if (!forward) mAmountPerDelta = -mAmountPerDelta;
        if (!enabled)
        {
            enabled = true;
            mStarted = false;
        }
        Update();
    }

    // Back to the start of the current direction; the delay runs again.
    public void ResetToBeginning()
    {
        mStarted = false;
        mFactor = mAmountPerDelta < 0f ? 1f : 0f;
        Sample(mFactor, false);
    }

    protected abstract void OnUpdate(float factor, bool isFinished);

    // Adds (or reuses) a tween of type T on go, set to run from its current state for the duration.
    public static T Begin<T>(GameObject go, float duration) where T : UITweener
    {
        T comp = go.GetComponent<T>();
        if (comp == null)
        {
            comp = go.AddComponent<T>();
        }
        // A reused tween keeps its delay and its onFinished handlers here, whereas NGUI's Begin
        // sets delay to 0 and clears onFinished.
        comp.mStarted = false;
        comp.duration = duration;
        comp.mFactor = 0f;
        comp.mAmountPerDelta = Mathf.Abs(comp.mAmountPerDelta);
        comp.style = Style.Once;
        comp.enabled = true;
        return comp;
    }
}

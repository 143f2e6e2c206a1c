/*
 * Extension methods on Unity Transforms, plus a few value types, for NGUI screens: finding
 * components and children, setting label, localized and texture content, tinting whole subtrees,
 * driving UITweeners and Spine animations, and converting nullable and numeric values. Most
 * methods hand the work to UtilTools, IconManager, NGUITools or a singleton. Many of them return a
 * Transform so that calls can be chained. The icon setters all go through ExSetTexture, which
 * finds its UITexture through ExTexture and ExComponet, so a change to component lookup there
 * affects every icon path.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using Spine.Unity;

public static class Extension
{
    #region Box
    /// <summary>
    /// Looks up a BoxCollider2D with ExComponet and turns its enabled flag on or off.
    /// </summary>
    public static void ExBoxActive(this Transform trans, bool active)
    {
        BoxCollider2D box = trans.ExComponet<BoxCollider2D>();
        box.enabled = active;
    }
    #endregion
    #region Widget
    public static UISprite ExSprite(this Transform trans)
    {
        return trans.ExComponet<UISprite>();
    }

    public static Transform ExSetSprite(this Transform trans, string name)
    {
        trans.ExSprite().spriteName = name;
        return trans;
    }
    public static Transform ExSetTab(this Transform trans, string name)
    {		
		return trans.ExComponet<TabGroup>().SetTab(name);
	}
	public static Transform ExSetTab(this Transform trans, int index)
	{
		return trans.ExComponet<TabGroup>().SetTab(index);
	}
    /// <summary>
    /// Tolerates a missing BlockAline. In that case it refreshes nothing and returns null, so
    /// callers must check the result before using it.
    /// </summary>
    public static BlockAline ExBlockAlineRefresh(this Transform trans)
    {
        BlockAline blockAline = trans.ExComponet<BlockAline>();
        if (null != blockAline)
            blockAline.Refresh();
        return blockAline;
    }
    public static ContentResizeBg ExContentResizeBgRefresh(this Transform trans)
    {
        ContentResizeBg resizeBg = trans.ExComponet<ContentResizeBg>();
        if (null != resizeBg)
            resizeBg.Refresh();
        return resizeBg;
    }
    /// <summary>
    /// Refreshes every ContentResizeBg that ExAllComponet returns, in list order. The returned list
    /// lets callers reuse the same set.
    /// </summary>
    public static List<ContentResizeBg> ExAllContentResizeBgRefresh(this Transform trans)
    {
        List<ContentResizeBg> resizeBgs = trans.ExAllComponet<ContentResizeBg>();
        if (null != resizeBgs)
            for (int i = 0; i < resizeBgs.Count; i++)
            {
                ContentResizeBg resizeBg = resizeBgs[i];
                resizeBg.Refresh();
            }
        return resizeBgs;
    }
    /// <summary>
    /// Adds a BlockAline if the object has none, then assigns offset and up before calling Refresh,
    /// so the first layout pass already uses the new values. If no offset is passed, it is 10.
    /// </summary>
    public static BlockAline ExBlockAline(this Transform trans, Transform up, float offset = 10f)
    {
        BlockAline blockAline = trans.ExAddMisCom<BlockAline>();
        blockAline.offset = offset;
        blockAline.up = up;
        blockAline.Refresh();
        return blockAline;
    }

	/// <summary>
	/// Returns whatever UtilTools.TextLine reports for this label.
	/// </summary>
	public static int ExUILabelLine(this UILabel lb)
    {
		return UtilTools.TextLine(lb);
	}
    #endregion

    #region Unable
    /// <summary>
    /// Walks the whole subtree breadth first with a queue, starting with the root itself. Every
    /// UISprite, UILabel and MLabel it finds is tinted grey. Child transforms are enqueued whether
    /// or not they are active, so hidden parts are greyed too.
    /// </summary>
    public static void ExUnable(this Transform trans)
    {
        Queue<Transform> queue = new Queue<Transform>();
        queue.Enqueue(trans);
        while (queue.Count > 0)
        {
            Transform temp = queue.Dequeue();

            UISprite temp1 = temp.GetComponent<UISprite>();
            if (temp1 != null)
            {
                temp1.color = Color.grey;
            }
            UILabel temp2 = temp.GetComponent<UILabel>();
            if (temp2 != null)
            {
                temp2.color = Color.grey;
            }

            MLabel temp3 = temp.GetComponent<MLabel>();
            if(temp3 != null)
            {
                temp3.color = Color.grey;
            }

            for (int i = 0; i < temp.childCount; i++)
            {
                queue.Enqueue(temp.GetChild(i));
            }
        }
    }
    /// <summary>
    /// Mirror of ExUnable over the same breadth-first traversal. Sprites return to white, while
    /// UILabel and MLabel are set to a fixed hex color from UtilTools.HexToColor, not to white.
    /// </summary>
    public static void ExEnable(this Transform trans)
    {
        Queue<Transform> queue = new Queue<Transform>();
        queue.Enqueue(trans);
        while (queue.Count > 0)
        {
            Transform temp = queue.Dequeue();

            UISprite temp1 = temp.GetComponent<UISprite>();
            if (temp1 != null)
            {
                temp1.color = Color.white;
            }
            UILabel temp2 = temp.GetComponent<UILabel>();
            if (temp2 != null)
            {
                temp2.color = UtilTools.HexToColor("475B4CFF");
            }

            MLabel temp3 = temp.GetComponent<MLabel>();
            if (temp3 != null)
            {
                temp3.color = UtilTools.HexToColor("475B4CFF");
            }

            for (int i = 0; i < temp.childCount; i++)
            {
                queue.Enqueue(temp.GetChild(i));
            }
        }
    }
    #endregion

    #region Effect

    public static TweenAlpha ExPlayFadeInOut(this Transform trans, bool bFadeIn, System.Action onComplete = null, float duration = 1,float delay=0f)
    {
        // Adds a TweenAlpha and a UIWidget only if they are missing, so repeated calls reuse the
        // same tweener and overwrite its settings.
        TweenAlpha ta = NGUITools.AddMissingComponent<TweenAlpha>(trans.gameObject);
        NGUITools.AddMissingComponent<UIWidget>(trans.gameObject);
        // Fading in runs alpha from 0 to 1; fading out runs it from 1 to 0.
        ta.from = bFadeIn ? 0 : 1;
        ta.to = bFadeIn ? 1 : 0;
        ta.duration = duration;
        ta.delay = delay;
        ta.PlayForward();
        // The finish callback wraps onComplete so that a null onComplete is allowed.
        ta.SetOnFinished(delegate() {
            if (onComplete != null)
            {
                onComplete();
            }
        });
        return ta;
    }

    public static TypewriterEffect ExPlayLbWriterEff(this Transform trans, System.Action onComplete = null)
    {
        return UtilTools.PlayLbWriterEff(trans, onComplete);
    }

    public static void ExPlayAllITweenRestart(this Transform trans, System.Action onComplete = null)
    {
        trans.ExPlayAllITween(true, onComplete);
    }

    public static void ExPlayAllITweenForward(this Transform trans, System.Action onComplete = null)
    {
        trans.ExPlayAllITween(false, onComplete);
    }

    /// <summary>
    /// Plays every UITweener found under the transform and fires onComplete once, from the tweener
    /// that ends last. For example, tweener A with delay 0.5 and duration 1 ends at 1.5, and
    /// tweener B with delay 0 and duration 2 ends at 2, so B carries the callback.
    /// </summary>
    public static void ExPlayAllITween(this Transform trans, bool bRestart = true, System.Action onComplete = null)
    {
        List<UITweener> list = trans.ExAllComponet<UITweener>();
        UITweener last = null;
        float temp = 0;
        // Each tweener is enabled first, so ones left disabled by ExStopAllITween or
        // ExEnableAllITween run again.
        for (int i = 0; i < list.Count; i++)
        {
            UITweener val = list[i];
            val.enabled = true;
            // Restart rewinds each tween and plays it forward. Without restart each tween plays
            // forward from the current position.
            if (bRestart)
                val.ResetToBeginning();
            val.Play(true);
            float tempTime = val.delay + val.duration;
            // The comparison is strict, so on equal end times the first tweener in the list keeps
            // the callback. All-zero times leave last null, as does an empty list.
            if (tempTime > temp)
            {
                last = val;
                temp = tempTime;
            }
        }

        // With no tweeners, or none that take any time, onComplete is never called.
        if (last != null)
        {
            last.SetOnFinished(delegate ()
            {
                if (onComplete != null)
                {
                    onComplete();
                }
            });
        }
    }

    /// <summary>
    /// Only disables the tweeners, which leaves them at their current values. Nothing is reset to
    /// the start.
    /// </summary>
    public static void ExStopAllITween(this Transform trans)
    {
        List<UITweener> list = trans.ExAllComponet<UITweener>();
        list.ForEach(delegate (UITweener val) {
            val.enabled = false;
        });
    }

    /// <summary>
    /// Acts on the single UITweener that ExComponet returns, not on all of them.
    /// </summary>
    public static UITweener ExEnableITween(this Transform trans, bool enable = true)
    {
        UITweener result = trans.ExComponet<UITweener>();
        result.enabled = enable;
        return result;
    }

    public static List<UITweener> ExEnableAllITween(this Transform trans, bool enable = true)
    {
        List<UITweener> result = trans.ExAllComponet<UITweener>();
        for (int i = 0; i < result.Count; i++)
        {
            UITweener val = result[i];
            val.enabled = enable;
        }
        return result;
    }
    #endregion

    #region Transform
    
    /// <summary>
    /// UtilTools.SetParent takes the parent first, so the two arguments are swapped relative to
    /// this method.
    /// </summary>
    public static void ExSetParent(this Transform trans, Transform parent)
    {
        UtilTools.SetParent(parent, trans);
    }

    /// <summary>
    /// A null transform is logged and null is returned instead of throwing, so a chain continues
    /// with null.
    /// </summary>
    public static Transform ExSetActive(this Transform trans, bool active = true)
    {
        if (trans == null)
        {
            Debug.Log("[Extension] ExSetActive trans is null !!!");
            return null;
        }
        trans.gameObject.SetActive(active);
        return trans;
    }

    /// <summary>
    /// Reads activeSelf, the object's own flag, so this can be true while an inactive parent hides
    /// the object.
    /// </summary>
    public static bool ExGetActive(this Transform trans)
    {
        return trans.gameObject.activeSelf;
    }

    public static void ExSetAllActive(this Transform trans, bool active)
    {
        UtilTools.SetActive(trans, active);
    }
    #endregion

    #region Find
    /// <param name="name">child transform name</param>
    /// <param name="recursive">true use recursive</param>
    public static Transform ExChild(this Transform trans, string name, bool recursive = true)
    {
        // A path ("a/b"): its first node searched as a name, the rest found under it.
        int slash = name.IndexOf('/');
        // For example, "panel/title" searches the tree for the first node named "panel", then
        // Transform.Find resolves "title" relative to it. A leading slash gives slash 0 and falls
        // through to a plain name search.
        if (recursive && slash > 0)
        {
            Transform first = UtilTools.GetFirstTransByName(trans, name.Substring(0, slash));
            return first != null ? first.Find(name.Substring(slash + 1)) : null;
        }
        // In the non-recursive case the slash is not handled, and the whole name goes to
        // GetTransInChild.
        if (recursive)
            return UtilTools.GetFirstTransByName(trans, name);
        else
            return UtilTools.GetTransInChild(trans, name);
    }

    public static Transform ExComtainsChild(this Transform trans, string containsName)
    {
        return UtilTools.GetFirstTransContainsName(trans, containsName);
    }
    #endregion

    #region Text

    public static UILabel ExLabel(this Transform trans)
    {        
        return trans.ExComponet<UILabel>();
    }

    /// <summary>
    /// Returns the label component's own transform rather than the argument.
    /// </summary>
    public static Transform ExSetLabel(this Transform trans, string text)
    {
        if (trans == null)
            return trans;
        UILabel lb = trans.ExLabel();
        lb.text = text;
        return lb.transform;
    }

    /// <summary>
    /// Uses the label's current text as the format string. For example, "Lv {0}" with "5" becomes
    /// "Lv 5". After the first call the placeholders are gone, so a second call changes nothing.
    /// </summary>
    public static Transform ExSetLabelParam(this Transform trans, params string[] param)
    {
        if (trans == null)
            return trans;
        trans.ExLabel().text = string.Format(trans.ExLabel().text, param);
        return trans.ExLabel().transform;
    }
    public static LocalizationLabel ExLocalLabel(this Transform trans)
    {
        return trans.ExComponet<LocalizationLabel>();
    }
    /// <summary>
    /// If no LocalizationLabel exists, one is added to the UILabel's object. Null is returned when
    /// there is no UILabel either. The refresh then fetches the component through ExLocalLabel
    /// again.
    /// </summary>
    public static Transform ExSetLocalLabel(this Transform trans, int id)
    {
        LocalizationLabel lab = trans.ExLocalLabel();
        if (lab == null)
        {
            UILabel temp = trans.ExLabel();
            if (temp == null)
                return null;
            lab = temp.gameObject.AddComponent<LocalizationLabel>();
        }
        return trans.ExLocalLabel().Refresh(id);
    }
    public static Transform ExSetLocalLabelParam(this Transform trans, int paramID1)
    {
        return trans.ExLocalLabel().RefreshParam(paramID1);
    }
    public static Transform ExSetLocalLabelParam(this Transform trans, int paramID1, int paramID2)
    {
        return trans.ExLocalLabel().RefreshParam(paramID1, paramID2);
    }
    /// <summary>
    /// Unlike the int overloads, this one returns the transform unchanged when no LocalizationLabel
    /// is found.
    /// </summary>
    public static Transform ExSetLocalLabelParam(this Transform trans, params string[] param)
    {
        LocalizationLabel lab = trans.ExLocalLabel();
        if (lab == null)
            return trans;
        return lab.RefreshParam(param);
    }
    #endregion


    /// <summary>
    /// Scales the widget so that its larger side equals size, keeping the aspect ratio. For
    /// example, 200x100 with size 50 gives factors 4 and 2, so both sides are divided by 4 to get
    /// 50x25.
    /// </summary>
    public static void ExLimitUIWidgetSize(this Transform trans, int size, bool extend = true)
    {
        UIWidget widget = trans.ExComponet<UIWidget>();
        if (widget == null) return;
        float widtX = 1.0f * widget.width / size;
        float widtY = 1.0f * widget.height / size;
        float widt = Math.Max(widtX, widtY);
        // When extend is false, only oversized widgets shrink. For example, 30x20 with size 50 has
        // factor 0.6 and stays as it is, while with extend it grows to 50x33, truncated by the int
        // cast.
        if (extend || widt > 1)
        {
            widget.width = (int)(widget.width / widt);
            widget.height = (int)(widget.height / widt);
        }
    }

    #region Texture
    public static UITexture ExTexture(this Transform trans)
    {
        if (trans == null)
        {
            return null;
        }

        return trans.ExComponet<UITexture>();
    }

    public static Transform ExSetTexture(this Transform trans, Texture texture)
    {
        if (trans == null)
        {
            return null;
        }
        UITexture tex = trans.ExTexture();
        // Enabled is toggled around the texture assignment, so the widget goes through its disable
        // and enable handling again with the new texture.
        tex.enabled = false;
        tex.mainTexture = texture;
        tex.enabled = true;
        return tex.transform;
    }

    public static void ExMakePixelPrefect(this Transform trans)
    {
        UITexture uiTex = trans.ExTexture();
        if (uiTex == null)
        {
            return;
        }
        uiTex.ExMakePixelPrefect();
    }

    /// <summary>
    /// Uses the size IconManager reports for the texture. When that is Vector2.zero, it falls back
    /// to NGUI's own MakePixelPerfect.
    /// </summary>
    public static void ExMakePixelPrefect(this UITexture tex)
    {
        Vector2 textSize = IconManager.GetTexSize(tex.mainTexture);
        if (textSize == Vector2.zero)
        {
            tex.MakePixelPerfect();
        }
        else
        {
            tex.width = (int)textSize.x;
            tex.height = (int)textSize.y;
        }
    }

    /// <summary>
    /// Loads the icon for gid synchronously and returns the original transform, not the one from
    /// ExSetTexture.
    /// </summary>
    public static Transform ExSetIcon(this Transform trans, int gid)
    {
        trans.ExSetTexture(IconManager.LoadIcon(gid));
        return trans;
    }

    public static Transform ExSetIconAsync(this Transform trans, int gid, System.Action<Texture> callback = null)
    {
        string iconName = IconManager.GetItemIconName(gid);
        trans.ExSetIconAsync(iconName, callback);    
        return trans;
    }

    public static Transform ExSetIcon(this Transform trans, string name)
    {
        return trans.ExSetTexture(name);
    }

    /// <summary>
    /// The load callback may run after the object is destroyed. Unity's overloaded null comparison
    /// then makes trans equal null, so the callback returns early instead of touching the object.
    /// </summary>
    public static Transform ExSetIconAsync(this Transform trans, string name, System.Action<Texture> callback = null)
    {
        Texture texture = IconManager.LoadIconAsync(name, delegate (Texture tex)
        {
            if (trans == null)
            {
                return;
            }
            // The texture is assigned before the caller's callback runs, so callers see the new
            // texture already set.
            trans.ExSetTexture(tex);
            if (callback != null)
                callback(tex);
        });

        return trans;
    }

    public static Transform ExSetIconPrefect(this Transform trans, int gid)
    {
        string iconName = IconManager.GetItemIconName(gid);
        trans.ExSetIconPrefect(iconName);
        return trans;
    }

    public static Transform ExSetIconPrefectAsync(this Transform trans, int gid, System.Action<Texture> callback = null)
    {
        string iconName = IconManager.GetItemIconName(gid);
        trans.ExSetIconPrefectAsync(iconName, callback);
        return trans;
    }

    public static Transform ExSetIconPrefect(this Transform trans, string name)
    {
        trans.ExSetTexture(name);
        trans.ExMakePixelPrefect();
        return trans;
    }

    /// <summary>
    /// Chained on ExSetIconAsync, so the pixel-perfect resize runs only after the new texture has
    /// been assigned. The caller's callback runs after the resize.
    /// </summary>
    public static Transform ExSetIconPrefectAsync(this Transform trans, string name, System.Action<Texture> callback = null)
    {
        trans.ExSetIconAsync(name, delegate (Texture texture)
        {
            if (trans == null)
            {
                return;
            }
            trans.ExMakePixelPrefect();
            if (callback != null)
            {
                callback(texture);
            }
        });
        return trans;
    }

    /// <summary>
    /// The order matters. The texture is set, then its native size is applied, and only then does
    /// LimitUIWidgetSize refresh, so the limit works on the new size rather than the old one.
    /// </summary>
    public static Transform ExSetIconLimit(this Transform trans, int gid)
    {
        trans.ExSetTexture(IconManager.LoadIcon(gid));
        trans.ExMakePixelPrefect();
        LimitUIWidgetSize limit = trans.ExComponet<LimitUIWidgetSize>();
        if (limit != null) limit.Refresh();
        return trans;
    }

    /// <summary>
    /// The returned value is what ExSetTexture(string) returns, which is trans itself.
    /// </summary>
    public static Transform ExSetIconLimit(this Transform trans, string name)
    {
        var val = trans.ExSetTexture(name);
        trans.ExMakePixelPrefect();
        LimitUIWidgetSize limit = trans.ExComponet<LimitUIWidgetSize>();
        if (limit != null) limit.Refresh();
        return val;
    }

    public static Transform ExSetIconDefault(this Transform trans)
    {
        // Passes id 0 to IconManager.LoadIcon.
        trans.ExSetIcon(0);
        return trans;
    }

    public static Transform ExSetIconNull(this Transform trans)
    {
        // The cast picks the Texture overload. A bare null would be ambiguous between
        // ExSetTexture(Texture) and ExSetTexture(string).
        trans.ExSetTexture((Texture)null);
        return trans;
    }

    public static Transform ExSetTexture(this Transform trans, string name)
    {
        trans.ExSetTexture(IconManager.LoadIcon(name));
        return trans;
    }
    #endregion

    #region Component
    /// <summary>
    /// A null transform gives null. Otherwise NGUITools returns the existing component or adds one.
    /// </summary>
    public static T ExAddMisCom<T>(this Transform trans) where T : Component
    {
        if (trans == null)
            return null;
        return NGUITools.AddMissingComponent<T>(trans.gameObject);
    }

    /// <summary>
    /// The type-based form, routed through XLuaHelper, returns null when either argument is null.
    /// </summary>
    public static Component ExAddMisCom(this Transform trans, Type type)
    {
        if (trans == null || type == null) return null;
        return XLuaHelper.AddMissingComponent(trans.gameObject, type);
    }

    public static List<T> ExAllComponet<T>(this Transform trans) where T : Component
    {   
        return UtilTools.GetAllCom<T>(trans);
    }

    public static T ExParentComponet<T>(this Transform trans) where T : Component
    {
        return UtilTools.GetParentCom<T>(trans);
    }

    public static T ExComponet<T>(this Transform trans) where T : Component
    {
        return UtilTools.GetOneCom<T>(trans);
    }

    public static Component ExComponet(this Transform trans, Type type)
    {
        return UtilTools.GetOneCom(trans, type);
    }

    /// <summary>
    /// Checks only direct children, in sibling order, and returns the first match. It looks at
    /// neither the transform itself nor deeper descendants.
    /// </summary>
    public static T ExComponetChild<T>(this Transform trans) where T : Component
    {
        for (int i = 0; i < trans.childCount; i++)
        {
            Transform child = trans.GetChild(i);
            T result = child.GetComponent<T>();
            if (result != null)
                return result;
        }
        return null;
    }

    public static Component ExComponetChild(this Transform trans, Type type)
    {
        for (int i = 0; i < trans.childCount; i++)
        {
            Transform child = trans.GetChild(i);
            Component result = child.GetComponent(type);
            if (result != null)
                return result;
        }
        return null;
    }
    #endregion

    #region UserData

    /// <summary>
    /// Parameters are stored by rewriting the GameObject's name through OnEventHandle. Code that
    /// finds this object by name must allow for the changed name.
    /// </summary>
    public static void ExSetAllParam(this Transform target, params object[] param)
    {
        target.name = OnEventHandle.SetAllParam(target.name, param);
    }

    /// <summary>
    /// Replaces one parameter slot, chosen by index, in the encoded name.
    /// </summary>
    public static void ExSetParam(this Transform target, int index, object param)
    {
        target.name = OnEventHandle.SetParam(target.name, index, param);
    }
    #endregion

    #region Xor

    /// <summary>
    /// Delegates to the shared XorUtil singleton instance.
    /// </summary>
    public static int ExXor(this int num)
    {
        return Singleton<XorUtil>.Instance.Xor(num);
    }

    public static long ExXor(this long num)
    {
        return Singleton<XorUtil>.Instance.Xor(num);
    }

    /// <summary>
    /// The array is passed by ref, and the variable is returned afterwards, so callers get whatever
    /// array XorUtil leaves in it.
    /// </summary>
    public static byte[] ExXor(this byte[] bytes)
    {
        Singleton<XorUtil>.Instance.Xor(ref bytes);
        return bytes;

    }
    #endregion

    #region Nullable

    /// <summary>
    /// Null becomes 0 here, and ExToLong and ExToBool likewise give 0 and false.
    /// </summary>
    public static int ExToInt(this int? i)
    {
        return i == null ? 0 : i.Value;
    }

    public static long ExToLong(this long? l)
    {
        return l == null ? 0 : l.Value;
    }

    public static bool ExToBool(this bool? b)
    {
        return b == null ? false : b.Value;
    }

    /// <summary>
    /// A null TimeSpan counts as zero. The int cast truncates toward zero, so 1.9 seconds gives 1
    /// and -1.5 gives -1.
    /// </summary>
    public static int ExToSeconds(this TimeSpan? t)
    {
        TimeSpan time = t == null ? TimeSpan.Zero : t.Value;
        return (int)time.TotalSeconds;
    }

    public static int ExToSeconds(this TimeSpan t)
    {
        return (int)t.TotalSeconds;
    }

    /// <summary>
    /// Null counts as zero. The long cast drops fractional milliseconds.
    /// </summary>
    public static long ExToMilliseconds(this TimeSpan? t)
    {
        TimeSpan time = t == null ? TimeSpan.Zero : t.Value;
        return (long)time.TotalMilliseconds;
    }

    public static long ExToMilliseconds(this TimeSpan t)
    {
        return (long)t.TotalMilliseconds;
    }

    /// <summary>
    /// Conversion to milliseconds is left to TimeUtil.DateTime2Timestamp.
    /// </summary>
    public static long ExToMilliseconds(this DateTime time)
    {
        return TimeUtil.DateTime2Timestamp(time);
    }
    #endregion

    #region Animations

    /// <summary>
    /// Restarts the animation now on track 0 without looping. onComplete is timed by the
    /// animation's duration through a global coroutine, not by Spine's own completion event.
    /// </summary>
    public static void ExPlaySpineAnimAgain(this Transform trans, Action onComplete = null)
    {
        SkeletonAnimation anim = trans.ExComponet<SkeletonAnimation>();
        if (anim != null)
        {
            Spine.Animation play = anim.state.GetCurrent(0).animation;
            anim.state.SetAnimation(0, play, false);
            GlobalMonoSingleton<GlobalCoroutine>.Instance.PlayCoroutine(ExPlaySpineAnimComplete(play.duration, onComplete));
        }
    }

    public static void ExPlaySpineAnim(this Transform trans, string animName, Action onComplete = null)
    {
        SkeletonAnimation anim = trans.ExComponet<SkeletonAnimation>();
        if (anim != null)
        {
            // Setting AnimationName starts the animation on track 0. That track is then read back
            // to get the duration used for the callback delay.
            anim.AnimationName = animName;
            Spine.Animation play = anim.state.GetCurrent(0).animation;
            GlobalMonoSingleton<GlobalCoroutine>.Instance.PlayCoroutine(ExPlaySpineAnimComplete(play.duration, onComplete));
        }
    }

    /// <summary>
    /// Waits with WaitForSeconds, which follows Unity's scaled time, then invokes the optional
    /// callback.
    /// </summary>
    static private IEnumerator ExPlaySpineAnimComplete(float duration, Action onComplete = null)
    {
        yield return new WaitForSeconds(duration);
        if (onComplete != null)
            onComplete();
    }
    #endregion

    #region GetBytes

    /// <summary>
    /// BitConverter uses the machine's byte order. On little-endian hardware, 1 gives {1,0,0,0}.
    /// </summary>
    public static byte[] GetBytes(this int i)
    {
        return BitConverter.GetBytes(i);
    }

    public static byte[] GetBytes(this uint i)
    {
        return BitConverter.GetBytes(i);
    }

    public static byte[] GetBytes(this long i)
    {
        return BitConverter.GetBytes(i);
    }

    public static byte[] GetBytes(this ulong i)
    {
        return BitConverter.GetBytes(i);
    }

    public static byte[] GetBytes(this float i)
    {
        return BitConverter.GetBytes(i);
    }

    public static byte[] GetBytes(this double i)
    {
        return BitConverter.GetBytes(i);
    }

    /// <summary>
    /// A bool gives a single byte.
    /// </summary>
    public static byte[] GetBytes(this bool i)
    {
        return BitConverter.GetBytes(i);
    }

    public static byte[] GetBytes(this short i)
    {
        return BitConverter.GetBytes(i);
    }

    public static byte[] GetBytes(this ushort i)
    {
        return BitConverter.GetBytes(i);
    }

    /// <summary>
    /// A char gives two bytes, its UTF-16 code unit.
    /// </summary>
    public static byte[] GetBytes(this char i)
    {
        return BitConverter.GetBytes(i);
    }
    #endregion
}

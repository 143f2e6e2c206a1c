/*
 * Builds a scene-level UI panel and gives it name-based access to nodes under a root. Init loads
 * common sub-panels listed in the inspector hooks, parents each under its anchor node and records
 * it. It then stops sound effects, starts day or night music and activates the hierarchy. Open
 * plays the scene-change sound and opens the recorded sub-panels, and destruction runs Close then
 * UnInit. TransformContainer caches BetterTransform wrappers by node name, and BetterTransform
 * reads or writes UI widget, label, progress and color components, falling back to defaults when a
 * component is absent.
 */
using System.Collections.Generic;
using System;
using UnityEngine;

[RequireComponent( typeof( UIWidget ) )]
public class SceneBase : UIBase
{
    /// <summary>
    /// Each entry pairs a common UI type name with an anchor node; LoadUICM skips entries with no
    /// anchor or with the None type.
    /// </summary>
    public CMUIHookParam[] hookUICM;

    /// <summary>
    /// Filled only by LoadUICM and walked by Open, which skips null entries.
    /// </summary>
    private List<CommonUIBase> m_list = new List<CommonUIBase>();
    [XLua.LuaCallCSharp]
    [XLua.DoNotGen]
    public override void Init()
    {
        base.Init ();

        // Sub-panels are loaded and parented before the hierarchy is activated on the last line,
        // so the activation also reaches them.
        LoadUICM();
        InitUsual();
		Extension.ExSetAllActive( this.transform, true );
    }

    public override void Open()
    {
        base.Open();

        // The scene-change sound starts before any sub-panel opens.
        PlaySceneChangeMusic();
        // Iterates from last to first, so with hooks loaded as A, B, C the calls run C, B, A.
        for( int i = m_list.Count - 1; i >= 0; i-- )
        {
            CommonUIBase ui = m_list[i];
            if( ui != null )
                ui.Open();
        }
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();

        // Runs the Close and UnInit overrides on destruction even when no caller closed the panel
        // first.
        Close();
        UnInit();
    }

    public override void Close()
    {
        base.Close();
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void ActiveBackground( bool active )
    {
        base.ActiveBackground( active );
    }

    public override void Refresh()
    {
        base.Refresh();
    }

    protected virtual void LoadUICM()
    {
        if( hookUICM == null )
            return;

        for( int i = 0; i < hookUICM.Length; i++ )
        {
            var hook = hookUICM[i];
            // The type is compared as a string against the None enum name, so a hook set to None
            // is treated as an empty slot.
            if( hook.posNode == null
                || hook.uicmType == CommonUIDef.None.ToString() )
                continue;
            var ui = Singleton<CMUIManager>.Instance.Load( hook.uicmType );
            // A failed load yields null and that hook is skipped without error.
            if( ui != null )
            {
                ui.transform.ExSetParent( hook.posNode.transform );
                m_list.Add( ui.transform.ExComponet<CommonUIBase>() );
            }
        }
    }

    protected virtual void InitUsual()
    {
        // Virtual so scenes can change the start-up audio; stopping sound effects first keeps
        // effects from the previous scene out of the new one.
        GlobalMonoSingleton<MusicManager>.Instance.StopAllSE();
        PlayBGM();
    }
    protected virtual void PlayBGM()
    {
        // The day or night track is chosen once, at Init; Open does not re-check the time of day.
        if( OutdoorModel.IsDay() )
            GlobalMonoSingleton<MusicManager>.Instance.PlayBG( "bgm_day" );
        else
            GlobalMonoSingleton<MusicManager>.Instance.PlayBG( "bgm_night" );        
    }
    protected virtual void PlaySceneChangeMusic()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon( "scene_change", true, false );
    }
    public virtual void PlaySceneChangeAnimation( bool active, Action onFinishCallback = null )
    {
        SceneChangeAnimation.Play( active, onFinishCallback );
    }
}

public class TransformContainer
{
    /// <summary>
    /// Keyed by node name; the root is stored under its own name by Init.
    /// </summary>
    private Dictionary<string, BetterTransform> m_transformDic;

    private BetterTransform m_root;
    public BetterTransform root
    {
        get{ return m_root; }
    }

    public BetterTransform this[string name]
    {
        get{ return GetTransfom( name ); }
    }

    /// <summary>
    /// Must run before Parser or any lookup, since it creates the cache those methods use.
    /// </summary>
    public void Init( Transform root )
    {
        m_root = new BetterTransform( root );
        m_transformDic = new Dictionary<string, BetterTransform>();
        m_transformDic.Add( root.name, m_root );
    }

    /// <summary>
    /// Does nothing on a null or empty list.
    /// </summary>
    public void Parser( string[] needsTransform )
    {
        if( needsTransform == null 
            || needsTransform.Length == 0 )
            return;

        Dictionary<string, Transform> dic = new Dictionary<string, Transform>();
        UtilTools.GetAllNeedTrans( m_root, needsTransform, ref dic );
        // Names already cached keep their existing wrapper, so the root and earlier lookups are
        // never replaced.
        foreach( var kv in dic )
        {
            if( ! m_transformDic.ContainsKey( kv.Key ) )
                m_transformDic.Add( kv.Key, new BetterTransform( kv.Value ) );
        }
    }

    /// <summary>
    /// On a cache miss it searches under the root through the BetterTransform indexer and stores
    /// the result under the found node's name.
    /// </summary>
    public BetterTransform GetTransfom( string name )
    {
        if( m_transformDic.ContainsKey( name ) )
            return m_transformDic[name];
        var trans = m_root[name];
        m_transformDic[trans.name] = trans;
        return trans;
    }
}

public class BetterTransform
{
    /// <summary>
    /// Left null by the parameterless constructor until the creator assigns it.
    /// </summary>
    public Transform transform;
    public BetterTransform()
    {
    }
    public BetterTransform( Transform trans )
    {
        transform = trans;
    }
    public Transform parent
    {
        get{ return transform.parent; }
    }
    public BetterTransform this[string name]
    {
        get{ return GetTransfom( name ); }
    }

    public bool active
    {
        get{ return GetActive(); }
        set{ SetActive( value ); }
    }
    public string name
    {
        get{ return GetName(); }
    }
    public string label
    {
        get{ return GetLabel(); }
        set{ SetLabel( value ); }
    }
    public UITexture icon
    {
        get{ return GetIcon(); }
    }
    public float alpha
    {
        get{ return GetAlpha(); }
        set{ SetAlpha( value ); }
    }
    public float progressValue
    {
        get{ return GetProgress(); }
        set{ SetProgress( value ); }
    }
    public Color color
    {
        get{ return GetColor(); }
        set{ SetColor( value ); }
    }

    public Vector3 position
    {
        get{ return transform.position; }
        set{ transform.position = value; }
    }

    /// <summary>
    /// Returns this so calls can be chained.
    /// </summary>
    public BetterTransform SetActive( bool active )
    {
        transform.ExSetActive( active );
        return this;
    }

    public string GetName()
    {
        if( transform != null )
            return transform.name;
        return string.Empty;
    }

    public void SetAlpha( float alpha )
    {
        var widget = this.GetComponet<UIWidget>();
        if ( widget == null )
            return;
        widget.alpha = alpha;
    }
    /// <summary>
    /// Returns 1 when the node has no widget, so a missing widget reads as fully opaque.
    /// </summary>
    public float GetAlpha()
    {
        var widget = this.GetComponet<UIWidget>();
        if ( widget == null )
            return 1;
        return widget.alpha;
    }
    public void SetProgress( float value )
    {
        var process = this.GetComponet<UIProgressBar>();
        if ( process == null )
            return;
        process.value = value;
    }
    /// <summary>
    /// Returns 0 when the node has no progress bar.
    /// </summary>
    public float GetProgress()
    {
        var process = this.GetComponet<UIProgressBar>();
        if ( process == null )
            return 0;
        return process.value;
    }
    /// <summary>
    /// Reads activeSelf, so this is true even while a parent is inactive.
    /// </summary>
    public bool GetActive()
    {
        return transform.gameObject.activeSelf;
    }

    /// <summary>
    /// Builds a new wrapper on every call without caching; TransformContainer is the caching layer.
    /// </summary>
    public BetterTransform GetTransfom( string name )
    {
        return new BetterTransform {
            transform = this.transform.ExChild( name, true ),
        };
    }

    public string GetLabel()
    {
        var label = transform.ExComponet<UILabel>();
        if( label != null )
            return label.text;
        return null;
    }
    public void SetLabel( string text )
    {
        var label = transform.ExComponet<UILabel>();
        if( label != null )
            label.text = text;
    }

    public BetterTransform GetChild( string name )
    {
        return GetTransfom( name );
    }

    /// <summary>
    /// Unity's GetChild throws when the index is outside the child count.
    /// </summary>
    public BetterTransform GetChildByIndex( int index )
    {
        return new BetterTransform {
            transform = transform.GetChild( index ),
        };
    }

    public UITexture GetIcon()
    {
        return transform.ExComponet<UITexture>();
    }

    /// <summary>
    /// When bPlay is false the tweens are stopped and onFinish is called at once, so a caller gets
    /// completion either way.
    /// </summary>
    public BetterTransform PlayUITween( bool bPlay = true, Action onFinish = null )
    {
        if( bPlay )
            transform.ExPlayAllITweenRestart( onFinish );
        else
        {
            transform.ExStopAllITween();
            if( onFinish != null )
                onFinish();
        }
        return this;
    }

    /// <summary>
    /// 在孩子不存在的情况下，是不会进行查找的
    /// </summary>
    /// <returns>The componet in child.</returns>
    /// <typeparam name="T">The 1st type parameter.</typeparam>
    [XLua.DoNotGen]
    public T GetComponetInChild<T>() where T : UnityEngine.Component
    {
        // Unlike GetComponet, this goes through the ExComponet extension rather than the plain
        // GetComponent lookup on this node.
        return transform.ExComponet<T>();
    }
    /// <summary>
    /// 会判断当前节点是否存在
    /// </summary>
    /// <returns>The componet.</returns>
    /// <typeparam name="T">The 1st type parameter.</typeparam>
    [XLua.DoNotGen]
    public T GetComponet<T>() where T : UnityEngine.Component
    {
        return transform.GetComponent<T>();
    }

    [XLua.DoNotGen]
    public List<T> GetAllComponet<T>() where T : UnityEngine.Component
    {
        return transform.ExAllComponet<T>();
    }

    /// <summary>
    /// Lets a wrapper be passed where a Transform is expected; converting a null wrapper throws
    /// because its field is read.
    /// </summary>
    public static implicit operator Transform( BetterTransform trans ) 
    {
        return trans.transform;
    }

    // 颜色
    public Color GetColor()
    {
        {
            // Checks sprite, then texture, then label, and returns the first color found; a node
            // with both a sprite and a label returns the sprite color, and a node with none
            // returns white.
            UISprite sprite = transform.GetComponent<UISprite>();
            if( sprite != null )
                return sprite.color;
        }
        {
            UITexture texture = transform.GetComponent<UITexture>();
            if( texture != null )
                return texture.color;
        }
        {
            UILabel label = transform.GetComponent<UILabel>();
            if( label != null )
                return label.color;
        }
        return Color.white;
    }

    public void SetColor( Color color )
    {
        {
            // Uses the same order as GetColor and stops after the first match, so on a node with a
            // sprite and a label only the sprite is tinted.
            UISprite sprite = transform.GetComponent<UISprite>();
            if( sprite != null )
            {
                sprite.color = color;
                return;
            }
        }
        {
            UITexture texture = transform.GetComponent<UITexture>();
            if( texture != null )
            {
                texture.color = color;
                return;
            }
        }
        {
            UILabel label = transform.GetComponent<UILabel>();
            if( label != null )
            {
                label.color = color;
                return;
            }
        }
    }

    // tab
    public Transform SetTab( int index )
    {
        // Returns the Transform given by the extension call, not a wrapper.
        return transform.ExSetTab( index );
    }
    public Transform SetTab( string name )
    {
        return transform.ExSetTab( name );
    }
}

/*
 * Animates a UISprite by swapping its sprite name on a timer. Each FrameAnimationItem picks its
 * sprites either from an explicit SpIndex list or by searching the atlas for names containing
 * SpNamePrefix. Play fills indexNameMap from the chosen item, shows the first entry and starts the
 * timer. Update then steps through the map's entries every interval seconds. A non-looping item
 * stops when the cycle wraps back to its first entry, and fires OnCompletCallBack once. Awake must
 * find the UISprite, because Play uses it without a check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;

public class FrameConfigAnimationAtlas : MonoBehaviour {

	[Serializable]
	public class FrameAnimationItem
	{
		public bool bLoop;
		/// <summary>
		/// When true, names are built from SpNamePrefix and SpIndex; when false, the atlas is
		/// scanned by prefix.
		/// </summary>
		public bool bConfig;
		public string SpNamePrefix;
		public float interval = 0.5f;
		public List<int> SpIndex = new List<int>();
	}

	//在编辑器指定
	public List<FrameAnimationItem> animationConfigList = new List<FrameAnimationItem>();
	public Action OnCompletCallBack;

	/// <summary>
	/// -1 makes Start play nothing; any other value is cast to uint and passed to Play.
	/// </summary>
	public int StartPlayIndex = -1;

    /// <summary>
    /// Holds the map key of the frame Update last showed.
    /// </summary>
    public int debugFlag;

    public int AnimationCount
    {
        get { return this.animationConfigList.Count; }
    }
	
	private UISprite m_Sprite;
	private bool bPlay;
	private float m_Time;
	private int m_CurrentIndex = -1;

	/// <summary>
	/// Keys are positions in SpIndex when bConfig is set, or otherwise numbers parsed from sprite
	/// names. Update walks them by position, not by key value.
	/// </summary>
	private Dictionary<int, string> indexNameMap = new Dictionary<int, string>();

	private bool m_bLoop;
	private float m_Interval;

	public void Awake()
	{
		m_Sprite = transform.GetComponent<UISprite>();
		if (m_Sprite == null)
		{
			Debug.Log("Can't find UISprite");
			return;
		}
	}

	private void Start()
	{
		if (StartPlayIndex != -1) {
			this.Play((uint) StartPlayIndex);
		}
	}

	public bool Play(uint index = 0)
	{
		if (index >= animationConfigList.Count)
		{
			// An out-of-range index returns before Clear, so the current playback continues
			// untouched.
			return false;
		}
		
		Clear();
		var config = animationConfigList [(int) index];
		var sl = m_Sprite.atlas.spriteList;
		//如果指定了  添加指定的图片
		if (config.bConfig) {
			for (int i = 0; i < config.SpIndex.Count; i++) {
				// Example: prefix "run" with index 3 gives "run_3", and prefix "run_" gives the
				// same name.
				string spName = config.SpNamePrefix.EndsWith ("_") ? config.SpNamePrefix + config.SpIndex [i] : config.SpNamePrefix + "_" + config.SpIndex [i];
				bool bFound = false;
				for (int j = 0; j < sl.Count; j++) {
					if (spName.Equals (sl [j].name)) {
						bFound = true;
						indexNameMap.Add (i, spName);
					}
				}
				// A missing sprite only leaves a gap in the keys; playback still steps through the
				// entries that were found.
				if (bFound == false) {
					Debug.LogWarning (string.Format ("sprite {0} can't find", spName));
				}
			}
		} else {	//如果没有  则查找以SpNamePrefix作为开头的图片上所有     排序
			for (int i = 0; i < sl.Count; i++) {
				// Any sprite whose name contains the prefix anywhere is taken, and its first digit
				// run after the prefix becomes the sort key; a name with no digits there is skipped,
				// and two names with the same number throw on the duplicate key.
				if (sl [i].name.Contains (config.SpNamePrefix)) {
					//去掉索引
					var ret = new Regex("[0-9]\\d*|0$");
					string numStr = ret.Match (sl [i].name.Substring (sl [i].name.IndexOf (config.SpNamePrefix) + config.SpNamePrefix.Length)).ToString ();
					int index1;
					if (!int.TryParse (numStr, out index1)) {
						continue;
					}
					indexNameMap.Add (index1, sl [i].name);

				}
			}

			//排序
			indexNameMap = indexNameMap.OrderBy (p => p.Key).ToDictionary (o => o.Key, o => o.Value);
		}

		// If no sprite matched, the map is empty and ElementAt(0) throws.
		m_Sprite.spriteName = indexNameMap [indexNameMap.Keys.ElementAt (0)];
		m_Interval = config.interval;
		m_bLoop = config.bLoop;
		bPlay = true;
		m_CurrentIndex = 0;

		return true;
	}

	public void Clear()
	{
		indexNameMap.Clear ();
		bPlay = false;
		m_CurrentIndex = -1;
		m_Time = 0;
	}

	/// <summary>
	/// Restarts position and timer without rebuilding the map or changing whether playback is on.
	/// </summary>
	public void Reset()
	{
		m_CurrentIndex = 0;
		m_Time = 0;
	}

	public void Update()
	{
		if (!bPlay || indexNameMap.Count == 0) {
			return;
		}

		m_Time += Time.deltaTime;
		if (m_Time > m_Interval) {
			m_Time = 0;
			// Play already showed entry 0, so the first tick moves to entry 1. With 3 entries the
			// order is 0, 1, 2, 0.
			m_CurrentIndex = (m_CurrentIndex + 1) % indexNameMap.Count;
            debugFlag = indexNameMap.Keys.ElementAt(m_CurrentIndex);
            m_Sprite.spriteName = indexNameMap [debugFlag];
            m_Sprite.MakePixelPerfect();
            // A non-looping item shows its first sprite again on the wrap before it stops. With 3
            // entries that is 0, 1, 2, 0 and then Clear.
            if (!m_bLoop && m_CurrentIndex == 0) {
				//动画播放结束
				Clear ();
				if (OnCompletCallBack != null) {
					OnCompletCallBack ();
					// Cleared after firing, so the callback runs only once per assignment.
					OnCompletCallBack = null;
				}
			}
		}
	}
}

/*
 * A sliding side panel shows whether the current scene is the outdoor one and has buttons that
 * load the outdoor or sprite compound scene. It also has buttons that slide the panel itself in or
 * out. Open resets both tab groups, then Refresh sets them from the current scene and snaps the
 * panel to the stored open state. The click handlers call SetOpenClose, which tweens the panel and
 * flips its tab. The open flag is static, so every instance shares it.
 */
using System.Collections;
using DG.Tweening;
using UnityEngine;

public class OutdootSpComUICM : CommonUIBase
{
	private Transform m_animation;

	public float moveOffset;

	private TabGroup m_tg_open_close_tab;

	private TabGroup m_tg_out_in_tab_root;

	/// <summary>
	/// Static, so a newly opened panel restores the last open or closed state in RefreshOpenClose.
	/// </summary>
	private static bool m_isOpen;

	public override void Init()
	{
		base.Init();
		string[] pNodeNames = new string[0];
		ParserNeedTrans(pNodeNames);
		m_tg_open_close_tab = base.transform.ExChild("open_close_tab").ExComponet<TabGroup>();
		m_tg_out_in_tab_root = base.transform.ExChild("out_in_tab_root").ExComponet<TabGroup>();
		m_animation = GetNode("animation").transform;
	}

	public override void Open()
	{
		base.Open();
		// These defaults are overridden at once by Refresh.
		SetTab_open_close_tab(0);
		SetTab_out_in_tab_root(0);
		Refresh();
	}

	public override void Close()
	{
		base.Close();
	}

	public override void UnInit()
	{
		base.UnInit();
	}

	public override void Refresh()
	{
		base.Refresh();
		RefreshInOutdoor();
		RefreshOpenClose();
	}

	public void RefreshInOutdoor()
	{
		SceneBase curScene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene();
		// Tab 0 marks the outdoor scene, and tab 1 marks any other scene.
		if (curScene is OutdoorScene)
		{
			SetTab_out_in_tab_root(0);
		}
		else
		{
			SetTab_out_in_tab_root(1);
		}
	}

	public void SetOpenClose(bool open)
	{
		// Returns without work when the state is unchanged, so repeated clicks start no new tween.
		if (m_isOpen != open)
		{
			m_isOpen = open;
			if (m_isOpen)
			{
				m_animation.DOLocalMoveX(0f, 0.2f);
				SetTab_open_close_tab(1);
			}
			else
			{
				// Slides left by moveOffset; for example, 300 moves the panel to x = -300 over 0.2
				// seconds.
				m_animation.DOLocalMoveX(0f - moveOffset, 0.2f);
				SetTab_open_close_tab(0);
			}
		}
	}

	public void RefreshOpenClose()
	{
		if (m_isOpen)
		{
			// Sets the position directly with no tween, so a reopened panel appears already in
			// place.
			m_animation.localPosition = Vector3.zero;
			SetTab_open_close_tab(1);
		}
		else
		{
			m_animation.localPosition = new Vector3(0f - moveOffset, 0f, 0f);
			SetTab_open_close_tab(0);
		}
	}

	public Transform SetTab_open_close_tab(int index)
	{
		return m_tg_open_close_tab.SetTab(index);
	}

	public Transform SetTab_out_in_tab_root(int index)
	{
		return m_tg_out_in_tab_root.SetTab(index);
	}

	private IEnumerator OnClick_close_btn(Hashtable param)
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
		SetOpenClose(false);
		yield break;
	}

	private IEnumerator OnClick_open_btn(Hashtable param)
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
		SetOpenClose(true);
		yield break;
	}

	private IEnumerator OnClick_outdoor_btn(Hashtable param)
	{
		GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.OutdoorScene, null);
		yield break;
	}

	private IEnumerator OnClick_sp_compound_btn(Hashtable param)
	{
		GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.SpriteCompoundScene, null);
		yield break;
	}
}

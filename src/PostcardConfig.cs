/*
 * Lays out one postcard on a UIPanel. The image names for each friend type come from the public
 * fields. Awake sizes the panel to PostcardHelper.Size, caches the child nodes and loads the main
 * role image from folder 0. SetFriend loads the friend image from folder Postcard/Role/<type
 * value>/. The depth and scale setters keep the panel's depth, sortingOrder and rect in step with
 * its content.
 */
using UnityEngine;

[RequireComponent(typeof(UIPanel))]
public class PostcardConfig : MonoBehaviour
{
	public string mainRole;

	public string duXiaoLang;

	public string daXia;

	public string guiWu;

	public string aTai;

	public string quanJi;

	private UIPanel m_panel;

	private Transform m_friendNode;

	private Transform m_roleNode;

	private Transform m_scaleNode;

	public int depth
	{
		get
		{
			return m_panel.depth;
		}
		set
		{
			SetDepth(value);
		}
	}

	public Vector2 scale
	{
		get
		{
			return m_scaleNode.localScale;
		}
		set
		{
			SetScale(value);
		}
	}

	public Vector2 DefaultSize
	{
		get
		{
			return PostcardHelper.Size;
		}
	}

	/// <summary>
	/// Scaled size; for example, a default size of 400×300 at scale 0.5 gives 200×150.
	/// </summary>
	public Vector2 size
	{
		get
		{
			return new Vector2(DefaultSize.x * m_scaleNode.localScale.x, DefaultSize.y * m_scaleNode.localScale.y);
		}
	}

	private void Awake()
	{
		m_panel = base.transform.ExComponet<UIPanel>();
		m_panel.SetRect(0f, 0f, DefaultSize.x, DefaultSize.y);
		m_friendNode = base.transform.ExChild("friend_node", true);
		m_roleNode = base.transform.ExChild("main_role", true);
		m_scaleNode = base.transform.ExChild("scale_root", true);
		RefreshMainRole();
	}

	public void SetDepth(int depth)
	{
		m_panel.depth = depth;
		// Integer division: depth 25 gives sortingOrder 2, and depth 9 gives 0.
		m_panel.sortingOrder = depth / 10;
	}

	public void SetScale(Vector2 scale)
	{
		// The panel rect is resized along with scale_root, so the two stay matched.
		m_panel.SetRect(0f, 0f, DefaultSize.x * scale.x, DefaultSize.y * scale.y);
		m_scaleNode.localScale = scale;
	}

	public void SetFriend(FriendType type)
	{
		// Returns early when friend_node is missing or the type is None.
		if (m_friendNode == null || type == FriendType.None)
		{
			return;
		}
		int num = (int)type;
		Transform transform = m_friendNode.ExSetTab(num.ToString());
		// For example, type value 3 with a configured name "a" gives "Postcard/Role/3/a".
		string imgpath = "Postcard/Role/" + num + "/" + GetFriendConfig(type);
		transform.ExSetIconPrefectAsync(imgpath, null);
	}

	private string GetFriendConfig(FriendType type)
	{
		switch (type)
		{
		// None and ChaCha have no configured name and return an empty string.
		case FriendType.None:
		case FriendType.ChaCha:
			break;
		case FriendType.DuXiaoLang:
			return duXiaoLang;
		case FriendType.DaXia:
			return daXia;
		case FriendType.GuiWu:
			return guiWu;
		case FriendType.ATai:
			return aTai;
		case FriendType.QuanJi:
			return quanJi;
		default:
			return string.Empty;
		}
		return string.Empty;
	}

	private void RefreshMainRole()
	{
		string imgpath = "Postcard/Role/0/" + mainRole;
		m_roleNode.ExSetIconPrefectAsync(imgpath, null);
	}
}

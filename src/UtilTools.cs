/*
 * Static helpers for Unity and NGUI scenes: walking Transform hierarchies to toggle objects or
 * find them by name or component, placing and measuring widgets, parsing hex colors and bracketed
 * parameters, and re-encoding text. Most searches run breadth-first over one shared static queue,
 * which each clears first, so a match is the shallowest one, with siblings taken in child-index
 * order. GetOneCom instead recurses depth-first. Searches given a null root log and return null or
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using UnityEngine;
public class UtilTools
{
	/// <summary>
	/// Calls SetActive on root and on each descendant individually, not only on root.
	/// </summary>
	public static void SetActive(Transform root, bool state = true)
	{
		if (root != null)
		{
			m_queue.Clear();
			Queue<Transform> queue = m_queue;
			queue.Enqueue(root);
			while (queue.Count > 0)
			{
				Transform transform = queue.Dequeue();
				transform.gameObject.SetActive(state);
				for (int i = 0; i < transform.childCount; i++)
				{
					queue.Enqueue(transform.GetChild(i));
				}
			}
		}
		else
		{
			Debug.Log("[UtilTools] SetActive root null.");
		}
	}

	public static Transform GetFirstTransByName(Transform root, string name)
	{
		if (root == null)
		{
			Debug.Log("[GetFirstTransByName]: error" + name);
			return null;
		}
		m_queue.Clear();
		Queue<Transform> queue = m_queue;
		queue.Enqueue(root);
		while (queue.Count > 0)
		{
			Transform transform = queue.Dequeue();
			if (transform.name == name)
			{
				return transform;
			}
			for (int i = 0; i < transform.childCount; i++)
			{
				queue.Enqueue(transform.GetChild(i));
			}
		}
		return null;
	}

	/// <summary>
	/// Checks only root's direct children, with no recursion; root must not be null.
	/// </summary>
	public static Transform GetTransInChild(Transform root, string name)
	{
		for (int i = 0; i < root.childCount; i++)
		{
			Transform child = root.GetChild(i);
			if (child.name == name)
			{
				return child;
			}
		}
		return null;
	}

	public static Transform GetFirstTransContainsName(Transform root, string containsName)
	{
		if (root == null)
		{
			Debug.Log("[GetFirstTransContainsName]: error" + containsName);
			return null;
		}
		m_queue.Clear();
		Queue<Transform> queue = m_queue;
		queue.Enqueue(root);
		while (queue.Count > 0)
		{
			Transform transform = queue.Dequeue();
			// Substring match, so "Btn" finds a transform named "BtnOk".
			if (transform.name.Contains(containsName))
			{
				return transform;
			}
			for (int i = 0; i < transform.childCount; i++)
			{
				queue.Enqueue(transform.GetChild(i));
			}
		}
		return null;
	}

	public static void GetAllNeedTrans(Transform root, List<string> needAddWidgetObj, ref Dictionary<string, Transform> result)
	{
		GetAllNeedTrans(root, needAddWidgetObj.ToArray(), ref result);
	}

	public static void GetAllNeedTrans(Transform root, string[] needAddWidgetObj, ref Dictionary<string, Transform> result)
	{
		// m_needNameDic is reused scratch space, and duplicate names in the array are collapsed
		// here so each name is looked up once.
		m_needNameDic.Clear();
		for (int i = 0; i < needAddWidgetObj.Length; i++)
		{
			if (!m_needNameDic.ContainsKey(needAddWidgetObj[i]))
			{
				m_needNameDic.Add(needAddWidgetObj[i], false);
			}
		}
		GetAllNeedTrans(root, ref m_needNameDic, ref result);
	}

	/// <summary>
	/// Each found name is removed from needName, so only its first breadth-first match is recorded,
	/// and afterwards needName holds just the names never found. result.Add throws if result
	/// already holds that name.
	/// </summary>
	public static void GetAllNeedTrans(Transform root, ref Dictionary<string, bool> needName, ref Dictionary<string, Transform> result)
	{
		if (root == null)
		{
			Debug.Log("[GetAllNeedTrans]: root is null!!!");
			return;
		}
		m_queue.Clear();
		m_queue.Enqueue(root);
		while (m_queue.Count > 0)
		{
			Transform transform = m_queue.Dequeue();
			string name = transform.name;
			if (needName.ContainsKey(name))
			{
				needName.Remove(name);
				result.Add(name, transform);
			}
			for (int i = 0; i < transform.childCount; i++)
			{
				Transform child = transform.GetChild(i);
				m_queue.Enqueue(child);
			}
		}
	}

	public static List<Transform> GetAllTransByName(Transform root, string name)
	{
		if (root == null)
		{
			Debug.Log("[GetFirstTransByName]: root is null!!!");
			return null;
		}
		List<Transform> list = new List<Transform>();
		m_queue.Clear();
		Queue<Transform> queue = m_queue;
		queue.Enqueue(root);
		while (queue.Count > 0)
		{
			Transform transform = queue.Dequeue();
			if (transform.name == name)
			{
				list.Add(transform);
			}
			for (int i = 0; i < transform.childCount; i++)
			{
				queue.Enqueue(transform.GetChild(i));
			}
		}
		return list;
	}

	/// <summary>
	/// Checks trans itself first, then each parent up to the root, and returns null when none has
	/// T.
	/// </summary>
	public static T GetParentCom<T>(Transform trans) where T : Component
	{
		Transform transform = trans;
		do
		{
			T component = transform.GetComponent<T>();
			if (component != null)
			{
				return component;
			}
			transform = transform.parent;
		}
		while (transform != null);
		return null;
	}

	public static Component GetParentCom(Transform trans, Type type)
	{
		Transform transform = trans;
		do
		{
			Component component = transform.GetComponent(type);
			if (component != null)
			{
				return component;
			}
			transform = transform.parent;
		}
		while (transform != null);
		return null;
	}

	/// <summary>
	/// Recurses depth-first, unlike the queue-based searches, so a component deep under the first
	/// child wins over one on the second child.
	/// </summary>
	public static T GetOneCom<T>(Transform go) where T : Component
	{
		if (go == null)
		{
			Debug.Log("[GetOneCom]trans null!!");
			return null;
		}
		T component = go.GetComponent<T>();
		if (component != null)
		{
			return component;
		}
		for (int i = 0; i < go.childCount; i++)
		{
			component = GetOneCom<T>(go.GetChild(i));
			if (component != null)
			{
				return component;
			}
		}
		return null;
	}

	public static Component GetOneCom(Transform go, Type type)
	{
		if (go == null)
		{
			Debug.Log("[GetOneCom]trans null!!");
			return null;
		}
		Component component = go.GetComponent(type);
		if (component != null)
		{
			return component;
		}
		for (int i = 0; i < go.childCount; i++)
		{
			component = GetOneCom(go.GetChild(i), type);
			if (component != null)
			{
				return component;
			}
		}
		return null;
	}

	public static List<T> GetAllCom<T>(Transform go) where T : Component
	{
		if (go == null)
		{
			Debug.Log("[GetOneCom]trans null!!");
			return null;
		}
		List<T> list = new List<T>();
		m_queue.Clear();
		Queue<Transform> queue = m_queue;
		queue.Enqueue(go);
		while (queue.Count > 0)
		{
			Transform transform = queue.Dequeue();
			T[] components = transform.GetComponents<T>();
			if (components != null)
			{
				list.AddRange(components);
			}
			for (int i = 0; i < transform.childCount; i++)
			{
				queue.Enqueue(transform.GetChild(i));
			}
		}
		return list;
	}

	public static List<Component> GetAllCom(Transform go, Type type)
	{
		if (go == null)
		{
			Debug.Log("[GetOneCom]trans null!!");
			return null;
		}
		List<Component> list = new List<Component>();
		m_queue.Clear();
		Queue<Transform> queue = m_queue;
		queue.Enqueue(go);
		while (queue.Count > 0)
		{
			Transform transform = queue.Dequeue();
			Component[] components = transform.GetComponents(type);
			if (components != null)
			{
				list.AddRange(components);
			}
			for (int i = 0; i < transform.childCount; i++)
			{
				queue.Enqueue(transform.GetChild(i));
			}
		}
		return list;
	}

	public static TypewriterEffect PlayLbWriterEff(Transform trans, Action onComplete)
	{
		TypewriterEffect eff = trans.ExAddMisCom<TypewriterEffect>();
		if (null == eff)
		{
			return null;
		}
		eff.ResetToBeginning();
		// After running onComplete, the handler clears every onFinished handler, itself included,
		// so later finishes do not call it again.
		eff.onFinished.Add(new EventDelegate(delegate
		{
			if (onComplete != null)
			{
				onComplete();
				eff.onFinished.Clear();
			}
		}));
		return eff;
	}

	/// <summary>
	/// Estimates the line count as printed height over font size, truncated: a label 70 pixels high
	/// at font size 24 gives 2.
	/// </summary>
	public static int TextLine(UILabel lb)
	{
		return (int)(lb.printedSize.y / lb.fontSize);
	}

	/// <summary>
	/// Reparents the child and resets its local position, rotation and scale, so it sits at the
	/// parent's origin with no carried-over offset.
	/// </summary>
	public static void SetParent(Transform parent, Transform child)
	{
		child.parent = parent;
		child.localPosition = Vector3.zero;
		child.localRotation = Quaternion.identity;
		child.localScale = Vector3.one;
	}

	public static MessageBoxUI MessageBox(string titleMsg, string content, MessageBoxType type = MessageBoxType.MB_Ok)
	{
		MessageBoxUI messageBoxUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.MessageBoxUI) as MessageBoxUI;
		messageBoxUI.Refresh(titleMsg, content, type, true);
		return messageBoxUI;
	}

	/// <summary>
	/// Moves down vertically so its top edge sits offset units below up's bottom edge, with both
	/// edges converted into down.parent's local space; x and z stay unchanged. Example: upBottom.y
	/// 100, downTop.y 120 and offset 10 give dy -30.
	/// </summary>
	public static void SetWidgetUpDown(Transform up, Transform down, float offset = 10f)
	{
		Bounds upBounds = NGUIMath.CalculateAbsoluteWidgetBounds(up);
		Bounds downBounds = NGUIMath.CalculateAbsoluteWidgetBounds(down);
		Vector3 upBottom = down.parent.InverseTransformPoint(upBounds.center - upBounds.size / 2f);
		Vector3 downTop = down.parent.InverseTransformPoint(downBounds.center + downBounds.size / 2f);
		float dy = upBottom.y - offset - downTop.y;
		down.localPosition += new Vector3(0f, dy, 0f);
	}

	public static Vector2 GetWidgetSizeRelative(Transform trans)
	{
		Bounds bounds = NGUIMath.CalculateRelativeWidgetBounds(trans);
		return bounds.size;
	}

	public static Bounds GetWidgetBoundsRelative(Transform trans)
	{
		return NGUIMath.CalculateRelativeWidgetBounds(trans);
	}

	public static Bounds GetWidgetBoundsAbsolute(Transform trans)
	{
		return NGUIMath.CalculateAbsoluteWidgetBounds(trans);
	}

	public static string GetDeviceUniqueId()
	{
		return SystemInfo.deviceUniqueIdentifier;
	}

	/// <summary>
	/// Reads six hex digits as RRGGBB, plus AA only when the string is exactly eight characters;
	/// otherwise alpha stays 1. There is no '#' handling, and fewer than six characters throws.
	/// Example: "FF8000" gives red 255/255 = 1, green 128/255 ≈ 0.502, blue 0.
	/// </summary>
	public static Color HexToColor(string hex)
	{
		char[] array = hex.ToCharArray();
		float a = 1f;
		float newRed = (HexToDec(array[0]) * 16 + HexToDec(array[1])) / 255f;
		float newGreen = (HexToDec(array[2]) * 16 + HexToDec(array[3])) / 255f;
		float newBlue = (HexToDec(array[4]) * 16 + HexToDec(array[5])) / 255f;
		if (array.Length == 8)
		{
			a = (HexToDec(array[6]) * 16 + HexToDec(array[7])) / 255f;
		}
		Color result = new Color(newRed, newGreen, newBlue, a);
		return result;
	}

	public static int HexToDec(char hex)
	{
		int result = 0;
		switch (hex.ToString().ToUpper())
		{
		case "A":
			result = 10;
			break;
		case "B":
			result = 11;
			break;
		case "C":
			result = 12;
			break;
		case "D":
			result = 13;
			break;
		case "E":
			result = 14;
			break;
		case "F":
			result = 15;
			break;
		default:
			// Digits land here: the char code minus 48 maps '0'..'9' to 0..9, so '7' (55) gives 7.
			result = Convert.ToInt32(hex) - 48;
			break;
		}
		return result;
	}

	/// <summary>
	/// regex finds each bracketed run "[...]" that holds no ']', index picks one match, and
	/// Substring drops the brackets. Example: "a[12]b[x]" with index 1 gives "x". An index past the
	/// last match throws.
	/// </summary>
	public static string GetParam(string data, int index)
	{
		MatchCollection matchCollection = regex.Matches(data);
		Match match = matchCollection[index];
		string result = match.Value.Substring(1, match.Length - 2);
		return result;
	}

	public static int GetParamInt(string data, int index = 0)
	{
		MatchCollection matchCollection = regex.Matches(data);
		Match match = matchCollection[index];
		string value = match.Value.Substring(1, match.Length - 2);
		// int.Parse throws when the bracket text is not an integer; "[12]" at index 0 gives 12.
		return int.Parse(value);
	}

	/// <summary>
	/// Returns the 1-based positions of set bits, lowest first, over 32 steps: 10 (binary 1010)
	/// gives [2, 4]. For negative input, C#'s truncating division and signed remainder yield the
	/// bits of the magnitude, so -6 gives [2, 3].
	/// </summary>
	public static List<int> ParseIntToBitPos(int num)
	{
		int bitCount = 32;
		int rest = num;
		List<int> list = new List<int>();
		for (int i = 0; i < bitCount; i++)
		{
			if (rest % 2 != 0)
			{
				list.Add(i + 1);
			}
			rest /= 2;
		}
		return list;
	}

	public static string Default2UTF8(string unicodeString)
	{
		// Encodes with the platform default encoding and decodes those bytes as UTF-8,
		// reinterpreting the text rather than converting it.
		byte[] bytes = Encoding.Default.GetBytes(unicodeString);
		return Encoding.UTF8.GetString(bytes);
	}

	public static string Other2UTF8(Encoding coding, string unicodeString)
	{
		byte[] bytes = coding.GetBytes(unicodeString);
		return Encoding.UTF8.GetString(bytes);
	}

	public static void Copy2Clipboard(string text)
	{
		// Selecting all of a throwaway TextEditor's text and calling Copy puts that text on the
		// system clipboard.
		TextEditor textEditor = new TextEditor();
		textEditor.text = text;
		textEditor.SelectAll();
		textEditor.Copy();
	}

	/// <summary>
	/// Shared by every breadth-first search here; each one clears it before use.
	/// </summary>
	private static Queue<Transform> m_queue = new Queue<Transform>();

	private static Dictionary<string, bool> m_needNameDic = new Dictionary<string, bool>();

	private static Regex regex = new Regex("\\[[^\\]]*\\]");
}

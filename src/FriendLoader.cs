/*
 * Instantiates friend prefabs: a friend figure chosen by type and position, and the shared mood
 * and dialog roots. Each loader clones the asset under the given parent and names the clone after
 * the prefab. It places the clone at the parent's origin at unit scale, and returns null when the
 * asset fails to load.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

public class FriendLoader
{
	private const string FriendPath = "Prefab/Friend/friend{0}/friend{0}_{1}.prefab";

	private const string FriendMoodPath = "Prefab/Friend/common/frd_mood_root.prefab";

	private const string FriendDialogPath = "Prefab/Friend/common/frd_dialog_root.prefab";

	public static GameObject LoadFriend(Transform parent, FriendType type, FriendPos pos)
	{
		// Both enums are written as numbers, so values 2 and 1 give
		// "Prefab/Friend/friend2/friend2_1.prefab".
		string path = string.Format("Prefab/Friend/friend{0}/friend{0}_{1}.prefab", (int)type, (int)pos);
		GameObject result = ResourcesMgr.LoadAsset<GameObject>(path, null);
		if (result != null)
		{
			GameObject gameObject = Object.Instantiate<GameObject>(result);
			gameObject.transform.parent = parent;
			// Renaming drops the "(Clone)" suffix that Unity adds to instantiated objects.
			gameObject.transform.name = result.name;
			// Setting parent keeps the world transform, so local position and scale are reset
			// afterwards.
			gameObject.transform.localPosition = Vector3.zero;
			gameObject.transform.localScale = Vector3.one;
			return gameObject;
		}
		return null;
	}

	public static GameObject LoadFriendMood(Transform parent)
	{
		GameObject result = ResourcesMgr.LoadAsset<GameObject>("Prefab/Friend/common/frd_mood_root.prefab", null);
		if (result != null)
		{
			GameObject gameObject = Object.Instantiate<GameObject>(result);
			gameObject.transform.parent = parent;
			gameObject.transform.name = result.name;
			gameObject.transform.localPosition = Vector3.zero;
			gameObject.transform.localScale = Vector3.one;
			return gameObject;
		}
		return null;
	}

	public static GameObject LoadFriendDialog(Transform parent)
	{
		GameObject result = ResourcesMgr.LoadAsset<GameObject>("Prefab/Friend/common/frd_dialog_root.prefab", null);
		if (result != null)
		{
			GameObject gameObject = Object.Instantiate<GameObject>(result);
			gameObject.transform.parent = parent;
			gameObject.transform.name = result.name;
			gameObject.transform.localPosition = Vector3.zero;
			gameObject.transform.localScale = Vector3.one;
			return gameObject;
		}
		return null;
	}
}

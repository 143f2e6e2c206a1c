/*
 * Caches the friend_node and scale_root children in Awake; SetFriend passes the friend type's
 * integer value to ExSetTab on friend_node.
 */
using UnityEngine;

public class MapTTPostcard : MonoBehaviour
{
	private Transform m_friendNode;
	private Transform m_scaleNode;

	private void Awake()
	{
		m_friendNode = base.transform.ExChild("friend_node", true);
		m_scaleNode = base.transform.ExChild("scale_root", true);
	}

	public void SetFriend(FriendType type)
	{
		m_friendNode.ExSetTab((int)type);
	}
}

/*
 * At start, calls RandomCur on the FrameAnimation under each child's "animation" object.
 */
using UnityEngine;

public class ButterflyInit : MonoBehaviour {

	// Use this for initialization
	void Start () {
		for (int i = 0, iImax = transform.childCount; i < iImax; i++) {
			transform.GetChild (i).ExChild ("animation", true).ExComponet<FrameAnimation> ().RandomCur ();
		}
	}
}

/*
 * Shows a role's touch effect, mood expression and speech bubble as timed child overlays. Each
 * public call starts a coroutine that shows its child, disables the parent's BoxCollider2D, waits
 * the matching public duration and then re-enables the collider, so the role ignores clicks while
 * an overlay is up. Calls can overlap, and whichever coroutine finishes first re-enables the
 * collider.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class RoleBehavior : MonoBehaviour {

	public float touchTime = 4f;
	public float showExpTime = 3f;
	public float sayWordTime = 3f;
	public int wordLength = 300;

	void Start(){
		transform.ExChild("touch").ExSetActive (false);
		transform.ExChild("expression").ExSetActive (false);
		// The word bubble is hidden by zero scale rather than deactivation; ShowWord restores
		// scale one.
		transform.ExChild("word").transform.localScale = Vector3.zero;
	}

	public void Touch(){
		StartCoroutine (TouchAnimation());
	}

	IEnumerator TouchAnimation(){
		transform.ExChild("touch").ExSetActive (true);
		transform.parent.ExComponet<BoxCollider2D> ().enabled = false;
		yield return new WaitForSeconds (touchTime);
		transform.ExChild("touch").ExSetActive (false);
		transform.parent.ExComponet<BoxCollider2D> ().enabled = true;
	}

	public void ShowExp(RoleMood mood){
		StartCoroutine (ShowExpression(mood));
	}

	IEnumerator ShowExpression(RoleMood mood){
		transform.ExChild("expression").ExSetActive (true);
		transform.parent.ExComponet<BoxCollider2D> ().enabled = false;
		TabGroup tab = transform.ExChild("expression").ExComponet<TabGroup>();
		switch (mood) {
		case RoleMood.Unhappy:
			{
				tab.SetTab ("buxihuan");
				break;
			}
		case RoleMood.General:
			{
				tab.SetTab ("yiban");
				break;
			}
		case RoleMood.Happy:
			{
				tab.SetTab ("xihuan");
				break;
			}
		case RoleMood.High:
			{
				tab.SetTab ("chaoxihuan");
				break;
			}
		// Unmatched moods are logged and hide the expression at once, but the coroutine still
		// waits showExpTime with the collider off.
		default :
			{
				Debug.Log (mood);
				transform.ExChild("expression").ExSetActive (false);
				break;
			}
		}
		yield return new WaitForSeconds (showExpTime);
		transform.ExChild("expression").ExSetActive (false);
		transform.parent.ExComponet<BoxCollider2D> ().enabled = true;
	}

	public void SayWord(int lbID,  float delay = 0f){
		StartCoroutine (ShowWord(lbID, delay));
	}

	IEnumerator ShowWord(int lbID, float delay = 0f){
		yield return new WaitForSeconds (delay);
		// The collider stays enabled during the delay and is disabled only when the bubble
		// appears.
		transform.parent.ExComponet<BoxCollider2D> ().enabled = false;
		Transform word = transform.ExChild("word");
		word.localScale = Vector3.one;
		word.ExSetLocalLabel (lbID);
		word.ExContentResizeBgRefresh ();

		// The pop animation is given sayWordTime, the same span the collider stays disabled below.
		PP.Fun.FunAnimation.PopShowAndHideAnim (word, sayWordTime, null);
		yield return new WaitForSeconds (sayWordTime);
		transform.parent.ExComponet<BoxCollider2D> ().enabled = true;
	}

	void Update () {
	}

}

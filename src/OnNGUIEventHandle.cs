/*
 * Forwards the UI messages OnClick, OnPress, OnDrag and OnDragOver to assignable delegates,
 * passing this Transform to each. A scale animation plays on click or on press, depending on
 * onEventAnimation. Each handler catches and logs exceptions, so a throwing listener does not
 * break the message.
 */
using System;
using UnityEngine ;

public class OnNGUIEventHandle : MonoBehaviour
{
	/// <summary>
	/// 点击事件
	/// </summary>
	public Action<Transform> onClickEvent ;
	public Action<Transform, bool> onPressEvent ; //按下事件
	public Action<Transform, Vector2> onDragEvent ; //拖拽事件
	public Action<Transform> onDragOverEvent ; //拖拽经过

	/// <summary>
	/// Only the OnClick and OnPress values are checked; any other value turns the animation off.
	/// </summary>
	public EventAniamtionType onEventAnimation = EventAniamtionType.OnPress;

	void OnClick(){
		try {
			if( onClickEvent != null )
			{
				onClickEvent( this.transform ) ;
			}

			// The animation runs after the delegate and is skipped if the delegate throws.
			if (onEventAnimation == EventAniamtionType.OnClick)
			{
				PP.Fun.FunAnimation.FunBigBounce(this.transform, 0.25f, 0.9f, 8);
			}
		} catch (Exception e) {
			Debug.LogError (e.Message + e.StackTrace) ;
		}
	}

	void OnPress(bool bPress){
		try {
			if( onPressEvent != null )
			{
				onPressEvent( this.transform, bPress ) ;
			}

			if (onEventAnimation == EventAniamtionType.OnPress)
			{
				// Runs on both press and release, and bPress tells which.
				PP.Fun.FunAnimation.FunBtnPress(this.transform, bPress);
			}
		} catch (Exception e) {
			Debug.LogError (e.Message + e.StackTrace) ;
		}
	}
	void OnDrag(Vector2 delta){
		try {
			if( onDragEvent != null )
			{
				onDragEvent( this.transform, delta ) ;
			}
		} catch (Exception e) {
			Debug.LogError (e.Message + e.StackTrace) ;
		}
	}
	void OnDragOver(){
		try {
			if( onDragOverEvent != null )
			{
				onDragOverEvent( this.transform ) ;
			}
		} catch (Exception e) {
			Debug.LogError (e.Message + e.StackTrace) ;
		}
	}
}

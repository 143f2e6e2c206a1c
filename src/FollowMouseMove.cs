/*
 * Keeps its GameObject at the world position of the current mouse press or first touch, converted
 * through the UI camera. It snaps once in Awake and then repeats the move every frame. When
 * neither input is active, Update calls releaseAction once and clears it, so it cannot fire again
 * on later frames.
 */
using System;
using UnityEngine;

internal class FollowMouseMove : MonoBehaviour
{
    /// <summary>  
    /// 用于检测松手的情况下，会自动回到点击的起点位置  
    /// </summary>  
    public Action releaseAction;  
  
    /// <summary>  
    /// 当前的坐标值  
    /// </summary>  
    public Vector3 v3;  
  
    private void Awake()  
    {  
        if(GetTouchPositon(ref v3)) //当点击是有效区域，则开始转换坐标点  
        {  
            transform.position = v3;  
        }  
  
    }  
    private bool GetTouchPositon(ref Vector3 v3)  
    {  
        if (Input.GetMouseButton(0))  
        {  
            // Mouse button 0 is checked first, so it wins over touches when both are present.
            v3 = UICamera.currentCamera.ScreenToWorldPoint(Input.mousePosition);  
            return true;  
        }  
        else if (Input.touchCount > 0)  
        {  
            v3 = UICamera.currentCamera.ScreenToWorldPoint(Input.GetTouch(0).position);  
            return true;  
        }  
        // Returns false and leaves v3 unchanged.
        return false;  
    }  
    /// <summary>  
    /// Update is called once per frame  
    /// </summary>  
    public void Update()  
    {  
        if (GetTouchPositon(ref v3)) //当点击是有效区域，则开始转换坐标点  
        {  
            transform.position = v3;  
        }  
        else if (releaseAction!=null)   //不是有效点击的话，检测是否有松手回调函数  
        {  
            releaseAction();  
            releaseAction = null;//置空方法，避免脚本销毁  
        }  
    }  
}

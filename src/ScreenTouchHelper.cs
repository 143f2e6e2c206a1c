/*
 * Each frame, while anything subscribes to onTouchCallback, reports the held mouse position
 * (checked first) or the first touch, converted to world space through the UI camera, or
 * Vector2.zero when nothing is pressed.
 */
using System;
using UnityEngine;
using XLua;

[LuaCallCSharp]
public class ScreenTouchHelper : GlobalMonoSingleton<ScreenTouchHelper>
{
    public event Action<Vector2> onTouchCallback;

    void Update()
    {
        if (onTouchCallback == null)
        {
            return;
        }
        Vector2 xy = Vector2.zero;
        if (Input.GetMouseButton(0))
        {
            xy = UICamera.currentCamera.ScreenToWorldPoint(Input.mousePosition);
        }
        else if (Input.touchCount > 0)
        {
            xy = UICamera.currentCamera.ScreenToWorldPoint(Input.GetTouch(0).position);
        }

        onTouchCallback(xy);
    }
}

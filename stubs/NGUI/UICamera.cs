// Stand-in for NGUI's UICamera: delivers press, click and drag notifications to a node (no raycasts).
using System.Collections.Generic;
using UnityEngine;

public class UICamera : MonoBehaviour
{
    public enum ControlScheme
    {
        Mouse,
        Touch,
        Controller,
    }

    public enum ClickNotification
    {
        None,
        Always,
        BasedOnDelta,
    }

    public enum EventType
    {
        World_3D,
        UI_3D,
        World_2D,
        UI_2D,
    }

    public enum ProcessEventsIn
    {
        Update,
        LateUpdate,
    }

    // One pointer: what it pressed, hovers and drags.
    public class MouseOrTouch
    {
        public KeyCode key = KeyCode.None;
        public Vector2 pos;
        public Vector2 lastPos;
        public Vector2 delta;
        public Vector2 totalDelta;
        public Camera pressedCam;
        public GameObject last;
        public GameObject current;
        public GameObject pressed;
        public GameObject dragged;
        public float pressTime = 0f;
        public float clickTime = 0f;
        public ClickNotification clickNotification = ClickNotification.Always;
        public bool touchBegan = true;
        public bool pressStarted = false;
        public bool dragStarted = false;
        public int ignoreDelta = 0;

        public float deltaTime
        {
            get { return Time.unscaledTime - pressTime; }
        }

        public bool isOverUI
        {
            // Any current object counts here; NGUI's check also requires it to be under a UIRoot
            // and not the fall-through object.
            get { return current != null; }
        }
    }

    public class Touch
    {
    }

    public delegate void OnScreenResize();
    public delegate void OnCustomInput();
    public delegate void OnSchemeChange();
    public delegate void RemoveTouchDelegate(int id);
    public delegate void VoidDelegate(GameObject go);
    public delegate void MoveDelegate(Vector2 delta);
    public delegate void BoolDelegate(GameObject go, bool state);
    public delegate void FloatDelegate(GameObject go, float delta);
    public delegate void VectorDelegate(GameObject go, Vector2 delta);
    public delegate void ObjectDelegate(GameObject go, GameObject obj);
    public delegate void KeyCodeDelegate(GameObject go, KeyCode key);
    public delegate bool GetKeyStateFunc(KeyCode key);
    public delegate float GetAxisFunc(string name);
    public delegate bool GetAnyKeyFunc();
    public delegate MouseOrTouch GetMouseDelegate(int button);
    public delegate MouseOrTouch GetTouchDelegate(int id, bool createIfMissing);
    public delegate int GetTouchCountCallback();
    public delegate Touch GetTouchCallback(int index);

    public static List<UICamera> list = new List<UICamera>();
    public static UICamera current;
    public static Camera currentCamera;
    public static MouseOrTouch currentTouch;
    public static Vector3 lastWorldPosition = Vector3.zero;

    static MouseOrTouch mTouch = new MouseOrTouch();

    public LayerMask eventReceiverMask = -1;
    public float rangeDistance = -1f;

    public Camera cachedCamera
    {
        get { return GetComponent<Camera>(); }
    }

    // Until a notification names one, the first UI camera's camera is the current one.
    void OnEnable()
    {
        // The list stays in enable order here, and Notify takes its first entry; NGUI keeps list
        // sorted by camera depth.
        list.Add(this);
        if (currentCamera == null)
        {
            currentCamera = cachedCamera;
        }
    }

    void OnDisable()
    {
        list.Remove(this);
    }

    // Sends an NGUI notification (OnPress, OnClick, OnDragStart, OnDrag, OnDragEnd...) to the
    // components of go, as the pointer would, with current and currentTouch describing the pointer.
    public static void Notify(GameObject go, string funcName, object obj)
    {
        if (go == null || !go.activeInHierarchy)
        {
            return;
        }
        // NGUI's Notify only forwards the message, and its input loop keeps current and the touch
        // state; here Notify sets them itself, and every notification shares the one mTouch.
        current = list.Count > 0 ? list[0] : null;
        currentCamera = current != null ? current.cachedCamera : null;
        currentTouch = mTouch;
        mTouch.last = mTouch.current;
        mTouch.current = go;
        lastWorldPosition = go.transform.position;
        switch (funcName)
        {
            case "OnPress":
                bool pressed = obj is bool && (bool)obj;
                mTouch.pressed = pressed ? go : null;
                mTouch.pressStarted = pressed;
                if (pressed)
                {
                    mTouch.pressTime = Time.unscaledTime;
                    mTouch.totalDelta = Vector2.zero;
                }
                break;
            case "OnClick":
                mTouch.clickTime = Time.unscaledTime;
                break;
            case "OnDragStart":
                mTouch.dragged = go;
                mTouch.dragStarted = true;
                break;
            case "OnDrag":
                mTouch.delta = (Vector2)obj;
                mTouch.totalDelta += mTouch.delta;
                break;
            case "OnDragEnd":
                mTouch.dragStarted = false;
                break;
        }
        go.SendMessage(funcName, obj, SendMessageOptions.DontRequireReceiver);
        if (funcName == "OnDragEnd")
        {
            mTouch.dragged = null;
        }
    }
}

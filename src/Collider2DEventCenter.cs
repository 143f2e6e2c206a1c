/*
 * Gives 2D colliders press feedback under NGUI. On left mouse down or up it raycasts from the
 * current UI camera and tints the first child sprite of the hit object gray on press and white on
 * release.
 */
using UnityEngine;

 
public class Collider2DEventCenter : GlobalMonoSingleton<Collider2DEventCenter>
{
    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update () 
    {
        bool bMouseDown = Input.GetMouseButtonDown(0);
        bool bMouseUp = Input.GetMouseButtonUp(0);

        if (bMouseDown || bMouseUp)
        {
            UICamera cam = UICamera.current;
            Camera c = UICamera.currentCamera;

            if (cam == null || c == null) return;

            // Only layers that are both drawn by the camera and accepted by the UICamera's event
            // mask can be hit.
            int num = c.cullingMask & (int)cam.eventReceiverMask;
            float dis = cam.rangeDistance;
            // A range of about zero means no range was set, so the camera's whole clip range is
            // used instead.
            if (dis < 0.00000100f) dis = c.farClipPlane - c.nearClipPlane;

            Ray ray = c.ScreenPointToRay(Input.mousePosition);

            RaycastHit2D hit = Physics2D.Raycast(ray.origin, ray.direction, dis, num);
            if (hit.collider != null)
            {
                var obj = hit.collider.gameObject;
                UISprite sprite = obj.transform.GetComponentInChildren<UISprite>();
                if (bMouseDown == true)
                {
                    sprite.color = Color.gray;
                    Debug.Log("click " + obj.name);
                }
                else
                {
                    sprite.color = Color.white;
                    Debug.Log("release " + obj.name);
                }
            }
        }
	}
}

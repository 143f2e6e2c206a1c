// Stand-in for NGUI's SpringPanel and SpringPosition: eases a scroll view's content (or an object)
// to a target position over the frames.
using UnityEngine;

public class SpringPanel : MonoBehaviour
{
    public delegate void OnFinished();

    public Vector3 target = Vector3.zero;
    public float strength = 10f;
    public OnFinished onFinished;

    void Update()
    {
        Vector3 before = transform.localPosition;
        // This steps with scaled Time.deltaTime, so it stops moving while Time.timeScale is 0;
        // NGUI's SpringPanel steps with unscaled real time.
        Vector3 after = Vector3.Lerp(before, target, 1f - Mathf.Exp(-strength * Time.deltaTime));
        bool done = (after - target).sqrMagnitude < 0.01f;
        if (done)
        {
            after = target;
        }
        UIScrollView sv = GetComponent<UIScrollView>();
        if (sv != null)
        {
            sv.MoveRelative(after - before);
        }
        else
        {
            transform.localPosition = after;
        }
        if (done)
        {
            enabled = false;
            if (onFinished != null) onFinished();
        }
    }

    public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
    {
        SpringPanel sp = go.GetComponent<SpringPanel>();
        if (sp == null)
        {
            sp = go.AddComponent<SpringPanel>();
        }
        sp.target = pos;
        sp.strength = strength;
        sp.onFinished = null;
        sp.enabled = true;
        return sp;
    }
}

public class SpringPosition : MonoBehaviour
{
    public delegate void OnFinished();
}

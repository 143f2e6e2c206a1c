/*
 * Refresh passes the serialized size, default 200, to ExLimitUIWidgetSize with true.
 */
using UnityEngine;

public class LimitUIWidgetSize : MonoBehaviour
{
    public int size = 200;
    public void Refresh()
    {
        gameObject.transform.ExLimitUIWidgetSize(size, true);
    }
}

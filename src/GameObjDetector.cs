/*
 * Forwards Unity's Start and OnDestroy of its GameObject to optional callbacks; a callback
 * assigned after Start has run never receives the start event.
 */
using UnityEngine;

public partial class GameObjDetector : MonoBehaviour {
    public System.Action<GameObject> OnStartCallBack;
    public System.Action<GameObject> OnDestroyCallBack;

    private void Start()
    {
        if (OnStartCallBack != null)
        {
            OnStartCallBack(gameObject);
        }
    }
    
    private void OnDestroy()
    {
        if (OnDestroyCallBack != null)
        {
            OnDestroyCallBack(gameObject);
        }
    }
}

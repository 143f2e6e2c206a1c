using UnityEngine;

public partial class GameObjDetector : MonoBehaviour {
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

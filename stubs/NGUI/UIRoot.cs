// Stand-in for NGUI's UIRoot: the top of a UI hierarchy and its scaling enums.
using UnityEngine;

public class UIRoot : MonoBehaviour
{
    public enum Scaling
    {
        Flexible,
        Constrained,
        ConstrainedOnMobiles,
    }

    public enum Constraint
    {
        Fit,
        Fill,
        FitWidth,
        FitHeight,
    }
}

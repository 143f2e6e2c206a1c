using UnityEngine;
using DG.Tweening;

/// <summary>
/// 小精灵移动动画
/// </summary>
[DisallowMultipleComponent]
public class ElfMoveAni : MonoBehaviour
{
    /// <summary>
    /// 动画持续时间
    /// </summary>
    public float duration = 0.4f;

    /// <summary>
    /// 移动偏移值
    /// </summary>
    public Vector2 moveOffset;

    /// <summary>
    /// 默认的本地坐标
    /// </summary>
    public Vector3 defaultLocalPos;

    // Use this for initialization
    void Start()
    {
        // MoveToTarget and GetTargetPos overwrite this value from the current position, so the
        // offset is always applied from wherever the object is now.
        defaultLocalPos = transform.localPosition;
    }
    void Update()
    {

    }
    /// <summary>
    /// 移动到目标
    /// </summary>
    /// <param name="immediate">是否立刻移动到目标</param>
    /// <param name="bResetPosition">是否先重置初始坐标</param>
    public void MoveToTarget(bool immediate = false, bool bResetPosition = false)
    {
        //如果动画还在执行，则杀掉当前的动画，转为新动画
        if (DOTween.IsTweening(transform))
        {
            // Killing the running tween first keeps two moves from fighting; the new target is
            // taken from the position where the kill left it.
            transform.DOKill();
        }

        if (bResetPosition)
        {
            ResetPosition();
        }

        //立刻到达
        if (immediate)
        {
            ToTargetImmediate();
        }
        else
        {
            transform.DOLocalMove(GetTargetPos(), duration);
        }
    }

    /// <summary>
    /// 重置初始化坐标
    /// </summary>
    public void ResetPosition()
    {
        defaultLocalPos = transform.localPosition;
    }

    /// <summary>
    /// 立刻移动到目标坐标
    /// </summary>
    public void ToTargetImmediate()
    {
        transform.localPosition = GetTargetPos();
    }

    /// <summary>
    /// 获取目标坐标
    /// </summary>
    public Vector3 GetTargetPos()
    {
        // Repeated calls keep adding moveOffset, e.g. an offset of (0, 20) called twice moves 40
        // in total, not back to one fixed spot.
        defaultLocalPos = transform.localPosition;

        return defaultLocalPos + new Vector3(moveOffset.x, moveOffset.y);
    }
}

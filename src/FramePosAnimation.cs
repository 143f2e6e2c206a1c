/*
 * Shows this object's children one at a time through a TabGroup, advancing every intervalTime
 * seconds while startPlay is set. Start caches the TabGroup and the child count, so children added
 * later are not counted. With repeatPlay the index wraps forever, waiting dealyTime each time it
 * returns to frame 0. Without repeatPlay it runs once through, then resets frameIndex to -1 and
 * clears startPlay.
 */
using UnityEngine;

[ExecuteInEditMode]
public class FramePosAnimation : MonoBehaviour
{

    //间隔
    public float intervalTime = 0.2f;
    public float dealyTime = 0.5f;
    //重复播放
    public bool repeatPlay = false;
    /// <summary>
    /// -1 means no frame has been shown yet; Update increments the index before using it.
    /// </summary>
    public int frameIndex = -1;
    //帧数根节点
    private TabGroup tabgroup;
    private int childCount;
    public bool startPlay;
    //帧数的调用
    private float m_timeCount;
    private bool m_bWait;

    // Use this for initialization
    private void Start()
    {
        m_timeCount = 0;
        tabgroup = Extension.ExComponet<TabGroup>(this.transform);
        childCount = this.transform.childCount;
    }
    private void Update()
    {
        if (!IsValide() || !startPlay)
        {
            return;
        }
        m_timeCount += Time.deltaTime;
        if (m_bWait)
        {
            if (m_timeCount >= dealyTime)
            {
                m_bWait = false;
                m_timeCount = 0;
            }
        }
        else if (m_timeCount >= intervalTime)
        {
            m_timeCount = 0;
            if (repeatPlay == true)
            {
                // Hides the current frame before advancing; frameIndex starts at -1, so the first
                // step has no frame to hide.
                if (frameIndex >= 0)
                    this.tabgroup.transform.GetChild(frameIndex).ExSetActive(false);
                frameIndex = ++frameIndex;

                // Example with 4 children: 3 becomes 4, wraps to 0 and triggers the dealyTime
                // pause.
                frameIndex = frameIndex % childCount;

                this.tabgroup.SetTab(frameIndex);
                if (frameIndex == 0)
                {
                    m_bWait = true;
                }
            }
            else
            {
                frameIndex = ++frameIndex;
                //全部帧数都变成 index= -1
                if (frameIndex == childCount)
                {
                    m_timeCount = 0;
                    frameIndex = -1;
                    startPlay = false;
                }
                else
                {
                    //隐藏最后一帧
                    if (frameIndex - 1 < 0)
                    {
                        // Reached only when frameIndex is 0; it hides the tab group's last child,
                        // e.g. child 3 of 4.
                        this.tabgroup.transform.GetChild(frameIndex - 1 + this.tabgroup.transform.childCount).ExSetActive(false);
                    }
                    else
                    {
                        this.tabgroup.transform.GetChild(frameIndex - 1).ExSetActive(false);
                    }

                    this.tabgroup.SetTab(frameIndex);
                }
            }
        }
    }

    /// <summary>
    /// 组件是否有效
    /// </summary>
    /// <returns></returns>
    public bool IsValide()
    {
        // Uses the count cached in Start, so Update does nothing before Start or when there are no
        // children.
        return childCount > 0;
    }

}

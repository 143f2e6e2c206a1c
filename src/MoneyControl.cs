/*
 * Handles an item that is collected once when pressed or dragged over. The index goes to
 * OutdoorModel.HaveFlower, whose luck result picks the exit animation, and the outdoor scene's
 * ExitPlant is then called. Init readies the item for reuse with the lucky or plain tab at its
 * saved position.
 */
using UnityEngine;
using DG.Tweening;
using PP.Fun;

public class MoneyControl : MonoBehaviour {
    bool m_haveFlower;
    Vector3 m_defaultPos;
    int m_index;

    void Awake()
    {
        // Saved so Init can undo the movement the exit tweens leave behind.
        m_defaultPos = transform.localPosition;
    }

    void OnPress(bool bPress)
    {
        HaveFlower();
    }

    public void OnDragOver()
    {
        HaveFlower();
    }

    public void Init(bool bLuck,int index)
    {
        transform.ExSetActive(true);
        transform.ExComponet<TabGroup>().SetTab(bLuck ? 1 : 0);

        m_index = index;
        name = index.ToString();
        m_haveFlower = false;
        GetComponent<BoxCollider2D>().enabled = true;
        transform.ExPlayAllITweenForward();
        transform.localPosition = m_defaultPos;
        GetComponent<UIWidget>().alpha = 1f;
    }

    public void HaveFlower()
    {
        // Press and drag-over both arrive here, so this flag makes repeated input collect only
        // once until Init clears it.
        if (m_haveFlower)
            return;
        m_haveFlower = true;
        bool luck = OutdoorModel.HaveFlower(m_index);
        HaveFlowerAnimation(luck);
        OutdoorScene scene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene<OutdoorScene>();
        if (scene != null)
        {
            scene.ExitPlant();
        }
    }

    public void HaveFlowerAnimation(bool luck)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("OutdoorScene/have_flower", true, false);
        transform.ExStopAllITween();
        GetComponent<BoxCollider2D>().enabled = false;
        if (luck)
        {
            MenuUICM ui = Singleton<CMUIManager>.Instance.Find<MenuUICM>();
            if (ui != null)
            {
                Vector3 pos = ui.GetPackNode().position;
                // The pack node's world position is converted into the parent's local space, the
                // same space as this item's localPosition.
                pos = transform.parent.InverseTransformPoint(pos);
                FunAnimation.FunLocalParabolic2D(transform, pos, 1000, 1, () =>
                {
                    ui.PackColletAnimation();
                    transform.gameObject.SetActive(false);
                });
                return;
            }
        }
        transform.localScale = new Vector3(0.8f, 0.8f);
        transform.DOLocalMoveY(transform.localPosition.y + 20, 0.5f);
        var alpha = NGUITools.AddMissingComponent<TweenAlpha>(gameObject);
        alpha.from = 1;
        alpha.to = 0;
        alpha.duration = 0.25f;
        alpha.delay = 0.5f;
        alpha.PlayForward();
        // Both moves read localPosition.y when they are issued. From y = 0 the item first heads to
        // 20 over 0.5 s, then after a 0.5 s delay heads to 60 over 0.25 s while the alpha tween
        // fades it.
        transform.DOLocalMoveY(transform.localPosition.y + 60, 0.25f)
            .SetDelay(0.5f).OnComplete(() =>
            {
                Destroy(alpha);
                transform.ExSetActive(false);
            });
    }
}

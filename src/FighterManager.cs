/*
 * Creates the player's fighter from a prefab chosen by kind: SetFightKind loads the template, and
 * AddFighter copies it into the fighter root at the bottom of the play area. Clear only drops the
 * reference; BlastBallGameManager.ClearAllObjects destroys the object.
 */
using UnityEngine;
using XLua;

[Hotfix]
public partial class FighterManager
{
    const string fighterPath = "Prefab/BlastBall/Fighter/";
    /// <summary>
    /// 飞机所属类型
    /// </summary>
    private int FighterKind;

    /// <summary>
    /// 飞机
    /// </summary>
    public Transform curFighter;

    private GameObject m_temp;

    /// <summary>
    /// 选择飞机
    /// </summary>
    /// <param name="kind"></param>
    public void SetFightKind(int kind)
    {
        //必须在对象池创建前
        FighterKind = kind;
        m_temp = ResourcesMgr.LoadAsset<GameObject>(fighterPath + "fighter_" + kind + ".prefab");
    }

    /// <summary>
    /// 添加飞机
    /// </summary>
    public Transform AddFighter()
    {
        // Returns null when SetFightKind was not called or found no prefab for the kind.
        if (m_temp == null)
        {
            Debug.LogError("未找到该类型的fighter");
            return null;
        }

        curFighter = GameObject.Instantiate(m_temp).transform;
        curFighter.parent = MonoSingleton<BlastBallGameManager>.Instance.GetFighterRoot();
        curFighter.localScale = Vector3.one;
        // Raising the fighter by half its collider height puts its lower edge on bottomPos.
        curFighter.localPosition = new Vector3(0, Singleton<PlayerData>.Instance.blastBallData.bottomPos + curFighter.ExComponet<BoxCollider2D>().size.y / 2, 0);

        //设置初始位置
        FighterController fighterController = curFighter.ExComponet<FighterController>();
        return curFighter;
    }

    /// <summary>
    /// 清除飞机
    /// </summary>
    public void Clear()
    {
        curFighter = null;
    }
}

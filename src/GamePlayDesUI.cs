/*
 * Popup with expandable entries under m_modelRoot. Open collapses each entry's detail, routes its
 * click to ItemBtn and resets its button to Up. ItemBtn toggles a detail panel and then relayouts.
 * Refresh realigns blocks, resizes backgrounds and then stacks the entries vertically.
 */
using System.Collections.Generic;
using UnityEngine;

public class GamePlayDesUI : PopUIBase {
    [SerializeField]
    private Transform m_modelRoot;

    public override void Init() {
        base.Init();
    }

    public override void UnInit() {
        base.UnInit();
    }

    public override void Open(object[] param) {
        base.Open(param);
        for (int i = 0, max = m_modelRoot.childCount; i < max; i++) {
            Transform trans = m_modelRoot.GetChild(i);
            trans.ExChild("detail").gameObject.SetActive(false);
            trans.ExComponet<OnNGUIEventHandle>().onClickEvent = ItemBtn;
            trans.ExComponet<BtnUpDownTab>().SetStatus(BtnUpDownType.Up);
        }
        Refresh();
    }

    public override void Close() {
        base.Close();
    }

    public void ItemBtn(Transform trans) {
        Transform detail = trans.parent.ExChild("detail");
        detail.gameObject.SetActive(!detail.gameObject.activeSelf);
        Refresh();
    }

    public override void Refresh() {
        // All BlockAline and ContentResizeBg components under this popup are refreshed before
        // stacking, so the stacking step runs on their updated layout.
        List<BlockAline> aline = base.transform.ExAllComponet<BlockAline>();
        for (int i = 0, max = aline.Count; i < max; i++) {
            aline[i].Refresh();
        }
        List<ContentResizeBg> res = base.transform.ExAllComponet<ContentResizeBg>();
        for (int i = 0, max = res.Count; i < max; i++) {
            res[i].Refresh();
        }
        // Pairs adjacent entries, so the bound is childCount - 1. With 3 entries it handles (0,1)
        // and (1,2) with a gap of 15; with 0 or 1 entry the loop does not run.
        for (int i = 0, max = m_modelRoot.childCount - 1; i < max; i++) {
            Transform up = m_modelRoot.GetChild(i);
            Transform down = m_modelRoot.GetChild(i + 1);
            UtilTools.SetWidgetUpDown(up, down, 15);
        }
    }
}

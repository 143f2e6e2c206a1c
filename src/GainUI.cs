/// <summary>
/// Popup that shows a single gained item. Refresh(contentLb, gid, count) sets the label from a
/// localized template, shows the item icon, then formats that template with the item's localized
/// name as {0} and the count as {1}. Open only runs the base refresh, so the three-argument
/// overload must be called to fill the content. Either close button or a background click closes
/// it.
/// </summary>
public class GainUI : PopUIBase {
    public override void Init() {
        base.Init();
        string[] needTrans;
        needTrans = new string[0];
        ParserNeedTrans(needTrans);
    }

    public override void Open(object[] param) {
        base.Open(param);
        Refresh();
    }

    public override void Close() {
        base.Close();
    }

    public override void UnInit() {
        base.UnInit();
    }

    public override void Refresh() {
        base.Refresh();
    }

    public void Refresh(int contentLb, int gid, int count) {
        transform.ExChild("lb").ExSetLocalLabel(contentLb);
        transform.ExChild("icon").ExSetIcon(gid);
        transform.ExChild("lb").ExLabel().text = string.Format(transform.ExChild("lb").ExLabel().text, LanguageModel.GetLabel(GoodsItem.Create(gid, 1).nameLbid), count);
    }

    private System.Collections.IEnumerator OnClick_close_btn(System.Collections.Hashtable param) {
        Close();
        yield break;
    }

    private System.Collections.IEnumerator OnClick_big_bg(System.Collections.Hashtable param) {
        Close();
        yield break;
    }
}

/// <summary>
/// Guide popup whose OK button is held behind a ten-second countdown. Each frame Update lowers the
/// remaining time until it reaches zero, switching the button's tab, showing the whole seconds left
/// and filling the white images one after another. The timer starts at the field initializer, not
/// in Open, so reopening the same instance does not restart it.
/// </summary>
public class GuideNoteUI : PopUIBase {
    private TabGroup m_okBtnTab;
    private BetterTransform m_friendWhiteRoot;
    private const float RemainTimeMax = 10f;
    private float m_remainTime = RemainTimeMax;
    public override void Init() {
        base.Init();
        string[] needTrans;
        needTrans = new string[0];
        ParserNeedTrans(needTrans);
        m_okBtnTab = GetNode("ok_btn_root").GetComponet<TabGroup>();
        m_friendWhiteRoot = GetNode("white_root");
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

    protected override void Update() {
        base.Update();
        if (m_remainTime > 0) {
            m_remainTime -= UnityEngine.Time.deltaTime;
            // Clamping to 0 lets this frame still refresh at exactly zero, which selects tab 0 and
            // fills every image; after that the condition fails and no more refreshes run.
            m_remainTime = m_remainTime <= 0 ? 0 : m_remainTime;
            RefreshOkBtn();
            RefreshFriend();
        }
    }

    private void RefreshOkBtn() {
        m_okBtnTab.SetTab(m_remainTime > 0 ? 1 : 0);
        // Rounds up, so 9.2 seconds left shows 10 and 0.3 shows 1.
        int time = (int)UnityEngine.Mathf.Ceil(m_remainTime);
        m_okBtnTab.curTabTransform.ExSetLocalLabelParam(time.ToString());
    }

    private void RefreshFriend() {
        int len = m_friendWhiteRoot.transform.childCount;
        float processOther = 1 - m_remainTime / RemainTimeMax;
        for (int i = 0; i < len; i++) {
            BetterTransform item = m_friendWhiteRoot.GetChildByIndex(i);
            UITexture texture = item.GetComponet<UITexture>();
            // Spreads overall progress across the children in order. With 4 children and 5 seconds
            // left, progress is 0.5, so process is 2 - i: children 0 and 1 are full, child 2 is 0
            // and child 3 clamps from -1 to 0.
            float process = processOther * len - i;
            texture.fillAmount = UnityEngine.Mathf.Clamp01(process);
        }
    }

    private System.Collections.IEnumerator OnClick_can_ok_btn(System.Collections.Hashtable param) {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true, false);
        UnityEngine.Debug.Log("Event : OnClick_can_ok_btn");
        Close();
        yield break;
    }
}

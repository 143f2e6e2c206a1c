/*
 * Lets the player enter a role name, check it, and either keep it locally on first entry to the
 * game or send a rename request to the server. Open subscribes OnRenameRole to
 * RoleModel.RenameRoleOver and UnInit removes it. OkBtn checks the input and hands it to
 * RenameImmediate, which keeps the sent name in m_requestedName until the response arrives.
 * OnRenameRole then stores that name in PlayerData on success or shows an error box on failure.
 */
using UnityEngine;
using System.Collections;
using CSProto;

public class RenameUI : PopUIBase
{
    [SerializeField]
    UIInput m_nameInput = null;

    public bool isFirstInGame = false;

    /// <summary>
    /// Cleaned name from the last request sent; OnRenameRole copies it into PlayerData when the
    /// server reports success.
    /// </summary>
    string m_requestedName = null;

    public override void Init()
    {
        base.Init();
    }

    public override void UnInit()
    {
        base.UnInit();

        RoleModel.RenameRoleOver -= new System.Action<bool, string>(OnRenameRole);
    }

    public override void Open(object[] param)
    {
        base.Open(param);

        // UnInit removes this with -=; a new delegate for the same method on the same instance
        // compares equal, so it takes off this subscription.
        RoleModel.RenameRoleOver -= new System.Action<bool, string>(OnRenameRole);
        RoleModel.RenameRoleOver += new System.Action<bool, string>(OnRenameRole);

        // param[0] is parsed from its string form, so it must print as "True" or "False", or
        // bool.Parse throws. A reused window opened with no param is a plain rename.
        this.isFirstInGame = param.Length > 0 && bool.Parse(param[0].ToString());

        if (isFirstInGame)
        {
            // In first-entry mode the close button is hidden, so the window can only be left
            // through OkBtn.
            transform.ExChild("close_btn", true).ExSetActive(false);
        }

        Refresh();

        if (isFirstInGame)
        {
            m_nameInput.value = RoleModel.GetName();
            m_nameInput.defaultText = m_nameInput.value;
        }
    }

    public override void Close()
    {
        base.Close();
    }

    void OnRenameRole(bool abSucc, string ErrorMsg)
    {
        Debug.Log("注册名字响应！！");
        // On failure the server's ErrorMsg is not shown; the box shows a fixed localised label
        // instead.
        if (abSucc == true)
        {
            PlayerData.Instance.role.nickName = m_requestedName;                        
        }
        else
        {            
            MessageBoxUI _messageBox = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.MessageBoxUI) as MessageBoxUI;
            _messageBox.Refresh(string.Empty, LanguageModel.GetLabel((int)LabelIndex.eErrInfoData), MessageBoxType.MB_Ok, true);
        }
    }

    public override void Refresh()
    {
        base.Refresh();
    }

    public void OkBtn()
    {
        if (string.IsNullOrEmpty(m_nameInput.value))
        {
            MessageBoxHelper.HandleErr(LanguageModel.GetLabel((int)LabelIndex.eNickNameLenErr));
            // After an empty entry, the child label "lb" inside the input is cleared as well.
            m_nameInput.transform.ExChild("lb", true).ExComponet<UILabel>().text = string.Empty;
            return;
        }

        var _name = RoleModel.ClearName(m_nameInput.value);
        if (!ShieldWord.CheckName(_name))
        {
            MessageBoxHelper.HandleLog(LanguageModel.GetLabel((int)LabelIndex.eErrInfoName));
            return;
        }

        // A name equal to the current nickname sends nothing and changes nothing, but the window
        // still closes.
        if (PlayerData.Instance.role.nickName != _name)
        {
            // In first-entry mode the name is written straight into PlayerData, and
            // RenameImmediate then sends no request.
            if (isFirstInGame)
                PlayerData.Instance.role.nickName = _name;
            RenameImmediate();
        }

        // The window closes without waiting for the reply; OnRenameRole still receives it because
        // only UnInit unsubscribes.
        Close();
    }

    public void RenameImmediate()
    {
        if (isFirstInGame == false)
        {
            var req = new C2S_Msg_RenameRole_Req();
            req.NewName = RoleModel.ClearName(m_nameInput.value);
            m_requestedName = req.NewName;
            GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
        }
    }

    public void NameInputChange()
    {
        // Only the exact Environment.NewLine sequence is removed: "\r\n" on Windows or "\n"
        // elsewhere, so a lone "\n" stays in the name on Windows.
        m_nameInput.value = m_nameInput.value.Replace(System.Environment.NewLine, string.Empty);
    }

    IEnumerator OnClick_ok_btn(Hashtable param)
    {
        OkBtn();
        yield break;
    }

    IEnumerator OnClick_close_btn(Hashtable param)
    {

        Close();
        yield break;
    }
}

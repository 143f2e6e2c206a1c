/*
 * Sends role creation and guide completion requests and applies the server's replies to the shared
 * PlayerData. The response handlers are registered with NetManager in the static constructor. On
 * success they store the role id, or mark the guide done, replay timeline notifications and cache
 * reward items per guide type, and they raise OnCreateRole or OnGuideFinish whether or not the
 * request succeeded. The getters at the end read those cached rewards.
 */
using System;
using System.Collections.Generic;
using CSProto;

public class GuideModel
{
    public static Action<bool, string> OnCreateRole;
    public static Action<bool, string, GuideType> OnGuideFinish;
    static GuideModel()
    {
        NetManager netMgr = GlobalMonoSingleton<NetManager>.Instance;
        netMgr.AddListener<S2C_Msg_CreateNewRole_Ret>(CreateRoleRet);
        netMgr.AddListener<S2C_Msg_GuideFinish_Ret>(GuideFinishRet);
    }

    /// <summary>
    /// 创建角色
    /// </summary>
    public static void CreateRoleReq(string name, bool bMan)
    {
        C2S_Msg_CreateNewRole_Req obj = new C2S_Msg_CreateNewRole_Req
        {
            Name = name,
            bMan = bMan,
        };
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(obj);
    }

    /// <summary>
    /// 创建角色响应
    /// </summary>
    static void CreateRoleRet(int cmd, S2C_Msg_CreateNewRole_Ret ret)
    {
        if (ret.bSucc)
        {
            Singleton<PlayerData>.Instance.role.roleId = ret.RoleId;

            // Only on the bilibili channel, the new role's id and name are sent to the SDK as a
            // JSON table. The name is read from RoleModel after roleId has been set.
            if (Singleton<AppConfig>.Instance.channel == Channel.bilibili)  // bilibi渠道数据识别
            {
                JsonObject info = new JsonObject(TinyJSON.JsonNode.Type.TABLE);
                info.AddField("id", ret.RoleId.ToString());
                info.AddField("name", RoleModel.GetName());
                SDKMain.SubmitGameData(info.ToString());
            }
        }

        if (OnCreateRole != null)
        {
	        OnCreateRole(ret.bSucc, ret.ErrorMsg);
        }
    }
    
    
    /// <summary>
    /// 引导完成协议
    /// </summary>
    /// <param name="type">引导类型</param>
    /// <param name="gid">引导需要领取耕具的gid</param>
    public static void GuideFinishReq(GuideType type, int gid = 0)
    {
	    // Default is never sent, so no request goes out and OnGuideFinish never fires for it.
	    // Local and proto GuideType are cast by numeric value, so both enums must keep matching
	    // numbers.
	    if (type == GuideType.Default) return;
	    C2S_Msg_GuideFinish_Req obj = new C2S_Msg_GuideFinish_Req
	    {
		    Type = (CSProto.GuideType)type,
		    Gid = gid
	    };
	    GlobalMonoSingleton<NetManager>.Instance.SendPkg(obj);
    }
    
    /// <summary>
    /// 引导完成响应
    /// </summary>
    private static void GuideFinishRet(int cmd, S2C_Msg_GuideFinish_Ret ret)
    {
	    if (ret.bSucc)
	    {
		    // A failed reply changes nothing locally but still reaches OnGuideFinish.
		    var guideData = Singleton<PlayerData>.Instance.guideData;
		    guideData.SetGuideOver((GuideType)ret.Type);

		    if (ret.NotifyData != null)
		    {
			    for (int i = 0; i < ret.NotifyData.Count; i++)
			    {
				    S2CDataStructSW.ToTimeLineEvent(ret.NotifyData[i]);
			    }
		    }

		    var itemList = ret.Goods;
		    if (itemList != null)
		    {
			    var items = new List<Item>();
			    // The list is stored before it is filled and replaces any prize list kept earlier
			    // for this guide type. A reply without Goods leaves an earlier list in place.
			    guideData.guidePrize[(GuideType) ret.Type] = items;
			    for (int index = 0; index < itemList.Count; index++)
			    {
				    var item = itemList[index];
				    items.Add(ItemModel.CreateItem(item.Gid, item.Count));
			    }
		    }
		    else
		    {
			    UnityEngine.Debug.LogFormat("引导{0}完成 没有奖励", ret.Type);
		    }
	    }
	    if (OnGuideFinish != null)
	    {
		    OnGuideFinish(ret.bSucc, ret.ErrorMsg, (GuideType)ret.Type);
	    }
    }

    /// <summary>
    /// 将农包转入储物柜
    /// </summary>
    public static void PutPackToLuggage()
    {
	    // Expects at least one entry in foodList and moves the first entry's gid.
	    var gid = Singleton<PlayerData>.Instance.package.foodList[0].gid;
	    LuggageDeskModel.Swap(gid, 0, true);
    }

    /// <summary>
    /// 检查是否可以引导
    /// </summary>
    public static bool CheckCanGuide(GuideType type)
    {
	    return Singleton<PlayerData>.Instance.guideData.CheckCanGuide(type);
    }

    /// <summary>
    /// A missing type yields a fresh empty list that is not stored. A found type returns the stored
    /// list itself, so changes made by the caller show up in later calls.
    /// </summary>
    public static List<Item> GetGuidePrize(GuideType type)
    {
	    var data = Singleton<PlayerData>.Instance.guideData;
	    if (!data.guidePrize.ContainsKey(type))
	    {
		    return new List<Item>();
	    }
	    return data.guidePrize[type];
    }

    public static List<Item> GetGuideOverPrize()
    {
	    return GetGuidePrize(GuideType.GuideAllEntry);
    }
}

/*
 * Drives a tips popup whose tabs each show one kind of notice. SetTipsType picks a tab by the
 * enum's integer value and plays its pop animation. The other Refresh methods write into
 * m_tabGroup.curTabTransform, so they fill whichever tab the group currently holds, while
 * SetGinMoneyTicket writes to the fixed child status7.
 */
using UnityEngine;

public class TipsUI : PopUIBase
{
	[SerializeField]
	private TabGroup m_tabGroup;

	public override void Open(object[] param)
	{
		base.Open(param);
		Refresh();
	}

	public override void Refresh()
	{
		base.Refresh();
	}

	public override void Init()
	{
		base.Init();
		// A tab group assigned in the inspector is kept; otherwise the TabGroup on this object is
		// fetched.
		if (this.m_tabGroup == null)
		{
			this.m_tabGroup = base.transform.ExComponet<TabGroup>();
		}
	}

	public override void Close()
	{
		base.Close();
	}

	public override void UnInit()
	{
		base.UnInit();
	}

	public void SetTipsType(TipsType type)
	{
		Transform transform = this.m_tabGroup.SetTab((int)type);
		this.PlayPopAnimation(transform);
		// Every tab except MeetFriend gets the player's name as a label parameter; MeetFriend sets
		// its names in RefreshMeetFriend.
		if (type != TipsType.MeetFriend)
		{
			transform.ExSetLocalLabelParam(new string[]
			{
				RoleModel.GetName()
			});
		}
	}

	public void SetGinMoneyTicket(int money, int ticket = 0)
	{
		Transform transform = base.transform.ExChild("status7");
		// A zero ticket selects tab 0, which shows money alone; any other value, negative
		// included, selects tab 1 showing both, so money 50 and ticket 2 show "50" and "2".
		if (ticket == 0)
		{
			Transform tab = transform.ExChild("tab_root").ExSetTab(0);
			tab.ExChild("flower_root").ExSetLabel(money.ToString());
		}
		else
		{
			Transform tab = transform.ExChild("tab_root").ExSetTab(1);
			tab.ExChild("flower_root").ExSetLabel(money.ToString());
			tab.ExChild("ticket_root").ExSetLabel(ticket.ToString());
		}
	}

	public void RefreshFreiend(FriendType type, bool bComing)
	{
		// bComing picks both the coming or leaving text and the icon suffix, "_1" when coming and
		// "_2" when leaving.
		int lbid = (!bComing) ? FriendModel.GetFriendLeaveLbid(type) : FriendModel.GetFriendComingLbid(type);
		this.m_tabGroup.curTabTransform.ExSetLocalLabel(lbid);
		string name = FriendHelper.GetFriendBodyIcon(type) + ((!bComing) ? "_2" : "_1");
		this.m_tabGroup.curTabTransform.ExChild("frnend_icon").ExSetIconPrefect(name);
	}

	public void RefreshTitle(int gid)
	{
		TitleItem titleItem = TitleItem.Create(gid);
		Transform curTabTransform = this.m_tabGroup.curTabTransform;
		curTabTransform.ExSetLocalLabelParam(titleItem.nameLbid);
	}

	public void RefreshTimeModify(string time)
	{
		UILabel uilabel = this.m_tabGroup.curTabTransform.ExLabel();
		// The label's current text serves as the format string, so it needs a {0} slot for the
		// time to replace.
		uilabel.text = string.Format(uilabel.text, time);
	}

	public void RefreshMeetFriend(FriendType type, int addLiking, int curLiking, bool bLuckAdd)
	{
		string roleName = RoleModel.GetName();
		string friendName = FriendModel.GetFriendName(type);
		Transform transform = this.m_tabGroup.curTabTransform.ExChild("friend_tab");
		transform.ExSetTab((int)type);
		Transform contentRoot = this.m_tabGroup.curTabTransform.ExChild("content_lb_root");
		Transform nameLb = contentRoot.ExChild("lb_1");
		string[] param = new string[]
		{
			roleName,
			friendName
		};
		nameLb.ExSetLocalLabelParam(param);
		// An addLiking of 5 shows "+5", and the lb_4 child is shown only when bLuckAdd is true.
		contentRoot.ExChild("lb_3").ExSetLabel("+" + addLiking);
		contentRoot.ExChild("lb_4").ExSetActive(bLuckAdd);
		Transform relationLb = contentRoot.ExChild("relation_lb");
		relationLb.ExSetLocalLabel(FriendModel.GetFriendRelation(type, curLiking));
	}

	public void RefreshLetter(bool bFrdOrNpc, int letterType = 0)
	{
		// True maps to tab 0 and false to tab 1.
		this.m_tabGroup.curTabTransform.ExChild("des_tab").ExSetTab((!bFrdOrNpc) ? 1 : 0);
		this.m_tabGroup.curTabTransform.ExChild("letters_root").ExChild("letter").ExSetTab(letterType);
	}
}

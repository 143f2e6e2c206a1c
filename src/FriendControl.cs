/*
 * Drives the figure of the friend being visited. A click plays a sound, then either opens the
 * package window for feeding, when FriendModel allows it, or plays a reaction chosen by the
 * friend's position: a mood bubble, a five-second special animation or an indoor dialog. Feeding
 * runs OpenPack, SelectPack and FriendModel.SendFeedFriend, and the result comes back to
 * FeedFriendOver through the FriendModel event subscribed in Awake. Each reaction turns the
 * BoxCollider2D off and turns it back on when it ends.
 */
using System;
using PP.Fun;
using UnityEngine;

public class FriendControl : MonoBehaviour
{
	public RoleBehavior roleBeha;

	private Transform m_mood;

	private Transform m_dialog;

	private BoxCollider2D m_box;

	private void Awake()
	{
		this.m_box = base.transform.GetComponent<BoxCollider2D>();
		FriendModel.OnFeedFriendOevr = (Action<bool, string>)Delegate.Combine(FriendModel.OnFeedFriendOevr, new Action<bool, string>(this.FeedFriendOver));
	}

	private void Start()
	{
		FriendItem visitFriend = FriendModel.GetVisitFriend();
		if (visitFriend == null)
		{
			return;
		}
		// Outdoor1 starts on tab 0, the same tab that PlaySpeAnimOver returns to.
		if (visitFriend.pos == FriendPos.Outdoor1)
		{
			base.transform.ExSetTab(0);
		}
	}

	private void OnDestroy()
	{
		// Removing a newly built delegate works because delegates compare equal by target and
		// method, so this instance's handler is taken out.
		FriendModel.OnFeedFriendOevr = (Action<bool, string>)Delegate.Remove(FriendModel.OnFeedFriendOevr, new Action<bool, string>(this.FeedFriendOver));
	}

	public void OnClick()
	{
		this.FeedBtn();
	}

	public void FeedBtn()
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click", true, false);
		if (FriendModel.CanFeed())
		{
			this.OpenPack();
		}
		else
		{
			this.ClickHappy();
		}
	}

	private void ClickHappy()
	{
		FriendItem visitFriend = FriendModel.GetVisitFriend();
		if (visitFriend == null)
		{
			return;
		}
		if (visitFriend.pos == FriendPos.Outdoor0)
		{
			this.ShowMood();
		}
		else if (visitFriend.pos == FriendPos.Outdoor1)
		{
			this.PlaySpeAnim();
		}
		else if (visitFriend.pos == FriendPos.Indoor0)
		{
			this.ShowIndoorDialog();
		}
	}

	private void OpenPack()
	{
		GlobalMonoSingleton<WindowManager>.Instance.OpenWindowAsync<PackageUI>(WindowDef.PackageUI, delegate(PackageUI packUI)
		{
			packUI.SetStyle(PackageStyle.CanSelect);
			packUI.SetTab(PackageTabType.Specialty, false, true);
			packUI.onClickEvent += this.SelectPack;
		}, new object[0]);
	}

	private void SelectPack(Transform trans)
	{
		// The selected item's name must be its numeric specialty gid, and int.Parse throws on any
		// other name.
		int sGId = int.Parse(trans.name);
		SpecialtyItem specialtyItemByGid = PackageModel.GetSpecialtyItemByGid(sGId);
		// An invalid item leaves the package window open, so another item can be picked.
		if (!specialtyItemByGid.IsValid())
		{
			return;
		}
		GlobalMonoSingleton<WindowManager>.Instance.CloseWindow(WindowDef.PackageUI);
		FriendModel.SendFeedFriend(sGId);
	}

	public void FeedFriendOver(bool succ, string err)
	{
		if (succ)
		{
			FriendItem visitFriend = FriendModel.GetVisitFriend();
			if (visitFriend == null)
			{
				return;
			}
			// The line is drawn at random from the friend's type and current mood.
			int str_id = FriendModel.RandomFrdMoodLbid(visitFriend.type, visitFriend.mood);
			string label = LanguageModel.GetLabel(str_id);
			this.ShowDialog(label);
		}
		else
		{
			MessageBoxHelper.HandleLog(err, null, null);
		}
	}

	private void ShowMood()
	{
		if (this.m_mood == null)
		{
			// The mood root is loaded once under the mood_pos child and reused on later clicks.
			this.m_mood = FriendLoader.LoadFriendMood(base.transform.ExChild("mood_pos", true)).transform;
		}
		Transform transform = this.m_mood.ExSetTab(FriendModel.GetFriendMood());
		transform.ExSetLocalLabelParam(new string[]
		{
			FriendModel.GetCurrentFriendName()
		});
		this.m_box.enabled = false;
		FunAnimation.PopShowAndHideAnim(this.m_mood, 3f, delegate
		{
			this.m_box.enabled = true;
		});
	}

	private void PlaySpeAnim()
	{
		Transform transform = base.transform.ExSetTab(1);
		this.m_box.enabled = false;
		transform.ExPlaySpineAnimAgain(null);
		// Invoke finds the method by its name, so renaming PlaySpeAnimOver would stop the return
		// to tab 0.
		base.Invoke("PlaySpeAnimOver", 5f);
		base.transform.ExPlayAllITweenRestart(null);
	}

	private void PlaySpeAnimOver()
	{
		this.m_box.enabled = true;
		Transform transform = base.transform.ExSetTab(0);
		transform.ExPlaySpineAnimAgain(null);
	}

	private void ShowIndoorDialog()
	{
		FriendItem visitFriend = FriendModel.GetVisitFriend();
		if (visitFriend == null)
		{
			return;
		}
		// Both values are filled in by RandomFrdRoleChat: frdLbid is the label id and roleLbid is the word
		// passed to SayWord.
		int frdLbid = 0;
		int roleLbid = 0;
		FriendModel.RandomFrdRoleChat(visitFriend.type, ref frdLbid, ref roleLbid);
		string label = LanguageModel.GetLabel(frdLbid);
		this.ShowDialog(label);
		if (this.roleBeha != null)
		{
			this.roleBeha.SayWord(roleLbid, 1f);
		}
	}

	public void ShowDialog(string text)
	{
		if (this.m_dialog == null)
		{
			this.m_dialog = FriendLoader.LoadFriendDialog(base.transform.ExChild("dialog_pos", true)).transform;
		}
		this.m_dialog.transform.localScale = Vector3.one;
		this.m_dialog.ExSetLabel(text);
		// The background is resized after the label is set, so it fits the new text.
		this.m_dialog.ExChild("bg", true).ExContentResizeBgRefresh();
		this.m_box.enabled = false;
		FunAnimation.PopShowAndHideAnim(this.m_dialog, 3f, delegate
		{
			this.m_box.enabled = true;
		});
	}
}

/*
 * Holds a first-in, first-out queue of timeline events. Each Evt method builds a
 * TimeLineEventWrapper with its type and payload and appends it; consumers poll with HaveEvent and
 * take items with Dequeue. Several Evt methods queue nothing when their payload is null, invalid
 * or empty. RemoveAll discards every event of one type and keeps the order of the rest.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class TimeLineEvent : Singleton<TimeLineEvent> {
	private List<TimeLineEventWrapper> m_queue = new List<TimeLineEventWrapper>();

	/// <summary>
	/// Takes from the front so events come out in the order they were queued; returns null when the
	/// queue is empty.
	/// </summary>
	public TimeLineEventWrapper Dequeue() {
		if(m_queue.Count > 0) {
			TimeLineEventWrapper ret = m_queue[0];
			m_queue.RemoveAt(0);
			return ret;
		}
		return null;
	}

	public bool HaveEvent() {
		return m_queue.Count > 0;
	}

	public bool HaveEvent(TimeLineEventType type) {
		// True if at least one queued event has the given type, wherever it sits in the queue.
		return m_queue.Find(val => val.type == type) != null;
	}

	public void RemoveAll(TimeLineEventType type) {
		m_queue.RemoveAll(val => val.type == type);
	}

	public void EvtGameNote() {
		TimeLineEventWrapper item = new TimeLineEventWrapper();
		item.type = TimeLineEventType.GameNote;
		// Contains compares a freshly created item using the wrapper's equality, so this prevents
		// a duplicate GameNote only when that equality treats two wrappers of the same type as
		// equal.
		if(!m_queue.Contains(item))
		{
			m_queue.Add(item);
		}
	}

	public void EvtRoleToTravle() {
		TimeLineEventWrapper item = new TimeLineEventWrapper();
		item.type = TimeLineEventType.RoleToTravle;
		m_queue.Add(item);
	}

	public void EvtRoleToHome() {
		TimeLineEventWrapper item = new TimeLineEventWrapper();
		item.type = TimeLineEventType.RoleToHome;
		m_queue.Add(item);
	}

	public void EvtFriendCome(FriendType type) {
		// FriendType.None queues nothing.
		if(type == FriendType.None) return;
		TimeLineEventWrapper item = new TimeLineEventWrapper();
		item.type = TimeLineEventType.FriendCome;
		item.friendType = type;
		m_queue.Add(item);
	}

	public void EvtFriendLeave(FriendType type) {
		if(type == FriendType.None) return;
		TimeLineEventWrapper item = new TimeLineEventWrapper();
		item.type = TimeLineEventType.FriendLeave;
		item.friendType = type;
		m_queue.Add(item);
	}

	public void EvtGainMoneyTicket(int money, int ticket) {
		// Only a call where both amounts are zero is dropped; a negative amount still queues an
		// event, e.g. money -5 with ticket 0.
		if(money == 0 && ticket == 0) return;
		TimeLineEventWrapper item = new TimeLineEventWrapper();
		item.type = TimeLineEventType.GainMoneyTicket;
		item.currency = new Currency();
		item.currency.money = money;
		item.currency.ticket = ticket;
		m_queue.Add(item);
	}

	public void EvtGainPostcard(PostcardItem postcard) {
		if(postcard == null) return;
		TimeLineEventWrapper item = new TimeLineEventWrapper();
		item.type = TimeLineEventType.GainPostcard;
		item.postcatd = postcard;
		m_queue.Add(item);
	}

	public void EvtGainSound(SoundItem sound) {
		if(sound == null || !sound.IsValid()) return;
		TimeLineEventWrapper item = new TimeLineEventWrapper();
		item.type = TimeLineEventType.GainSound;
		item.sound = sound;
		m_queue.Add(item);
	}

	public void EvtGainDairy(DiaryItem dairy) {
		if(dairy == null || !dairy.IsValid()) return;
		TimeLineEventWrapper item = new TimeLineEventWrapper();
		item.type = TimeLineEventType.GainDairy;
		item.dairy = dairy;
		m_queue.Add(item);
	}

	public void EvtGainTitle(TitleItem title) {
		if(title == null || !title.IsValid()) return;
		TimeLineEventWrapper item = new TimeLineEventWrapper();
		item.type = TimeLineEventType.GainTitle;
		item.title = title;
		m_queue.Add(item);
	}

	public void EvtGainGift(int seed, SpriteItem sprite, List<SpecialtyItem> spList, int money, int ticket) {
		Debug.LogFormat("EvtGainGift seed {0} sprite{1} spList{2} money{3} ticket{4}",
			seed, sprite != null, spList != null && spList.Count != 0, money, ticket);
		// The gift is queued when any part counts as gained: seed, money or ticket above zero, a
		// valid sprite, or a non-empty specialty list. For example, seed 0, no sprite, an empty
		// list, money 0 and ticket 5 still queues it; all zeros and nulls do not.
		bool gain = false;
		gain |= seed > 0;
		gain |= (sprite != null && sprite.IsValid());
		gain |= (spList != null && spList.Count > 0);
		gain |= money > 0;
		gain |= ticket > 0;
		if(!gain) return;

		TimeLineEventWrapper item = new TimeLineEventWrapper();
		item.type = TimeLineEventType.GainGift;
		item.seed = seed;
		item.sprite = sprite;
		// The list is stored by reference, so later changes by the caller show in the queued
		// event.
		item.spList = spList;
		item.currency = new Currency();
		item.currency.money = money;
		item.currency.ticket = ticket;
		m_queue.Add(item);
	}

	public void EvtGainPlantGift(LuckItem gift) {
		if(gift == null || !gift.IsValid()) return;
		TimeLineEventWrapper item = new TimeLineEventWrapper();
		item.type = TimeLineEventType.GainPlantGift;
		item.plantGift = gift;
		m_queue.Add(item);
	}

	public void EvtSign() {
		TimeLineEventWrapper item = new TimeLineEventWrapper();
		item.type = TimeLineEventType.Sign;
		// Same duplicate check as EvtGameNote, here for Sign events.
		if(!m_queue.Contains(item))
		{
			m_queue.Add(item);
		}
	}

	public void EvtMysteryShopCome() {
		TimeLineEventWrapper item = new TimeLineEventWrapper();
		item.type = TimeLineEventType.MysteryShopCome;
		m_queue.Add(item);
	}

	public void EvtMysteryShopLeave() {
		TimeLineEventWrapper item = new TimeLineEventWrapper();
		item.type = TimeLineEventType.MysteryShopLeave;
		m_queue.Add(item);
	}

	public void EvtMapTTOut() {
		TimeLineEventWrapper item = new TimeLineEventWrapper();
		item.type = TimeLineEventType.MapTTOut;
		m_queue.Add(item);
	}

	public void EvtMapTTComeBack(List<Item> prizeList) {
		TimeLineEventWrapper item = new TimeLineEventWrapper();
		item.type = TimeLineEventType.MapTTComeBack;
		// prizeList is stored as given, with no null or empty check.
		item.itemList = prizeList;
		m_queue.Add(item);
	}

	public void EvtMessageBox(MessageBoxParam param) {
		TimeLineEventWrapper item = new TimeLineEventWrapper();
		item.type = TimeLineEventType.MessageBox;
		item.mbp = param;
		m_queue.Add(item);
	}
	
	public void EvtMeetFriend(FriendType type, int addLiking, int curLiking, bool bLuckAdd) {
		// Queued without any check, even for FriendType.None, unlike EvtFriendCome and
		// EvtFriendLeave.
		TimeLineEventWrapper item = new TimeLineEventWrapper();
		item.type = TimeLineEventType.MeetFriend;
		item.friendType = type;
		item.addLiking = addLiking;
		item.curLiking = curLiking;
		item.bLuckAdd = bLuckAdd;
		m_queue.Add(item);
	}

	public void EvtAchievementUpgrade(int gid, int level, int starCount)
	{
		TimeLineEventWrapper item = new TimeLineEventWrapper();
		item.AchieveItem = new AchieveItem();
		item.AchieveItem.Gid = gid;
		// The stored level is one above the argument, e.g. level 2 is queued as 3.
		item.AchieveItem.Level = level + 1;
		item.AchieveItem.Star = starCount;
		item.type = TimeLineEventType.AchievementUpgrade;
		m_queue.Add(item);
	}

	public void EvtGainLetter(bool bLetterFrdOrNpc, int letterStyle = 0)
	{
		TimeLineEventWrapper item = new TimeLineEventWrapper();
		item.type = TimeLineEventType.GainLetter;
		item.letterStyle = letterStyle;
		item.bLetterFriendOrNpc = bLetterFrdOrNpc;
		m_queue.Add(item);
	}

	public void Test() {
		// Queues a sample sequence: return home, a 100/100 currency gain, a gift with one
		// specialty item plus money 23 and ticket 5, a plant gift, and a departure. Each created
		// item still has to pass its Evt method's checks to be queued.
		EvtRoleToHome();
		EvtGainMoneyTicket(100, 100);
		List<SpecialtyItem> spList = new List<SpecialtyItem>();
		SpecialtyItem sp = SpecialtyItem.Create(500004, 1);
		spList.Add(sp);
		EvtGainGift(0, null, spList, 23, 5);
		
		LuckItem gift = LuckItem.Create(200006, 1);
		EvtGainPlantGift(gift);
		EvtRoleToTravle();
	}
}

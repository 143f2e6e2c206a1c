/*
 * Runs one scene sprite. Awake builds a state machine from the inspector's animation list, and
 * Update ticks it every frame. Endless coroutines started in Start make the sprite wander inside
 * its area, seek the nearest flower while the model says it can eat, and re-sort its draw depth
 * against overlapping sprites. The shared param Hashtable carries targets and times into the state
 * machine, so each key is written before the SetState or TrySetState call that reads it. Flower
 * collisions send feed or speed-up requests, and press, click and drag callbacks switch states and
 * broadcast messages. On drop, the sprite either merges with a matching neighbour or is put back
 * inside an allowed area.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

public class SpriteControl : MonoBehaviour
{
	/// <summary>
	/// uid keys every lookup into SpriteCompoundModel, and gid and lv must both match another
	/// sprite's for Compound to send a merge request.
	/// </summary>
	public int uid;//服务器数据.数据库
	public int gid;
	public int lv;
	/// <summary>
	/// Turned off during take-back, merging and forced relocation, which keeps the sprite out of
	/// trigger and overlap checks; its bounds also size the GetAoundBox query.
	/// </summary>
	public Collider2D coll2D;

	/// <summary>
	/// Walking takes distance / moveSpeed seconds and reaching a flower takes distance / (moveSpeed
	/// * 2); at 100, a 300-unit trip takes 3 s walking or 1.5 s to a flower.
	/// </summary>
	public float moveSpeed = 100f;
	/// <summary>
	/// RegisterState turns each entry into one state; SPINE and unknown animation types add
	/// nothing.
	/// </summary>
	public List<StateParam> stateList = new List<StateParam>();
	public FSMSprite fsm;
	/// <summary>
	/// Keys "root" and "sprite_control" are set in Awake; walk, eat, compound and show keys are
	/// overwritten before each matching state change.
	/// </summary>
	public Hashtable param;

	/// <summary>
	/// Passed to AreaManager.GetAreas to choose the areas this sprite may stand in, and sent as
	/// "flags" with the drag-start broadcast.
	/// </summary>
	[SerializeField, HideInInspector]
	private int m_areaFlags = 1;

	public int areaFlags
	{
	    get { return m_areaFlags; }
        set {m_areaFlags = value;}
	}

	/// <summary>
	/// In this file it is assigned only through SetCurArea, so each area change also resets depth
	/// to the area's default.
	/// </summary>
	protected AreaObj m_curArea;
	public AreaObj curArea
	{
	    get { return m_curArea; }
        set { SetCurArea(value); }
	}

	/// <summary>
	/// Created lazily in RefreshMood; ShowMood, HideMood and SetDepth skip mood work while it is
	/// null.
	/// </summary>
	protected Transform m_moodRoot;

	public const int TopDepth = 99999;

	/// <summary>
	/// RegisterState must run before SetState because it creates fsm; Idle is forced so Start's
	/// coroutines find a current state.
	/// </summary>
	void Awake()
	{
		param = new Hashtable();
		param["root"] = transform;
		param["sprite_control"] = this;
		RegisterState();
		fsm.SetState(SpriteAct.Idle, param, true);
	}

	// Use this for initialization
	protected virtual void Start()
	{
		coll2D.enabled = true;
		// These loops never end on their own and live as long as this behaviour keeps running.
		StartCoroutine(WalkRandomCoroutine());
		StartCoroutine(Wait2Eat());
		StartCoroutine(SortDepth());
		RefreshSpriteStatus();
		RefreshMood();
	}

	// Update is called once per frame
	void Update()
	{
		if (fsm != null)
		{
			fsm.OnTick();
		}
	}

	private void OnTriggerEnter2D(Collider2D collision)
	{
		// Each touched flower starts its own EatFlower; m_bEatting makes them take turns.
		var fc = collision.GetComponent<FlowerControl>();
		if (fc != null)
		{
			StartCoroutine(EatFlower(fc));
		}
	}

	private IEnumerator EatFlower(FlowerControl fc)
	{
		// Waits until EatOver clears the flag, then re-checks bEat, because the flower may have
		// been eaten during the wait.
		while (m_bEatting)
		{
			yield return null;
		}

		if (fc.bEat)
		{
			yield break;
		}

		// Status is read after the wait; a missing record or Full status aborts without setting
		// the flag.
		var spriteCompoundItem = SpriteCompoundModel.GetSpriteItemByUid(uid);
		if (spriteCompoundItem == null || spriteCompoundItem.stateNow == SpriteSceneStatus.Full)
		{
			yield break;
		}

		m_bEatting = true;
		Debug.Log(uid + " 吃到了花:" + fc.gid);
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("SpriteCompoundScene/SpriteEatAndSpeedUp", true);

		// Hungry feeds, CollectEnergy speeds up; another non-Full status still consumes the flower
		// and sets the flag, but sends no request.
		if (spriteCompoundItem.stateNow == SpriteSceneStatus.Hungry)
		{
			SpriteCompoundModel.FeedSpriteReq(spriteCompoundItem.uid, fc.gid);
			ShowMood(SpriteMood.Eating);
		}
		else if (spriteCompoundItem.stateNow == SpriteSceneStatus.CollectEnergy)
		{
			SpriteCompoundModel.SpeedUpSpriteReq(spriteCompoundItem.uid, fc.gid);
			ShowMood(SpriteMood.SpeedUp);
		}

		fc.BeEat();
	}

	public void EatOver()
	{
		m_bEatting = false;
	}

	protected void RefreshMood()
	{
		if (m_moodRoot == null)
		{
			// Loaded once, parented, and scaled to zero so it stays hidden until ShowMood grows
			// it.
			var prefab = ResourcesMgr.LoadAsset<GameObject>("Prefab/Effect/Sprite/sprite_mood.prefab");
			if (prefab != null)
			{
				m_moodRoot = Instantiate(prefab).transform;
				m_moodRoot.ExSetParent(transform);
				m_moodRoot.localScale = Vector3.zero;
			}
		}
		HideMood();
		StartCoroutine(RandSpriteMood());
	}

	protected virtual void RegisterState()
	{
		fsm = new FSMSprite();
		for (int i = 0; i < stateList.Count; i++)
		{
			IState<SpriteAct> state = null;
			var stateParam = stateList[i];
			switch (stateParam.animationTyle)
			{
			case AnimationType.NGUI_ATLAS_FRAME:
				state = SpriteFrameAni.Create(stateParam.obj, stateParam.type);
				break;
			case AnimationType.DOTWEEN:
				state = SpriteDoTweenAni.Create(stateParam.obj, stateParam.type);
				break;
			case AnimationType.SPINE:
				break;
			default:
				break;
			}
			if (state != null)
			{
				fsm.Add(state);
			}
		}
		// Idle becomes the machine's default state.
		fsm.defaultState = fsm.GetState(SpriteAct.Idle);
	}

	/// <summary>
	/// Spawns enegyCount energy items and one exp item under parent, each flying out from the
	/// sprite; with a count of 0, only the exp item appears.
	/// </summary>
	public void GainFullSp(int exp, int enegyCount, Transform parent)
	{
		for (int i = 0; i < enegyCount; i++)
		{
			var enegy = SpriteCompoundSceneObjCollection.CreateEnegy(gid, val => { });
			enegy.transform.ExSetParent(parent);
			DropColletItemAnimation(enegy.transform);
		}

		var expCol = SpriteCompoundSceneObjCollection.CreateExp(exp, val => { });
		expCol.transform.ExSetParent(parent);

		DropColletItemAnimation(expCol.transform);
	}

	private void DropColletItemAnimation(Transform trans)
	{
		// Each item starts at the sprite's local position, jumps within 100 units over 0.5 s, and
		// grows from half to full scale in 0.3 s.
		trans.localPosition = transform.localPosition;
		var targetPos = trans.localPosition + (Vector3)Random.insideUnitCircle * 100f;
		trans.DOLocalJump(targetPos, 50f, 0, 0.5f);
		trans.localScale = Vector3.one * 0.5f;
		trans.DOScale(1f, 0.3f);
	}

	public void TakeBackToPack()
	{
		// The collider goes off so no more eating or merging happens while ShowHide plays during
		// the 1 s before destruction.
		coll2D.enabled = false;
		fsm.SetState(SpriteAct.ShowHide, param, true);
		Destroy(gameObject, 1f);
	}

	public void SetCurArea(AreaObj area)
	{
		m_curArea = area;
		SetDepthDefault();
	}

	//attachment 包含子物体们
	public void SetDepth(int depth)
	{
		// All body sprites under "scale_root" share one depth. Mood sprites are sorted by their
		// current depth and restacked at depth + 3000 + i to keep their order above the body; at
		// depth 20, three mood sprites get 3020, 3021 and 3022.
		var spList = transform.ExChild("scale_root").ExAllComponet<UISprite>();
		for (int i = 0; i < spList.Count; i++)
		{
			var sp = spList[i];
			sp.depth = depth;
		}
		if (m_moodRoot != null)
		{
			var moodList = m_moodRoot.ExAllComponet<UISprite>();
			moodList.Sort((x, y) => { return x.depth.CompareTo(y.depth); });
			for (int i = 0; i < moodList.Count; i++)
			{
				var sp = moodList[i];
				sp.depth = depth + 3000 + i;
			}
		}
	}

	public int GetDepth()
	{
		var sp = transform.ExComponet<UISprite>();
		return sp.depth;
	}

	public void SetDepthDefault()
	{
		SetDepth(GetDefaultDepth());
	}

	public int GetDefaultDepth()
	{
		// Without an area the depth is 0; an area at depth 100 gives 110.
		if (m_curArea == null)
		{
			return 0;
		}
		return m_curArea.depth + 10;
	}

	public void SetDepthTop()
	{
		SetDepth(TopDepth);
	}

	IEnumerator RandSpriteMood()
	{
		while (true)
		{
			// Status moods reappear every 30 to 60 seconds.
			yield return new WaitForSeconds(RandomUtil.RandomFloat(30, 60));
			RefreshCurStatusMood();
		}
	}

	public void RefreshCurStatusMood()
	{
		var compoundItem = SpriteCompoundModel.GetSpriteItemByUid(uid);
		if (compoundItem == null)
		{
			return;
		}
		// Only Full and Hungry have status moods; other statuses show nothing.
		if (compoundItem.stateNow == SpriteSceneStatus.Full)
		{
			ShowMood(SpriteMood.Full);
		}
		else if (compoundItem.stateNow == SpriteSceneStatus.Hungry)
		{
			ShowMood(SpriteMood.Hungry);
		}
	}

	public void ShowMood(SpriteMood mood)
	{
		if (m_moodRoot == null)
		{
			return;
		}
		// The mood's enum value selects a child group, and a random index bounded by that group's
		// child count is then passed to ExSetTab on it.
		var moodRoot = m_moodRoot.ExSetTab((int)mood);
		int randIdx = RandomUtil.RandomInt(0, moodRoot.childCount);
		moodRoot.ExSetTab(randIdx);

		// The grow tween only starts when the mood root is fully hidden, so a new mood doesn't
		// restart the pop while one is visible.
		if (m_moodRoot.localScale == Vector3.zero)
		{
			m_moodRoot.transform.DOScale(1f, 0.5f).SetEase(Ease.OutBack);
		}

		// The string form is needed because StopCoroutine by name only stops coroutines started by
		// name; this restarts the hide timer for each new mood.
		StopCoroutine("MoodDelayHide");
		StartCoroutine("MoodDelayHide", mood);
	}

	IEnumerator MoodDelayHide(SpriteMood mood)
	{
		// SpeedUp bubbles hide after 2 s, all others after 10 s.
		if (mood == SpriteMood.SpeedUp)
		{
			yield return new WaitForSeconds(2f);
		}
		else
		{
			yield return new WaitForSeconds(10f);
		}

		HideMood();
	}

	public void HideMood()
	{
		if (m_moodRoot == null)
		{
			return;
		}
		m_moodRoot.transform.DOScale(0f, 0.5f).SetEase(Ease.InBack);
	}

	protected virtual IEnumerator SortDepth()
	{
		while (true)
		{
			yield return new WaitForSeconds(0.5f);
			// Dragging is skipped so the sprite keeps TopDepth while held.
			if (fsm.current.state == SpriteAct.Dragging)
			{
				continue;
			}

			var spList = GetAroundSp(1f);
			int depth = GetDefaultDepth();
			for (int i = 0; i < spList.Count; i++)
			{
				var spCtrl = spList[i];
				// Each overlapping sprite that stands higher adds 10; from a default of 110, two
				// such neighbours give 130, so lower sprites draw in front.
				if (transform.localPosition.y < spCtrl.transform.localPosition.y)
				{
					depth += 10;
				}
			}
			SetDepth(depth);
		}
	}

	protected virtual IEnumerator Wait2Eat()
	{
		while (true)
		{
			// About 80% of waits last 0.1 to 0.5 s and the rest last 2 to 5 s.
			yield return new WaitForSeconds(RandomUtil.RandomFloat(0f, 1f) < 0.8f ?
				RandomUtil.RandomFloat(0.1f, 0.5f) : RandomUtil.RandomFloat(2f, 5f));
			if (fsm.current.state != SpriteAct.Idle && fsm.current.state != SpriteAct.Walk
				&& fsm.current.state != SpriteAct.Eat)
			{
				continue;
			}

			if (!CanEatFood())
			{
				// An eating sprite that can no longer eat is returned to Idle.
				if(fsm.current.state == SpriteAct.Eat)
				{
						fsm.SetState(SpriteAct.Idle, param);
				}
				continue;
			}
			var nearestFl = GetNearestFl();
			if (nearestFl == null)
			{
				if (fsm.current.state != SpriteAct.Dragging)
				{
					fsm.SetState(SpriteAct.Idle, param);
				}
				continue;
			}
			// The flower is chosen by world distance, but travel uses local positions; 200 local
			// units at speed 100 gives 1 s.
			var dis = (Vector2)nearestFl.transform.localPosition - (Vector2)transform.localPosition;
			var dis2 = dis.magnitude;
			var time = dis2 / (moveSpeed * 2);

			param["eat_target"] = (Vector2)nearestFl.transform.localPosition;
			param["eat_time"] = time;
			fsm.TrySetState(SpriteAct.Eat, param);
			yield return new WaitForSeconds(time);

			// After travel the sprite drops back to Idle unless it was picked up meanwhile.
			if (fsm.current.state != SpriteAct.Dragging)
			{
				fsm.TrySetState(SpriteAct.Idle, param);
			}
		}
	}

	protected virtual IEnumerator WalkRandomCoroutine()
	{
		while (true)
		{
			yield return new WaitForSeconds(RandomUtil.RandomFloat(2f, 10f));
			if (fsm.current == null || curArea == null)
			{
				continue;
			}
			if (fsm.current.state != SpriteAct.Idle)
			{
				continue;
			}
			var targetPos = (Vector2)RandomWalkTargetPosition();
			// The random world point is converted into the parent's local space so it matches
			// transform.localPosition; 250 units at speed 100 gives 2.5 s.
			targetPos = (Vector2)transform.parent.InverseTransformPoint(targetPos);
			var dis = targetPos - (Vector2)transform.localPosition;
			var dis2 = dis.magnitude;
			var time = dis2 / moveSpeed;

			param["walk_target"] = targetPos;
			param["walk_time"] = time;
			fsm.TrySetState(SpriteAct.Walk, param);
			yield return new WaitForSeconds(time);
			if (fsm.current.state != SpriteAct.Dragging)
			{
				fsm.TrySetState(SpriteAct.Idle, param);
			}
		}
	}

	bool CanEatFood()
	{
		var spriteCompoundItem = SpriteCompoundModel.GetSpriteItemByUid(uid);
		if (spriteCompoundItem == null)
		{
			return false;
		}
		if (spriteCompoundItem.stateNow == SpriteSceneStatus.Full)
		{
			return false;
		}
		// Also false when no flowers are in the scene.
		if (SpriteCompoundSceneObjCollection.flowerSceneList.Count == 0)
		{
			return false;
		}
		return true;
	}

	FlowerControl GetNearestFl()
	{
		var flList = SpriteCompoundSceneObjCollection.flowerSceneList;
		FlowerControl findFl = null;
		
		// Starts at int.MaxValue so the first flower always wins; strict < keeps the earlier of
		// two equal distances, and an empty list returns null.
		float distance = int.MaxValue;
		for (int i = 0; i < flList.Count; i++)
		{
			var fl = flList[i];
			var dis = Vector2.Distance((Vector2) transform.position, (Vector2) fl.transform.position);
			if (dis < distance)
			{
				distance = dis;
				findFl = fl;
			}
		}
		return findFl;
	}

	public void RefreshSpriteStatus()
	{
		var spriteCompoundItem = SpriteCompoundModel.GetSpriteItemByUid(uid);
		if (spriteCompoundItem == null)
		{
			return;
		}
		var spList = transform.ExChild("scale_root").ExAllComponet<UISprite>();
		for (int i = 0; i < spList.Count; i++)
		{
			var sp = spList[i];
			// Hungry sprites are greyed; Full ones get the highlight material with their colour
			// untouched; others reset to white with no material.
			if (spriteCompoundItem.stateNow == SpriteSceneStatus.Hungry)
			{
				sp.material = null;
				sp.color = Color.grey;
			}
			else if (spriteCompoundItem.stateNow == SpriteSceneStatus.Full)
			{
				sp.material = ResourcesMgr.LoadAsset<Material>("Shader/HighLightMat.mat");
			}
			else
			{
				sp.material = null;
				sp.color = Color.white;
			}
		}

		RefreshCurStatusMood();
	}

	bool Compound(GameObject target)
	{
		// The target's object name is parsed as its uid, and int.Parse throws on a non-numeric
		// name.
		var uid = int.Parse(target.transform.name);
		var spriteCompoundItem = SpriteCompoundModel.GetSpriteInScene(uid);
		if (spriteCompoundItem == null)
		{
			return false;
		}
		// Merging needs the same lv and gid, and lv must not be 4.
		if (spriteCompoundItem.lv != lv || gid != spriteCompoundItem.gid || lv == 4)
		{
			return false;
		}
		SpriteCompoundModel.SendSpriteCompound(this.uid, uid);
		return true;
	}

	public void CompoundOther(SpriteControl other)
	{
		StartCoroutine(CompoundCoroutine(other));
	}

	private IEnumerator CompoundCoroutine(SpriteControl other)
	{
		coll2D.enabled = false;
		other.GetComponent<Collider2D>().enabled = false;

		// Both sprites head to the midpoint; at (0,0) and (100,40) that is (50,20).
		var targetPos = (Vector2)((transform.localPosition + other.transform.localPosition) / 2f);

		param["compound_target"] = targetPos;
		fsm.SetState(SpriteAct.Compound, param, true);
		other.param["compound_target"] = targetPos;
		other.fsm.SetState(SpriteAct.Compound, other.param, true);
		MsgManager.BroadCast(MsgDef.CompoundSprite, param);
		// Both objects are destroyed right after the broadcast that carries param.
		Destroy(gameObject);
		Destroy(other.gameObject);
		yield break;
	}

	protected void DragOver()
	{
		// DragEnd is forced first and Idle is only attempted; a drop outside every allowed area
		// triggers relocation.
		fsm.SetState(SpriteAct.DragEnd, param, true);
		fsm.TrySetState(SpriteAct.Idle, param);
		var bInValide = CheckSpInValideArea();
		if (!bInValide)
		{
			ForceToCurArea();
		}
		else
		{
			SetDepthDefault();
		}
	}

	protected bool CheckSpInValideArea()
	{
		var areaList = AreaManager.Instance.GetAreas(areaFlags);
		// Areas are sorted by ascending depth, so the lowest-depth area containing the point wins
		// and becomes current.
		areaList.Sort((a1, a2) => { return a1.depth.CompareTo(a2.depth); });
		for (int i = 0; i < areaList.Count; i++)
		{
			var area = areaList[i];
			if (area.coll2D.OverlapPoint(transform.position))
			{
				SetCurArea(area);
				return true;
			}
		}
		return false;
	}

	public Vector3 RandomWalkTargetPosition()
	{
		var areaList = AreaManager.Instance.GetAreas(areaFlags);
		var validArea = new List<AreaObj>();
		for (int i = 0; i < areaList.Count; i++)
		{
			if (areaList[i].coll2D.OverlapPoint(transform.position))
			{
				validArea.Add(areaList[i]);
			}
		}
		// Without a containing area it falls back to curArea, which must be set;
		// WalkRandomCoroutine checks this before calling.
		if (validArea.Count == 0)
		{
			return curArea.RandomPos();
		}
		var idx = RandomUtil.RandomInt(0, validArea.Count);
		SetCurArea(validArea[idx]);
		return validArea[idx].RandomPos();
	}

	protected void ForceToCurArea()
	{
		// show_pos is in parent-local space; the collider stays off until the coroutine restores
		// it 1 to 3 s later.
		var randPos = curArea.RandomPosInScreen();
		var pos = (Vector2)transform.parent.InverseTransformPoint(randPos);
		param["show_pos"] = pos;
		fsm.SetState(SpriteAct.ShowHide, param, true);
		coll2D.enabled = false;
		StopCoroutine("ForceToCurAreaCoroutine");
		StartCoroutine("ForceToCurAreaCoroutine");
	}
	IEnumerator ForceToCurAreaCoroutine()
	{
		yield return new WaitForSeconds(RandomUtil.RandomFloat(1f, 3f));
		fsm.TrySetState(SpriteAct.Idle);
		coll2D.enabled = true;
		SetDepthDefault();
	}
	protected void LongPress()
	{
		// Makes the release keep Walk disabled and clear this flag instead.
		bLongPress = true;
		MsgManager.BroadCast(MsgDef.LongPressSprite, param);
	}

	bool bLongPress;
	private bool m_bEatting;

	private void OnPress(bool bPress)
	{
		// Pressing disables walking, forces Idle unless already dragging, arms the 1 s long-press
		// timer and raises depth; release cancels the timer.
		if (bPress)
		{
			fsm.EnableState(SpriteAct.Walk, false);
			if (fsm.current.state != SpriteAct.Dragging)
			{
				fsm.SetState(SpriteAct.Idle, param, true);
			}
			StartCoroutine("OnPressCoroutine");
			SetDepthTop();
		}
		else
		{
			if (!bLongPress)
			{
				fsm.EnableState(SpriteAct.Walk, true);
			}
			else
			{
				bLongPress = false;
			}
			StopCoroutine("OnPressCoroutine");
		}
    }
    IEnumerator OnPressCoroutine()
	{
		yield return new WaitForSeconds(1f);
		LongPress();
	}
    private void OnClick()
	{
		// Boring is forced and Idle is only attempted afterwards.
		fsm.SetState(SpriteAct.Boring, param, true);
		fsm.TrySetState(SpriteAct.Idle, param);
		var musicPath = SpriteModel.GetSpriteClickMusic(uid);
		GlobalMonoSingleton<MusicManager>.Instance.PlaySERestart(musicPath);
		MsgManager.BroadCast(MsgDef.ClickSceneSprite, param);
	}
	IEnumerator OnClickCoroutine()
	{
		yield return new WaitForSeconds(RandomUtil.RandomFloat(2f, 5f));
	}
	void OnDragStart()
	{
		SetDepthTop();
		// Stops the long-press timer so a drag never counts as a long press.
		StopCoroutine("OnPressCoroutine");
		fsm.SetState(SpriteAct.Dragging, param, true);
		param["flags"] = m_areaFlags;
		MsgManager.BroadCast(MsgDef.DragStartSprite, param);
    }
	void OnDragEnd()
	{
		StartCoroutine(OnDragEndCoroutine());
		MsgManager.BroadCast(MsgDef.DragEndSprite);
    }
	IEnumerator OnDragEndCoroutine()
	{
		// Waits one physics step so the overlap query sees the dropped position; the 0.8 box needs
		// a closer overlap, and the first successful merge ends the drop.
		yield return new WaitForFixedUpdate();
		var spList = GetAroundSp(0.8f);

		for (int i = 0; i < spList.Count; i++)
		{
			var spCtrl = spList[i];
			if (Compound(spCtrl.gameObject))
			{
				yield break;
			}
		}
		DragOver();
	}

	List<SpriteControl> GetAroundSp(float scale = 1f)
	{
		return GetAoundBox<SpriteControl>(scale);
	}

	List<T> GetAoundBox<T>(float scale = 1f)
	{
		var list =new List<T>();
		// The query box is the collider's axis-aligned bounds scaled by scale, and the sprite's
		// own collider is excluded.
		var center = coll2D.bounds.center;
		var size = coll2D.bounds.size * scale;
		var cols = Physics2D.OverlapBoxAll(center, size, 0f);
		foreach (var col in cols)
		{
			if (col == coll2D)
			{
				continue;
			}
			var com = col.GetComponent<T>();
			if (com != null)
			{
				list.Add(com);
			}
		}
		return list;
	}

}

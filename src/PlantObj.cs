/*
 * Drives one plant plot in the outdoor scene. Clicking a plot makes it the scene's curPlant and
 * highlights it. An empty plot then opens the planting window, and a planted one shows the
 * collect/fertilise panel at its position. OnChoose and OnUnChoose apply and remove the highlight,
 * and ShowStars adds a rating for mature plants. CollectAnimation plays a harvest animation, after
 * which AnimationOver empties the plot and floats the harvested item's icon away. RefreshCurPlant
 * redraws the land or plant sprite with a day or night tint and then reapplies the selection
 * state.
 */
using System;
using DG.Tweening;
using UnityEngine;

public class PlantObj : MonoBehaviour
{
	/// <summary>
	/// Harvest animation instance, cloned from the scene template on the first CollectAnimation
	/// call and reused on later calls.
	/// </summary>
	private Transform aniTrans;

	/// <summary>
	/// Selects which child is shown, tinted and highlighted: plant_sp when true, land when false.
	/// AnimationOver sets it to false.
	/// </summary>
	public bool hasPlant { get; set; }

	private void OnClick()
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click", true, false);
		SceneBase curScene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene();
		// Clicks outside an OutdoorScene do nothing.
		if (curScene is OutdoorScene)
		{
			OutdoorScene outdoorScene = curScene as OutdoorScene;
			// The old highlight is hidden before curPlant switches to this plot.
			outdoorScene.HideCurPlantHighLight();
			outdoorScene.curPlant = transform;
			OnChoose();
			if (!hasPlant)
			{
				outdoorScene.HideCollect_Fert();
				PlantSeed();
			}
			else
			{
				ShowDestroy();
			}
		}
	}

	public void PlantSeed()
	{
		GlobalMonoSingleton<WindowManager>.Instance.OpenWindowAsync(WindowDef.PlantUI, null);
	}

	public void ShowDestroy()
	{
		SceneBase curScene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene();
		if (curScene is OutdoorScene)
		{
			OutdoorScene outdoorScene = curScene as OutdoorScene;
			outdoorScene.ShowCollect_Fert(transform.position);
		}
	}

	public void OnChoose()
	{
		// A new material is built on every call. With a plant, it copies plant_sp's current colour
		// so that the day or night tint set by RefreshCurPlant is kept.
		Material material = new Material(Shader.Find("Unlit - Transparent Colored (Bright)"));
		if (hasPlant)
		{
			material.color = transform.ExChild("plant_sp", true).ExComponet<UITexture>().color;
			transform.ExChild("plant_sp", true).ExComponet<UITexture>().material = material;
			ShowStars();
		}
		else
		{
			material.color = Color.white;
			// An empty plot is lit white with _Bright set to 10.
			material.SetFloat("_Bright", 10f);
			transform.ExChild("land", true).ExComponet<UISprite>().material = material;
		}
		// Enlarged as a selection cue; OnUnChoose restores Vector3.one.
		transform.localScale = new Vector3(1.1f, 1.1f, 1.1f);
	}

	public void OnUnChoose()
	{
		if (hasPlant)
		{
			// Clearing the material removes the highlight that OnChoose assigned.
			transform.ExChild("plant_sp", true).ExComponet<UITexture>().material = null;
			HideStars();
		}
		else
		{
			transform.ExChild("land", true).ExComponet<UISprite>().material = null;
		}
		transform.localScale = Vector3.one;
	}

	private void ShowStars()
	{
		// The GameObject's name must be an integer plot index, or int.Parse throws.
		int num = int.Parse(transform.name);
		PlantItem plantItemByIndex = PlantModel.GetPlantItemByIndex(num);
		// Stars appear only for mature plants. Levels Bad, Normal and Good pick tabs 0, 1 and 2;
		// any other level leaves the tab as it was but still shows the stars node.
		if (plantItemByIndex != null && plantItemByIndex.status == PlantStatus.Mature)
		{
			if (plantItemByIndex.level == PlantLevel.Bad)
			{
				transform.ExChild("stars", true).ExComponet<TabGroup>().SetTab(0);
			}
			else if (plantItemByIndex.level == PlantLevel.Normal)
			{
				transform.ExChild("stars", true).ExComponet<TabGroup>().SetTab(1);
			}
			else if (plantItemByIndex.level == PlantLevel.Good)
			{
				transform.ExChild("stars", true).ExComponet<TabGroup>().SetTab(2);
			}
			transform.ExChild("stars", true).ExSetActive(true);
		}
	}

	private void HideStars()
	{
		transform.ExChild("stars", true).ExSetActive(false);
	}

	public void CollectAnimation(PlantFlowerItem item, Action onCallback = null)
	{
		// Later harvests reuse the existing instance and only reset its completion callback.
		if (aniTrans != null)
		{
			aniTrans.ExSetActive(true);
			FrameAnimationChildBetter frameAnimationChildBetter = aniTrans.ExComponet<FrameAnimationChildBetter>();
			frameAnimationChildBetter.onCompleteCallback = delegate
			{
				AnimationOver(item, onCallback);
			};
			frameAnimationChildBetter.Play();
		}
		else
		{
			OutdoorScene curScene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene<OutdoorScene>();
			BetterTransform plantAnimation = curScene.GetPlantAnimation();
			// The clone is parented under this plot, named collect_ani and reset to local origin
			// at unit scale.
			aniTrans = UnityEngine.Object.Instantiate(plantAnimation.transform.gameObject).transform;
			aniTrans.parent = transform;
			aniTrans.name = "collect_ani";
			aniTrans.localPosition = Vector3.zero;
			aniTrans.localScale = Vector3.one;
			aniTrans.ExSetActive(true);
			int depth = transform.ExChild("plant_sp", true).ExComponet<UIWidget>().depth;
			FrameAnimationChildBetter frameAnimationChildBetter2 = aniTrans.ExComponet<FrameAnimationChildBetter>();
			frameAnimationChildBetter2.onCompleteCallback = delegate
			{
				AnimationOver(item, onCallback);
			};
			// One above plant_sp's depth, so the animation draws over the plant.
			frameAnimationChildBetter2.SetDepth(depth + 1);
			frameAnimationChildBetter2.Play();
		}
	}

	/// <summary>
	/// Runs when the frame animation completes. It empties the plot and redraws it, then spawns a
	/// temporary icon for item.gid at depth 50 and scale 0.8.
	/// </summary>
	private void AnimationOver(PlantFlowerItem item, Action CallBack)
	{
		hasPlant = false;
		aniTrans.ExSetActive(false);
		RefreshCurPlant();
		GameObject gameObject = new GameObject();
		gameObject.transform.parent = transform;
		gameObject.transform.localPosition = Vector3.zero;
		gameObject.transform.localScale = Vector3.one;
		gameObject.transform.ExAddMisCom<UITexture>();
		gameObject.transform.ExSetIconPrefect(item.gid);
		gameObject.transform.ExComponet<UITexture>().depth = 50;
		gameObject.transform.localScale = new Vector3(0.8f, 0.8f);
		Vector3 localPosition = gameObject.transform.localPosition;
		// For the first 0.5 s the icon rises 20 units.
		gameObject.transform.DOLocalMoveY(localPosition.y + 20f, 0.5f, false);
		TweenAlpha alpha = NGUITools.AddMissingComponent<TweenAlpha>(gameObject);
		alpha.@from = 1f;
		alpha.to = 0f;
		alpha.duration = 0.25f;
		alpha.delay = 0.5f;
		alpha.PlayForward();
		localPosition = gameObject.transform.localPosition;
		// After the 0.5 s delay, the fade and this move run together for 0.25 s. When the move
		// ends, the icon is destroyed and CallBack runs, so CallBack arrives about 0.75 s after
		// the animation finishes.
		gameObject.transform.DOLocalMoveY(localPosition.y + 60f, 0.25f, false).SetDelay(0.5f).OnComplete(delegate
		{
			UnityEngine.Object.Destroy(alpha);
			UnityEngine.Object.Destroy(gameObject);
			if (CallBack != null)
			{
				CallBack();
			}
		});
	}

	public void RefreshCurPlant()
	{
		OutdoorScene curScene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene<OutdoorScene>();
		// Only one of plant_sp and land is active: land is sand-tinted by day and black at night,
		// and the plant is white by day and violet-tinted at night.
		if (!hasPlant)
		{
			transform.ExChild("plant_sp", true).ExSetActive(false);
			transform.ExChild("land", true).ExSetActive(true);
			if (OutdoorModel.IsDay())
			{
				transform.ExChild("land", true).ExComponet<UISprite>().color = UtilTools.HexToColor("dcd5bfff");
			}
			else
			{
				transform.ExChild("land", true).ExComponet<UISprite>().color = Color.black;
			}
		}
		else
		{
			transform.ExChild("plant_sp", true).ExSetActive(true);
			transform.ExChild("land", true).ExSetActive(false);
			if (OutdoorModel.IsDay())
			{
				transform.ExChild("plant_sp", true).GetComponent<UITexture>().color = Color.white;
			}
			else
			{
				transform.ExChild("plant_sp", true).GetComponent<UITexture>().color = UtilTools.HexToColor("AAA4F2FF");
			}
		}
		// Without an OutdoorScene, only visibility and tint are updated.
		if (curScene != null)
		{
			// Only the current plot keeps its highlight; every other plot is unhighlighted and has
			// its stars hidden.
			if (curScene.curPlant != null && curScene.curPlant == transform)
			{
				OnChoose();
				if (hasPlant)
				{
					ShowStars();
				}
			}
			else
			{
				OnUnChoose();
				HideStars();
			}
			// For the current plot, stars are shown only when it holds a mature plant and are
			// hidden in every other case.
			if (curScene.curPlant != null && curScene.curPlant == transform)
			{
				if (hasPlant)
				{
					PlantItem plantItemByIndex = PlantModel.GetPlantItemByIndex(int.Parse(transform.name));
					if (plantItemByIndex != null && plantItemByIndex.status == PlantStatus.Mature)
					{
						ShowStars();
					}
					else
					{
						HideStars();
					}
				}
				else
				{
					HideStars();
				}
			}
		}
	}
}

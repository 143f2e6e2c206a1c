using System.Collections;
using UnityEngine;

public class BlastBallSliderUI : PopUIBase
{
    public override void Init()
    {
        base.Init();
        this.ParserNeedTrans(new string[]
        {
    
        });

        // Open and ShowUpGrade use upgradeTab, so Init must run before them.
        this.upgradeTab=transform.ExChild("upgrade").ExComponet<TabGroup>();
    }
        private TabGroup upgradeTab;
	/// <summary>
	/// Tab index is always upgradeType minus one: 1 is power, 2 is frequency, 3 is move speed and 4
	/// is ad money. Any other value makes the label, cost and request branches do nothing.
	/// </summary>
	private int upgradeType = 1;

	public override void Open(object[] param)
	{
		base.Open (param);

		// All four events share one handler, and it picks the label by upgradeType. If the tab
		// changes before a reply arrives, the newly selected tab's label is the one redrawn.
		BlastBallModel.onUpgradePowerOver+=GetUpgradeOver;
		BlastBallModel.onUpgradeShootFreOver+=GetUpgradeOver;
		BlastBallModel.onUpgradeMoveSpOver+=GetUpgradeOver;
		BlastBallModel.onUpgradeMoneyAdOver+=GetUpgradeOver;

        // The score is cleared on every open, before Refresh asks the scene to draw it.
        Singleton<PlayerData>.Instance.blastBallData.score = 0;
		ShowUpGrade();
		Refresh();
	}

	public void GetUpgradeOver(bool bSuc,string errorMsg){
		if(bSuc){
			if(upgradeType==1){
                // Power is shown as a percentage, so 1.5 becomes "150%".
                upgradeTab.transform.GetChild(0).ExChild("count").ExLabel().text =Singleton<PlayerData>.Instance.blastBallData.fighterShootPower*100+"%";
            }else if(upgradeType==2){
				 upgradeTab.transform.GetChild(1).ExChild("count").ExLabel().text =Singleton<PlayerData>.Instance.blastBallData.fighterShootFre.ToString();

            }else if(upgradeType==3){
                 upgradeTab.transform.GetChild(2).ExChild("count").ExLabel().text =Singleton<PlayerData>.Instance.blastBallData.fighterSpeed.ToString();

            }else if(upgradeType==4){
                 upgradeTab.transform.GetChild(3).ExChild("count").ExLabel().text =Singleton<PlayerData>.Instance.blastBallData.fighterAdMoney.ToString();
            }
            // This reads the current type's cost again and checks again whether the player can
            // afford it, because the upgrade has spent money.
            RefreshMoney();
			BlastBallScene scene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene<BlastBallScene>();
			scene.RefreshMoney();
		}else{
			Debug.Log("升级失败");
		}
    }
	public override void Close()
	{
		// These remove the handlers added in Open. Without them, each reopen would add another
		// handler call.
		BlastBallModel.onUpgradePowerOver-=GetUpgradeOver;
		BlastBallModel.onUpgradeShootFreOver-=GetUpgradeOver;
		BlastBallModel.onUpgradeMoveSpOver-=GetUpgradeOver;
		BlastBallModel.onUpgradeMoneyAdOver-=GetUpgradeOver;
		base.Close();
	}
	public override void UnInit(){
		base.UnInit();
	}
	public override void Refresh()
	{
		base.Refresh();
		BlastBallScene scene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene<BlastBallScene>();
		// The current scene must be a BlastBallScene, or these calls have no scene to act on.
		scene.RefreshRandLv();
		scene.RefreshScore();
	}

	private IEnumerator OnClick_big_bg()
	{
		// Closing first removes the event handlers before the game starts.
		this.Close();
		MonoSingleton<BlastBallGameManager>.Instance.StartGame ();
	    yield break;
    }

	public void ShowUpGrade(){
		upgradeType=1;
		// Resets the popup to the power tab each time it opens.
		upgradeTab.SetTab(0);

		upgradeTab.transform.GetChild(0).ExChild("count").ExLabel().text =Singleton<PlayerData>.Instance.blastBallData.fighterShootPower*100+"%";
        RefreshMoney();
	}
	private IEnumerator OnClick_huoli(){
		upgradeType=1;
		upgradeTab.SetTab(0);
		upgradeTab.transform.GetChild(0).ExChild("count").ExLabel().text =Singleton<PlayerData>.Instance.blastBallData.fighterShootPower*100+"%";
        RefreshMoney();
		yield break;
	}
	private IEnumerator OnClick_pinlv(){
		upgradeType=2;
		upgradeTab.SetTab(1);
		upgradeTab.transform.GetChild(1).ExChild("count").ExLabel().text =Singleton<PlayerData>.Instance.blastBallData.fighterShootFre.ToString();
        RefreshMoney();
		yield break;
	}
	private IEnumerator OnClick_yidong(){
		upgradeType=3;
		upgradeTab.SetTab(2);
		upgradeTab.transform.GetChild(2).ExChild("count").ExLabel().text =Singleton<PlayerData>.Instance.blastBallData.fighterSpeed.ToString();
        RefreshMoney();
		yield break;
	}

	private IEnumerator OnClick_jinbi(){
		upgradeType=4;
		upgradeTab.SetTab(3);
		upgradeTab.transform.GetChild(3).ExChild("count").ExLabel().text =Singleton<PlayerData>.Instance.blastBallData.fighterAdMoney.ToString();
        RefreshMoney();
		yield break;
	}

	public void RefreshMoney(){
		if(upgradeType==1){
			RefreshMoneyUI(Singleton<PlayerData>.Instance.blastBallData.upgradePowerCost);
        }else if(upgradeType==2){
			RefreshMoneyUI(Singleton<PlayerData>.Instance.blastBallData.upgradeFreqCost);
        }else if(upgradeType==3){
			RefreshMoneyUI(Singleton<PlayerData>.Instance.blastBallData.upgradeMoveSpCost);
		}else if(upgradeType==4){
			RefreshMoneyUI(Singleton<PlayerData>.Instance.blastBallData.upgradeMoneyAdCost);
        }
        
    }

	public void RefreshMoneyUI(int count){
		// Costs below 1000 are shown as they are, for example "999". Larger costs are divided by
		// 1000 and shown to two decimals, so 2500 becomes "2.50K".
		if (count < 1000) {
			transform.ExChild("upgrade").ExChild ("money").ExChild ("count").ExLabel ().text = count.ToString ();
		} else {
			transform.ExChild("upgrade").ExChild ("money").ExChild ("count").ExLabel ().text = ((float)count / 1000).ToString ("0.00") + "K";
        }
		// When money covers the cost, the mask is hidden and the money collider is enabled.
		// Otherwise the mask is shown and the collider is turned off.
		if (BlastBallModel.GetBlastBallMoney () >= count) {
			transform.ExChild ("upgrade").ExChild ("money").ExChild ("mask").ExSetActive (false);
			transform.ExChild ("upgrade").ExChild ("money").ExComponet<BoxCollider2D> ().enabled = true;
		} else {
			transform.ExChild ("upgrade").ExChild ("money").ExChild ("mask").ExSetActive (true);
			transform.ExChild ("upgrade").ExChild ("money").ExComponet<BoxCollider2D> ().enabled = false;
		}
    }

	private IEnumerator OnClick_money(){
        // Only sends the request. The outcome arrives through the events subscribed in Open.
        if (upgradeType == 1) {
            BlastBallModel.UpgradePowerReq();       
        } else if (upgradeType == 2) {
            BlastBallModel.UpgradeShootFreReq();
        } else if (upgradeType == 3) {
            BlastBallModel.UpgradeMoveSpReq();
		}else if(upgradeType==4){
			BlastBallModel.UpgradeAddMoneyReq();
		}
        yield break;	
	}
}

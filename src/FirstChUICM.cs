/*
 * Floating first-recharge entry that swings on a timer, opens the first recharge window when
 * clicked, and shows itself only while the user model reports a first charge.
 */
using System.Collections;

using XLua;

public class FirstChUICM : CommonUIBase
{
    public override void Open()
    {
        base.Open();
      
        // The first swing comes after one second, then one follows every five seconds.
        InvokeRepeating("FunAnimation", 1, 5);
    }
    void FunAnimation()
    {
        PP.Fun.FunAnimation.FunSwing(transform, 0, 30, 10, 0.8f);
    }
    IEnumerator OnClick_sp()
    {
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.FirstRechargeUI);
        yield break;
    }

	protected override void Update()
	{
		base.Update();

        if (UserModel.IsHaveFirstCharge())
        {
            transform.gameObject.SetActive(true);
        }
        else
        {
            transform.gameObject.SetActive(false);
        }
	}
}

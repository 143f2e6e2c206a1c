/*
 * A popup offering a choice between A and B to whoever opens it, using the callback passed as Open
 * parameter 0. Each button passes its choice to the callback and then closes the popup. Close
 * clears the callback, so a later click invokes nothing until the next Open supplies a new one.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Collections;

public class MapTTSelectEventUI : PopUIBase
{
    public Action<MapTTSelectType> OnSelect;

    public MapTTSelectEventUI(){}


    public override  void Init()
    {
        base.Init();
		
		string[] names = new string[]{};
		ParserNeedTrans(names);
    }
    
    public override  void Open(params object[] param)
    {
        base.Open(param);
        OnSelect = GetParam<Action<MapTTSelectType>>(0, param);
        Refresh();
    }
    
    public override  void Close()
    {
        base.Close();
		
        OnSelect = null;
    }
    
    public override  void UnInit()
    {
        base.UnInit();
		
    }
    
    public override  void Refresh()
    {
        base.Refresh();
		
    }



    IEnumerator OnClick_select_b_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        // The callback is invoked before Close because Close sets OnSelect to null.
        OnSelect?.Invoke(MapTTSelectType.B);
        Close();
        yield break;
    }
    
    IEnumerator OnClick_select_a_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        OnSelect?.Invoke(MapTTSelectType.A);
        Close();
        yield break;
    }
}

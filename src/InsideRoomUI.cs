/*
 * Works as a hub popup with no state of its own. The pokedex buttons open further windows through
 * WindowManager. The diary, sound, photo, record, achievement and letter buttons each load a scene
 * through SceneManager. The close button closes the popup. Open calls Refresh, which only runs the
 * base refresh.
 */
using System.Collections;
using DG.Tweening;
using UnityEngine;
/// <summary>
/// 室内
/// </summary>
public class InsideRoomUI : PopUIBase
{
    #region auto build define


    #endregion
        
    public InsideRoomUI() : base()
    {
    }

    #region override

    public override void Init()
    {
        base.Init();
    }

    public override void Open(params object[] param)
    {
        base.Open(param);
        Refresh();
    }

    public override void Close()
    {
        base.Close();
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Refresh()
    {
        base.Refresh();
    }

    /// <summary>
    /// Each click handler is a coroutine that does its work and ends with yield break, so no step
    /// waits for a later frame.
    /// </summary>
    private IEnumerator OnClick_sprite_btn(Hashtable param)
    {
        // This only opens the pokedex window and does not close this popup.
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.SpriterPokedexUI);
        yield break;
    }

    private IEnumerator OnClick_plant_btn(Hashtable param)
    {
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.PlantPokedexUI);
        yield break;
    }

    private IEnumerator OnClick_close_btn(Hashtable param)
    {
        Debug.Log("Event : OnClick_close_btn");
        this.Close();
        yield break;
    }

    private IEnumerator OnClick_diary_btn(Hashtable param)
    {
        // The scene-loading handlers do not call Close first, so none of them closes this popup
        // before the scene load.
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.DiaryScene);
        yield break;
    }

    private IEnumerator OnClick_sound_btn(Hashtable param)
    {
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.SoundScene);
        yield break;
    }

    private IEnumerator OnClick_photo_btn(Hashtable param)
    {
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.PhotoScene);
        yield break;
    }

    private IEnumerator OnClick_record_btn(Hashtable param)
    {
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.RecordScene);
        yield break;
    }

    private IEnumerator OnClick_achieve_btn(Hashtable param)
    {
        Debug.Log("Event : OnClick_record_btn");

        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.AchieveScene);
        yield break;
    }

    private IEnumerator OnClick_letter_btn(Hashtable param)
    {
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.FriendLettersScene);
        yield break;
    }

    #endregion
}

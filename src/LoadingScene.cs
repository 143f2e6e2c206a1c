/*
 * Runs a queue of startup tasks behind a loading screen, showing each task's progress as a
 * percentage that eases toward a target, then loads the main scripts, configs and language and
 * switches to the login scene. Open fills the queue and starts the first task. Each task reports
 * back through three callbacks, and Update moves the shown value and starts the next task once it
 * reaches 100. With the gate disabled, only an EmptyTask is queued.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

public class LoadingScene : SceneBase
{
   private UILabel m_progressLb;
   private Transform m_gamePlayTips;
   private Transform m_loadingLb;

   private int m_curProgress;
   private int m_progressTarget;
   private Queue<ILoadingTask> m_taskQueue = new Queue<ILoadingTask>();
   private ILoadingTask m_curTask;

   public override void Init()
   {
      base.Init();
      m_progressLb = GetNode("progress_lb").GetComponet<UILabel>();
      m_gamePlayTips = GetNode("game_play_tips_lb");
      m_loadingLb = GetNode("loading_label");
      DOTween.Clear(true);
      LanguageModel.LoadLanguage(AppSettingModel.language, false);
   }

   public override void Open()
   {
      base.Open();

      RegisterTask();

      m_curProgress = 0;
      m_progressTarget = 0;

      GlobalMonoSingleton<WindowManager>.Instance.CloseAllWindow();

      Refresh();
      NextTask();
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
      m_gamePlayTips.ExSetLocalLabel(GamePlayTipsModel.RandomTips());
      transform.ExChild("client_version").ExChild("version_name").ExSetLabel("V." + Singleton<AppConfig>.Instance.versionName);
      transform.ExChild("client_version").ExChild("channel_code").ExSetLabel("C." + Singleton<AppConfig>.Instance.channelCode);

      List<LocalizationLabel> locList = transform.ExAllComponet<LocalizationLabel>();
      for (int i = 0, count = locList.Count; i < count; i++)
      {
         locList[i].Refresh();
      }
   }

   private void RegisterTask()
   {
      if (Singleton<AppConfig>.Instance.enableGate == false)
      {
         m_taskQueue.Enqueue(new EmptyTask());
      }
      else
      {
         m_taskQueue.Enqueue(new ForceUpdateTask());
         m_taskQueue.Enqueue(new ABUpdateTask());
         m_taskQueue.Enqueue(new NetTask());

         if(Singleton<AppConfig>.Instance.channel == Channel.nubia)
            m_taskQueue.Enqueue(new NBYMP4CopyTask());
      }
   }

   private void NextTask()
   {
      if (m_taskQueue.Count == 0)
      {
         // Reached only after every queued task has hit 100 in Update.
         StartCoroutine(LoadOver());
         return;
      }

      ResetProgress();
      m_curTask = m_taskQueue.Dequeue();
      // Callbacks are attached before StartTask runs, so a task can report progress or skip as
      // soon as it begins.
      m_curTask.OnSkipTask = SkipTask;
      m_curTask.OnProgress = SetProgressBar;
      m_curTask.OnSetLoadingLb = SetLoadingLb;
      StartCoroutine(m_curTask.StartTask());
   }

   private IEnumerator LoadOver()
   {
      GlobalMonoSingleton<XLuaManager>.Instance.LoadMain();

      //不需要加载的东西
      GlobalMonoSingleton<WindowManager>.Instance.ClearAll();
      GlobalMonoSingleton<SceneManager>.Instance.Trim();

      //必须加载
      ResourcesMgr.ClearAll();
      ConfigManager.Init();
      LanguageModel.LoadLanguage(AppSettingModel.language, true);
      ShieldWord.Init(true);

      GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.LoginScene, null);
      yield break;
   }

   protected override void Update()
   {
      base.Update();

      if (m_curProgress < m_progressTarget)
      {
         // Steps a tenth of the remaining gap each frame, at least 1: from 0 toward 100 it shows
         // 10, 19, 27 and so on, then creeps by 1 once the gap is under 10.
         int diff = (m_progressTarget - m_curProgress) / 10;
         diff = diff == 0 ? 1 : diff;

         m_curProgress += diff;
         // The lower bound is the value itself, so only the cap at the target has effect.
         m_curProgress = Mathf.Clamp(m_curProgress, m_curProgress, m_progressTarget);
         m_progressLb.text = m_curProgress.ToString() + "%";

         // A task ends only when the shown value reaches 100, so it must report 100 or call
         // SkipTask. NextTask then resets both values to 0.
         if (m_curProgress >= 100)
         {
            NextTask();
         }
      }
   }

   private void SetProgressBar(int value)
   {
      // Capping at 100 keeps the target reachable, so Update can still detect completion.
      value = Mathf.Clamp(value, 0, 100);
      m_progressTarget = value;
   }

   private void ResetProgress()
   {
      m_curProgress = 0;
      m_progressTarget = 0;
   }

   public float GetProgressBar()
   {
      // Returns the target, not the eased value on screen.
      return m_progressTarget;
   }

   private void SetLoadingLb(string str)
   {
      m_loadingLb.ExSetLabel(str);
   }

   private void SkipTask()
   {
      // With the target at 100 the gap is 1, so the next Update shows 100 and moves on.
      m_curProgress = 99;
      m_progressTarget = 100;
   }

}

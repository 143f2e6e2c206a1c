/*
 * Routes named messages to listeners through a static table of combined Action<Hashtable>
 * delegates, keyed by message string. The MsgDef overloads use the enum member's name as the key.
 * AddListner and RemoveListen edit the delegate stored for a key, and BroadCast invokes it with an
 * optional Hashtable. BroadCastDefualt does not use the table: it picks a window, the current
 * scene or a CM UI by the suffix of the model name and calls that target's ActionExcute.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;
using XLua;


    public class MsgManager
    {
        /// <summary>
        /// Each key holds one combined delegate. A key stays in the table after its last listener
        /// is removed, and its value is then null.
        /// </summary>
        private static Dictionary<string,Action<Hashtable>> m_msgDic = new Dictionary<string, Action<Hashtable>>();
        private static Hashtable m_actionParam = new Hashtable();

        public static void BroadCast(MsgDef msg,Hashtable param=null) 
        {
            // A MsgDef value reaches the same listeners as a string equal to its enum name.
            BroadCast(msg.ToString(),param);
        }

        public static void BroadCast(string msg, Hashtable param=null)
        {
            try
            {
                // Unknown keys do nothing, and so do keys whose listeners have all been removed.
                // If one listener throws, the delegates after it in the invocation list are not
                // called, and the exception is only logged.
                if (m_msgDic.ContainsKey(msg) && m_msgDic[msg] != null)
                {
                    m_msgDic[msg](param);
                }
            }catch(Exception ex)
            {
               Debug.LogError(ex.Message+ex.StackTrace);
            }
           
        }

        public static void BroadCastDefualt(string model,string action, Hashtable param = null)
        {
            try
            {
                
                // Suffixes are tested in the order UI, Scene, UICM. A model ending in none of them
                // is ignored without any log.
                if (model.EndsWith("UI"))
                {
                    var win = GlobalMonoSingleton<WindowManager>.Instance.GetWindow<PopUIBase>(model);
                    if (win!=null)
                    {
                        win.ActionExcute(action,param);

                    }
                    else
                    {
                        Debug.LogErrorFormat("[MsgManager]BroadCastDefualt {0} is not fonnd!!!",model);
                    }
                }
                else if (model.EndsWith("Scene"))
                {
                    var name = GlobalMonoSingleton<SceneManager>.Instance.GetCurSceneName();
                    // A Scene target is reached only while it is the scene currently loaded. Any
                    // other scene name is logged as not found.
                    if (name==model)
                    {
                        var scene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene();
                        scene.ActionExcute(action, param);
                    }
                    else
                    {
                        Debug.LogErrorFormat("[MsgManager]BroadCastDefualt {0} is not fonnd!!!",model);
                    }

                }else if(model.EndsWith("UICM"))
                {
                    var ui = Singleton<CMUIManager>.Instance.Find(model);
                    if (ui!=null)
                    {
                        ui.ActionExcute(action, param);
                    }
                    else
                    {
                        Debug.LogErrorFormat("[MsgManager]BroadCastDefualt {0} is not fonnd!!!",model);
                    }
                }
            }
            catch(Exception ex)
            {
                Debug.LogError(ex.Message + ex.StackTrace);
            }
            
        }

        public static void AddListner(MsgDef msg, Action<Hashtable> action)
        {
            AddListner(msg.ToString(), action);
        }

        public static void AddListner(string msg,Action<Hashtable> action)
        {
            if(!m_msgDic.ContainsKey(msg))
            {
                // Seeding null lets Delegate.Combine return just the new action on the first add.
                // Adding the same action twice makes it run twice per broadcast.
                m_msgDic.Add(msg, null);
            }

            m_msgDic[msg] = (Action<Hashtable>)Delegate.Combine(m_msgDic[msg], action);
        }

        public static void RemoveListen(MsgDef msg,Action<Hashtable> action)
        {
            RemoveListen(msg.ToString(),action);
        }
        public static void RemoveListen(string msg,Action<Hashtable> action)
        {
            if(!m_msgDic.ContainsKey(msg))
            {
                return;
            }
             
            // Delegate.Remove drops the last matching occurrence. Removing the only listener
            // leaves null, which BroadCast skips.
            m_msgDic[msg] = (Action<Hashtable>)Delegate.Remove(m_msgDic[msg], action); 
        }

        public static void RemoveAll()
        {
            // Drops every key and listener, whether it was added by string or by MsgDef.
            m_msgDic.Clear();
        }

    }

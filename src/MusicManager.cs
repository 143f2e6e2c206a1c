/*
 * Plays background music and sound effects as AudioSource components added to the singleton's own
 * GameObject, loading each clip from under Music/ as .mp3, or else as .wav. One background source
 * is kept and reused, and its clip is swapped when another track is asked for. Each sound effect
 * gets its own source in a list, and a coroutine started in Init sweeps that list once a second,
 * destroying sources that have stopped. The volume properties store their value in AppSettingModel
 * and push it to the live sources.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using System;


    public class MusicManager : GlobalMonoSingleton<MusicManager>
    {
        public const string MUSIC_PATH = "Music/";

        private AudioSource m_bgm = null;
        /// <summary>
        /// A source stays here until the sweep finds it not playing, so a stopped source can linger
        /// for up to a second.
        /// </summary>
        private List<AudioSource> m_seList = new List<AudioSource>();

        #region Module

        protected override void Init()
        {
            base.Init();
            Extension.ExAddMisCom<AudioListener>(transform);
            // Apart from StopAllSE and Clear, this sweep is the only place that removes finished
            // effect sources from the list and destroys them.
            StartCoroutine(CheckAudioPlay());
        }

        protected override void UnInit()
        {
            base.UnInit();
            Clear();
        }

        public void Clear()
        {
            if (m_bgm != null)
            {
                // Destroys only the AudioSource component, not the GameObject. The next PlayBG
                // creates a new source.
                GameObject.Destroy(m_bgm);
                m_bgm = null;
            }
            StopAllSE();
        }

        public void StopAllSE()
        {
            for (int i = 0; i < m_seList.Count; i++)
                GameObject.Destroy(m_seList[i]);
            m_seList.Clear();
        }

        #endregion

        #region BackGroundMusic

        public float BGMVolume
        {
            get
            {
                return AppSettingModel.BGMVolume;
            }

            set
            {
                // The stored value applies to the current background source now, and to sources
                // created later through the getter.
                AppSettingModel.BGMVolume = value;
                SetBGMVolume(value);
            }
        }

        public float SEVolume
        {
            get
            {
                return AppSettingModel.SEVolume;
            }

            set
            {
                AppSettingModel.SEVolume = value;
                SetSEVolume(value);
            }
        }

        public bool PlayBG(string name)
        {
            
            // The "Common/" prefix also makes LoadClip choose the "Common" load path; the clip
            // itself is named by its file alone.
            name = "Common/" + name;
            // Example: PlayBG("Title") loads "Common/Title". GetFileName gives "Title", which is
            // compared with the current clip's name, so only a different track triggers a reload.
            // If loading fails, the clip becomes null and the method returns false.
            if (m_bgm == null)
            {
                m_bgm = PlayAudio(name, BGMVolume, true);
            }
            else if (m_bgm.clip == null
             || m_bgm.clip.name != System.IO.Path.GetFileName(name))   
            {
                m_bgm.clip = LoadClip(name);
            }
            bool b = (m_bgm != null && m_bgm.clip != null);
            // Asking again for the track already playing does not restart it.
            if (b && !m_bgm.isPlaying)
            {
                m_bgm.Play();
            }
            return b;
        }

        public void StopBG()                            
        {
            if (m_bgm == null || m_bgm.clip == null)
            {
                return;
            }
            m_bgm.Stop();
        }

        public void ReplayBG()
        {
            if (m_bgm == null || m_bgm.clip == null)
            {
                return;
            }
            m_bgm.Play();
        }

        #endregion

        #region SoundEffect

        public AudioSource PlaySECommon(string name, bool multi = true, bool loop = false)
        {
            name = "Common/" + name;
            return PlaySE(name, multi, loop);
        }

        public AudioSource PlaySE(string name, bool multi = true, bool loop = false)
        {
            if (!multi)
            {
                // With multi false, a tracked source whose clip name matches the file name is
                // returned as it is. This includes a source that has stopped but has not been
                // swept yet.
                for (int i = 0, iMax = m_seList.Count; i < iMax; i++)
                {
                    if (m_seList[i].clip.name == System.IO.Path.GetFileName(name))
                    {
                        return m_seList[i];
                    }
                }
            }

            AudioSource se = PlayAudio(name, SEVolume, false);
            if (se == null)
            {
                return null;
            }
            se.Play();
            // Looping effects keep isPlaying true, so the sweep never removes them until they are
            // stopped.
            se.loop = loop;
            m_seList.Add(se);
            return se;
        }

        public void StopAllSEByName(string name)
        {
            for (int i = 0, iMax = m_seList.Count; i < iMax; i++)
            {
                // Only the clip name is compared, so pass the file name without the Music/ or
                // Common/ folders. Every match is stopped, and the sweep destroys them later.
                if (m_seList[i].clip.name == name)
                {
                    m_seList[i].Stop();

                }
            }
        }

        public void StopSEByName(string name)
        {
            for (int i = 0, iMax = m_seList.Count; i < iMax; i++)
            {
                // Stops only the first match in list order.
                if (m_seList[i].clip.name == name)
                {
                    m_seList[i].Stop();
                    return;
                }
            }
        }

        public AudioSource PlaySERestart(string name)
        {
            // Because multi is false, a matching tracked source is reused, so Stop followed by
            // Play rewinds it to the start instead of adding a second source. No Common/ prefix is
            // added here.
            AudioSource se = PlaySE(name, false);
            if (se == null)
            {
                return null;
            }
            se.Stop();
            se.Play();
            return se;
        }

        #endregion

        #region Utility

        private AudioSource PlayAudio(string music, float volume, bool loop)
        {
            AudioClip audioClip = LoadClip(music);
            if (audioClip == null)
            {
                return null;
            }
            // The new source is returned without playing, and callers start it themselves.
            AudioSource audio = gameObject.AddComponent<AudioSource>();
            audio.clip = audioClip;
            audio.loop = loop;
            audio.volume = volume;
            return audio;
        }

        private AudioClip LoadClip(string music)
        {
            string filePath = MUSIC_PATH + music;
            AudioClip audioClip = null;
            string path=null;
            // Any name that contains "Common" anywhere loads from the "Common" path. All other
            // names pass a null path.
            if (music.Contains("Common"))
            {
                path = "Common";
            }
            string mp3 = filePath + ".mp3";
            audioClip = ResourcesMgr.LoadAsset<AudioClip>(mp3, path);
            if (audioClip != null)
            {
                return audioClip;
            }

            string wav = filePath + ".wav";
            audioClip = ResourcesMgr.LoadAsset<AudioClip>(wav, path);
            if (audioClip != null)
            {
                return audioClip;
            }

            return null;
        }

        private IEnumerator CheckAudioPlay()
        {
            while (true)
            {
                // Walking backward keeps RemoveAt from shifting entries that have not been visited
                // yet.
                for (int i = m_seList.Count - 1; i >= 0; i--)
                {
                    AudioSource se = m_seList[i];
                    if (!se.isPlaying)
                    {
                        m_seList.RemoveAt(i);
                        GameObject.Destroy(se);
                    }
                    
                }

                yield return new WaitForSeconds(1);
            }
        }

        private void SetBGMVolume(float volume)
        {
            if (m_bgm != null)
            {
                m_bgm.volume = volume;
            }
        }

        private void SetSEVolume(float volume)
        {
            // Only tracked effects change, and new effects read SEVolume when they are created.
            for (int i = m_seList.Count - 1; i >= 0; i--)
            {
                AudioSource se = m_seList[i];
                se.volume = volume;
            }
        }

        #endregion
    }

/*
 * Plays configured sounds through the AudioSource components on the object tagged
 * "SoundController", or through a source the caller passes in. Sound entries come from a
 * SoundDataObject config; each ID-based request rolls the entry's probability, picks a pitch, then
 * goes to looping or one-shot playback. Slot 0 carries background loops, slot 1 carries indexed
 * loops and system sounds, and slots 2 and up carry one-shots, reused in least-recently-used
 * order. When no clip is available and FS.IS_AB is set, the request is recorded and the clip is
 * loaded asynchronously; the load callback finds the oldest matching record and plays it.
 * Initialisation runs once, from the constructor or the SoundData getter.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using cybeZo;
using evvaRa.Sound;

namespace galvaTra.Audio
{
    public class AudioController : TSingleton<AudioController>, System.IDisposable
    {
        /// <summary>
        /// A play request kept while its clip loads asynchronously; a null source means an internal
        /// slot is used, picked by sourceID for loops or by free-slot search for one-shots.
        /// </summary>
        class AudioPlayInfo
        {
            public string resName;
            public float volume = 0.0f;
            public int sourceID = 0;
            public AudioSource source = null;
        }

        /// <summary>
        /// Gate checked by most play methods; it starts false, is set true only when _Init
        /// succeeds, and is set false when the config fails to load.
        /// </summary>
        public bool enabled
        {
            get;
            set;
        }

        /// <summary>
        /// Sound config; GetSoundData, PlayAudio(int) and PlayBackSound dereference it without a
        /// null check, so initialisation must have loaded it first.
        /// </summary>
        SoundDataObject m_data;

        /// <summary>
        /// Read from the SoundController object; it stays null until that object is found.
        /// </summary>
        AudioSource[] _source = null;
        /// <summary>
        /// Indices of one-shot slots in order of last use; the front entry is the least recently
        /// used and is reused when every one-shot slot is busy.
        /// </summary>
        ArrayList _popQueue = null;
        /// <summary>
        /// Volume for slot 0; it also scales indexed loops in PlayLoopSound(clip, volume,
        /// sourceID).
        /// </summary>
        float _soundVolume = 1.0f;
        /// <summary>
        /// Scales every one-shot and is pushed to every slot from 1 up.
        /// </summary>
        float _audioVolume = 1.0f;
        /// <summary>
        /// Applied to caller-supplied sources before ID-based playback.
        /// </summary>
        float _acotrVolume = 1.0f;
        /// <summary>
        /// Volume for slot 1, applied by PlaySystemAudio and the SystemVolume setter.
        /// </summary>
        float _systemVolume = 1.0f;
        /// <summary>
        /// Looked up by resource path before _GetClip; ClearCache empties it.
        /// </summary>
        Dictionary<string, AudioClip> _cacheAudio = null;

        #region  加載AB包 需要记录信息方便回调处理
        bool m_bInit = false;
        List<AudioPlayInfo> m_listAudioPlayInfo = new List<AudioPlayInfo>();
        #endregion

        /// <summary>
        /// If no object carries the tag, the controller stays uninitialised with enabled false and
        /// _source null; the SoundData getter retries later.
        /// </summary>
        public AudioController()
        {
            _popQueue = new ArrayList(10);
            _cacheAudio = new Dictionary<string, AudioClip>();
            GameObject gameObject = GameObject.FindGameObjectWithTag("SoundController");
            if (gameObject != null)
            {
                _Init(gameObject);
            }
        }

        public void Dispose()
        {
            UnityEngine.Object.Destroy(m_data);
        }

        public void PlayAudio(int ID)
        {
            PlayAudio(ID, null);
        }

        public SoundData GetSoundData(int ID)
        {
            return m_data.GetData(ID);
        }

        /// <summary>
        /// Needs at least two slots, because system sounds always play through slot 1.
        /// </summary>
        public void PlaySystemAudio(int ID)
        {
            if (_source != null && _source.Length > 1)
            {
                if (!enabled)
                    return;

                SoundData data = m_data.GetData(ID);
                if (data == null)
                    return;

                float rand;

                if (data.Probability < 1.0f)
                {
                    // Random.Range with floats includes both ends; with Probability 0.3 and a roll
                    // of 0.5 the sound is skipped.
                    rand = UnityEngine.Random.Range(0f, 1f);
                    if (data.Probability < rand)
                        return;
                }

                float pitch = data.MaxPitch;
                if (data.MaxPitch != data.MinPitch)
                {
                    // Integer Random.Range excludes the upper bound, so nRand is 0 to 8, giving
                    // nine even pitch steps; min 0.8, max 1.2 and nRand 4 give 1.0.
                    int nRand = UnityEngine.Random.Range(0, 9);
                    pitch = data.MinPitch + (data.MaxPitch - data.MinPitch) * (nRand / 8.0f);
                }

                // This volume only matters for one-shots, which scale from source.volume; the loop
                // path overwrites source.volume with the entry's own volume.
                _source[1].volume = _systemVolume;
                _source[1].pitch = pitch;
                _PlayAudio(data, _source[1]);
            }
        }

        /// <summary>
        /// With a null source the sound falls through to the internal slots and the actor volume is
        /// not applied.
        /// </summary>
        public void PlayAudio(int ID, AudioSource source)
        {
            if (!enabled)
                return;

            SoundData data = m_data.GetData(ID);
            if (data == null)
                return;

            float rand;

            if (data.Probability < 1.0f)
            {
                rand = UnityEngine.Random.Range(0f, 1f);
                if (data.Probability < rand)
                    return;
            }

            float pitch = data.MaxPitch;
            if (data.MaxPitch != data.MinPitch)
            {
                int nRand = UnityEngine.Random.Range(0, 9);
                pitch = data.MinPitch + (data.MaxPitch - data.MinPitch) * (nRand / 8.0f);
            }

            if (source != null)
            {
                source.volume = _acotrVolume;
                source.pitch = pitch;
            }

            _PlayAudio(data, source);
        }

        /// <summary>
        /// Same pipeline as the ID overload, for an entry already in hand.
        /// </summary>
        public void PlayAudio(SoundData data, AudioSource source)
        {
            if (!enabled)
                return;

            if (data == null)
                return;

            float rand;

            if (data.Probability < 1.0f)
            {
                rand = UnityEngine.Random.Range(0f, 1f);
                if (data.Probability < rand)
                    return;
            }

            float pitch = data.MaxPitch;
            if (data.MaxPitch != data.MinPitch)
            {
                int nRand = UnityEngine.Random.Range(0, 9);
                pitch = data.MinPitch + (data.MaxPitch - data.MinPitch) * (nRand / 8.0f);
            }

            if (source != null)
            {
                source.volume = _acotrVolume;
                source.pitch = pitch;
            }

            _PlayAudio(data, source);
        }

        /// <summary>
        /// Loops the entry's resource on slot 0 at the entry volume, without the probability roll
        /// or pitch choice.
        /// </summary>
        public void PlayBackSound(int ID)
        {
            if (!enabled)
                return;

            SoundData data = m_data.GetData(ID);
            if (data == null)
                return;
            PlayBackSound(data.ResPath, data.Volume);
        }

        public void PlayBackSound(string res, float volume)
        {
            if (!enabled)
                return;

            PlayLoopSound(res, volume, 0, null);
        }

        /// <summary>
        /// With a null source the loop goes to slot 1.
        /// </summary>
        public void PlayLoopSound(string res, float volume, AudioSource source)
        {
            if (!enabled)
                return;

            PlayLoopSound(res, volume, 1, source);
        }

        #region   AB包資源加載的時候播放聲音使用
        /// <summary>
        /// Returns the first match, the oldest request still waiting for this resource.
        /// </summary>
        AudioPlayInfo getAudioPlayInfo(string res)
        {
            // Linear scan, so when several requests wait on one resource, each load callback
            // serves one of them.
            for (int i = 0; i < m_listAudioPlayInfo.Count; i++)
            {
                if (m_listAudioPlayInfo[i].resName.Equals(res))
                {
                    return m_listAudioPlayInfo[i];
                }
            }
            return null;
        }
        #endregion

        #region  回調函數
        /// <summary>
        /// On a null clip the error is logged and the saved record stays in the list.
        /// </summary>
        private void OnLoadSucAndPlayLoopSound(string strPath, AudioClip clip)
        {
            if (clip == null)
            {
                Debug.LogError("not found sound res:" + strPath);
                return;
            }
            AudioPlayInfo audioPlayInfo = getAudioPlayInfo(strPath);
            if (audioPlayInfo != null)
            {
                m_listAudioPlayInfo.Remove(audioPlayInfo);
                // A record without a source plays on the internal slot named by its sourceID.
                if (audioPlayInfo.source == null)
                {
                    PlayLoopSound(clip, audioPlayInfo.volume, audioPlayInfo.sourceID);
                }
                else
                {
                    PlayLoopSound(clip, audioPlayInfo.source, audioPlayInfo.volume);
                }
            }
        }

        private void OnLoadSucAndPlayOnceSound(string resName, AudioClip clip)
        {
            if (clip == null)
            {
                Debug.LogError("not found sound res");
                return;
            }

            // Cached first, so a later _GetClip in asset-bundle mode finds the clip without
            // another load.
            CacheMgr.AudioClipCacheMgr.Instance().CacheAudioClip(resName, clip);

            AudioPlayInfo audioPlayInfo = getAudioPlayInfo(resName);
            if (audioPlayInfo != null)
            {
                m_listAudioPlayInfo.Remove(audioPlayInfo);
                // 播放聲音
                if (audioPlayInfo.source == null)
                {
                    PlayOnceSound(clip, audioPlayInfo.volume);
                }
                else
                {
                    PlayOnceSound(clip, audioPlayInfo.source, audioPlayInfo.volume);
                }
            }
        }
        #endregion

        /// <summary>
        /// Clip lookup goes local cache, then _GetClip, then an async load in asset-bundle mode;
        /// outside that mode a missing clip reaches the play overloads as null, and they return
        /// without playing.
        /// </summary>
        public void PlayLoopSound(string res, float volume, int sourceID, AudioSource source)
        {
            if (!enabled)
                return;

            AudioClip clip = null;
            if (_cacheAudio.ContainsKey(res))
            {
                clip = _cacheAudio[res];
            }
            else
            {
                clip = _GetClip(res);
                if (clip == null)
                {
                    // The record is saved before loading starts so the callback can find it by
                    // path.
                    if (FS.IS_AB)
                    {
                        // 1.记录對應的信息
                        SaveAudioPlayInfo(res, volume, sourceID, source);

                        //2.加载!
                        AbMgr.AbResMgr.Instance().LoadSoundAb(res, OnLoadSucAndPlayLoopSound);
                        return;
                    }
                }


            }

            if (source == null)
                PlayLoopSound(clip, volume, sourceID);
            else
            {
                PlayLoopSound(clip, source, volume);
            }
        }

        /// <summary>
        /// Only slots 0 and 1 are accepted; volume is multiplied by SoundVolume, so 0.5 with
        /// SoundVolume 0.8 plays at 0.4.
        /// </summary>
        public void PlayLoopSound(AudioClip clip, float volume, int sourceID)
        {
            if (!enabled)
                return;

            if (null == clip || _source == null)
                return;

            if (_source.Length > 0 && sourceID <= 1)
            {
                _source[sourceID].clip = clip;
                _source[sourceID].volume = volume * SoundVolume;
                _source[sourceID].loop = true;
                _source[sourceID].Play();
            }
        }

        /// <summary>
        /// Stops only entries flagged isCancel; the early return on a null m_data applies even
        /// though the entry is passed in.
        /// </summary>
        public void StopAudioSound(AudioSource source, SoundData data)
        {

            if (null == m_data)
                return;

            if (data == null || !data.isCancel)
            {
                return;
            }

            if (null != source)
            {
                source.Stop();
            }
        }

        public void StopAudioSound(AudioSource source, int ID)
        {
            if (null == m_data)
                return;

            SoundData data = m_data.GetData(ID);

            if (data == null || !data.isCancel)
            {
                return;
            }

            if (null != source)
            {
                source.Stop();
            }
        }

        /// <summary>
        /// Stops the one-shot slots only, leaving the loops on slots 0 and 1.
        /// </summary>
        public void StopAudioSound()
        {

            if (_source != null && _source.Length > 1)
            {
                for (int i = 2; i < _source.Length; ++i)
                    _source[i].Stop();
            }
        }

        public void StopBackSound()
        {
            if (_source != null && _source.Length > 0)
                _source[0].Stop();
        }

        public void StopLoopSound()
        {
            if (_source != null && _source.Length > 1)
                _source[1].Stop();
        }

        public void PlayOnceSound(string res)
        {
            if (!enabled)
                return;

            PlayOnceSound(res, 1.0f, null);
        }

        /// <summary>
        /// The recorded sourceID 0 is not read by the one-shot callback.
        /// </summary>
        public void PlayOnceSound(string res, float volume, AudioSource source)
        {
            if (!enabled)
                return;

            AudioClip clip = null;
            if (_cacheAudio.ContainsKey(res))
            {
                clip = _cacheAudio[res];
            }
            else
            {
                clip = _GetClip(res);
                if (clip == null)
                {
                    if (FS.IS_AB)
                    {
                        // 1.记录對應的信息
                        SaveAudioPlayInfo(res, volume, 0, source);
                        //2.加载!
                        AbMgr.AbResMgr.Instance().LoadSoundAb(res, OnLoadSucAndPlayOnceSound);
                        return;
                    }
                }
            }

            if (source == null)
                PlayOnceSound(clip, volume);
            else
            {
                PlayOnceSound(clip, source, volume);
            }
        }

        public void PlayOnceSound(AudioClip clip)
        {
            if (!enabled)
                return;

            PlayOnceSound(clip, 1.0f);
        }

        /// <summary>
        /// Dereferences _source directly, so it needs initialisation; with only two slots nothing
        /// plays.
        /// </summary>
        public void PlayOnceSound(AudioClip clip, float volume)
        {
            if (!enabled)
                return;

            if (null == clip)
            {
                Debug.LogError("Invalid clip");
                return;
            }
            if (_source.Length > 1)
            {
                int index = -1;
                // Takes the first idle one-shot slot; if all are busy, the front of _popQueue is
                // reused.
                for (int i = 2; i < _source.Length; ++i)
                {
                    if (!_source[i].isPlaying)
                    {
                        index = i;
                        break;
                    }
                }

                if (index == -1 && _popQueue.Count > 0)
                    index = (int)_popQueue[0];

                if (index != -1)
                {
                    // The PlayOneShot scale multiplies source.volume, so entry volume 0.5 with
                    // AudioVolume 0.8 plays at 0.4 of the slot volume.
                    _source[index].PlayOneShot(clip, volume * AudioVolume);
                    // Moves the used slot to the back; with slots 2 to 4 all busy and the queue
                    // [3, 2, 4], slot 3 plays and the queue becomes [2, 4, 3].
                    _popQueue.Remove(index);
                    _popQueue.Add(index);
                }
            }
        }

        /// <summary>
        /// Caller-owned sources are not tracked in _popQueue.
        /// </summary>
        public void PlayOnceSound(AudioClip clip, AudioSource source, float volume)
        {
            if (clip != null && source != null)
                source.PlayOneShot(clip, volume * AudioVolume);
        }

        /// <summary>
        /// The volume is set directly, with no global volume applied.
        /// </summary>
        public void PlayLoopSound(AudioClip clip, AudioSource source, float volume)
        {

            if (clip != null && source != null)
            {
                source.clip = clip;
                source.volume = volume;
                source.loop = true;
                source.Play();
            }

        }

        public void ClearCache()
        {
            _cacheAudio.Clear();
        }

        /// <summary>
        /// Loads the config only once; Init runs only after a successful load.
        /// </summary>
        void initSoundDataObject()
        {
            if (m_data == null)
            {
                m_data = FS.LoadConfigInstance("configs/Sound/SoundDataObject") as SoundDataObject;
                if (null != m_data) m_data.Init();
            }
        }

        /// <summary>
        /// Lazily retries loading and initialisation when the config is still missing.
        /// </summary>
        public SoundDataObject SoundData
        {
            get
            {
                if (null == m_data)
                {
                    this.initSoundDataObject();
                    GameObject gameObject = GameObject.FindGameObjectWithTag("SoundController");
                    if (gameObject != null)
                    {
                        _Init(gameObject);
                    }
                }
                return m_data;
            }
        }

        /// <summary>
        /// The setter pushes the value to slot 0 only when it changes.
        /// </summary>
        public float SoundVolume
        {
            set
            {
                if (_soundVolume != value)
                {
                    _soundVolume = value;
                    if (_source != null && _source.Length > 0)
                    {
                        _source[0].volume = _soundVolume;
                    }
                }
            }

            get
            {
                return _soundVolume;
            }
        }

        public float SystemVolume
        {
            set
            {
                if (_systemVolume != value)
                {
                    _systemVolume = value;
                    if (_source != null && _source.Length > 1)
                    {
                        _source[1].volume = _systemVolume;
                    }
                }
            }

            get
            {
                return _systemVolume;
            }
        }

        public int SourceCount
        {
            get
            {
                if (_source != null)
                    return _source.Length;
                return 0;
            }
        }

        /// <summary>
        /// Also writes slot 1, which SystemVolume writes too, so whichever setter runs last decides
        /// slot 1's volume.
        /// </summary>
        public float AudioVolume
        {
            set
            {
                if (_audioVolume != value)
                {
                    _audioVolume = value;
                    if (_source != null)
                    {
                        for (int i = 1; i < _source.Length; ++i)
                        {
                            _source[i].volume = _audioVolume;
                        }
                    }
                }
            }
            get
            {
                return _audioVolume;
            }
        }

        /// <summary>
        /// Stored only; it applies on the next ID-based play through a caller source.
        /// </summary>
        public float ActorVolume
        {
            set
            {
                _acotrVolume = value;
            }
            get
            {
                return _acotrVolume;
            }
        }

        /// <summary>
        /// Maps to Unity's AudioListener.volume, which scales all audio.
        /// </summary>
        public float GlobalVolume
        {
            set
            {
                AudioListener.volume = value;
            }
            get
            {
                return AudioListener.volume;
            }
        }

        /// <summary>
        /// On config failure it returns before m_bInit is set, so a later call can retry; slots 0
        /// and 1 are set to loop, and all others to one-shot.
        /// </summary>
        void _Init(GameObject gameObject)
        {
            if (m_bInit) return;
            initSoundDataObject();
            if (null == m_data)
            {
                Debug.Log("Init data Failed");
                enabled = false;
                return;
            }

            _source = gameObject.GetComponents<AudioSource>();
            for (int i = 0; i < _source.Length; ++i)
            {
                _source[i].loop = (i > 1) ? false : true;
            }
            m_bInit = true;
            enabled = true;
        }

        void _PlayAudio(SoundData data, AudioSource source)
        {
            // A disabled caller source drops the request, while a null source goes to the internal
            // slots.
            if (source != null && !source.enabled)
                return;

            if (data.Loop)
                PlayLoopSound(data.ResPath, data.Volume, source);
            else
                PlayOnceSound(data.ResPath, data.Volume, source);
        }

        /// <summary>
        /// In asset-bundle mode this is only a cache lookup, and a null result makes callers start
        /// an async load; otherwise it loads synchronously and logs on failure.
        /// </summary>
        AudioClip _GetClip(string strRes)
        {
            AudioClip clip = null;

            if (FS.IS_AB)
            {
                clip = CacheMgr.AudioClipCacheMgr.Instance().GetAudioCip(strRes);
            }
            else
            {
                clip = FS.Load(strRes) as AudioClip;
                if (null == clip)
                {
                    Debug.LogError(String.Format("Load audio {0} failed ", strRes));
                    return null;
                }
            }
            return clip;
        }

        #region AB包資源異步加載的時候記錄對應聲音信息
        /// <summary>
        /// Appends a pending request; the load callbacks remove it when they play it.
        /// </summary>
        private void SaveAudioPlayInfo(string res, float volume, int sourceID, AudioSource source)
        {
            AudioPlayInfo info = new AudioPlayInfo();
            info.resName = res;
            info.volume = volume;
            info.sourceID = sourceID;
            info.source = source;
            m_listAudioPlayInfo.Add(info);

            info = null;
        }
        #endregion
    }
}

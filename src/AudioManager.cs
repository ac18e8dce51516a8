/*
 * Plays background music, sound effects and one looping effect through three AudioSources that the
 * lazily built Instance creates on one persistent GameObject. Path-based calls take the text after
 * the last "/" as the asset name, load the clip through the resource manager singleton, and hand
 * it to a clip overload that does the playing. Background and loop tracks remember the last
 * started name, so asking again for the same track does nothing until a Stop call clears it.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using UnityEngine.Networking;
using System.IO.Compression;
///音效管理器
public class AudioManager : MonoBehaviour
{
    /// <summary>
    /// Set only inside the Instance getter, which is also the only place the three AudioSource
    /// fields are assigned; a component added any other way has null sources.
    /// </summary>
    static AudioManager instance;
    /// 背景音乐资源
    string prevBgMusic;

    /// 循环音效资源
    string prevLoopMusic;

    /// 背景音乐播放源
    AudioSource m_bgMusicSource;

    /// 音效资源
    AudioSource m_shotMusicSource;

    //循环音效资源
    AudioSource m_loopMusicSource;

    /// 是否开启音效
    public bool isOpenSoundEffect = true;

    /// 是否开启背景音乐
    public bool isOpenBgMusic = true;

    /// 缓存的音效资源
    private Dictionary<string, AudioClip> m_cacheAudio = new Dictionary<string, AudioClip>();

    public static AudioManager Instance
    {

        get
        {
            if (instance == null)
            {
                GameObject managerGo = new GameObject("AudioManager");
                GameObject oneShotGo = new GameObject("OneShot");
                GameObject loopGo = new GameObject("LoopAudio");
                oneShotGo.transform.SetParent(managerGo.transform);
                loopGo.transform.SetParent(managerGo.transform);
                instance = managerGo.AddComponent<AudioManager>();
                instance.m_bgMusicSource = managerGo.AddComponent<AudioSource>();
                instance.m_shotMusicSource = oneShotGo.AddComponent<AudioSource>();
                instance.m_loopMusicSource = loopGo.AddComponent<AudioSource>();
                // DontDestroyOnLoad keeps the object and its two children, so the sources and clip
                // cache survive scene loads.
                DontDestroyOnLoad(managerGo);
            }
            return instance;
        }
    }

    void Awake()
    {
    }

    void Start()
    {
    }

    void Update()
    {
    }

    /// 设置背景音乐音量大小
    public void SetBgAudioVolume(float value)
    {
        m_bgMusicSource.volume = value;
    }

    public float GetBgAudioVolume()
    {
        return m_bgMusicSource.volume;
    }
    /// 设置音效音量大小
    public void SetShotAudioVolume(float value)
    {
        // The loop source shares the effect volume, while GetShotAudioVolume reads only the
        // one-shot source.
        m_shotMusicSource.volume = value;
        m_loopMusicSource.volume = value;
    }

    public float GetShotAudioVolume()
    {
        return m_shotMusicSource.volume;
    }
    /// 播放指定路径的音频
    public void PlaySoundEffect(string clipPath)
    {
        if (isOpenSoundEffect)
        {
            // For example "Sound/Fx/click" gives "click"; a path without "/" gives LastIndexOf -1,
            // so the whole path is used. This overload does not cache the clip.
            string name = clipPath.Substring(clipPath.LastIndexOf("/") + 1);
            AudioClip clip = Singletion<ResourceMgr>.Instance.LoadAsset<AudioClip>(clipPath, name);
            PlaySoundEffect(clip);
        }
    }

    /// 播放指定剪辑的音效
    public void PlaySoundEffect(AudioClip clip)
    {
        if (clip == null)
        
            return;
        
        if (isOpenSoundEffect)
        {
            // Setting the clip and calling Play puts this clip on the source in place of its
            // previous one; PlayOneShot instead layers sounds without changing the clip.
            m_shotMusicSource.clip = clip;
            m_shotMusicSource.Play();
        }
    }

    /// 播放指定的音效
    public void PlayOneShot(string clipPath, float volumeScale = 1.0f)
    {
        // The clip is loaded and cached even while sound effects are off; the flag is checked only
        // in the clip overload.
        if (m_cacheAudio.ContainsKey(clipPath))
        {
            PlayOneShot(m_cacheAudio[clipPath], volumeScale);
        }
        else
        {
            string name = clipPath.Substring(clipPath.LastIndexOf("/") + 1);
            AudioClip clip = Singletion<ResourceMgr>.Instance.LoadAsset<AudioClip>(clipPath, name);
            // The cache is keyed by full path and shared with PlayLoopMusic, so a path loaded by
            // either is reused by both.
            m_cacheAudio[clipPath] = clip;
            PlayOneShot(clip, volumeScale);
        }
    }
    public void PlayOneShot(AudioClip clip, float volumeScale = 1.0f)
    {
        if (clip == null || !isOpenSoundEffect) return;
        m_shotMusicSource.PlayOneShot(clip, volumeScale);
    }

    /// 播放指定路径的背景音乐
    public void PlayBgMusic(string clipPath)
    {
        string name = clipPath.Substring(clipPath.LastIndexOf("/") + 1);
        // Checked before loading, so a repeated request for the playing track costs no load.
        if (prevBgMusic == name)
        {
            return;
        }
        AudioClip clip = Singletion<ResourceMgr>.Instance.LoadAsset<AudioClip>(clipPath, name);
        PlayBgMusic(clip);
    }

    /// 播放指定剪辑的背景音乐
    public void PlayBgMusic(AudioClip clip)
    {
        if (clip == null) return;
        string name = clip.name;
        if (prevBgMusic == name)
        {
            return;
        }
        // 关闭背景音效服务
        StopBgMusic();

        // StopBgMusic has just stopped the old track and reset prevBgMusic; the new name is stored
        // only after the clip is set.
        m_bgMusicSource.loop = true;
        m_bgMusicSource.clip = clip;
        // 检查资源是否已经装载并且不播放
        if (isOpenBgMusic && m_bgMusicSource.clip != null && !m_bgMusicSource.isPlaying)
        {
            // 播放背景音乐
            m_bgMusicSource.Play();
        }
        // With background music off the clip waits on the source, and SoundPow(true) starts it.
        prevBgMusic = name;
    }

    /// 停止播放背景音乐
    public void StopBgMusic()
    {
        // The clip is cleared only when the source is playing, so a paused track keeps its clip
        // and SoundPow(true) or ReSumeBgMusic can still start it; prevBgMusic is reset either way
        // so the same track can be requested again.
        if (m_bgMusicSource != null && m_bgMusicSource.isPlaying)
        {
            m_bgMusicSource.Stop();
            m_bgMusicSource.clip = null;
        }
        prevBgMusic = null;
    }

    /// 恢复播放背景音乐
    public void ReSumeBgMusic()
    {
        if (m_bgMusicSource != null && m_bgMusicSource.clip != null)
        {
            m_bgMusicSource.Play();
        }
    }

    /// 暂停播放背景音乐
    public void PauseBgMusic()
    {
        if (m_bgMusicSource != null && m_bgMusicSource.clip != null)
        {
            // Keeps both the clip and prevBgMusic, so a later request for the same track is still
            // skipped.
            m_bgMusicSource.Pause();
        }
    }


    public void PlayLoopMusic(string clipPath, float volumeScale = 1.0f)
    {
        string name = clipPath.Substring(clipPath.LastIndexOf("/") + 1);
        if (prevLoopMusic == name)
        {
            return;
        }
        // The name check comes before the cache lookup, so a repeated request for the current loop
        // neither loads nor restarts it.
        if (m_cacheAudio.ContainsKey(clipPath))
        {
            PlayLoopMusic(m_cacheAudio[clipPath], volumeScale);
        }
        else
        {
            AudioClip clip = Singletion<ResourceMgr>.Instance.LoadAsset<AudioClip>(clipPath, name);
            m_cacheAudio[clipPath] = clip;
            PlayLoopMusic(clip, volumeScale);
        }
    }

    public void PlayLoopMusic(AudioClip clip, float volumeScale = 1.0f)
    {
        if (clip == null) return;
        string name = clip.name;
        if (prevLoopMusic == name)
        {
            return;
        }
        // 关闭循环音效
        StopLoopMusic();

        // Unlike the background and effect paths, isOpenSoundEffect is not consulted, so the loop
        // plays even while sound is switched off.
        m_loopMusicSource.loop = true;
        m_loopMusicSource.clip = clip;
        // 检查资源是否已经装载并且不播放
        if (m_loopMusicSource.clip != null && !m_loopMusicSource.isPlaying)
        {
            // 播放循环音效
            m_loopMusicSource.Play();
        }
        prevLoopMusic = name;
    }

    public void StopLoopMusic()
    {
        if (m_loopMusicSource != null && m_loopMusicSource.isPlaying)
        {
            m_loopMusicSource.Stop();
            m_loopMusicSource.clip = null;
        }
        prevLoopMusic = null;
    }



    public void SoundPow(bool isOn)
    {
        // Both flags follow one switch. Turning off pauses only the background track; the loop
        // source keeps playing. Turning on plays whatever clip the background source still holds,
        // including one assigned while music was off.
        isOpenSoundEffect = isOpenBgMusic = isOn;
        if (isOpenBgMusic == false)
        {
            // 暂停播放背景音乐
            PauseBgMusic();
        }
        else
        {
            // 检查资源是否已经装载并且不播放
            if (m_bgMusicSource != null && !m_bgMusicSource.isPlaying)
            {
                m_bgMusicSource.loop = true;
                // 检查资源是否已经装载并且不播放
                if (m_bgMusicSource.clip != null)
                {
                    // 播放背景音乐
                    m_bgMusicSource.Play();
                }
            }
        }
    }
}

/*
 * Plays recorded voice clips from the sound folder and manages the files in it; both classes are
 * marked for SLua so Lua scripts can call them. SoundHelp is a lazily created component with one
 * AudioSource. Its PlaySound loads a WAV file in a coroutine the first time a name is asked for,
 * and replays it on later calls. SoundMsgManager resolves names through PathManager.SoundPath,
 * hands files to WavAmrnbTool, and empties the sound folder on Init and on Destroy.
 */
using UnityEngine;
using System.IO;
using System.Collections.Generic;
using System.Collections;
using SLua;


namespace EVVONEX.Core
{
    [CustomLuaClass]
    public class SoundHelp : MonoBehaviour
    {
        private static SoundHelp instance;
        private static GameObject soundGO;
        private static AudioSource soundSource;
        private float mVolume = 1f;
        private string mName;
        private bool isLoaded;

        /// <summary>
        /// The first access builds the "SoundSource" object with this component and an AudioSource,
        /// and parents it under MainUpdate's transform. After Destroy, the next access builds a new
        /// one.
        /// </summary>
        public static SoundHelp Instance
        {
            get
            {
                if (instance == null)
                {
                    soundGO = new GameObject("SoundSource");
                    instance = soundGO.AddComponent<SoundHelp>();
                    soundSource = soundGO.AddComponent<AudioSource>();
                    soundGO.transform.SetParent(MainUpdate.Instance.transform);
                }
                return instance;
            }
        }

        public void Init()
        {
            SoundMsgManager.Instance.Init();
        }


        /// <summary>
        /// Also resets SoundMsgManager, which deletes every file in the sound folder.
        /// </summary>
        public void Destroy()
        {
            if (soundGO != null)
                GameObject.Destroy(soundGO);
            instance = null;
            SoundMsgManager.Instance.Destroy();
        }

        /// <summary>
        /// Only stored; the volume is applied by the next ReallyPlaySound, not to a clip already
        /// playing.
        /// </summary>
        public void ChangeBGMVolume(float percent)
        {
            mVolume = percent;
        }

        /// <summary>
        /// A new name starts a load that plays when it finishes. The same name replays from the
        /// start once loaded. While that name's load is still pending, the call does nothing, since
        /// the load will play it.
        /// </summary>
        public void PlaySound(string fileName)
        {
            if (fileName != mName)
            {
                mName = fileName;
                isLoaded = false;
                StartCoroutine(LoadSound(mName));
            }
            else
            {
                if (isLoaded)
                {
                    StopSound();
                    ReallyPlaySound();
                }
            }
        }

        public void StopSound()
        {
            if (null != soundSource)
            {
                soundSource.Stop();
            }
        }
        public bool isPlaying()
        {
            return true;
        }
        IEnumerator LoadSound(string fileName)
        {
            string path = "file:///" + PathManager.SoundPath(fileName);

            WWW www = new WWW(path);
            yield return www;

            soundSource.playOnAwake = false;
            soundSource.reverbZoneMix = 0;
            soundSource.rolloffMode = AudioRolloffMode.Linear;
            soundSource.clip = www.GetAudioClip(false, true, AudioType.WAV);
            soundSource.clip.name = "yuyin";
            isLoaded = true;
            ReallyPlaySound();
        }

        /// <summary>
        /// Applies the stored volume and plays the clip once.
        /// </summary>
        void ReallyPlaySound()
        {
            if (null != soundSource)
            {
                soundSource.volume = mVolume;
                soundSource.loop = false;
                soundSource.Play();
            }
        }
    }

    [CustomLuaClass]
    public class SoundMsgManager
    {
        private static SoundMsgManager instance;
        public static SoundMsgManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new SoundMsgManager();
                }
                return instance;
            }
        }

        public void Init()
        {
            ResetDirect();
        }

        /// <summary>
        /// Deletes the sound folder with everything in it and creates it again empty, so Init and
        /// Destroy both leave an empty folder.
        /// </summary>
        private void ResetDirect()
        {
            string soundDirPath = GetSoundDirect();
            if (Directory.Exists(soundDirPath))
            {
                Directory.Delete(soundDirPath, true);
            }
            Directory.CreateDirectory(soundDirPath);
        }

        public string GetSoundDirect()
        {
            return PathManager.SoundDirPath;
        }

        public bool IsFileExist(string fileName)
        {
            string fileFullName = PathManager.SoundPath(fileName);
            return File.Exists(fileFullName);
        }

        public int GetFileDura(string fileName)
        {
            string fileFullName = PathManager.SoundPath(fileName);
            return WavAmrnbTool.GetWAVDura(fileFullName);
        }

        /// <summary>
        /// Returns null when WavAmrnbTool yields no data, otherwise the bytes wrapped in a
        /// ByteArray.
        /// </summary>
        public ByteArray GetFileData(string fileName)
        {
            string fileFullName = PathManager.SoundPath(fileName);

            // get wav data.
            byte[] bytes = WavAmrnbTool.GetEncodeWAVData(fileFullName);
            ByteArray ret = null;
            if (bytes != null)
            {
                ret = new ByteArray(bytes);
            }
            return ret;
        }

        /// <summary>
        /// Null content works on the file already at the path, as PcmToWavFile does; non-null
        /// content has its data decoded and written to the path. A missing file with null content,
        /// or content whose data is null, changes nothing.
        /// </summary>
        public void SaveFileData(string fileName, ByteArray content)
        {
            string fileFullName = PathManager.SoundPath(fileName);
            if (null == content)
            {
                if (File.Exists(fileFullName))
                {
                    byte[] bytes = File.ReadAllBytes(fileFullName);
                    if (bytes != null)
                    {
                        WavAmrnbTool.ToWavBytes(bytes, fileFullName);
                    }
                }
            }
            else
            {
                if (content.data != null)
                {
                    WavAmrnbTool.DecodeAndWriteWavData(content.data, fileFullName);
                }
            }
        }

        /// <summary>
        /// Reads the file at the path and passes its bytes, with the same path, to
        /// WavAmrnbTool.ToWavBytes. A missing file is skipped.
        /// </summary>
        public void PcmToWavFile(string fileName)
        {
            string fileFullName = PathManager.SoundPath(fileName);
            if (File.Exists(fileFullName))
            {
                byte[] bytes = File.ReadAllBytes(fileFullName);
                if (bytes != null)
                {
                    WavAmrnbTool.ToWavBytes(bytes, fileFullName);
                }
            }
        }

        /// <summary>
        /// Empties the sound folder and clears the instance, so the next Instance access builds a
        /// fresh manager.
        /// </summary>
        public void Destroy()
        {
            ResetDirect();
            instance = null;
        }
    }
}

/*
 * Drives the sounds bound to an actor over the life of an action. The constructor builds one
 * RunningSoundEffect per BindAudioVO. Start stops any leftover audio and resets the elapsed time.
 * OnProcess starts each sound when its skill ID appears or its cast time passes, and stops it once
 * its length has run out. End stops the sounds flagged to end with the skill, or all of them when
 * forced. Playback goes through AudioManager, using the AudioInstance kept on each entry.
 */
using System.Collections.Generic;

namespace EVVONEX.Core
{
    public class BaseSoundEffect
    {

        /// <summary>
        /// This is only assigned when the constructor gets a non-empty list.
        /// </summary>
        private Actor actor;

        /// <summary>
        /// Holds one slot per BindAudioVO, in list order. A slot stays null when its entry was
        /// skipped for having zero length.
        /// </summary>
        RunningSoundEffect[] runningSoundEffectArray;

        /// <summary>
        /// This is the time since Start. OnProcess compares it against castTime and against
        /// castTime + lastTime.
        /// </summary>
        float passtime;



        public BaseSoundEffect(Actor actor, List<BindAudioVO> audioList)
        {
            if (audioList == null || audioList.Count == 0)
            {
                return;
            }

            this.actor = actor;

            runningSoundEffectArray = new RunningSoundEffect[audioList.Count];

            for (int index = 0; index < audioList.Count; index++)
            {
                BindAudioVO audioVO = audioList[index];
                // A zero-length entry is logged and skipped, which leaves a null at that index.
                // That is why every loop below checks for null.
                if (audioVO.lastTime == 0)
                {
                    CustomDebug.LogWarning("角色id：" + actor.TypeID + "的音效：" + audioVO.soundName + "  长度为0");
                    continue;
                }
                RunningSoundEffect runningEffect = new RunningSoundEffect();
                runningEffect.isPlaying = false;
                runningEffect.bindSoundName = audioVO.soundName;
                runningEffect.destoryWhenSkillFinish = audioVO.destoryWhenSkillFinish;
                runningEffect.delayTime = audioVO.delayTime;
                runningEffect.castTime = audioVO.castTime;
                runningEffect.lastTime = audioVO.lastTime;
                runningEffect.belongSkillID = audioVO.belongSkillID;
                runningSoundEffectArray[index] = runningEffect;

            }

        }

        public void Start()
        {
            if (runningSoundEffectArray == null)
            {
                return;
            }
            passtime = 0;
            for (int index = 0; index < runningSoundEffectArray.Length; index++)
            {
                RunningSoundEffect runningEffect = runningSoundEffectArray[index];
                if (runningEffect == null)
                {
                    continue;
                }
                if (runningEffect.audioInstance != null)
                {
                    DestroySound(runningEffect);
                }
                runningEffect.isPlaying = false;
            }
        }

        public void OnProcess(float deltaTime, List<int> skillIDArray)
        {
            if (runningSoundEffectArray == null)
            {
                return;
            }
            passtime += deltaTime;
            for (int index = 0; index < runningSoundEffectArray.Length; index++)
            {
                RunningSoundEffect runningEffect = runningSoundEffectArray[index];
                if (runningEffect == null)
                {
                    continue;
                }
                // A skill-bound sound starts on any tick whose skillIDArray contains its skill,
                // unless it is already marked as playing.
                if (runningEffect.belongSkillID > 0)
                {
                    if (skillIDArray == null)
                    {
                        continue;
                    }
                    for (int i1 = 0; i1 < skillIDArray.Count; i1++)
                    {
                        int skillID = skillIDArray[i1];
                        if (skillID == runningEffect.belongSkillID)
                        {
                            if (!runningEffect.isPlaying)
                            {
                                CreateSound(runningEffect);
                            }
                        }
                    }
                }
                else
                {
                    // An unbound sound starts once passtime reaches castTime. Its delayTime is
                    // passed on to PlaySound as the playback delay.
                    if (passtime >= runningEffect.castTime && !runningEffect.isPlaying)
                    {
                        CreateSound(runningEffect);
                    }
                }
                if (runningEffect.isPlaying && !runningEffect.isStoping)
                {
                    // For example, castTime 1 and lastTime 2 stop the sound on the first tick
                    // where passtime exceeds 3. isPlaying stays true afterwards, so the sound does
                    // not restart until Start or End resets it.
                    if (passtime > runningEffect.castTime + runningEffect.lastTime)
                    {
                        runningEffect.isStoping = true;
                        AudioManager.Instance.StopSound(runningEffect.audioInstance);
                        runningEffect.audioInstance = null;
                    }
                }
            }
        }

        public void End(bool force)
        {
            if (runningSoundEffectArray == null)
            {
                return;
            }
            for (int index = 0; index < runningSoundEffectArray.Length; index++)
            {
                RunningSoundEffect runningEffect = runningSoundEffectArray[index];
                if (runningEffect == null)
                {
                    continue;
                }
                // force overrides the per-sound flag, so a forced End stops every live sound.
                if (runningEffect.destoryWhenSkillFinish || force)
                {
                    DestroySound(runningEffect);
                }
            }
        }

        /// <summary>
        /// The flags are set before the name check. An entry with an empty name therefore counts as
        /// playing, but it has no audio instance.
        /// </summary>
        private void CreateSound(RunningSoundEffect be)
        {
            be.isPlaying = true;
            be.isStoping = false;
            string soundFilePath = be.bindSoundName;
            if (!string.IsNullOrEmpty(soundFilePath))
            {
                AudioInstance audioInstance = AudioManager.Instance.PlaySound(soundFilePath, be.delayTime, be.castPos, false);
                be.audioInstance = audioInstance;
            }
        }

        /// <summary>
        /// Clearing isPlaying lets the entry start again on a later OnProcess. isStoping is reset
        /// only when the sound is next created.
        /// </summary>
        private void DestroySound(RunningSoundEffect be)
        {
            if (be.audioInstance != null)
            {
                AudioManager.Instance.StopSound(be.audioInstance);
            }
            be.audioInstance = null;
            be.isPlaying = false;
        }
    }

    /// <summary>
    /// Mutable per-sound state. Because this is a class, the loop locals in BaseSoundEffect change
    /// the array's entries directly.
    /// </summary>
    public class RunningSoundEffect
    {
        public bool isPlaying;

        public bool isStoping;

        public float castTime;

        public float delayTime;

        public float lastTime;

        public int belongSkillID;

        public bool destoryWhenSkillFinish;

        public string bindSoundName;

        public UnityEngine.Vector3 castPos;

        public AudioInstance audioInstance;
    }
}

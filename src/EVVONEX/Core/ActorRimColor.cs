/*
 * Drives the rim and wave shader colours on every material of the actor's skinned mesh.
 * SetRimColor starts a timed change, and each Update either holds the start colour or fades it
 * towards black over the given time. Once the time is up, EndChangeColor writes the end colour.
 * The wave colour is set directly with no timing, and OnDestroy writes fixed final values.
 */
using UnityEngine;

namespace EVVONEX.Core
{
    /// <summary>
    /// 单个角色的染色
    /// </summary>
    public class ActorRimColor
    {
        private Actor actor;

        private bool isFadeDown;
        private bool isRunning;

        private float lastTime;
        private float passTime;
        private Color startColor;
        private Color targetColor;

        /// <summary>
        /// Read once from the renderer in the constructor. When the actor has no skinned mesh
        /// renderer, the array stays null and every colour setter does nothing.
        /// </summary>
        private Material[] skinMats;

        public ActorRimColor(Actor act)
        {
            this.actor = act;
            this.isRunning = false;
            SkinnedMeshRenderer remender = this.actor.Smr;
            if (remender != null)
            {
                this.skinMats = remender.materials;
            }

            // Both the rim colour and the wave colour start out black.
            ResetColor();
        }

        private void ResetColor() {
            SetColor(Color.black);
            SetWavColor(Color.black);
        }


        /// <summary>
        /// 设置边缘光变化
        /// </summary>
        public void SetRimColor(Color startColor, Color targetColor, float time)
        {
            // Without materials, the timing state is left untouched.
            if (skinMats == null)
            {
                return;
            }

            isRunning = true;
            // Fades from startColor towards black over the given time, and only then writes
            // targetColor. For example, with red to blue over 1s, the rim is dark red at 0.5s and
            // turns blue at 1s.
            isFadeDown = true;
            lastTime = time;
            passTime = 0;

            this.startColor = startColor;
            this.targetColor = targetColor;

            SetColor(startColor);
        }

        public void SetRimColor(Color startColor, float time)
        {
            if (skinMats == null)
            {
                return;
            }

            isRunning = true;
            // Holds startColor for the given time, then writes black.
            isFadeDown = false;
            lastTime = time;
            passTime = 0;

            this.startColor = startColor;
            this.targetColor = startColor;

            SetColor(startColor);
        }

        public void SetWaveColor(Color color)
        {
            SetWavColor(color);
        }


        private void EndChangeColor()
        {
            if (this.isFadeDown)
            {
                SetColor(targetColor);
            }
            else
            {
                SetColor(Color.black);
            }
        }

        public void Update()
        {
            if(!isRunning)
            {
                return;
            }

            Color temp = startColor;

            if(isFadeDown)
            {
                temp = Color.Lerp(startColor, Color.black, Mathf.Clamp01(passTime / lastTime));
            }

            SetColor(temp);

            // passTime advances after the write, so the first Update shows the start colour
            // exactly.
            passTime += Time.deltaTime;
            // isRunning stays set, so every later Update writes the frame colour first and then
            // replaces it with the end colour.
            if(passTime >= lastTime)
            {
                EndChangeColor();
            }
        }


        /// <summary>
        /// 设置边缘光颜色
        /// </summary>
        private void SetColor(Color color)
        {
            if (this.skinMats != null)
            {
                for (int i = 0; i < this.skinMats.Length; i++)
                {
                    Material mat = this.skinMats[i];
                    mat.SetColor("_RimColor", color);
                }
            }
        }

        /// <summary>
        /// 设置光波颜色
        /// </summary>
        private void SetWavColor(Color color)
        {
            if (this.skinMats != null)
            {
                for (int i = 0; i < this.skinMats.Length; i++)
                {
                    Material mat = this.skinMats[i];
                    mat.SetColor("_WaveColor", color);
                }
            }
        }

        public void OnDestroy()
        {
            // The wave colour ends as transparent black and the rim colour as transparent white.
            SetWavColor(new Color(0, 0, 0, 0));
            SetColor(new Color(1, 1, 1, 0));
        }
    }
}

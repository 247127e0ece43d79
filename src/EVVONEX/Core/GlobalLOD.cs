/*
 * Maps a quality level to render settings: below 3, bloom is off and Shader.globalMaximumLOD is
 * capped at 100; at 3 and above, bloom is on with a cap of 300. Every level is also passed to
 * CamManager.ChangeShadowLevel.
 */
using UnityEngine;

namespace EVVONEX.Core
{
    public class GlobalLOD
    {
        public static bool needBloom;

        public static void ChangeLODLevel(int level)
        {
            if (level < 3)
            { 
                needBloom = false;
                Shader.globalMaximumLOD = 100;
            }
            else
            {
                needBloom = true;
                Shader.globalMaximumLOD = 300;
            }
            CamManager.Instance.ChangeShadowLevel(level);
        }
    }
}

/*
 * Shows a full-screen background while a scene loads. Awake asks LoadingTable for an image path
 * and loads it through ResourcesHelper, and loads a built-in texture from Resources only when that
 * gives no texture. OnGUI stretches whichever texture exists over the screen, and OnDestroy
 * unloads only the fallback asset.
 */
using UnityEngine;

namespace EVVONEX.Core
{
    public class LoadingBetweenScene : MonoBehaviour
    {
        Texture defaultTexture;
        Texture tempTexture;
        Rect bgRect = new Rect();

        void Awake()
        {
            // The rect is sized once here, so a resolution change after Awake is not picked up.
            bgRect = new Rect(0, 0, UnityEngine.Screen.width, UnityEngine.Screen.height);
            string tempImgPath = LoadingTable.FindNextLoadingImg();
            if (!string.IsNullOrEmpty(tempImgPath))
            {
                tempTexture = ResourcesHelper.Load(tempImgPath) as Texture;
            }
            if(tempTexture == null)
            {
                defaultTexture = Resources.Load("Loading/tex_login_bg") as Texture;
            }
        }
        void OnGUI()
        {
            Texture drawTexture = null;
            if (tempTexture != null)
            {
                drawTexture = tempTexture;
            }
            else
            {
                drawTexture = defaultTexture;
            }
            if (drawTexture != null)
            {
                GUI.DrawTexture(bgRect, drawTexture, ScaleMode.ScaleAndCrop);
            }
        }

        void OnDestroy()
        {
            if (defaultTexture != null)
            {
                Resources.UnloadAsset(defaultTexture);
            }
            if(tempTexture != null)
            {
                tempTexture = null;
            }
        }
    }
}

/*
 * Lazily created singleton that takes a blurred, one-third-resolution snapshot of what the main
 * camera sees. Actors, the player and the UI are left out.
 */
using UnityEngine;

namespace EVVONEX.Core
{
    public class CaptureCamManager
    {
        private static CaptureCamManager instance;

        public static CaptureCamManager Instance
        {
            get
            {
                if (null == instance)
                {
                    instance = new CaptureCamManager();
                }
                return instance;
            }
        }

        public Texture2D GetScreenTexture()
        {
            // A 1920x1080 screen gives a 640x360 capture.
            int width = Screen.width / 3;
            int height = Screen.height / 3;

            // A temporary camera copies the main camera's settings, so the snapshot uses the same
            // view without moving the main camera.
            GameObject captureCamGo = new GameObject("CamCapture");
            Camera captureCam = captureCamGo.AddComponent<Camera>();

            //根据场景的相机信息复制一个
            var mainCam = CamManager.Instance.MainCam;

            captureCam.CopyFrom(mainCam);
            //屏蔽界面，解决左上角显示奇怪的头像等元素
            captureCam.cullingMask =  ~(1 << LayerMask.NameToLayer("Actor") | 1 << LayerMask.NameToLayer("Player") | 1 << LayerMask.NameToLayer("UI"));
            RenderTexture target = new RenderTexture(width, height, 24);

            captureCam.targetTexture = target;

            captureCam.Render();

            // ReadPixels reads from RenderTexture.active, so the capture target is made active for
            // the read and the previous one is restored afterwards.
            RenderTexture rt = RenderTexture.active;
            RenderTexture.active = captureCam.targetTexture;

            Texture2D screenImage = new Texture2D(width, height, TextureFormat.RGB24, false);

            screenImage.ReadPixels(new Rect(0, 0, width, height), 0, 0, false);
            screenImage.Apply(false, false);
            Texture2D texture2D = BlurPixels(screenImage, 2);
            RenderTexture.active = rt;


            // The render target and temporary camera are released. The returned texture is
            // screenImage itself, blurred in place.
            target.Release();
            GameObject.Destroy(captureCamGo);
            return texture2D;
        }


        /// <summary>
        /// Box blur that averages RGB over a window clipped at the edges and forces alpha to 1.
        /// Results go into a separate array, so a pixel's average never includes already blurred
        /// pixels.
        /// </summary>
        public Texture2D BlurPixels(Texture2D sourceTexture, int blurRange)
        {
            Color[] pixels = sourceTexture.GetPixels();
            int width = sourceTexture.width;
            int height = sourceTexture.height;
            int length = pixels.Length;

            Color[] newPixels = new Color[length];

            for (int i = 0; i < pixels.Length; i++)
            {
                int x = i % width;
                int y = Mathf.FloorToInt(i / width);

                float r = 0;
                float g = 0;
                float b = 0;
                // The range is at least 1. The window runs from x - limit inclusive to x + limit
                // exclusive, so a range of 2 covers columns x-2 to x+1 and averages 16 pixels away
                // from the edges.
                int limit = Mathf.Max(1, blurRange);
                int xMin = Mathf.Max(0, x - limit);
                int yMin = Mathf.Max(0, y - limit);
                int xMax = Mathf.Min(width, x + limit);
                int yMax = Mathf.Min(height, y + limit);
                
                int count = 0;

                for (int row = yMin; row < yMax; row++)
                {
                    int yIndex = row * width;

                    for (int  col = xMin; col < xMax;  col++)
                    {
                        Color color = pixels[col + yIndex];
                        r += color.r;
                        g += color.g;
                        b += color.b;
                        count++;
                    }
                }

                newPixels[i] = new Color(r / count, g / count, b / count, 1f);
            }

            sourceTexture.SetPixels(newPixels);
            sourceTexture.Apply();

            return sourceTexture;
        }
    }
}

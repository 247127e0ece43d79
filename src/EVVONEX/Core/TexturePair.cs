/*
 * Pairs a low-resolution texture, held from construction, with a high-resolution version requested
 * from TextureLab on first demand. A name containing "@" marks a low texture whose high name comes
 * from PathManager. Any other texture stands as its own high version and never triggers a load.
 * Materials that ask before the high texture arrives are queued and receive it in the load
 * callback, and Destroy releases the high-resolution resource by name.
 */
using UnityEngine;
using System.Collections.Generic;
namespace EVVONEX.Core
{
    public class Texturepair
    {
        private string prop;
        /// <summary>
        /// 最低等级, 始终载入
        /// </summary>
        private Texture lowTexture;
        private List<TexturepairContent> contentList;

        /// <summary>
        /// 高级别, 按需载入
        /// </summary>
        private Texture highTexture;
        private string lowResName;
        private string highResName;
        private bool isHighLoaded;
        /// <summary>
        /// Changed only through AddRefCount and RemoveRefCount, which returns the new value for the
        /// caller to act on.
        /// </summary>
        private int refCount;

        public Texturepair(Texture tex)
        {
            // 最低等级
            lowTexture = tex;
            refCount = 0;
            // tex must not be null; its name drives the low/high decision.
            lowResName = lowTexture.name;
            isHighLoaded = false;
            highResName = null;
            highTexture = null;
            if (IsLowTex(lowResName))
            {
                highResName = GetHighResName(lowResName);
                isHighLoaded = false;
            }
            else
            {
                // Marked loaded so GetHighTexture returns this texture at once and no request is
                // made.
                highTexture = lowTexture;
                highResName = lowResName;
                isHighLoaded = true;
            }
        }

        public Texture LowTexture
        {
            get
            {
                return lowTexture;
            }
        }

        public string LowTextureName
        {
            get
            {
                return lowResName;
            }
        }

        public void AddRefCount()
        {
            refCount++;
        }

        public int RemoveRefCount()
        {
            refCount--;
            return refCount;
        }

        /// <summary>
        /// 获取高级别图
        /// </summary>
        public Texture GetHighTexture(TexturepairContent content)
        {
            if (isHighLoaded == false)
            {
                LoadHighTexture();
            }
            // Null here means the high texture is not available yet, so the caller is queued for
            // LoadHighTexFinish to apply it later.
            if (highTexture == null)
            {
                AddToCacheList(content);
            }
            return highTexture;
        }

        /// <summary>
        /// 添加到缓存队列
        /// </summary>
        private void AddToCacheList(TexturepairContent content)
        {
            if (contentList == null)
            {
                contentList = new List<TexturepairContent>();
            }
            contentList.Add(content);
        }

        #region 加载高级别图
        private string GetHighResName(string lowName)
        {
            string highName = PathManager.GetHighTextNameByLowText(lowName);
            return highName;
        }
        #endregion

        private bool IsLowTex(string name)
        {
            if (name.Contains("@"))
            {
                return true;
            }
            return false;
        }

        #region 高分辨率图加载
        private void LoadHighTexture()
        {
            // Set before the request so later calls do not issue a second one while it is pending.
            isHighLoaded = true;
            ResRequest request = new ResRequest(highResName, LoadHighTexFinish);
            TextureLab.Instance.RequestRes(request);
        }
        private void LoadHighTexFinish(string name, object obj)
        {
            if (obj != null)
            {
                highTexture = obj as Texture;
            }
            if (contentList != null && contentList.Count > 0)
            {
                for (int i = 0; i < contentList.Count; i++)
                {
                    TexturepairContent content = contentList[i];
                    // Only materials still at the High level get the texture; any switched back to
                    // Low in the meantime keep their low texture.
                    if (content != null && content.Level == (int)EMaterialLevel.High)
                    {
                        content.ApplyHighTexture(highTexture);
                    }
                }
                contentList.Clear();
                contentList = null;
            }
        }
        #endregion

        public void Destroy()
        {
            // For textures without "@", highResName equals the low texture's name, and that name
            // is what gets removed.
            if (isHighLoaded)
            {
                TextureLab.Instance.RemoveRes(highResName);
            }
        }
    }
}

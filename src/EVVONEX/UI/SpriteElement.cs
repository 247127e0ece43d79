using UnityEngine;

namespace EVVONEX.UI
{
    /// <summary>
    /// A sprite of a loaded atlas, as AtlasElement keeps it.
    /// </summary>
    public class SpriteElement
    {
        public Sprite sprite;

        public SpriteElement(Sprite sprite)
        {
            this.sprite = sprite;
        }
    }
}

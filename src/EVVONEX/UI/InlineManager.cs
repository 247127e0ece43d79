/*
 * Builds a lookup from expression tag to a group of sprite entries for inline emoji, using the
 * rows of the expression table. Initialize runs once: InitSpriteName turns each row into a tag, a
 * size and a list of sprite names, and then PrepareAtlas requests the first named sprite from
 * UIManager. GetImageCallback then loads every named sprite and fills the dictionary. It runs
 * right away if that sprite comes back at once, and otherwise it runs as the callback. Lookups
 * read only the dictionary, so they return nothing useful until that build has run.
 */
using System.Collections.Generic;
using UnityEngine;

namespace EVVONEX.UI
{
    public class InlineManager
    {
        /// <summary>
        /// Filled only by GetImageCallback, and only with tags that had at least one sprite found.
        /// </summary>
        Dictionary<string, SpriteInfoGroup> _tagSpriteInfo = new Dictionary<string, SpriteInfoGroup>();

        private bool isInit = false;
        private string preNamePath=null;

        //资源配置
        private Vector2[] spriteSizeList;
        private string[] spriteTagList;
        private string[][] spriteNameList;

        private static InlineManager instance;
        public static InlineManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new InlineManager();
                }
                return instance;
            }
        }

        public SpriteInfoGroup GetSpriteInfoGroup(string tag)
        {
            if (_tagSpriteInfo.ContainsKey(tag))
            {
                return _tagSpriteInfo[tag];
            }
            return null;
        }

        /// <summary>
        /// Falls back to the group of the first table row when the tag is unknown. This needs
        /// Initialize to have run, because spriteTagList is null before that.
        /// </summary>
        public SpriteInfoGroup GetSpriteInfoGroupAways(string tag)
        {
            SpriteInfoGroup sg = GetSpriteInfoGroup(tag);
            if (sg == null)
            {
                string key = spriteTagList[0];
                sg = _tagSpriteInfo[key];
            }
            return sg;
        }

        public void Initialize()
        {
            // isInit is set before the work starts, so a second or re-entrant call returns without
            // parsing the table again.
            if (isInit)
            {
                return;
            }

            isInit = true;
            InitSpriteName();
            PrepareAtlas();
        }

        /// <summary>
        /// 设置一张预备图片，为了以后获取喇叭图片时先预练一张图片，以免游戏过多开销延时
        /// </summary>
        /// 在类初始化函数中预执行
        private void PrepareAtlas()
        {
            if (spriteNameList.Length > 0 && spriteNameList[0].Length > 0)
            {
                preNamePath =  spriteNameList[0][0];
                // A non-null result means the sprite is already available, so the group build runs
                // now instead of waiting for the callback.
                Sprite sirt =  UIManager.Instance.GetSpriteByName(GetSpriteFullName(preNamePath), GetImageCallback);
                if (sirt != null)
                {
                    GetImageCallback(sirt);
                }
            }
        }

        private string GetSpriteFullName(string name)
        {
            return "tex_emoji/"+name;
        }

        /// <summary>
        /// Returns an empty string before Initialize, or when the first row has no names.
        /// </summary>
        public string GetPreSpriteFullName()
        {
            if (preNamePath != null)
                return GetSpriteFullName(preNamePath);
            else
                return string.Empty;
        }

        //初始化资源名
        void InitSpriteName()
        {
            List<CusProtobuf.ExpressionPropECont> exprList = Core.ExpressionTable.getExpressionPropEContList();
            int tagLen = exprList.Count;
            spriteSizeList = new Vector2[tagLen];
            spriteTagList = new string[tagLen];
            spriteNameList = new string[tagLen][];
            for (int i = 0; i < tagLen; i++)
            {
                spriteTagList[i] = exprList[i].tag;
                // Width is kept as given, while height_scale is divided by 100 as a float. For
                // example, 150 becomes a height of 1.5.
                spriteSizeList[i] = new Vector2(exprList[i].width, (float)exprList[i].height_scale / 100);
                string cont = exprList[i].name_arr;
                // Drops the first and last characters and splits on commas, so "[a,b]" becomes
                // {"a","b"}. Nothing is trimmed, so "[a, b]" gives " b". The field needs at least
                // two characters, or Substring throws.
                spriteNameList[i] = cont.Substring(1, cont.Length - 2).Split(',');
            }
        }

        //获取图片回调
        void GetImageCallback(Sprite sp)
        {
            for (int k = 0; k < spriteNameList.Length; k++)
            {
                SpriteInfoGroup _info = new SpriteInfoGroup();
                _info.tag = spriteTagList[k];
                _info.listSpriteInfor = new List<SpriteInfor>();

                for (int i = 0; i < spriteNameList[k].Length; i++)
                {
                    Sprite s = UIManager.Instance.GetSpriteByName(GetSpriteFullName(spriteNameList[k][i]), null);
                    if (s != null)
                    {
                        // The ID is the count of sprites already found, so names that fail to load
                        // leave no gaps in the IDs. Width and height are set only when some sprite
                        // is found.
                        _info.listSpriteInfor.Add(GetSpriteInfor(s, s.texture, _info.listSpriteInfor.Count));
                        _info.width = spriteSizeList[k].x;
                        _info.height = spriteSizeList[k].y;
                    }
                }
                // Tags with no loaded sprite are left out, so GetSpriteInfoGroup returns null for
                // them.
                if (_info.listSpriteInfor.Count > 0)
                {
                    _tagSpriteInfo.Add(_info.tag, _info);
                }
            }
        }

        SpriteInfor GetSpriteInfor(Sprite sprite, Texture2D tex, int id)
        {
            Vector2 texSize = new Vector2(tex.width, tex.height);

            SpriteInfor sprInfo = new SpriteInfor();
            sprInfo.ID = id;
            sprInfo.name = sprite.name;
            sprInfo.pivot = sprite.pivot;
            sprInfo.rect = sprite.textureRect;
            sprInfo.sprite = sprite;
            sprInfo.tag = sprite.name;
            sprInfo.uv = GetSpriteUV(texSize, sprInfo.rect);

            return sprInfo;
        }

        /// <summary>
        /// Divides the pixel rect by the texture size to get 0..1 UV corners. For example, a 32x32
        /// rect at (32,0) on a 128x64 texture gives top left (0.25,0.5), top right (0.5,0.5),
        /// bottom right (0.5,0) and bottom left (0.25,0).
        /// </summary>
        static Vector2[] GetSpriteUV(Vector2 texSize, Rect _sprRect)
        {
            Vector2[] _uvRect = new Vector2[4];
            _uvRect[0] = new Vector2(_sprRect.x / texSize.x, (_sprRect.y + _sprRect.height) / texSize.y); //top left
            _uvRect[1] = new Vector2((_sprRect.x + _sprRect.width) / texSize.x, (_sprRect.y + _sprRect.height) / texSize.y); //top right
            _uvRect[2] = new Vector2((_sprRect.x + _sprRect.width) / texSize.x, _sprRect.y / texSize.y); //bottom right
            _uvRect[3] = new Vector2(_sprRect.x / texSize.x, _sprRect.y / texSize.y); //bottom left

            return _uvRect;
        }
    }
}

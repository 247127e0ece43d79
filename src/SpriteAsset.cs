/*
 * Serializable sprite atlas data: an asset holds a source texture and groups of frames, each group
 * keyed by tag.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class SpriteAsset : ScriptableObject
{
    public int ID;
    public bool _IsStatic = false;
    public Texture texSource;

    public List<SpriteInfoGroup> listSpriteGroup;
}

[Serializable]
public class SpriteInfor
{
    public int ID;
    public string name;
    public Vector2 pivot;
    public Rect rect;
    public Sprite sprite;
    public string tag;
    public Vector2[] uv;
}

[Serializable]
public class SpriteInfoGroup
{
    public string tag = string.Empty;
    public List<SpriteInfor> listSpriteInfor = new List<SpriteInfor>();
    public float height = 1;
    /// <summary>
    /// Rounded up, width is the number of placeholder characters an emoji takes; height scales its
    /// quad around the glyph's middle.
    /// </summary>
    public float width = 1;
    public float size = 24;
}

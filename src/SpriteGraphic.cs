/*
 * Draws the inline sprite mesh InlineText supplies through SetMesh, textured with an atlas sprite
 * requested by name on enable; until that arrives, the white texture is used.
 */
using UnityEngine;
using UnityEngine.UI;
using EVVONEX.UI;

public class SpriteGraphic : MaskableGraphic
{
    Mesh m_mesh;
    Texture texture;

    public override Texture mainTexture
    {
        get
        {
            if (texture != null)
                return texture;
            return s_WhiteTexture;
        }
    }

    protected override void OnEnable()
    {
        PrepareAtlas();
    }

    /// <summary>
    /// Left empty so resizing does not mark the graphic for rebuild; its geometry comes only from
    /// SetMesh.
    /// </summary>
    protected override void OnRectTransformDimensionsChange()
    {
        // Do Nothing!
    }

    protected override void UpdateMaterial()
    {
        OverUpdateMaterial();
    }

    /// <summary>
    /// Pushes the stored mesh to the canvas renderer, or clears it when none is set, before the
    /// base call applies material and texture.
    /// </summary>
    public void OverUpdateMaterial()
    {
        if (m_mesh != null)
        {
            canvasRenderer.SetMesh(m_mesh);
        }
        else
        {
            canvasRenderer.Clear();
        }
        base.UpdateMaterial();
    }

    public void SetMesh(Mesh _mesh)
    {
        m_mesh = _mesh;
        OverUpdateMaterial();
    }

    void PrepareAtlas()
    {
        if (texture != null) return;

        // GetImageCallback is passed for delivery; a sprite returned right away is applied
        // immediately.
        var sprite = UIManager.Instance.GetSpriteByName(GetSpriteFullName(), GetImageCallback);
        if (sprite != null)
        {
            GetImageCallback(sprite);
        }
    }

    string GetSpriteFullName()
    {
        return InlineManager.Instance.GetPreSpriteFullName();
    }

    void GetImageCallback(Sprite sp)
    {
        texture = sp.texture;
        // Marking the material dirty makes the canvas pick up the new mainTexture.
        SetMaterialDirty();
    }
}

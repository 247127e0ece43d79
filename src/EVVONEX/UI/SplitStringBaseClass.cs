/*
 * Plain holders for the sprite child graphic with its reusable Mesh, and for the flat per-sprite
 * arrays InlineText uploads.
 */
using UnityEngine;

namespace EVVONEX.UI
{
    internal class SpriteGraphicInfo
    {
        public SpriteGraphic _SpriteGraphic;
        public Mesh _Mesh;
    }

    internal class MeshInfo
    {
        public string[] _Tag;
        public Vector3[] _Vertices;       
        public Vector2[] _UV;
        public int[] _Triangles;
    }
}

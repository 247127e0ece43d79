using UnityEngine;

namespace EVVONEX.Scene
{
	/// <summary>
	/// A scene's lightmap asset: the mode, the far (color) and near (directional) maps of equal
	/// length, the fog color and the directional light.
	/// </summary>
	public class SceneLightmap : ScriptableObject {
		public LightmapsMode lightMapMode;
		public Texture2D[] lightmapNear;
		public Texture2D[] lightmapFar;
		public Color fogColor;
		public DirectionalLightVO directionalLightVO;
	}
}

using UnityEngine;
using System;

namespace EVVONEX.Scene
{
	/// <summary>
	/// One placed scene object: the prefab it is made from, its name and transform in the scene,
	/// its lightmap slots and its dynamic config. importantLevel is set at run time by the tree
	/// walk (0 out of range, 1 far, 2 near) and picks the LOD.
	/// </summary>
	[Serializable]
	public class OCNodeObj {
		public string prefabName;
		public string ojInSceneName;
		public OCNodeObjType objType;
		public Vector3 boundCenter;
		public Quaternion rotation;
		public Vector3 scale;
		public int lightMapIndex;
		public Vector4 lightMapOffset;
		public int[] childLightmapIndexs;
		public Vector4[] childlightMapOffset;
		public SceneDynamicObj sceneDynamicObj;
		[NonSerialized]
		public int importantLevel;
	}
}

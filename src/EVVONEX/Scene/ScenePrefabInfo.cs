using UnityEngine;
using EVVONEX.Core;

namespace EVVONEX.Scene
{
	/// <summary>
	/// A scene's "prefab info" asset: the prefabs the tree places with their dependencies, and the
	/// scene's map data.
	/// </summary>
	public class ScenePrefabInfo : ScriptableObject {
		public PrefabAndDependRes[] PrefabAndDependResArray;
		public MapVO mapVO;
	}
}

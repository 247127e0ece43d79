using System;

namespace EVVONEX.Scene
{
	/// <summary>
	/// NormalType objects are pooled prefabs; EffectType objects are spawned as effects.
	/// </summary>
	[Serializable]
	public enum OCNodeObjType {
		NormalType,
		EffectType,
	}
}

namespace EVVONEX.Scene
{
	/// <summary>
	/// Activation kinds named by the scene code. Active is a plain always-shown object, which a
	/// dynamic config marks with no active type.
	/// </summary>
	public static class ActiveType {
		public const SceneDynamicObj.EActiveType Active = SceneDynamicObj.EActiveType.None;
	}
}

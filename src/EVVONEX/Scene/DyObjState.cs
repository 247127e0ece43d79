namespace EVVONEX.Scene
{
	/// <summary>
	/// Values of DynamicObjInstance.state.
	/// </summary>
	public static class DyObjState {
		public const int Running = 1;
	}
}

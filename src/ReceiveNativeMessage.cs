using UnityEngine;


/// <summary>
/// Relays a string sent by native code to CallFromNative as a CallFromNative notification.
/// </summary>
public class ReceiveNativeMessage : MonoBehaviour {
	void CallFromNative(string content){
		EVVONEX.Core.NotificationManager.Instance.PostNotification (EVVONEX.Core.ENotificationInfo.CallFromNative, content);
	}
}

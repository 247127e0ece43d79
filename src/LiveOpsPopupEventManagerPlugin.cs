/*
 * Creates the Android-side popup event manager, handing it the current Unity activity and the
 * listener wrapped for Java.
 */
using UnityEngine;

internal class LiveOpsPopupEventManagerPlugin
{
    private AndroidJavaObject popupEventMgrAndroidObject;

    public LiveOpsPopupEventManagerPlugin(IgawLiveOpsPopupUnityEventListener listener)
    {
        AndroidJavaClass UnityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject currentActivity = UnityPlayer.GetStatic<AndroidJavaObject>("currentActivity");

        // The Java constructor receives the activity first and the wrapped listener second.
        popupEventMgrAndroidObject =
            new AndroidJavaObject("com.igaworks.unity.plugin.IgawLiveOpsPopupEventManager",
            new object[] { currentActivity, new AJPLiveOpsPopupUnityEventListener(listener) });
    }
}

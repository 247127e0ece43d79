using UnityEngine;

/// <summary>
/// The IGAWorks plugin's Java proxy for the live-ops popup buttons: the Java popup event manager
/// calls onPopupClick / onCancelPopupBtnClick on it, and it hands them to the C# listener.
/// </summary>
internal class AJPLiveOpsPopupUnityEventListener : AndroidJavaProxy
{
    private IgawLiveOpsPopupUnityEventListener listener;

    public AJPLiveOpsPopupUnityEventListener(IgawLiveOpsPopupUnityEventListener listener)
        : base("com.igaworks.unity.plugin.IgawLiveOpsPopupUnityEventListener")
    {
        this.listener = listener;
    }

    void onPopupClick()
    {
        if (listener != null)
        {
            listener.onPopupClick();
        }
    }

    void onCancelPopupBtnClick()
    {
        if (listener != null)
        {
            listener.onCancelPopupBtnClick();
        }
    }
}

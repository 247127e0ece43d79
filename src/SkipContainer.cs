/*
 * Shows the guide skip button as a pooled UI component and reports a press through the callback
 * given to ShowSkipButton. The load callback registers the release trigger and shows the button,
 * or recycles it if HideSkipButton ran first.
 */
using EVVONEX.Core;
using EVVONEX.UI;
using System;
using UnityEngine;

public class SkipContainer
{
    Action<bool> onSkipBtnPress;
    const string skipID = "guide_skip_the_boot";
    UICompInstance hudComp;
    bool isShow;
    public SkipContainer()
    {

    }
    public void ShowSkipButton(Action<bool> onPress)
    {
        isShow = true;
        onSkipBtnPress = onPress;
        hudComp = UICompInstanceManager.Instance.RequestRes(skipID, UILoaded);
    }
    void UILoaded(string compName,UICompInstance compInstance)
    {
        hudComp = compInstance;
        if(isShow)
        {
            // Releasing skip_img calls OnRelease, which passes true to the stored callback.
            hudComp.RegistButtonTrigger("skip_img", Config.guideTriggerLevel, null, null, OnRelease,null);
            hudComp.Show();
        }
        else
        {
            hudComp.Hide();
            UICompInstanceManager.Instance.Recycle(hudComp);
            hudComp = null;
        }
    }
    void OnRelease(string id,Vector2 pos)
    {
        if (onSkipBtnPress != null)
            onSkipBtnPress(true);
    }
    public void HideSkipButton()
    {
        isShow = false;
        // Dropping the callback makes any release after hiding do nothing.
        onSkipBtnPress = null;
        if (hudComp!=null)
        {
            hudComp.Destroy();
            hudComp = null;
        }
    }
    public void Destroy()
    {
        HideSkipButton();
    }
}

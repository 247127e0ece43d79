/*
 * Shows the guide text panel and the new-function banner as pooled UI components. Each Show method
 * records what to show and requests the component. The load callback then shows and fills it, or,
 * if the matching Hide ran before loading finished, hides it and recycles it. Hide destroys a
 * loaded component and clears the show flag that the callbacks read.
 */
using EVVONEX.Core;
using EVVONEX.UI;
using System;
using UnityEngine;

public class GuideImgContainer
{
    Action<bool> onSkipBtnPress;
    /// <summary>
    /// Indexed by guide type ID in ShowGuideImg; index 6 is the banner used by ShowOpenModuleImg.
    /// </summary>
    string[] compNames =  { "guide_novice_left", "guide_novice_right", "guide_word_up",
    "guide_word_left","guide_word_down","guide_word_right",
    "guide_new_function_open"
    };
    /// <summary>
    /// Names of the text elements filled inside the guide panel and inside the banner.
    /// </summary>
    const string id = "text";
    const string openModuleID = "moduletext";
    const int baseFxID = 1021;
    const int baseTextID = 7025;
    UICompInstance hudComp;
    UICompInstance openModuleComp;
    string toSetText;
    string toSetOpenModuleText;
    bool isShow;
    bool isOpenModuleShow;

    int curType;
    Vector2 curSize;
    Vector2 curPos;
    public GuideImgContainer()
    {

    }

    /// <summary>
    /// typeID must be a valid index into compNames. curType and curSize are set before GetPos
    /// because GetPos reads both. When content is empty, no component is requested.
    /// </summary>
    public void ShowGuideImg(int typeID, string content, Vector2 pos, Vector2 size)
    {
        isShow = true;

        this.curType = typeID;
        string name = compNames[typeID];

        this.curSize = size;
        this.curPos = GetPos(pos);

        toSetText = content;
        if (!string.IsNullOrEmpty(toSetText))
        {
            hudComp = UICompInstanceManager.Instance.RequestRes(name, UILoaded);
        }
        else
        {

        }
    }
    /// <summary>
    /// The banner text is text baseTextID formatted with the title text as its argument, and a
    /// missing title becomes empty. The banner is requested only when the formatted text is
    /// non-empty.
    /// </summary>
    public void ShowOpenModuleImg(int id)
    {
        isOpenModuleShow = true;
        string toShow = TextTable.GetTextByID(baseTextID);
        var title = TextTable.GetTextByID(id);
        if (title == null)
            title = string.Empty;
        toSetOpenModuleText = string.Format(toShow, title);
        if (!string.IsNullOrEmpty(toSetOpenModuleText))
        {
            string name = compNames[6];
            openModuleComp = UICompInstanceManager.Instance.RequestRes(name, OpenModuleUILoaded);
        }
    }
    /// <summary>
    /// Shifts the point by half the height: types 2 and 3 move down, types 4 and 5 move up, and any
    /// other type yields Vector2.zero. For type 2, pos (100, 200) and size (50, 40) give (100,
    /// 180).
    /// </summary>
    Vector2 GetPos(Vector2 pos)
    {
        Vector2 adjust = Vector2.zero;
        if (curType == 2)
        {
            adjust = pos + new Vector2(0, -curSize.y * 0.5f);
        }
        else if (curType == 3)
        {
            adjust = pos + new Vector2(0, -curSize.y * 0.5f);
        }
        else if (curType == 4)
        {
            adjust = pos + new Vector2(0, curSize.y * 0.5f);
        }
        else if (curType == 5)
        {
            adjust = pos + new Vector2(0, curSize.y * 0.5f);
        }
        return adjust;
    }
    /// <summary>
    /// The request may complete after HideGuideButton, so isShow decides whether the component is
    /// shown and filled or hidden and returned to the pool.
    /// </summary>
    void UILoaded(string compName, UICompInstance compInstance)
    {
        hudComp = compInstance;
        if (isShow)
        {
            hudComp.Show();

            if (toSetText != null)
            {
                hudComp.SetTextByID(id, toSetText);
                hudComp.SetGOPos(curPos);
            }
        }
        else
        {
            toSetText = null;
            hudComp.Hide();
            UICompInstanceManager.Instance.Recycle(hudComp);
            hudComp = null;
        }
    }
    void OpenModuleUILoaded(string compName, UICompInstance compInstance)
    {
        openModuleComp = compInstance;
        if (isOpenModuleShow)
        {
            openModuleComp.Show();

            if (toSetOpenModuleText != null)
            {
                openModuleComp.SetTextByID(openModuleID, toSetOpenModuleText);
            }
            // A UI effect is created each time the banner loads while it is meant to show.
            EffectManager.Instance.CreateUIEffect(baseFxID);
        }
        else
        {
            toSetText = null;
            openModuleComp.Hide();
            UICompInstanceManager.Instance.Recycle(openModuleComp);
            openModuleComp = null;
        }
    }
    /// <summary>
    /// Clearing isShow first makes a load still in flight recycle its component.
    /// </summary>
    public void HideGuideButton()
    {
        isShow = false;
        if (hudComp != null)
        {
            hudComp.Destroy();
            hudComp = null;
        }
    }
    
    public void HideOpenModuleButton()
    {
        isOpenModuleShow = false;
        if (openModuleComp != null)
        {
            openModuleComp.Destroy();
            openModuleComp = null;
        }
    }
    /// <summary>
    /// Hides only the guide panel; the banner is hidden by HideOpenModuleButton.
    /// </summary>
    public void Destroy()
    {
        HideGuideButton();
    }
}

// The UI layer from the program's start. Each test boots the game (BootSupport: the
// resource server stand-in, MainEnter, frames until Lua has started, so MainUpdate has initialised
// UIManager, UIRoot, InputManager, HUDManager and BlackImgManager), then opens UI groups by name as
// Lua and the C# owners do; the group configs, the style and the atlases load from data/package/ui
// through the game's own loaders. Touches are fed to the engine stand-in's Input, which TouchInput
// reads each frame and hands to UISelection.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using CusProtobuf;
using EVVONEX.Core;
using EVVONEX.Net;
using EVVONEX.UI;
using SLua;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

static class UISupport
{
    public static void Boot()
    {
        BootSupport.Prepare(fresh: true);
        Assert.True(BootSupport.BootToLua(), "the start did not reach LuaStart: " + string.Join(" | ", BootSupport.Logs.Take(20)));
    }

    /// <summary>Requests a group by name and runs frames until its callback has come.</summary>
    public static UICompInstance Open(string name, Action<UICompInstance> beforeLoad = null)
    {
        UICompInstance loaded = null;
        UICompInstance ins = UICompInstanceManager.Instance.RequestRes(name, (n, i) => loaded = i);
        if (beforeLoad != null)
        {
            beforeLoad(ins);
        }
        Assert.True(BootSupport.RunUntil(() => loaded != null, 30), name + " did not load: " + string.Join(" | ", BootSupport.Logs.Take(20)));
        Assert.Same(ins, loaded);
        return ins;
    }

    /// <summary>
    /// A dropped item in the world (as ItemEntityCreater makes one from its prop set), at a point
    /// the main camera sees, dist ahead and right to its right.
    /// </summary>
    public static Actor ItemActor(uint uid, float right = 0f, float dist = 10f)
    {
        Actor actor = new Actor(uid);
        actor.ActData = new OnLineItemData(uid, new CusProtobuf.PActorPropSet());
        PlaceBeforeCamera(actor, right, dist);
        return actor;
    }

    public static void PlaceBeforeCamera(Actor actor, float right, float dist = 10f)
    {
        Transform cam = CamManager.Instance.MainCam.transform;
        actor.Pos = cam.position + cam.forward * dist + cam.right * right - new Vector3(0, actor.ActData.Height, 0);
    }

    /// <summary>Where the HUD puts the overhead point of an actor on screen.</summary>
    public static Vector2 OverHead(Actor actor)
    {
        Vector3 p = HUDManager.Instance.ChangeWorldPosToScreenPos(actor.Pos + new Vector3(0, actor.ActData.Height, 0));
        return new Vector2(p.x, p.y);
    }

    /// <summary>A finger pressed and released at the centre of a view, a frame apart.</summary>
    public static void Tap(UICompInstance ins, string viewID)
    {
        Tap(ins.GetRectByID(viewID).center);
    }

    /// <summary>A finger pressed and released at p, a frame apart.</summary>
    public static void Tap(Vector2 p)
    {
        Touch(p, TouchPhase.Began);
        Touch(p, TouchPhase.Ended);
    }

    /// <summary>The device reports finger 0 at p in the next frame.</summary>
    public static void Touch(Vector2 p, TouchPhase phase)
    {
        Input.Feed(0, p, phase);
        EngineLoop.Frame();
    }
}

public class UITests
{
    [Fact]
    public void Group_LoadsByName_WithItsViews_AndSettingsBeforeAndAfterLoadLand()
    {
        UISupport.Boot();
        try
        {
            UICompInstance ins = UISupport.Open("sample_list_view", i =>
            {
                Assert.False(i.IsResLoaded);
                i.SetTextByID("view_title", "before load");
                i.SetIDActive("close_btn", false);
                i.SetProgress("progress_img", 0.25f);
            });

            Assert.True(ins.IsResLoaded);
            Assert.NotNull(ins.CompGO);
            Assert.NotNull(ins.CompGO.GetComponent<Canvas>());
            Assert.Equal(100, ins.CompGO.GetComponent<Canvas>().sortingOrder);
            Assert.NotNull(ins.GetPanelViewByID());
            Assert.NotNull(ins.GetDynamicListViewByID("item_list"));
            Assert.NotNull(ins.GetInputfieldViewByID("name_input"));
            ButtonView close = ins.GetButtonViewByID("close_btn");
            Assert.NotNull(close);
            Assert.Same(ins.CompGO.transform, close.transform.parent);

            // Queued before the load, replayed once the views exist.
            TextView title = ins.GetTextViewByID("view_title");
            Assert.Equal("before load", title.textComp.text);
            Assert.False(close.IsShouldShow);
            ImageView progress = ins.GetImageViewByID("progress_img");
            Assert.Equal(0.25f, progress.imageMat.GetFloat("_Float1"));

            // Set on the loaded instance: applied at once.
            ins.SetTextByID("view_title", "after load");
            ins.SetIDActive("close_btn", true);
            ins.SetProgress("progress_img", 0.75f);
            Assert.Equal("after load", title.textComp.text);
            Assert.True(close.IsShouldShow);
            Assert.Equal(0.75f, progress.imageMat.GetFloat("_Float1"));

            // A sprite by "atlas/sprite": the atlas bundle loads and the image gets the sprite.
            ins.SetImageSpriteByID("view_bg", "tex_common02/zhanshitouxian");
            Image bg = ins.GetImageViewByID("view_bg").GetComponent<Image>();
            Assert.True(BootSupport.RunUntil(() => bg.sprite != null && bg.sprite.name == "zhanshitouxian", 10));
        }
        finally
        {
            BootSupport.Stop();
        }
    }

    [Fact]
    public void ButtonTrigger_FiresOnPressAndReleaseInside()
    {
        UISupport.Boot();
        try
        {
            UICompInstance ins = UISupport.Open("sample_list_view");
            List<string> pressed = new List<string>();
            List<string> released = new List<string>();
            ins.RegistButtonTrigger("close_btn", 1, (id, p) => pressed.Add(id), null, (id, p) => released.Add(id));

            // A touch elsewhere does not reach the button.
            Rect r = ins.GetRectByID("close_btn");
            Assert.True(r.width > 0 && r.height > 0);
            Vector2 outside = r.center - new Vector2(r.width * 3, 0);
            UISupport.Tap(outside);
            Assert.Empty(pressed);
            Assert.Empty(released);

            UISupport.Tap(ins, "close_btn");
            Assert.Equal(new[] { "close_btn" }, pressed);
            Assert.Equal(new[] { "close_btn" }, released);
        }
        finally
        {
            BootSupport.Stop();
        }
    }

    [Fact]
    public void Recycle_ThenRequest_ReusesThePooledInstance()
    {
        UISupport.Boot();
        try
        {
            UICompInstance first = UISupport.Open("exptext");
            GameObject go = first.CompGO;
            first.SetTextByID("showexptext", "first use");
            UICompInstanceManager.Instance.Recycle(first);
            Assert.False(first.IsResLoaded);
            Assert.False(go.GetComponent<Canvas>().enabled);

            // The pooled instance comes back inside RequestRes, its callback called at once.
            UICompInstance called = null;
            UICompInstance again = UICompInstanceManager.Instance.RequestRes("exptext", (n, i) => called = i);
            Assert.Same(first, again);
            Assert.Same(first, called);
            Assert.True(again.IsResLoaded);
            Assert.Same(go, again.CompGO);
            Assert.True(go.GetComponent<Canvas>().enabled);

            // A second request while the first is in use builds another instance.
            UICompInstance other = UISupport.Open("exptext");
            Assert.NotSame(first, other);
            Assert.NotSame(go, other.CompGO);
        }
        finally
        {
            BootSupport.Stop();
        }
    }

    [Fact]
    public void MsgBox_ShowsTitleAndContent_AndAnswers1For_Ok_2For_Cancel_0For_Close()
    {
        UISupport.Boot();
        try
        {
            List<int> answers = new List<int>();
            ShowMsgBoxReq req = new ShowMsgBoxReq();
            req.title = TextTable.GetTextByID(203103);
            req.content = "content line";
            req.okBtnText = "OK!";
            req.cancelBtnText = "No";
            req.buttonCount = 2;
            req.clickCallback = answers.Add;
            MsgBoxManager.Instance.ShowMsgBox(req);

            UICompInstance box = null;
            Assert.True(BootSupport.RunUntil(() => (box = UICompInstanceManager.Instance.FindCompInstanceInSceneByID("msg_tip")) != null && box.IsResLoaded, 30));
            Assert.Equal("温馨提示", box.GetTextViewByID("title_txt").textComp.text);
            Assert.Equal("content line", box.GetTextViewByID("content_txt").textComp.text);
            Assert.Equal("OK!", box.GetButtonViewByID("ok_btn").textComp.text);
            Assert.Equal("No", box.GetButtonViewByID("cancel_btn").textComp.text);
            Assert.False(box.GetButtonViewByID("mid_ok_btn").IsShouldShow);

            UISupport.Tap(box, "ok_btn");
            Assert.Equal(new[] { 1 }, answers);
            // The click recycled the box.
            Assert.Null(UICompInstanceManager.Instance.FindCompInstanceInSceneByID("msg_tip"));

            MsgBoxManager.Instance.ShowMsgBox(req);
            box = UICompInstanceManager.Instance.FindCompInstanceInSceneByID("msg_tip");
            Assert.True(box.IsResLoaded);
            UISupport.Tap(box, "cancel_btn");

            req.buttonCount = 1;
            MsgBoxManager.Instance.ShowMsgBox(req);
            box = UICompInstanceManager.Instance.FindCompInstanceInSceneByID("msg_tip");
            Assert.True(box.GetButtonViewByID("mid_ok_btn").IsShouldShow);
            Assert.False(box.GetButtonViewByID("ok_btn").IsShouldShow);
            Assert.Equal("OK!", box.GetButtonViewByID("mid_ok_btn").textComp.text);
            UISupport.Tap(box, "close_btn");

            MsgBoxManager.Instance.ShowMsgBox(req);
            box = UICompInstanceManager.Instance.FindCompInstanceInSceneByID("msg_tip");
            UISupport.Tap(box, "mid_ok_btn");
            Assert.Equal(new[] { 1, 2, 0, 1 }, answers);
        }
        finally
        {
            BootSupport.Stop();
        }
    }

    [Fact]
    public void WarningText_Shows_AndTimesOut()
    {
        UISupport.Boot();
        try
        {
            WarningTextManager.Instance.Show("too far away");
            UICompInstance tip = null;
            Assert.True(BootSupport.RunUntil(() => (tip = UICompInstanceManager.Instance.FindCompInstanceInSceneByID("warning_tip")) != null && tip.IsResLoaded, 30));
            Assert.Equal("too far away", tip.GetTextViewByID("warning_txt").textComp.text);

            // A new warning replaces the text on the same instance; by id from the text table.
            WarningTextManager.Instance.Show(218038);
            Assert.Same(tip, UICompInstanceManager.Instance.FindCompInstanceInSceneByID("warning_tip"));
            Assert.Equal("确定", tip.GetTextViewByID("warning_txt").textComp.text);

            float shown = Time.time;
            Assert.True(BootSupport.RunUntil(() => UICompInstanceManager.Instance.FindCompInstanceInSceneByID("warning_tip") == null, 30));
            Assert.InRange(Time.time - shown, 1.9f, 2.5f);
        }
        finally
        {
            BootSupport.Stop();
        }
    }

    [Fact]
    public void ScreenText_Shows_Rises_AndTimesOut()
    {
        UISupport.Boot();
        try
        {
            // Entering a scene starts the HUD; the experience text then comes from an AddExpRsp
            // through ActorEventListener, with the text table's prefix.
            HUDManager.Instance.OnEnter();
            ActorEventListener listener = new ActorEventListener();
            listener.Init();
            NetworkEventManager.Instance.InvokeCallBack(EProtocol.AddExpRsp, new AddExpRsp { addExp = 350, expRate = 1550 }.PSerialize());
            listener.Destroy();
            UICompInstance exp = null;
            Assert.True(BootSupport.RunUntil(() => (exp = UICompInstanceManager.Instance.FindCompInstanceInSceneByID("exptext")) != null && exp.IsResLoaded
                && exp.GetTextViewByID("showexptext").textComp.text == "经验+350(+15%)", 30));
            float y0 = exp.GetPosByID("showexptext").y;
            for (int i = 0; i < 10; i++)
            {
                EngineLoop.Frame();
            }
            Assert.True(exp.GetPosByID("showexptext").y > y0);
            Assert.True(BootSupport.RunUntil(() => UICompInstanceManager.Instance.FindCompInstanceInSceneByID("exptext") == null, 30));
        }
        finally
        {
            BootSupport.Stop();
        }
    }

    [Fact]
    public void RedDot_ShowsOnAView_AndHides()
    {
        UISupport.Boot();
        try
        {
            UICompInstance ins = UISupport.Open("sample_list_view");
            ins.Show();
            ins.SetPoint("close_btn", new[] { 1, 5 });
            UICompInstance dot = null;
            Assert.True(BootSupport.RunUntil(() => (dot = UICompInstanceManager.Instance.FindCompInstanceInSceneByID("point_tip")) != null && dot.IsResLoaded
                && dot.GetTextViewByID("num_txt").textComp.text == "5", 30));
            Assert.Same(ins.GetButtonViewByID("close_btn").transform, dot.CompGO.transform.parent);
            Assert.True(dot.isShow);

            ins.SetPoint("close_btn", new[] { 0 });
            Assert.Null(UICompInstanceManager.Instance.FindCompInstanceInSceneByID("point_tip"));
            Assert.False(dot.IsResLoaded);
        }
        finally
        {
            BootSupport.Stop();
        }
    }

    [Fact]
    public void DynamicList_FillsFromDDataUpdateReqRows()
    {
        UISupport.Boot();
        try
        {
            UICompInstance ins = UISupport.Open("sample_list_view");
            ins.Show();
            // A script builds the rows (requests from the pool, one per element view) and hands
            // the list its trigger, which passes the row callback on and a finger's drag to the list.
            LuaManager.Instance.DoString(@"
                LIST = {}
                function LIST.fill(ins)
                    local list = ins:GetDynamicListViewByID('item_list')
                    list:SetDynamicStyle('sample_list_item', 1)
                    list:InitDynamicContent(function(index, id) LIST.clicked = index end)
                    ins:RegistButtonTrigger('item_list', 1, function(id, p) list:StartMoveContent(p) end,
                        function(id, p) list:MoveContent(p) end, function(id, p) list:EndMoveContent(p) end)
                    for i = 0, 7 do
                        local req = BF.Core.StaticModuleFunc.CreateDDataUpdateReq()
                        req:SetChangeContentReq('item_txt', 'row ' .. i)
                        list:AddDynamicContent({ req })
                    end
                end");
            LuaTable script = LuaManager.Instance.GetLua("LIST");
            script.invoke("fill", ins);
            // The list's element instances load as elements and show the first rows.
            Assert.True(BootSupport.RunUntil(() =>
            {
                UICompInstance first = ins.FindSubCompInstance("sample_list_item", 0);
                return first != null && first.IsResLoaded && first.GetTextViewByID("item_txt").textComp.text == "row 0";
            }, 30));
            UICompInstance second = ins.FindSubCompInstance("sample_list_item", 1);
            Assert.NotNull(second);
            Assert.Equal("row 1", second.GetTextViewByID("item_txt").textComp.text);
            Assert.Null(second.CompGO.GetComponent<Canvas>());
            Assert.Null(ins.FindSubCompInstance("sample_list_item", 6));
            // A tap where a row's text is drawn, inside the list, calls the script back with its
            // index.
            Vector2 row = second.GetTextViewByID("item_txt").transform.position;
            Assert.True(ins.GetRectByID("item_list").Contains(row), row + " outside the list");
            UISupport.Tap(row);
            Assert.Equal(1.0, script["clicked"]);

            // A drag upward scrolls the list: the cells that leave the top wrap round to show
            // the later rows.
            Vector2 from = ins.GetRectByID("item_list").center;
            UISupport.Touch(from, TouchPhase.Began);
            for (int i = 1; i <= 20; i++)
            {
                UISupport.Touch(from + new Vector2(0, i * 20), TouchPhase.Moved);
            }
            UISupport.Touch(from + new Vector2(0, 400), TouchPhase.Ended);
            Assert.True(BootSupport.RunUntil(() =>
            {
                UICompInstance later = ins.FindSubCompInstance("sample_list_item", 6);
                return later != null && later.GetTextViewByID("item_txt").textComp.text == "row 6";
            }, 10));

            // A new style keeps the row callback.
            DynamicListView list = ins.GetDynamicListViewByID("item_list");
            list.SetDynamicStyle("sample_list_item", 1);
            DDataUpdateReq restyledReq = StaticModuleFunc.CreateDDataUpdateReq();
            restyledReq.SetChangeContentReq("item_txt", "new 0");
            list.AddDynamicContent(new[] { restyledReq });
            UICompInstance restyled = null;
            Assert.True(BootSupport.RunUntil(() => (restyled = ins.FindSubCompInstance("sample_list_item", 0)) != null && restyled.IsResLoaded
                && restyled.GetTextViewByID("item_txt").textComp.text == "new 0", 30));
            UISupport.Tap(restyled.GetTextViewByID("item_txt").transform.position);
            Assert.Equal(0.0, script["clicked"]);
        }
        finally
        {
            BootSupport.Stop();
        }
    }

    [Fact]
    public void QueueLayoutScrollAndToggle_FillFromTheSampleGroup()
    {
        UISupport.Boot();
        try
        {
            UICompInstance ins = UISupport.Open("sample_list_view");
            ins.Show();
            Assert.True(ins.CompGO.transform.Find("auto_toggle").GetComponent<Toggle>().isOn);

            // A queue entry of its one type, from a DDataUpdateReq.
            DynamicQueueView queue = ins.GetDQueueViewByID("msg_queue");
            DDataUpdateReq msg = StaticModuleFunc.CreateDDataUpdateReq();
            msg.SetChangeContentReq("item_txt", "msg 0");
            queue.EnqueueData(0, new[] { msg });
            UICompInstance entry = null;
            Assert.True(BootSupport.RunUntil(() =>
            {
                entry = queue.FindSubComp("sample_list_item", 0);
                return entry != null && entry.IsResLoaded && entry.GetTextViewByID("item_txt").textComp.text == "msg 0";
            }, 30));
            Vector2 msgAt = entry.GetTextViewByID("item_txt").transform.position;
            Assert.True(ins.GetRectByID("msg_queue").Contains(msgAt), msgAt + " outside the queue");

            // Three children in the layout: the middle one's button on its centre.
            LayoutView layout = ins.GetLayoutViewByID("item_layout");
            string laidOut = null;
            layout.InitContent("sample_list_item", 3, n => laidOut = n);
            Assert.True(BootSupport.RunUntil(() => laidOut != null, 30));
            Vector2 middle = layout.GetComps()[1].GetButtonViewByID("item_btn").transform.position;
            Assert.True(Vector2.Distance(layout.GetRect().center, middle) < 0.5f, middle + " vs " + layout.GetRect().center);

            // The scroll view clips the tall text and a finger's drag (a script's trigger passes it
            // on) moves it up until its bottom shows.
            ScrollView scroll = ins.GetScrollViewByID("text_scroll");
            TextView text = ins.GetTextViewByID("scroll_txt");
            scroll.SetChild(text);
            Assert.True(scroll.GetComponent<Mask>().enabled);
            float y0 = text.transform.position.y;
            ins.RegistButtonTrigger("text_scroll", 1, (id, p) => scroll.StartMoveContent(p), (id, p) => scroll.MoveContent(p), null);
            Vector2 at = ins.GetRectByID("text_scroll").center;
            UISupport.Touch(at, TouchPhase.Began);
            UISupport.Touch(at + new Vector2(0, 1000), TouchPhase.Moved);
            Assert.Equal(y0 + (0.5f - 0.2f) * UIRoot.screenHight, text.transform.position.y, 1);
        }
        finally
        {
            BootSupport.Stop();
        }
    }

    [Fact]
    public void InputField_TakesText_WithItsLimit()
    {
        UISupport.Boot();
        try
        {
            UICompInstance ins = UISupport.Open("sample_list_view");
            InputFieldView input = ins.GetInputfieldViewByID("name_input");
            Assert.NotNull(input.inputFieldCom);
            input.SetText("hero");
            Assert.Equal("hero", input.GetInputTextContent());
            // A limit of 3 words is 6 characters.
            input.SetMaxLength(3);
            input.SetText("abcdefghij");
            Assert.Equal("abcdef", input.GetInputTextContent());
            input.ClearText();
            Assert.Equal("", input.GetInputTextContent());

            // As Lua sets a password field on a label (with its font, as in the game): the label
            // shows stars, and the field keeps its text when it is activated again.
            ins.Show();
            TextView label = ins.GetTextViewByID("view_title");
            label.textComp.font = new Font("Arial");
            input.SetTextComp(label);
            input.SetAsPassword(true);
            input.SetText("abc");
            input.SetInputActive(true);
            EngineLoop.Frame();
            Assert.Equal("***", label.textComp.text);
            input.SetInputActive(false);
            input.SetInputActive(true);
            Assert.Equal("abc", input.GetInputTextContent());
        }
        finally
        {
            BootSupport.Stop();
        }
    }

    [Fact]
    public void BlackImg_DimsBehindAModalUI_AndClearsWhenItCloses()
    {
        UISupport.Boot();
        try
        {
            // As Lua does once its main view is up; then a window whose buttons sit at level 30
            // (canvas depth 1 of 0..7, a modal window) opens.
            BlackImgManager.Instance.StartCheck();
            UICompInstance view = UISupport.Open("sample_list_view");
            view.RegistButtonTrigger("close_btn", 30, null, null, (id, p) => { });
            view.Show();

            Assert.True(BootSupport.RunUntil(() => BlackImgManager.Instance.CanvasGO != null && BlackImgManager.Instance.CanvasGO.GetComponent<Canvas>().enabled, 10));
            Canvas dimCanvas = BlackImgManager.Instance.CanvasGO.GetComponent<Canvas>();
            Image dim = BlackImgManager.Instance.CanvasGO.GetComponentInChildren<Image>();
            // Sorted just under canvas depth 1 (order 120), and faded in to 0.706.
            Assert.Equal(119, dimCanvas.sortingOrder);
            Assert.True(BootSupport.RunUntil(() => dim.color.a > 0.7f, 10));

            UICompInstanceManager.Instance.Recycle(view);
            Assert.True(BootSupport.RunUntil(() => !dimCanvas.enabled, 10));
        }
        finally
        {
            BootSupport.Stop();
        }
    }

    [Fact]
    public void GuideOverlays_OpenTheirGroups()
    {
        UISupport.Boot();
        try
        {
            bool skipped = false;
            SkipContainer skip = new SkipContainer();
            skip.ShowSkipButton(b => skipped = b);
            UICompInstance skipIns = null;
            Assert.True(BootSupport.RunUntil(() => (skipIns = UICompInstanceManager.Instance.FindCompInstanceInSceneByID("guide_skip_the_boot")) != null && skipIns.IsResLoaded, 30));
            UISupport.Tap(skipIns, "skip_img");
            Assert.True(skipped);

            GuideImgContainer img = new GuideImgContainer();
            img.ShowGuideImg(2, "tap here", new Vector2(400, 300), new Vector2(200, 80));
            UICompInstance word = null;
            Assert.True(BootSupport.RunUntil(() => (word = UICompInstanceManager.Instance.FindCompInstanceInSceneByID("guide_word_up")) != null && word.IsResLoaded, 30));
            Assert.Equal("tap here", word.GetTextViewByID("text").textComp.text);
            // The bubble sits at the target, moved down by half the target's height.
            Assert.True(Vector2.Distance(new Vector2(400, 260), word.GetPosByID("text")) < 0.5f, word.GetPosByID("text").ToString());
            Assert.True(word.isShow);
            img.HideGuideButton();
            Assert.Null(UICompInstanceManager.Instance.FindCompInstanceInSceneByID("guide_word_up"));

            // A script opens function 1 (funcecont: title 7032, shown over sample_list_view's
            // close_btn): the new-function banner formats text 7025 with the function's title.
            UISupport.Open("sample_list_view").Show();
            LuaManager.Instance.DoString("BF.Core.FuncManager.Instance:OpenFunc(1)");
            UICompInstance banner = null;
            Assert.True(BootSupport.RunUntil(() => (banner = UICompInstanceManager.Instance.FindCompInstanceInSceneByID("guide_new_function_open")) != null && banner.IsResLoaded, 30));
            Assert.Equal("新功能开启：公会", banner.GetTextViewByID("moduletext").textComp.text);
            Assert.Contains(EffectManager.Instance.EffectProxy.ActivateEffectList, e => e.effectName == "fx_ui_open");
        }
        finally
        {
            BootSupport.Stop();
        }
    }

    [Fact]
    public void NamePlate_FollowsItsActor_AndIsRecycledOffScreen()
    {
        UISupport.Boot();
        try
        {
            // Entering a scene starts the HUD; a monster (row 2001) then has its name shown.
            HUDManager.Instance.OnEnter();
            Actor monster = new Actor(501);
            monster.ActData = new OnLineMonsterData(501, new CusProtobuf.PActorPropSet { monsterProp = new CusProtobuf.PMonsterProp { monsterId = 2001 }, fighterProp = new CusProtobuf.PFighterProp { hp = 1, hpmax = 1 } });
            UISupport.PlaceBeforeCamera(monster, -1f);
            HUDManager.Instance.ShowHUDName(monster, EHUDType.MonsterOverheadName);
            UICompInstance plate = null;
            Assert.True(BootSupport.RunUntil(() => (plate = UICompInstanceManager.Instance.FindCompInstanceInSceneByID("monstertargethud")) != null && plate.IsResLoaded, 30));
            EngineLoop.Frame();
            Assert.Equal("山贼", plate.GetTextViewByID("monstargettext").textComp.text);
            Vector2 at = plate.GetPosByID("monstargettext");
            Assert.True(Vector2.Distance(UISupport.OverHead(monster), at) < 0.5f, at + " vs " + UISupport.OverHead(monster));
            Assert.InRange(at.x, 0, Screen.width);

            // The actor moves right: the plate follows on the next frame.
            UISupport.PlaceBeforeCamera(monster, 2f);
            EngineLoop.Frame();
            Vector2 moved = plate.GetPosByID("monstargettext");
            Assert.True(moved.x > at.x + 10);
            Assert.True(Vector2.Distance(UISupport.OverHead(monster), moved) < 0.5f);

            // Far off screen: the 0.2 s check recycles the plate; back in view, it shows again.
            UISupport.PlaceBeforeCamera(monster, 500f);
            Assert.True(BootSupport.RunUntil(() => UICompInstanceManager.Instance.FindCompInstanceInSceneByID("monstertargethud") == null, 10));
            UISupport.PlaceBeforeCamera(monster, 0f);
            Assert.True(BootSupport.RunUntil(() => UICompInstanceManager.Instance.FindCompInstanceInSceneByID("monstertargethud") != null, 10));
            HUDManager.Instance.HideHUDName(monster);
            Assert.Null(UICompInstanceManager.Instance.FindCompInstanceInSceneByID("monstertargethud"));
        }
        finally
        {
            BootSupport.Stop();
        }
    }

    [Fact]
    public void DamageNumbers_QueuePerType_AndRecycleToTheirPools()
    {
        UISupport.Boot();
        try
        {
            HUDManager.Instance.OnEnter();
            Actor target = UISupport.ItemActor(502);
            // As ActorEventListener does on a damage message: one cast and one received number.
            FlynumManager.Instance.ShowFlyNum(new FlyNumRequest(target, EFlyNumType.DamageCast, EHurtType.Normal, 123, Vector3.right));
            FlynumManager.Instance.ShowFlyNum(new FlyNumRequest(target, EFlyNumType.DamageReceive, EHurtType.Normal, 45, Vector3.zero));
            UICompInstance cast = null, received = null;
            Assert.True(BootSupport.RunUntil(() =>
            {
                cast = UICompInstanceManager.Instance.FindCompInstanceInSceneByID("atknum");
                received = UICompInstanceManager.Instance.FindCompInstanceInSceneByID("hurtnum");
                return cast != null && cast.IsResLoaded && received != null && received.IsResLoaded;
            }, 30));
            Assert.Equal("-123", cast.GetTextViewByID("numtext").textComp.text);
            Assert.Contains("45", received.GetTextViewByID("numtext").textComp.text);

            // Each number flies its course, then goes back to its type's pool.
            Assert.True(BootSupport.RunUntil(() => UICompInstanceManager.Instance.FindCompInstanceInSceneByID("atknum") == null
                && UICompInstanceManager.Instance.FindCompInstanceInSceneByID("hurtnum") == null, 30));

            // The next cast number reuses the pooled one.
            FlynumManager.Instance.ShowFlyNum(new FlyNumRequest(target, EFlyNumType.DamageCast, EHurtType.Normal, 7, Vector3.right));
            UICompInstance again = null;
            Assert.True(BootSupport.RunUntil(() => (again = UICompInstanceManager.Instance.FindCompInstanceInSceneByID("atknum")) != null && again.IsResLoaded, 30));
            Assert.Same(cast, again);
            Assert.Equal("-7", again.GetTextViewByID("numtext").textComp.text);

            // An ally's hit shows its number with a plus sign.
            FlynumManager.Instance.ShowFlyNum(new FlyNumRequest(target, EFlyNumType.DamageFollowerCast, EHurtType.Normal, 88, Vector3.right));
            UICompInstance follower = null;
            Assert.True(BootSupport.RunUntil(() => (follower = UICompInstanceManager.Instance.FindCompInstanceInSceneByID("follower_atknum")) != null && follower.IsResLoaded, 30));
            Assert.Equal("+88", follower.GetTextViewByID("numtext").textComp.text);

            // An actor off screen gets no number.
            UISupport.PlaceBeforeCamera(target, 500f);
            FlynumManager.Instance.ShowFlyNum(new FlyNumRequest(target, EFlyNumType.DamageReceive, EHurtType.Normal, 9, Vector3.zero));
            EngineLoop.Frame();
            EngineLoop.Frame();
            Assert.Null(UICompInstanceManager.Instance.FindCompInstanceInSceneByID("hurtnum"));
        }
        finally
        {
            BootSupport.Stop();
        }
    }

    [Fact]
    public void FullScreenUI_StopsTheHUD_WhileItIsShown()
    {
        UISupport.Boot();
        try
        {
            HUDManager.Instance.OnEnter();
            Assert.True(FlynumManager.Instance.isRunning);
            // sample_list_view carries a PanelView: a full-screen view.
            UICompInstance view = UISupport.Open("sample_list_view");
            view.Show();
            EngineLoop.Frame();
            Assert.True(UIManager.Instance.IsFullScreenUIOpen());
            Assert.False(FlynumManager.Instance.isRunning);

            view.Hide();
            EngineLoop.Frame();
            Assert.False(UIManager.Instance.IsFullScreenUIOpen());
            Assert.True(FlynumManager.Instance.isRunning);

            // A view without a panel is not full screen.
            UICompInstance tip = UISupport.Open("exptext");
            tip.Show();
            EngineLoop.Frame();
            Assert.False(UIManager.Instance.IsFullScreenUIOpen());
        }
        finally
        {
            BootSupport.Stop();
        }
    }

    [Fact]
    public void LerpPosition_MovesTheInstance_AndCallsBackAtTheEnd()
    {
        UISupport.Boot();
        try
        {
            UICompInstance tip = UISupport.Open("exptext");
            tip.Show();
            Vector2 start = tip.GetPosByID("showexptext");
            List<bool> done = new List<bool>();
            tip.LerpPosition(Vector2.zero, new Vector2(0, 100), 0.5f, done.Add);
            Assert.True(tip.IsMoving());
            EngineLoop.Frame();
            EngineLoop.Frame();
            float y = tip.GetPosByID("showexptext").y;
            Assert.InRange(y, start.y + 1, start.y + 99);
            Assert.True(BootSupport.RunUntil(() => done.Count > 0, 10));
            Assert.Equal(new[] { true }, done);
            Assert.Equal(start.y + 100, tip.GetPosByID("showexptext").y, 1);
            Assert.False(tip.IsMoving());
        }
        finally
        {
            BootSupport.Stop();
        }
    }

    [Fact]
    public void TargetHealthBar_FollowsTheBattleTarget()
    {
        UISupport.Boot();
        try
        {
            HUDManager.Instance.OnEnter();
            // As Lua's SetUICanShow once the main view is up.
            BloodUIManager.Instance.CanShow = true;
            UICompInstance bar = null;
            Assert.True(BootSupport.RunUntil(() => (bar = UICompInstanceManager.Instance.FindCompInstanceInSceneByID("targetblood")) != null, 30));
            Assert.False(bar.isShow);

            // A boss in view (monster 2009: four HP layers) becomes the battle target.
            CusProtobuf.PActorPropSet set = new CusProtobuf.PActorPropSet();
            set.monsterProp = new CusProtobuf.PMonsterProp();
            set.monsterProp.monsterId = 2009;
            set.fighterProp = new CusProtobuf.PFighterProp();
            set.fighterProp.hpmax = 10000;
            set.fighterProp.hp = 6200;
            Actor boss = new Actor(601);
            boss.ActData = new OnLineMonsterData(601, set);
            BattleTargetManager.Instance.HandSelectLockedTarget(boss);
            Assert.True(BootSupport.RunUntil(() => bar.isShow, 10));
            // 6200 of 10000 in layers of 2500: the third layer, 1200 of 2500 left in it.
            Assert.Equal("X3", bar.GetTextViewByID("hptext").textComp.text);
            Assert.Equal(0.48f, bar.GetImageViewByID("targethp").imageMat.GetFloat("_Float1"), 3);
            Assert.Equal("30", bar.GetTextViewByID("targetlvl").textComp.text);

            // The bar follows the target's HP.
            boss.ActData.HP = 3000;
            EngineLoop.Frame();
            Assert.Equal("X2", bar.GetTextViewByID("hptext").textComp.text);
            Assert.Equal(0.2f, bar.GetImageViewByID("targethp").imageMat.GetFloat("_Float1"), 3);

            // Hidden while the UI may not show (Lua's SetUICanShow), back for the same target after.
            BloodUIManager.Instance.CanShow = false;
            Assert.True(BootSupport.RunUntil(() => !bar.isShow, 10));
            BloodUIManager.Instance.CanShow = true;
            Assert.True(BootSupport.RunUntil(() => bar.isShow, 10), "the bar did not come back");

            // No target, no bar.
            BattleTargetManager.Instance.HandSelectLockedTarget(null);
            Assert.True(BootSupport.RunUntil(() => !bar.isShow, 10));
        }
        finally
        {
            BootSupport.Stop();
        }
    }

    [Fact]
    public void Joystick_OpensOnSceneEntry_AndItsKnobFollowsTheFinger()
    {
        UISupport.Boot();
        try
        {
            // As a scene's progress does once the player may move.
            BattleInputManager.Instance.CanShow = true;
            BattleInputManager.Instance.EnterScene();
            UICompInstance stick = null;
            Assert.True(BootSupport.RunUntil(() => (stick = UICompInstanceManager.Instance.FindCompInstanceInSceneByID("joystrick")) != null && stick.IsResLoaded, 30));
            EngineLoop.Frame();
            Vector2 center = stick.GetPosByID("joystrict_bg");
            Assert.NotEqual(Vector2.zero, center);

            // A press in the lower-left square (22% of the screen width) brings the knob under
            // the finger and lights the direction; a move drags it; the release puts it back.
            Vector2 press = new Vector2(Screen.width * 0.1f, Screen.width * 0.08f);
            UISupport.Touch(press, TouchPhase.Began);
            Assert.Equal(press, stick.GetPosByID("joystrick"));
            Assert.True(stick.GetImageViewByID("jst_light").IsShouldShow);
            Vector2 drag = press + new Vector2(60, 40);
            UISupport.Touch(drag, TouchPhase.Moved);
            Assert.NotEqual(press, stick.GetPosByID("joystrick"));
            UISupport.Touch(drag, TouchPhase.Ended);
            Assert.Equal(center, stick.GetPosByID("joystrick"));
            Assert.False(stick.GetImageViewByID("jst_light").IsShouldShow);

            // A press outside the square leaves it alone.
            UISupport.Touch(new Vector2(Screen.width * 0.6f, Screen.height * 0.5f), TouchPhase.Began);
            Assert.Equal(center, stick.GetPosByID("joystrick"));
        }
        finally
        {
            BootSupport.Stop();
        }
    }

    [Fact]
    public void Pinch_OnTheScene_Zooms_AndTheNextTapReleasesOnce()
    {
        UISupport.Boot();
        try
        {
            // A full-screen area at the scene-ray level, as ScreenCastRay registers, and a zoom.
            int releases = 0;
            float zoom = 0;
            UITriggerAera scene = new UITriggerAera();
            scene.SetFullScreenAera("Touch3DScene", UISelectionDepth.screenToSceneRay);
            scene.SetDelegate(null, null, (id, p) => releases++);
            scene.SetActive(true);
            InputManager.Instance.RegistUITrigger(scene);
            InputManager.Instance.RegistZoomEvent(d => zoom += d);

            // Two fingers pinch and lift: a zoom, and no release on the scene.
            Vector2 a = new Vector2(400, 300), b = new Vector2(600, 300);
            Input.Feed(0, a, TouchPhase.Began);
            Input.Feed(1, b, TouchPhase.Began);
            EngineLoop.Frame();
            Input.Feed(0, a - new Vector2(50, 0), TouchPhase.Moved);
            Input.Feed(1, b + new Vector2(50, 0), TouchPhase.Moved);
            EngineLoop.Frame();
            Input.Feed(0, a - new Vector2(50, 0), TouchPhase.Ended);
            Input.Feed(1, b + new Vector2(50, 0), TouchPhase.Ended);
            EngineLoop.Frame();
            Assert.NotEqual(0f, zoom);
            Assert.Equal(0, releases);

            // The next tap releases on the scene once.
            UISupport.Tap(a);
            Assert.Equal(1, releases);
        }
        finally
        {
            BootSupport.Stop();
        }
    }

    [Fact]
    public void RichText_PutsItsEmojiOverThePlaceholders_AndATapOnTheLinkPostsIt()
    {
        UISupport.Boot();
        try
        {
            // The emoji groups come from the expression table once tex_emoji has loaded (the first
            // InlineText's Awake loads it).
            UISupport.Open("sample_rich_view").Show();
            Assert.True(BootSupport.RunUntil(() => InlineManager.Instance.GetSpriteInfoGroup("smile") != null, 10));
            List<object> links = new List<object>();
            NotificationManager.Instance.AddListener(ENotificationInfo.hrefClickMsg, (id, o) => links.Add(o));

            // As Lua sets a chat line in the group's load callback, before the text's Start adds
            // its sprite child: emoji 01 (tag smile, two characters wide) and link -1 (name Castle,
            // argument 1002). It shows as "Hi WW go Castle now".
            UICompInstance ins = null;
            UICompInstanceManager.Instance.RequestRes("chat2", "sample_rich_view", (n, i) =>
            {
                i.Show();
                i.SetTextByID("chat_txt", "Hi [012#01#smile] go [018#-1#Castle#1002] now");
                ins = i;
            }, false);
            Assert.True(BootSupport.RunUntil(() => ins != null, 10));
            EngineLoop.Frame();
            InlineText text = Assert.IsType<InlineText>(ins.GetTextViewByID("chat_txt").textComp);
            SpriteGraphic sprite = text.GetComponentInChildren<SpriteGraphic>();
            Assert.True(sprite.enabled);
            Assert.Same(UIManager.Instance.GetSpriteByName("tex_emoji/blank", null).texture, sprite.mainTexture);

            // One sprite quad over the placeholders (characters 3 and 4, four vertices each).
            IList<UIVertex> v = text.cachedTextGenerator.verts;
            Mesh quad = (Mesh)typeof(SpriteGraphic).GetField("m_mesh", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(sprite);
            Assert.Equal(new[] { v[12].position, v[17].position, v[18].position, v[15].position }, quad.vertices);
            Assert.Equal(new[] { 0, 1, 2, 0, 2, 3 }, quad.triangles);
            Assert.Equal(new[] { new Vector2(0, 1), new Vector2(1, 1), new Vector2(1, 0), new Vector2(0, 0) }, quad.uv);

            // A tap (TouchInput posts its press and release) on "Hi" is no link; one on
            // "Castle" (characters 9 to 14) posts the link's id, name and argument.
            Camera uiCam = CamManager.Instance.UICam;
            Func<int, int, Vector2> screenAt = (first, last) =>
                uiCam.WorldToScreenPoint(text.rectTransform.TransformPoint((v[first * 4].position + v[last * 4 + 2].position) * 0.5f));
            UISupport.Tap(screenAt(0, 1));
            UISupport.Tap(screenAt(9, 14));
            object link = Assert.Single(links);
            Assert.Equal(-1, link.GetType().GetField("_ID").GetValue(link));
            Assert.Equal("Castle", link.GetType().GetField("_Name").GetValue(link));
            Assert.Equal("1002", link.GetType().GetField("_Arg").GetValue(link));
        }
        finally
        {
            BootSupport.Stop();
        }
    }

    [Fact]
    public void RawImage_ShowsTheTextureTheModelPreviewCameraRendersInto()
    {
        UISupport.Boot();
        try
        {
            UICompInstance ins = UISupport.Open("sample_rich_view");
            ins.Show();
            RawImage raw = ins.GetRawImageViewByID("model_img").GetComponent<RawImage>();
            Assert.Equal(0f, raw.color.a);

            // As Lua asks for a monster preview (Type3): 150 x 200, entity 2, turned 30 degrees.
            ins.SetRawImageProp("model_img", new[] { 150, 200, (int)LoadRawImageType.Type3, 2, 3000 });
            // The first preview slot renders at (-100, 0, 100); the monster's model loads there.
            Vector3 slot = new Vector3(-100, 0, 100);
            GameObject model = null;
            Assert.True(BootSupport.RunUntil(() => (model = EngineLoop.RootObjects().FirstOrDefault(g => g.GetComponent<Animator>() != null
                && Vector3.Distance(g.transform.position, slot) < 0.01f && g.activeInHierarchy)) != null, 30), BootSupport.Dump());
            EngineLoop.Frame();
            Camera cam = GameObject.Find("PrerenderCamGO_0").GetComponent<Camera>();

            // The image shows the camera's render texture, at twice the image's size, opaque.
            RenderTexture rt = Assert.IsType<RenderTexture>(raw.texture);
            Assert.Same(cam.targetTexture, rt);
            Assert.Equal(300, rt.width);
            Assert.Equal(400, rt.height);
            Assert.Equal(1f, raw.color.a);
            Assert.Equal(30f, model.transform.eulerAngles.y, 3);
            // The far preview camera (entity 2's second camera) frames the model.
            Assert.Equal(slot + new Vector3(0, 1.5f, 6), cam.transform.position);
            Assert.Equal(30f, cam.fieldOfView);
            foreach (Vector3 p in new[] { slot, slot + new Vector3(0, 1.6f, 0) })
            {
                Vector3 vp = cam.WorldToViewportPoint(p);
                Assert.InRange(vp.x, 0f, 1f);
                Assert.InRange(vp.y, 0f, 1f);
                Assert.InRange(vp.z, cam.nearClipPlane, cam.farClipPlane);
            }

            // Hidden, the image gives its camera back to the pool and turns transparent.
            ins.Hide();
            EngineLoop.Frame();
            Assert.False(cam.gameObject.activeSelf);
            Assert.Equal(0f, raw.color.a);
        }
        finally
        {
            BootSupport.Stop();
        }
    }
}

// Part G, job 33 (visual effects): after the start, a skill's effect request is created from the
// pool: EffectResManager loads the effect's info (fx/info/fx_hit_fxinfo.unity3d) and prefab
// (fx/go/fx_hit.unity3d), the copy goes under the effect's object, which the caller puts on a bone
// and which then follows it; when its run time is over it stops and goes back to the pool, and the
// next request for it gets the same objects again.
using System.Linq;
using EVVONEX.Core;
using UnityEngine;
using Xunit;

public class G_EffectTests
{
    [Fact]
    public void SkillEffect_IsLoaded_FollowsItsBone_Stops_AndIsReused()
    {
        DBoot.Prepare(fresh: true);
        try
        {
            Assert.True(DBoot.BootToLua(), "the start did not reach LuaStart: " + string.Join(" | ", DBoot.Logs.Take(20)));
            GameObject bone = new GameObject("Bip001_R_Hand");
            bone.transform.position = new Vector3(5, 1, 2);

            GameObject fx = EffectManager.Instance.CreateSkillEffect("fx_hit", 0, 0, 30f);
            Assert.NotNull(fx);
            fx.transform.SetParent(bone.transform, false);
            Assert.True(DBoot.RunUntil(() => fx.transform.childCount == 1, 20), "the effect never loaded: " + string.Join(" | ", DBoot.Logs.Take(20)));
            Transform real = fx.transform.GetChild(0);
            Assert.Equal("fx_hit", real.name);
            Assert.Equal("spark", real.GetChild(0).name);
            Assert.Equal(bone.transform.position, real.position);

            bone.transform.position = new Vector3(-3, 0, 7);
            Assert.Equal(new Vector3(-3, 0, 7), real.position);

            // Run time 30 s (game time): the effect stops by itself and leaves the active list.
            Assert.True(DBoot.RunUntil(() => EffectManager.Instance.EffectProxy.ActivateEffectList.Count == 0, 60));
            Assert.False(real.gameObject.activeSelf);

            GameObject fx2 = EffectManager.Instance.CreateSkillEffect("fx_hit", 0, 0, -1);
            Assert.True(DBoot.RunUntil(() => fx2.transform.childCount == 1, 20));
            Assert.Same(real.gameObject, fx2.transform.GetChild(0).gameObject);
            Assert.True(real.gameObject.activeSelf);

            EffectManager.Instance.StopEffect(fx2);
            Assert.Empty(EffectManager.Instance.EffectProxy.ActivateEffectList);
        }
        finally
        {
            DBoot.Stop();
        }
    }
}

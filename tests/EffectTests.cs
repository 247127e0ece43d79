// Visual effects: from the start, in scene 1001 with the game server stand-in: the
// server puts buff 3001 on the player; its table row names the lasting effect fx_buff_dizzy, which
// binds to the bone Bip001_Spine1: EffectResManager loads the effect's info and prefab, the effect
// stands on the bone and follows it as the player walks; the buff's removal stops it and gives it
// back to the pool, and the next buff gets the same objects again. The monster in view (entity 2,
// data/world) shows the lasting effect of its idle motion (fx_glow) on its spine (ModelFXDealer).
using System.Linq;
using CusProtobuf;
using EVVONEX.Core;
using GameServerStandIn;
using UnityEngine;
using Xunit;

public class EffectTests
{
    static void AddBuff(Actor player)
    {
        SyncAddBuffRsp add = new SyncAddBuffRsp();
        PFighterBuffList list = new PFighterBuffList { uid = player.GUID };
        list.buffs.Add(new PBuffInfo { buffId = 3001, stackNum = 1 });
        add.addList.Add(list);
        WorldSupport.Push(EProtocol.SyncAddBuffRsp, add);
    }

    static EffectItem Dizzy()
    {
        return EffectManager.Instance.EffectProxy.ActivateEffectList.FirstOrDefault(e => e.effectName == "fx_buff_dizzy");
    }

    [Fact]
    public void BuffEffect_IsLoaded_FollowsItsBone_Stops_AndIsReused()
    {
        try
        {
            Actor player = WorldSupport.EnterScene();
            Transform spine = player.ActStateControl.GetComponentsInChildren<Transform>().Single(t => t.name == "Bip001_Spine1");
            AddBuff(player);
            EffectItem fx = null;
            Assert.True(WorldSupport.Run(() => (fx = Dizzy()) != null && fx.GO.transform.childCount == 1), "the effect never loaded: " + WorldSupport.LogText);
            Assert.Equal(3001, player.buffOnActor.GetAllBuffOnActor().Single().buffId);
            Transform real = fx.GO.transform.GetChild(0);
            Assert.Equal("fx_buff_dizzy", real.name);
            Assert.Equal("stars", real.GetChild(0).name);
            Assert.Equal(spine.position, real.position);

            StaticModuleFunc.NavPos(new Vector3(10, 0, 16), ok => { });
            Assert.True(WorldSupport.Run(() => Vector3.Distance(player.Pos, new Vector3(10, 0, 16)) < 0.5f), "did not walk: " + player.Pos);
            BootSupport.RunFor(0.1);
            Assert.True(Vector3.Distance(spine.position, real.position) < 0.01f, "effect at " + real.position + ", bone at " + spine.position);

            SyncDelBuffRsp del = new SyncDelBuffRsp();
            PDelBuff gone = new PDelBuff { uid = player.GUID };
            gone.buffs.Add(3001);
            del.delList.Add(gone);
            WorldSupport.Push(EProtocol.SyncDelBuffRsp, del);
            Assert.True(WorldSupport.Run(() => Dizzy() == null && !real.gameObject.activeSelf));
            Assert.Empty(player.buffOnActor.GetAllBuffOnActor());

            AddBuff(player);
            Assert.True(WorldSupport.Run(() => (fx = Dizzy()) != null && fx.GO.transform.childCount == 1));
            Assert.Same(real.gameObject, fx.GO.transform.GetChild(0).gameObject);
            Assert.True(real.gameObject.activeSelf);

            // The monster in view (entity 2) shows its idle motion's lasting effect on its spine.
            Actor monster = null;
            Assert.True(WorldSupport.Run(() => (monster = ActorManager.Instance.GetActorByUID(GameServer.MonsterUid)) != null && monster.IsEntityCreated), "no monster: " + WorldSupport.LogText);
            Transform bone = monster.ActStateControl.GetComponentsInChildren<Transform>().Single(t => t.name == "Bip001_Spine1");
            Assert.True(WorldSupport.Run(() => EffectManager.Instance.EffectProxy.ActivateEffectList.Any(e => e.effectName == "fx_glow" && e.GO.transform.childCount == 1
                && Vector3.Distance(e.GO.transform.GetChild(0).position, bone.position) < 0.01f)), "no idle effect on the monster: " + WorldSupport.LogText);
        }
        finally
        {
            WorldSupport.Leave();
        }
    }
}

/*
 * Runs a character's state machine, with one handler per character state stored in an array
 * indexed by the state enum value and chooseStateHandler as the active one. Motion commands such
 * as idle, move, rush, skill, hurt, die, story, relive, teleport and collect all go through
 * ChangeCharactorState. It asks the active handler whether the switch is allowed, ends that
 * handler, starts the new one, and then hands over the command's data through AdjustData on the
 * cast handler. Init must run before anything else, because it builds the helpers and handlers,
 * syncs the mount and picks idle or a death keyframe. Update ticks the active handler each frame
 * and retries a deferred state once that handler is free, and OnDestroy tears everything down.
 */
using EVVONEX;
using EVVONEX.Core;
using EVVONEX.UI;
using CusProtobuf;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace EVVONEX.Core
{
public class ActorStateControl : MonoBehaviour
{	
	private Vector3 lookAtTarget;
	private float lastRotateAngle;
	private Vector3 faceTarget;
	private Vector3 movePos;
	private Vector3 skillPos;

	/// <summary>
	/// Slot i holds the handler for the state whose enum value is i. A slot is null when the entity
	/// data defines no group for that state. The whole array is set to null when the component is
	/// destroyed.
	/// </summary>
	private BaseStateHandler[] allStateHandlerArray;
	private ActorRimColor actorRimColor;
	private ActorModelScaler modelScaler;
	private ActorFXDealer actorFXDealer;
	/// <summary>
	/// Set on every accepted state-change request, even when no switch happens, and on a forced
	/// end. PlaySameGroupInState reads it to decide whether an explicit group request should
	/// restart the handler.
	/// </summary>
	public BaseStateHandler lastStateHandler;
	/// <summary>
	/// Null before the first state starts and right after ForceEndCurrentHandler. Most callers
	/// check it before use.
	/// </summary>
	public  BaseStateHandler chooseStateHandler;
	private Actor actor;
	private EntityVO entityVO;
	private StateWatcher stateWatcher;

	private Actor attackTarget;
	/// <summary>
	/// Holds a state that was refused earlier. Update retries it once HasNoMissonToDo reports the
	/// active handler free, and clears it back to NoneState only when the retry succeeds.
	/// </summary>
	ECharactorStateECont nextToDoState = ECharactorStateECont.NoneState;
	private Vector3 faceDir;

	private uint showDebugId;
	public float LastRotateAngle{
		get{return lastRotateAngle;}
	}

	private Vector3 LookAtTarget{
		get{return lookAtTarget;}
		set{lookAtTarget = value;}
	}
	private Vector3 FaceTarget{
		get{return faceTarget;}
		set{faceTarget = value;}
	}
	private Vector3 MovePos{
		get{return movePos;}
		set{movePos = value;}
	}
	private Vector3 SkillPos{
		get{return skillPos;}
		set{skillPos = value;}
	}
	public Vector3 FaceDir{
		get{return faceDir;}
		set{faceDir = value;}
	}

	public Actor AttackTarget
	{
		get { return attackTarget; }
		set { attackTarget = value; }
	}

	/// <summary>
	/// Written by OnHurt and copied into the die command by Die, so the death handler sees the last
	/// hit received.
	/// </summary>
	public CatchResultVO lastGetHurtVO { get; set; }

	public ECharactorStateECont currentState
	{
		get
		{
			if (chooseStateHandler != null)
			{
				return chooseStateHandler.TheStateType;
			}
			else
			{
				return ECharactorStateECont.NoneState;
			}
		}
	}
	public ECharactorStateECont NextToDoState{
		get{return nextToDoState;}
	}
	private uint autoLockTargetID;
	public uint AutoLockTargetID
	{
		get { return autoLockTargetID; }
		set { autoLockTargetID = value; }
	}

	/// <summary>
	/// The order matters. The helpers and handlers must exist before SynMountState, CheckIfDie or
	/// Idle use them, and CreateAllState reads entityVO, so both arguments must be set first.
	/// </summary>
	public void Init(Actor actor, EntityVO entityVO)
	{
		this.actor = actor;
		this.entityVO = entityVO;

		actorFXDealer = new ActorFXDealer(actor);
		actorRimColor = new ActorRimColor(actor);
		modelScaler = new ActorModelScaler(actor);
		stateWatcher = new StateWatcher();

		CreateAllState();
		SynMountState();
		bool isDie = CheckIfDie();
		if (!isDie)
		{
			var curPos = actor.Pos;
			IdleMotionCommand imData = new IdleMotionCommand();
			imData.idlePos = curPos;
			Idle(imData);
		}
	}
	private bool CheckIfDie(){
		if (actor != null) {
			var actData = actor.ActData;
			// Requires MaxHP above zero, so an actor whose stats have no maximum HP is never
			// treated as dead. For example, MaxHP 100 with HP 0 queues a die keyframe, while MaxHP
			// 0 with HP 0 goes on to idle.
			if (actData.MaxHP > 0 && actData.HP == 0) {
				DieMotionCommand dmc = new DieMotionCommand();
				dmc.pos = actor.Pos;
				actor.ActKeyFrameQueue.EnterKeyFrame (dmc);
				return true;
			}
				
		}
		return false;
	}

	private void SynMountState()
	{
		int rideuDataId=actor.ActData.MountID;

		// A mount id of -1 means not mounted. Any other value goes to GetOnRide, which itself
		// ignores every value at or below -1, so -5 changes nothing.
		if (rideuDataId == -1)
		{
			LeaveRide();
		}
		else
		{
			GetOnRide();
		}
	}

	/// <summary>
	/// Decides when Update may apply nextToDoState. No handler or the idle state counts as free,
	/// and born and die never count as free. Any other state counts as free only when its handler
	/// would accept idle group 0.
	/// </summary>
	public  bool HasNoMissonToDo()
	{
		if (chooseStateHandler == null)
		{
			return true;
		}

		if (chooseStateHandler.TheStateType == ECharactorStateECont.BornState)
		{
			return false;
		}
		if (chooseStateHandler.TheStateType == ECharactorStateECont.DieState)
		{
			return false;
		}
		if (chooseStateHandler.TheStateType == ECharactorStateECont.IdleState)
		{
			return true;
		}

		BaseGroup baseGroupData = GetBaseGroupByIndex(ECharactorStateECont.IdleState, 0);
		if (chooseStateHandler.CanChangeToState(ECharactorStateECont.IdleState, baseGroupData))
		{
			return true;
		}

		return false;
	}
	
	/// <summary>
	/// After move, hit, skill or story ends, a stop command is queued on the actor with its current
	/// position and forward direction. The return to rest therefore goes through the command queue
	/// rather than switching state here.
	/// </summary>
	public  void DoWhenStateFinish(ECharactorStateECont finishedstate)
	{
		switch (finishedstate)
		{
		case ECharactorStateECont.MoveState:
		case ECharactorStateECont.HitState:
		case ECharactorStateECont.SkillState:
		case ECharactorStateECont.StoryState:
			StopMotionCommand smc = new StopMotionCommand(Time.time);
			var curPos = actor.Pos;
			smc.idlePos = curPos;
			smc.faceDir = actor.Trans.forward;
			actor.EnqueueCommand(smc);
			break;
		default:
			break;
		}
	}

	public void OnPlayerPressButtonDown(int buttonID)
	{
		// Button presses always go to the skill handler, whatever state is active. Joystick input
		// below goes only to the active handler.
		BaseStateHandler skillHandler = allStateHandlerArray[(int)ECharactorStateECont.SkillState];
		if (skillHandler == null)
		{
			return;
		}
		skillHandler.HandlePressDown(buttonID);
	}

	public void OnPlayerReleaseButtonUp(int skillID, float passTime)
	{
		BaseStateHandler skillHandler = allStateHandlerArray[(int)ECharactorStateECont.SkillState];
		if (skillHandler == null)
		{
			return;
		}
		skillHandler.HandlePressUp(skillID, passTime);
	}
	public void OnPlayerPressJoyStrict()
	{
		if (chooseStateHandler == null)
		{
			return;
		}
		chooseStateHandler.HandleJoyStrickDown();
	}
	public void OnPlayerReleaseJoyStrict()
	{
		if (chooseStateHandler == null)
		{
			return;
		}
		chooseStateHandler.HandleJoyStrickUp();
	}
	public void OnPlayerMoveJoyStrict(Vector3 dir)
	{
		if (chooseStateHandler == null)
		{
			return;
		}
		chooseStateHandler.HandleJoyStrickMove(dir);
	}



	void OnInsideCatchRange()
	{
		if (chooseStateHandler == null)
		{
			return;
		}
		chooseStateHandler.HandleOnHit();
	}
	
	
	public void AddEffects()
	{
	}
	
	public void AddBuff()
	{
	}
	
	public bool HasBuff(int buffID)
	{
		return false;
	}
	
	
	/// <summary>
	/// Each data entry's groupType is shifted up by one so that it matches the state enum value
	/// used as the array index. For example, raw type 0 lands in slot 1. The extra array slot
	/// leaves room for the highest shifted value, and a type that matches no case leaves its slot
	/// null.
	/// </summary>
	public void CreateAllState()
	{
		if (entityVO == null)
		{
			CustomDebug.LogError("entityVO == null");
		}
		GroupsInState[] groupsInStateArray = entityVO.groupsInStateArray;
		int stateLength = groupsInStateArray.Length;

		allStateHandlerArray = new BaseStateHandler[stateLength + 1];

		// Reads exactly nine entries, the same number as the handler kinds in the switch. If a
		// state type appears twice, the later entry replaces the earlier handler in that slot.
		for (int i = 0; i < 9; i++)
		{
			GroupsInState groupsInState = groupsInStateArray[i];

			int groupType = groupsInState.groupType;
			groupType += 1;
			ECharactorStateECont charactorState = (ECharactorStateECont)groupType;
			List<GroupInGroups> groupInGroupsArray = groupsInState.groupInGroupsArray;
			if (groupType > -1)
			{
				switch (charactorState)
				{
					case ECharactorStateECont.BornState:
					{
						var handler = new BornHandler(this.actor, groupInGroupsArray);
						allStateHandlerArray[groupType] = handler;
					}
					break;

					case ECharactorStateECont.CheerState:
					{
						var handler = new CheerHandler(this.actor, groupInGroupsArray);
						allStateHandlerArray[groupType] = handler;
					}
					break;

					case ECharactorStateECont.DieState:
					{
						var handler = new DieHandler(this.actor, groupInGroupsArray);
						allStateHandlerArray[groupType] = handler;
					}
					break;

					case ECharactorStateECont.DizzyState:
					{
						var handler = new DizzyHandler(this.actor, groupInGroupsArray);
						allStateHandlerArray[groupType] = handler;
					}
					break;

					case ECharactorStateECont.HitState:
					{
						var handler = new HitHandler(this.actor, groupInGroupsArray);
						allStateHandlerArray[groupType] = handler;
					}
					break;

					case ECharactorStateECont.IdleState:
					{
						var handler = new IdleHandler(this.actor, groupInGroupsArray);
						allStateHandlerArray[groupType] = handler;
					}
					break;

					case ECharactorStateECont.MoveState:
					{
						var handler = new MoveHandler(this.actor, groupInGroupsArray);
						allStateHandlerArray[groupType] = handler;
					}
					break;

					case ECharactorStateECont.SkillState:
					{
						var handler = new SkillHandler(this.actor, groupInGroupsArray);
						allStateHandlerArray[groupType] = handler;
					}
					break;

					case ECharactorStateECont.StoryState:
					{
						var handler = new StoryHandler(this.actor, groupInGroupsArray);
						allStateHandlerArray[groupType] = handler;
					}
					break;
				}
			}
		}
	}

	public  BaseStateHandler GetSkillHandler()
	{
		if (allStateHandlerArray != null)
		{
			return allStateHandlerArray[(int)ECharactorStateECont.SkillState];
		}
		return null;
	}

	/// <summary>
	/// Group index -1 requests the state without naming a group, so ChangeCharactorState starts
	/// group 0.
	/// </summary>
	public  void StartLoop()
	{
		ChangeCharactorState(ECharactorStateECont.IdleState, -1);
	}

	public  void EndLoop()
	{
	}

	/// <summary>
	/// Handlers are destroyed first, then the FX, rim color, scaler and watcher helpers. Each
	/// helper is set to null so that Update and DelayUpdate skip it afterwards.
	/// </summary>
	private void OnDestroy()
	{
		StopAllStateHandler();

		if (chooseStateHandler != null)
		{
			chooseStateHandler.OnDestroy();
			chooseStateHandler = null;
		}
		if (actorFXDealer != null)
		{
			actorFXDealer.OnDestroy();
			actorFXDealer = null;
		}
		if (actorRimColor != null)
		{
			actorRimColor.OnDestroy();
			actorRimColor = null;
		}
		if (modelScaler != null)
		{
			modelScaler.OnDestroy();
			modelScaler = null;
		}

		if (stateWatcher != null)
		{
			stateWatcher.OnDestroy();
			stateWatcher = null;
		}
	}

	private void StopAllStateHandler()
	{
		if (allStateHandlerArray != null && allStateHandlerArray.Length > 0)
		{
			for (int i = allStateHandlerArray.Length - 1; i >= 0; i--)
			{
				BaseStateHandler baseStateHandler = allStateHandlerArray[i];
				if (baseStateHandler != null)
				{
					baseStateHandler.OnDestroy();
					baseStateHandler = null;
				}
			}
			// Once the array is null, GetSkillHandler returns null.
			allStateHandlerArray = null;
		}
	}

	
	public void SetFX(BindArtEffectVO fxVo, BaseDelegate<string, GameObject> fxCreated = null)
	{
		actorFXDealer.SetFX(fxVo, fxCreated);
	}

	public void StopFX(BindArtEffectVO fxVo)
	{
		actorFXDealer.StopFX(fxVo);
	}

	/// <summary>
	/// A non-player actor with no die handler is removed through ActorManager at once. Otherwise
	/// the death is attempted, and if the active handler refuses, DieState is saved so that Update
	/// retries it when the handler is free.
	/// </summary>
	public void DieCommand(DieMotionCommand dmc)
	{
		if (actor.IsUnderPlayControl == false)
		{
			BaseStateHandler dieHandler = allStateHandlerArray[(int)ECharactorStateECont.DieState];
			if (dieHandler == null)
			{
				ActorManager.Instance.DestroyActor(actor.GUID);
				return;
			}
			bool resultIfsucceed = Die(dmc);
			if (!resultIfsucceed)
			{
				nextToDoState = ECharactorStateECont.DieState;
			}

		}
		else
		{
			bool resultIfsucceed = Die(dmc);
			if (!resultIfsucceed)
			{
				nextToDoState = ECharactorStateECont.DieState;
			}
		}

	}
	/// <summary>
	/// Dismounts before switching. The last hurt info is attached only when the switch succeeds,
	/// and the nav agent's idle position is reset either way.
	/// </summary>
	private bool Die(DieMotionCommand dmc){
		LeaveRide();
		bool resultIfsucceed = ChangeCharactorState(ECharactorStateECont.DieState, -1);
		if (resultIfsucceed)
		{
			dmc.catchResultVO = lastGetHurtVO;
			((DieHandler)chooseStateHandler).AdjustData(dmc);
		}
		if (actor.NavAgent != null)
		{
			actor.NavAgent.SetIdlePos(actor.Pos);
		}
		return resultIfsucceed;
	}

	public  void Relive(ReliveMotionCommand rmc)
	{
		LeaveRide();
		// Ending any non-idle handler leaves chooseStateHandler null, and CanChangeToState then
		// always allows the switch, so the following Idle cannot be refused.
		ForceEndCurrentHandler(ECharactorStateECont.IdleState);
		IdleMotionCommand imData = new IdleMotionCommand();
		imData.faceDir = rmc.dir;
		imData.idlePos = rmc.basePos;
		Idle(imData);
	}

	public  void Teleport(TeleportMotionCommand tmc)
	{
		ForceEndCurrentHandler(ECharactorStateECont.IdleState);
		IdleMotionCommand imData = new IdleMotionCommand();
		imData.idlePos = tmc.idlePos;
		imData.faceDir = actor.Trans.forward;
		Idle(imData);
	}

	/// <summary>
	/// When the actor is already idle, ChangeCharactorState returns true without restarting the
	/// handler, so new position and facing data are still applied. The else branch applies them
	/// when the idle handler refuses its own re-entry. Player-controlled actors then restart the
	/// online-battle check.
	/// </summary>
	public  bool Idle(IdleMotionCommand imData)
	{
		bool resultIfsucceed = ChangeCharactorState(ECharactorStateECont.IdleState, -1);
		if (resultIfsucceed)
		{
			((IdleHandler)chooseStateHandler).AdjustData(imData);
		}
		else if (currentState == ECharactorStateECont.IdleState)
		{
			((IdleHandler)chooseStateHandler).AdjustData(imData);
		}
		if (actor.NavAgent != null)
		{
			actor.NavAgent.SetIdlePos(actor.Pos);
		}
		if (actor.IsUnderPlayControl)
		{
			StartCheckOLBattle();
		}
		return resultIfsucceed;
	}
	public  void ForceStop(StopMotionCommand smc)
	{
		ForceEndCurrentHandler(ECharactorStateECont.IdleState);
		IdleMotionCommand imData = new IdleMotionCommand(Time.time);
		imData.faceDir = smc.faceDir;
		imData.idlePos = smc.idlePos;
		Idle(imData);
	}
	/// <summary>
	/// Puts the actor into idle in place, facing actor.ToFaceDir. It then gives the watcher
	/// IdleState, the command's duration, its callback and HitState in the over-target list.
	/// </summary>
	public  void Collect(CollectMotionCommand cmc)
	{
		ForceEndCurrentHandler(ECharactorStateECont.IdleState);
		float collectTime = cmc.lastTime;
		Action<bool> callback  = cmc.callback;
		IdleMotionCommand imData = new IdleMotionCommand(Time.time);
		imData.faceDir = actor.ToFaceDir;
		imData.idlePos = actor.Pos;
		Idle(imData);
		if(stateWatcher != null)
		{
			ECharactorStateECont[] overTarget = new ECharactorStateECont[]{ECharactorStateECont.HitState};
			stateWatcher.StartCheck(ECharactorStateECont.IdleState, collectTime, actor, callback, overTarget);
		}
	}
	
	public  void StopCollect()
	{
		if (stateWatcher != null)
		{
			stateWatcher.ForceStop();
		}
	}
	
	/// <summary>
	/// Runs only for player-controlled actors. It watches IdleState for ConstTable.EnterBattleTime
	/// with HitState in the over-target list, and the outcome goes to WhenGetEnterOLBattleResult.
	/// </summary>
	public  void StartCheckOLBattle(){
		if(actor.IsUnderPlayControl == false)
		{
			return;
		}
		
		ECharactorStateECont[] overTarget = new ECharactorStateECont[]{ECharactorStateECont.HitState};
		stateWatcher.StartCheckEnterOLBattle(ECharactorStateECont.IdleState, ConstTable.EnterBattleTime, actor, WhenGetEnterOLBattleResult, overTarget);
	}

	/// <summary>
	/// On a true result, it asks MapManager for the best auto-fight point and queues navigation to
	/// that map id and point.
	/// </summary>
	private void WhenGetEnterOLBattleResult(bool result){
		if(result == true)
		{
            var postionInfo = MapManager.Instance.GetBestAutoFightPoint();
            var mapId = postionInfo.mapid;
            var fightPoint = postionInfo.fightPoint;
            JumpPointManager.Instance.AddNavigationTask(new int[] { mapId ,fightPoint}, JumpPointManager.Instance.OnEnterAutoFightFinish);
        }
	}
	public  bool DoStroyAction(StoryMotionCommand smc)
	{
		bool resultIfsucceed = ChangeCharactorState(ECharactorStateECont.StoryState, -1);
		if (resultIfsucceed)
		{
			((StoryHandler)chooseStateHandler).AdjustData(smc);
		}
		return resultIfsucceed;
	}
	
	/// <summary>
	/// Checks currentState instead of the return value, so an actor that is already moving gets the
	/// new move data even if its handler refused the switch.
	/// </summary>
	public  bool RunToward(MoveMotionCommand moveCommand)
	{
		bool resultIfsucceed = ChangeCharactorState(ECharactorStateECont.MoveState, -1);
		if (currentState == ECharactorStateECont.MoveState)
		{
			AsynRunToward(moveCommand);
			return true;
		}
		return false;
	}
	
	private void AsynRunToward(MoveMotionCommand moveCommand)
	{
		// Path generation is skipped when basePos is the zero vector or equals deltaPos.
		if (moveCommand.basePos != Vector3.zero && moveCommand.basePos != moveCommand.deltaPos)
		{
			Vector3 targetFlag = moveCommand.basePos + moveCommand.deltaPos;
	        Queue<Vector3> pathArray = actor.NavAgent.GeneratePath(moveCommand.basePos, targetFlag);
		}
		
		((MoveHandler)chooseStateHandler).AdjustData(moveCommand);
	}
	
	/// <summary>
	/// Passes an explicit rush group, so an actor already moving in another group restarts the move
	/// handler, while one already in the rush group keeps running. The actor dismounts only once it
	/// is in the move state.
	/// </summary>
	public  bool RushToward(RushMotionCommand rushCommand)
	{		
		bool result = ChangeCharactorState(ECharactorStateECont.MoveState, Config.rushGroupID);

		if (currentState == ECharactorStateECont.MoveState)
		{
			LeaveRide();
			Vector3 targetFlag = rushCommand.basePos + rushCommand.deltaPos;
	        actor.NavAgent.GeneratePath(rushCommand.basePos, targetFlag);
			((MoveHandler)chooseStateHandler).AdjustData(rushCommand);
			return true;
		}
		return false;
	}

	/// <summary>
	/// Does nothing when not riding. Otherwise it clears the flag and sets the main ride prop to 0.
	/// </summary>
	public void LeaveRide()
	{
		if (actor.IsOnRider == false)
		{
			return;
		}

		actor.IsOnRider = false;
		if (actor.propOnAct!=null)
		{
			actor.propOnAct.ChangePorp(EPropInstanceType.MainRide, 0);
		}

	}
	
	public void GetOnRide()
	{
			int rideuDataId=actor.ActData.MountID;
		if (rideuDataId <= -1)
		{
			return;
		}
		actor.IsOnRider = true;
		if (actor.propOnAct!=null)
		{
			actor.propOnAct.ChangePorp(EPropInstanceType.MainRide, rideuDataId);
		}
	}
	
	public void SetWaveColor(Color col)
	{
		if (actorRimColor != null)
		{
			actorRimColor.SetWaveColor(col);
		}
	}
	
	
	/// <summary>
	/// Dismounts before trying the switch, so a refused skill still leaves the actor unmounted. The
	/// explicit group index means a request for a different group of the active skill restarts the
	/// handler.
	/// </summary>
	public  bool UseSkill(SkillIndexMotionCommand data)
	{
		LeaveRide();
		int bgIndex = data.groupIndex;
		bool resultIfsucceed = ChangeCharactorState(ECharactorStateECont.SkillState, bgIndex);
		if (resultIfsucceed)
		{
			((SkillHandler)chooseStateHandler).AdjustData(data);
	        return true;
		}
		return false;
	}

	/// <summary>
	/// Maps a skill group index to its group id. Returns -1 when the skill handler or the group is
	/// missing.
	/// </summary>
	public int GetSkillID(int index)
	{
		BaseStateHandler skillHandler = allStateHandlerArray[(int)ECharactorStateECont.SkillState];
		if (skillHandler == null)
		{
			CustomDebug.Log("技能组未初始化");
			return -1;
		}

		var bgData = skillHandler.GetGroupByIndex(index);
		if(bgData == null)
		{
			return -1;
		}
		return bgData.GroupID;
	}

	/// <summary>
	/// The reverse lookup, from group id to group index, with the same -1 result on a missing
	/// handler or group.
	/// </summary>
	public int GetSkillIndex(int id)
	{
		BaseStateHandler skillHandler = allStateHandlerArray[(int)ECharactorStateECont.SkillState];
		if (skillHandler == null)
		{
			CustomDebug.Log("技能组未初始化");
			return -1;
		}
		
		var bgData = skillHandler.GetGroupByID(id);
		if(bgData == null)
		{
			CustomDebug.Log("groupID:" + id + "找不到");
			return -1;
		}
		
		return bgData.GroupIndex;
	}

	public BaseGroup GetSkillBgGroupBySkillEffectId(int skillEffectId)
	{
		BaseStateHandler skillHandler = allStateHandlerArray[(int)ECharactorStateECont.SkillState];
		if (skillHandler == null)
		{
			CustomDebug.Log("技能组未初始化");
			return null;
		}
		var h = skillHandler as SkillHandler;
		var bgData = h.GetGroupBySkillEffectId(skillEffectId);
		if(bgData == null)
		{
			CustomDebug.Log("groupID:" + skillEffectId + "找不到");
			return null;
		}

		return bgData;
	}


	/// <summary>
	/// Turns a group id and skill id into a group index and motion index, copies the remaining
	/// fields into a SkillIndexMotionCommand, and switches to that group. It returns false before
	/// any state change when a lookup fails, but the dismount has already happened.
	/// </summary>
	public  bool UseSkill(SkillIDMotionCommand data)
	{
		LeaveRide();
		int groupID = data.groupID;
		int skillID = data.skillID;
		BaseStateHandler skillHandler = allStateHandlerArray[(int)ECharactorStateECont.SkillState];

		if (skillHandler == null)
		{
			CustomDebug.Log("技能组未初始化");
			return false;
		}
		
		var bgData = skillHandler.GetGroupByID(groupID);
		if(bgData == null)
		{
			return false;
		}

		int bgIndex = bgData.GroupIndex;

		var skillData = bgData.GetBaseSkillByID(skillID);
		if(skillData == null)
		{
			return false;
		}

		int skillIndex = skillData.MotionIndex;

		SkillIndexMotionCommand skillIndexMotionCommand = new SkillIndexMotionCommand();
		skillIndexMotionCommand.dir = data.dir;
		skillIndexMotionCommand.timeStamp = data.timeStamp;
		skillIndexMotionCommand.callback = data.callback;
		skillIndexMotionCommand.groupIndex = bgIndex;
		skillIndexMotionCommand.skillIndex = skillIndex;
		skillIndexMotionCommand.startPos = data.startPos;
		skillIndexMotionCommand.targetID = data.targetID;
		skillIndexMotionCommand.speed = data.speed;
		
		
		bool resultIfsucceed = ChangeCharactorState(ECharactorStateECont.SkillState, bgIndex);

		if (resultIfsucceed)
		{
			((SkillHandler)chooseStateHandler).AdjustData(skillIndexMotionCommand);
	        return true;
		}
		return false;
	}

	
	/// <summary>
	/// Mounted actors ignore hits. An online player that is the current battle target and in range
	/// according to DupDataManager shows warning 7034 and ignores the hit. A living actor gets a
	/// 0.2 rim flash, stores the hurt info, plays its FX and shakes. The hit state is then
	/// attempted, and its handler may refuse it.
	/// </summary>
	public  bool OnHurt(HurtMotionCommand data)
	{
		if (actor.IsOnRider)
		{
			return false;
		}

		if (actor.ActData.ActorType == EActorType.OnLinePlayer)
		{
			Actor curTarget = BattleTargetManager.Instance.GetTarget();
			if(actor == curTarget)
			{
				bool isInRange = DupDataManager.Instance.CheckIfIsInRange (actor);
				if (isInRange) 
				{
                    WarningTextManager.Instance.Show(7034);
					return false;
				}
			}
		}

		if (actor.IsDead == false)
		{
			actorRimColor.SetRimColor(Color.white, Color.black, 0.2f);
			lastGetHurtVO = data.catchResultVO;
			if (!lastGetHurtVO.IsNull)
			{
				SetFX(lastGetHurtVO.artFX);
			}
			modelScaler.StartShakeMove();
		}
		bool resultIfsucceed = ChangeCharactorState(ECharactorStateECont.HitState, -1);
		if (resultIfsucceed)
		{
			((HitHandler)chooseStateHandler).AdjustData();
	        return true;
		}
		return false;
	}
	public  bool StoryAction()
	{
		bool resultIfsucceed = ChangeCharactorState(ECharactorStateECont.StoryState, -1);
		return resultIfsucceed;
	}

	/// <summary>
	/// Leaves a handler already in the given state running. Otherwise it ends the handler and
	/// clears it, so the next ChangeCharactorState skips the permission check.
	/// </summary>
	public  void ForceEndCurrentHandler(ECharactorStateECont state)
	{
		if (chooseStateHandler != null && chooseStateHandler.TheStateType != state)
		{
			chooseStateHandler.EndState();
			lastStateHandler = chooseStateHandler;
			chooseStateHandler = null;
		}
	}

	/// <summary>
	/// Needs an active handler, because it is not checked for null here.
	/// </summary>
	public void OnHitBackCatch()
	{
		chooseStateHandler.HandleOnHit();
	}


	private void checkIsBossHurt(Actor actor)
	{
		if (actor.ActData.ActorType == EActorType.Monster)
		{
			var monData = actor.ActData as OnLineMonsterData;
			if (monData.IsBoss())
			{
				NotificationManager.Instance.PostNotification(ENotificationInfo.BossHurt, monData.BossId);	
			}
		}
	}
	#region bool ChangeCharactorState
	/// <summary>
	/// With no active handler every change is allowed. Otherwise the active handler decides, given
	/// the target state's group data, which is null when that state has no handler.
	/// </summary>
	public  bool CanChangeToState(ECharactorStateECont state, int baseGroupIndex = 0)
	{
		BaseGroup baseGroupData = GetBaseGroupByIndex(state, baseGroupIndex);
		if (chooseStateHandler != null)
		{
			bool result = chooseStateHandler.CanChangeToState(state, baseGroupData);
			return result;
		}
		return true;
	}
	
	
	/// <summary>
	/// A group index of -1 is mapped to 0 but flagged as unnamed. Re-entering the same state then
	/// keeps the running handler and still returns true. With an explicit index, the handler
	/// restarts only when the group differs. For example, with the skill state in group 2, a
	/// request for (Skill, 2) or (Skill, -1) keeps it running, while (Skill, 3) ends it and starts
	/// group 3.
	/// </summary>
	public  bool ChangeCharactorState(ECharactorStateECont state, int baseGroupIndex = -1)
	{
		bool isRandom = false;
		if (baseGroupIndex == -1)
		{
			isRandom = true;
			baseGroupIndex = 0;
		}
		if (!CanChangeToState(state, baseGroupIndex))
		{
			return false;
		}
		int chooseState = (int)state;
		// Must be set before PlaySameGroupInState reads it. When no switch follows, it simply
		// equals chooseStateHandler.
		lastStateHandler = chooseStateHandler;
		
		BaseStateHandler newStateHandler = null;
		// An index outside the array or an empty slot logs and returns false.
		if (allStateHandlerArray.Length > chooseState)
		{
			newStateHandler = allStateHandlerArray[chooseState];
		}
		if (newStateHandler != null )
		{
			if (newStateHandler != lastStateHandler || ((!(isRandom)) && !(PlaySameGroupInState(baseGroupIndex))))
			{
				if (lastStateHandler != null)
				{
					lastStateHandler.EndState();
				}
				chooseStateHandler = newStateHandler;
				chooseStateHandler.StartState(baseGroupIndex);
				
				// The watcher is told only about real switches, not about kept handlers.
				if (stateWatcher != null)
				{
					stateWatcher.OnStateChange(state);
				}
			}
		}
		else
		{
			CustomDebug.Log("无" + state +"此状态");
			return false;
		}

		return true;
	}
	
	private bool PlaySameGroupInState(int baseGroupIndex)
	{
		if (lastStateHandler != null && lastStateHandler.CurrentGroupIndex == baseGroupIndex)
		{
			return true;
		}
		
		return false;
	}

	/// <summary>
	/// Returns null when the state index is outside the array or its slot is empty. A log is
	/// written only in the empty-slot case.
	/// </summary>
	public  BaseGroup GetBaseGroupByIndex(ECharactorStateECont charState, int groupIndex)
	{
		int stateID = (int)charState;

		if (allStateHandlerArray.Length > (int)charState)
		{
			BaseStateHandler currentState = allStateHandlerArray[stateID];

			if (currentState != null)
			{
				return allStateHandlerArray[stateID].GetGroupByIndex(groupIndex);
			}
			else
			{
				CustomDebug.Log(charState + "状态不存在");
			}
		}
	
		return null;
	}
	#endregion
	// Update is called once per frame
	void Update ()
	{
		// Runs the visual helpers first, then the active handler's step, then the deferred-state
		// retry, and the state watcher last.
		if (actorRimColor != null)
		{
			actorRimColor.Update();
		}
		
		if (modelScaler != null)
		{
			modelScaler.Update();
		}

		if (chooseStateHandler!= null)
		{
			float deltaTime = Time.deltaTime;
			chooseStateHandler.OnProcess(deltaTime);
			
			// A deferred death uses a fresh DieMotionCommand. Any other deferred state is
			// requested without a group.
			if (nextToDoState != ECharactorStateECont.NoneState && HasNoMissonToDo())
			{
				bool done;
				if (nextToDoState == ECharactorStateECont.DieState)
				{
					done = Die(new DieMotionCommand());
				}
				else
				{
					done = ChangeCharactorState(nextToDoState, -1);
				}
				if (done)
				{
					nextToDoState = ECharactorStateECont.NoneState;
				}
			}
			
		}
		
		if(stateWatcher != null)
		{
			stateWatcher.Update();
		}

	}
	
	/// <summary>
	/// A second per-frame pass, called from outside this class, for FX and the active handler.
	/// </summary>
	public  void DelayUpdate()
	{
		if(actorFXDealer != null)
		{
			actorFXDealer.OnDelayUpdate();
		}
		if (chooseStateHandler != null)
		{
			chooseStateHandler.OnDelayUpdate();
		}
	}
}
}

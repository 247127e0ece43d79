/*
 * Turns online-battle input into motion commands queued on the player actor and into protobuf
 * requests sent to the server. StartState hooks the AI agent's skill, move and rush callbacks into
 * the same command builders, so manual and AI-driven actions share one path. Skill presses,
 * joystick, ground clicks and actor selection mostly interrupt the AI agent and cancel any
 * JumpPointManager task before acting. btnApplyTime links buttons and joystick: a successful skill
 * press blocks joystick moves for half a second.
 */
using System;
using UnityEngine;
using CusProtobuf;
using EVVONEX.Net;

using Object = UnityEngine.Object;

namespace EVVONEX.Core
{ 
    //实时输入修改版
    public class OLPlayerIToA : AbstractInput2Action
    {
        /// <summary>
        /// Time.time of the last successful manual skill. It starts at 0, so joystick moves are
        /// also ignored during the first 0.5 s of play.
        /// </summary>
        private float btnApplyTime;

        public OLPlayerIToA()
        {
            playerInputModel = EPlayerInputModel.OnLineBattle;
        }

        public override void StartState()
        {
            FindPlayer();

            // Callbacks are wired only if aiAgent is non-null at this point. Otherwise this call
            // wires nothing.
            SetAICallBack();
        }

        /// <summary>
        /// 添加以下处理
        /// 1:技能命令
        /// 2:移动命令
        /// 3:冲刺命令
        /// </summary>
        private void SetAICallBack()
        {
            if (aiAgent != null)
            {
                aiAgent.SetSkillCallback(AddPlayerUseSkillCommand);
                // AI movement goes through the same builder as ClickGround, which expects a full
                // offset to the destination.
                aiAgent.SetMoveCallback(AddPlayerMoveToTargetCommand);
                aiAgent.SetRushCallback(AddPlayerRushCommand);
            }
        }

        /// <summary>
        /// 不做任何处理 
        /// </summary>
        public override void EndState()
        {
            
        }

        public override bool PressButtonDown(int index)
        {
            bool success = false;
            if (aiAgent != null)
            {
                // success is true only when an AI agent exists and it accepts the manual skill.
                success = aiAgent.TryManualUseSkill(index);
                if (success == true)
                {//释放技能可中断执行的寻路
                    JumpPointManager.Instance.CancelJumpTask();
                    // Recorded so that CanApplyMove can hold back joystick input for 0.5 s after
                    // the skill.
                    btnApplyTime = Time.time;
                }
            }
            return success;
        }

        /// <summary>
        /// 技能命令的添加
        /// groupIndex < 0 ===> 没有动作表现
        /// 添加一个技能命令 向主角身上塞技能命令
        /// </summary>
        /// <param name="groupIndex">技能组索引</param>
        /// <param name="skillIndex">技能索引</param>
        private void AddPlayerUseSkillCommand(int groupIndex, int skillIndex)
        {
            // A negative groupIndex means no animation. In that case skillIndex is passed to
            // SendSkillWithoutAni as a skill ID.
            if (groupIndex > -1)
            {
                Actor player = this.player;
                ActorStateControl asc1 = player.ActStateControl;

                // Without a state control, nothing is sent or queued.
                if (asc1 == null)
                {
                    return;
                }

                int skillID = asc1.GetSkillID(groupIndex);
                //发协议
                SkillSumECont sumSkill = SkillTable.GetSkillSumByID(skillID);
                if (sumSkill == null)
                {
                    return;
                }
                // dashspeed is stored in hundredths. The float cast avoids integer division, so
                // 250 becomes 2.5.
                float dashSpeed = (float)sumSkill.dashspeed / 100;
                SkillIndexMotionCommand sic = new SkillIndexMotionCommand(Time.time);
                sic.groupIndex = groupIndex;
                sic.skillIndex = skillIndex;
                sic.startPos = player.Pos;
                sic.speed = dashSpeed;

                //改造目标动量
                Vector3 dir = player.Trans.forward;
                UInt32 targetId = 0;
                // A dashing skill aims along the facing direction scaled to dashdist; for example,
                // dashdist 4 gives a vector of length 4 ahead. Otherwise it aims at the locked
                // target. If nothing is locked, it keeps the unit forward vector and target 0.
                if (dashSpeed > 0)
                {
                    dir *= sumSkill.dashdist;
                }
                else
                {
                    Actor targetActor = BattleTargetManager.Instance.LockedTarget;
                    if (targetActor != null)
                    {
                        dir = targetActor.Pos - player.Pos;
                        targetId = targetActor.GUID;
                    }
                }
                sic.targetID = targetId;

                sic.dir = dir;
                
                // The request goes out before the command is queued locally.
                SendSkillToServer(sic);
                player.EnqueueCommand(sic);
            }
            else
            {
                SendSkillWithoutAni(skillIndex);
            }
        }

        /// <summary>
        /// 没有动画 没有冲刺
        /// </summary>
        /// <param name="skillid">Skillid.</param>
        private void SendSkillWithoutAni(int skillid)
        {
            CastSkillReq csr = new CastSkillReq();

            SkillSumECont sumSkill = SkillTable.GetSkillSumByID(skillid);
            if (sumSkill == null)
            {
                return;
            }

            // needTarget 2 or 3 targets the caster. Other values use the locked target, which may
            // be null.
            Actor target = null;
            if (sumSkill.needTarget == 2 || sumSkill.needTarget == 3)
            {//自身
                target = player;
            }
            else
            {
                target = BattleTargetManager.Instance.LockedTarget;
            }

            UInt32 targetID = 0;

            // This is the default direction when there is no target or the target is the caster.
            Vector3 dir = player.ToFaceDir;
            
            if (target != null)
            {
                if (target != player)
                {
                    dir = target.Pos - player.Pos;
                }
                // Self-targeted skills send the player's own GUID. An absent target sends 0.
                targetID = target.GUID;
            }

            csr.uid = player.GUID;
            csr.targetId = targetID;
            csr.dir = ProtobufTool.ChangeVector3ToPVector3(dir);
            csr.pos = ProtobufTool.ChangeVector3ToPVector3(player.Pos);
            csr.skillId = skillid;
            // Without an animation, motion 0 is sent and no timestamp is set.
            csr.motionId = 0;
            
            AsynSendSkillToServer(csr);

            //检测骑马状态
            if (aiAgent != null && sumSkill.needTarget == 1)
            {
                // The rider check runs only for needTarget 1 skills.
                aiAgent.CheckActorRiderStateInAnswerDupGroup();
            }
        }

        /// <summary>
        /// Joystick builder: deltaDir is a unit direction, not a distance.
        /// </summary>
        private void AddPlayerMoveCommand(Vector3 startPos, Vector3 deltaDir)
        {
            MoveMotionCommand cmd = new MoveMotionCommand(Time.time);
            cmd.basePos = startPos;

            cmd.deltaPos = deltaDir;

            player.EnqueueCommand(cmd);
        }

        /// <summary>
        /// Target builder: deltaDir is the whole offset from startPos to the destination, as given
        /// by ClickGround, SelectActor or the AI move callback.
        /// </summary>
        private void AddPlayerMoveToTargetCommand(Vector3 startPos, Vector3 deltaDir)
        {
            MoveMotionCommand cmd = new MoveMotionCommand(Time.time);
            cmd.basePos = startPos;

            cmd.deltaPos = deltaDir;

            player.EnqueueCommand(cmd);
        }

        private void AddPlayerRushCommand(Vector3 startPos, Vector3 deltaDir)
        {
            RushMotionCommand cmd = new RushMotionCommand(Time.time);
            cmd.basePos = startPos;

            cmd.deltaPos = deltaDir;

            
            // The server receives the rush before the local command is queued.
            SendRushActionToServer(cmd);

            player.EnqueueCommand(cmd);
        }

        private void SendSkillToServer(SkillIndexMotionCommand smd)
        {
            Actor player = this.player;
            if (player == null)
            {
                return;
            }
            ActorStateControl asc1 = player.ActStateControl;
            
            if (asc1 == null)
            {
                return;
            }

            BaseStateHandler bsh1 = asc1.GetSkillHandler();
            if (bsh1 == null)
            {
                return;
            }

            // Each lookup returns early on null, so a missing player, state control, handler or
            // group sends nothing.
            BaseGroup group = bsh1.GetGroupByIndex(smd.groupIndex);
            if (group == null)
            {
                return;
            }
            int gID = group.GroupID;

            BaseSkill bs = group.GetBaseSkillByIndex(smd.skillIndex);

            int motionId = bs.MotionID;
            CastSkillReq csr = new CastSkillReq();
            if (player.aiAgent != null)
            {
                // targetId comes from the PlayerAIAgent's SkillTarget, not from the command's
                // targetID. It stays at its default when the agent is another type.
                PlayerAIAgent playerAI = player.aiAgent as PlayerAIAgent;
                if (playerAI != null)
                {
                    UInt32 targetID = playerAI.SkillTarget;
                    csr.targetId = targetID;
                }
            }

            csr.uid = player.GUID;
            // skillId carries the group ID and motionId the chosen skill's motion.
            // SendSkillWithoutAni differs: it sends the skill ID with motion 0.
            csr.skillId = gID;
            csr.motionId = motionId;
            Vector3 pos = smd.startPos;
            Vector3 dir = smd.dir;
            csr.pos = ProtobufTool.ChangeVector3ToPVector3(pos);
            csr.dir = ProtobufTool.ChangeVector3ToPVector3(dir);
            
            csr.timestamp = (ulong)smd.timeStamp;
            AsynSendSkillToServer(csr);
        }

        private void AsynSendSkillToServer(CastSkillReq csr)
        {
            // Serializes the request and sends it under the CastSkillReq protocol ID.
            byte[] bytes = ProtobufTool.PSerialize(csr);
            PackageForSend pfs = new PackageForSend(EProtocol.CastSkillReq, bytes);
            NetworkManager.Instance.SendMessageToServer(pfs);
        }

        public override void HoldButton(int index, float passTime)
        {

        }

        public override void ReleaseButtonUp(int index)
        {
            
        }

        public override void PressJoystrick()
        {
            // Touching the joystick stops AI actions and any jump task before movement starts.
            if (aiAgent != null)
            {
                aiAgent.Interrupt();
            }
            JumpPointManager.Instance.CancelJumpTask();
        }

        /// <summary>
        /// 更改actorstate为idle状态
        /// 并向服务器发送协议
        /// </summary>
        public override void ReleaseJoystrick()
        {
            if (aiAgent != null)
            {
                aiAgent.Interrupt();
            }
           
            // Clearing the world direction means a later MoveJoystrick without a camera has no
            // stale direction left over.
            joyStrickInWorldDir = Vector3.zero;

            if (player != null && actorStateControl != null)
            {
                // Only an ongoing move is turned into idle. Other states are left running and
                // nothing is sent.
                if (actorStateControl.currentState == ECharactorStateECont.MoveState)
                {
                    actorStateControl.ForceEndCurrentHandler(ECharactorStateECont.IdleState);
                    IdleMotionCommand imc = new IdleMotionCommand(Time.time);
                    imc.idlePos = player.Pos;
                    imc.faceDir = player.Trans.forward;
                    // StopMoveReq is sent before the idle command is queued locally.
                    SendStopActionToServer(imc);
                    player.EnqueueCommand(imc);
                }
            }
        }
        /// <summary>
        /// MoveJoystrick
        /// 添加的是目标locomotion
        /// </summary>
        /// <param name="dir">Dir.</param>
        public override void MoveJoystrick(Vector2 dir)
        {
            // The cooldown check comes first, so input inside the 0.5 s window does not even
            // interrupt the AI.
            bool result = CanApplyMove(dir);
            if(result == false)
            {
                return;
            }
            if(aiAgent != null)
            {
                aiAgent.Interrupt();
            }
            Camera cam = CamManager.Instance.MainCam;
            if(cam != null)
            {
                Vector3 inputDir = new Vector3(dir.x, 0, dir.y);
                // The stick vector is rotated by the camera's full rotation, flattened onto the
                // ground and normalized. For example, with the camera at pitch 30 and yaw 90,
                // pushing up gives (0.866, -0.5, 0), which flattens to (1, 0, 0).
                Vector3 moveDir = Quaternion.Euler(cam.transform.eulerAngles) * inputDir;
                joyStrickInWorldDir = Vector3.ProjectOnPlane(moveDir, Vector3.up).normalized;
            }

            //设置启动一次ActorStateControl的State
            if (player != null && actorStateControl != null)
            {

                // A move command is queued only while already moving or when the state control
                // allows switching to move.
                if (actorStateControl.currentState == ECharactorStateECont.MoveState || actorStateControl.CanChangeToState(ECharactorStateECont.MoveState))
                {
                    Vector3 startPos = player.Pos;
                    // deltaPos is a unit step along the stick direction, so how far the stick is
                    // pushed is dropped.
                    Vector3 deltaPos = joyStrickInWorldDir.normalized;
                    AddPlayerMoveCommand(startPos, deltaPos);
                }
            }
        }
        /// <summary>
        /// 针对joyStick输入的控制 是否需要受时间延时的限制
        /// </summary>
        /// <returns><c>true</c>, if apply move was caned, <c>false</c> otherwise.</returns>
        private bool CanApplyMove(Vector2 jsDir)
        {
            // For example, a skill at 10.0 s blocks moves until Time.time passes 10.5.
            if (Time.time - btnApplyTime > 0.5f)
            {
                return true;
            }
            return false;

        }

        /// <summary>
        /// ClickGround
        /// 添加的是locomotion
        /// 目标点寻路
        /// </summary>
        /// <param name="pos">Position.</param>
        public override void ClickGround(Vector3 pos)
        {
            if (aiAgent != null)
            {
                aiAgent.Interrupt();
            }
            JumpPointManager.Instance.CancelJumpTask();

            Vector3 startPos = player.Pos;

            // The whole offset to the clicked point is passed on as the move distance.
            Vector3 dir = (pos - player.Pos);

            Vector3 deltaPos = dir;

            AddPlayerMoveToTargetCommand(startPos, deltaPos);
        }

        /// <summary>
        /// DoubleClickGround
        /// 添加的是冲刺locomotion
        /// 目标点寻路
        /// </summary>
        /// <param name="pos">Position.</param>
        public override void DoubleClickGround(Vector3 pos)
        {
            if (aiAgent != null)//设置双击触发技能，用于触发打开骑马的技能
            {
                // A double click does not queue a rush itself. Rush commands reach
                // AddPlayerRushCommand only through the AI rush callback wired in StartState.
                aiAgent.TryUseRushSkill();
            }
        }

        public override void SelectActor(Actor act)
        {
            if (aiAgent != null)
            {
                // The AI is interrupted for every selected actor type, including collections and
                // stones.
                aiAgent.Interrupt();
            }

            if(act.ActData.ActorType == EActorType.Collection)
            {
               
                NotificationManager.Instance.PostNotification(ENotificationInfo.ClickCollection, act.GUID);
            }
            else if(act.ActData.ActorType == EActorType.Stone)
            {
               
               NotificationManager.Instance.PostNotification(ENotificationInfo.ClickStone, act.GUID);
			   WorshipManager.Instance.currentSelectActor = act;
            }
            else
            {
                JumpPointManager.Instance.CancelJumpTask();

                Vector3 dstPos = act.Pos;
                Vector3 startPos = player.Pos;

                float dis = Vector3.Distance(dstPos, startPos);

                float dstR = act.ActData.Radius;
                float r = player.ActData.Radius;
                // The move stops short by both radii so the actors end up touching. For example, a
                // distance of 10 with radii 1.5 and 0.5 gives a move of 8 toward the target.
                Vector3 dir = (dstPos - startPos).normalized * (dis - dstR - r);

                AddPlayerMoveToTargetCommand(startPos, dir);

                // Only actors that are neither collection nor stone are locked as targets here.
                BattleTargetManager.Instance.HandSelectLockedTarget(act);
            }

            
        }

        /// <summary>
        /// Sends the rush action to server.
        /// </summary>
        /// <param name="mmcommand">Mmcommand.</param>
        private void SendRushActionToServer(RushMotionCommand mmcommand)
        {
            AsynSendRushActionToServer(mmcommand);
        }

        private void AsynSendRushActionToServer(RushMotionCommand mmcommand)
        {
            RushReq rr = new RushReq();

            Vector3 basePos = mmcommand.basePos;
            Vector3 deltaPos = mmcommand.deltaPos;

            // The request carries the absolute destination, basePos plus deltaPos, together with
            // the player's current RushSpeed.
            Vector3 dstPos = basePos + deltaPos;

            rr.des = ProtobufTool.ChangeVector3ToPVector3(dstPos);
            rr.pos = ProtobufTool.ChangeVector3ToPVector3(basePos);
            rr.speed = player.RushSpeed;

            byte[] bytes = ProtobufTool.PSerialize(rr);
            PackageForSend pfs = new PackageForSend(EProtocol.RushReq, bytes);
            NetworkManager.Instance.SendMessageToServer(pfs);
        }

        //停止移动
        private void SendStopActionToServer(IdleMotionCommand idleMotionCommand)
        {
            StopMoveReq smr = new StopMoveReq();
            // Only the GUID and idle position are sent; the command's faceDir is not part of the
            // request.
            smr.uid = player.GUID;
            smr.pos = ProtobufTool.ChangeVector3ToPVector3(idleMotionCommand.idlePos);

            

            byte[] bytes = ProtobufTool.PSerialize(smr);
            PackageForSend pfs = new PackageForSend(EProtocol.StopMoveReq, bytes);
            NetworkManager.Instance.SendMessageToServer(pfs);
        }

        public override void TabButtonPress()
        {
            BattleTargetManager.Instance.TabChangeLockedTarget();
        }
		
		public override bool AIButtonPress()
        {
			if(aiAgent == null)
            {
                return false;
            }
			// The toggle follows the agent's current state, and the return value is the new state.
			// It is true when AI is turned on with the dynamic camera, and false when AI is turned
			// off or there is no agent.
			if (aiAgent.IsAIButtonActive)
			{
                SkillsOnPlayerManager.Instance.ChangeAIState(false);
                CamManager.Instance.ChangeCamMode(ECamType.Follow);
                return false;
            }
            else
            {
                SkillsOnPlayerManager.Instance.ChangeAIState(true);
                CamManager.Instance.ChangeCamMode(ECamType.Dynamic);
                return true;
            }
        }

        public override void Zoom(float delta)
        {
            CamManager.Instance.DealZoomValue(delta);
        }
    }
}

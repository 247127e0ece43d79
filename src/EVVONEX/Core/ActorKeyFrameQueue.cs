/*
 * Releases an actor's timed motion commands to it once their client time is reached. EnterKeyFrame
 * appends commands in arrival order. Each Update drains due commands from the front and stops
 * early at a key motion. It then passes the command the loop last looked at to the actor's
 * SimulateCmd, so at most one command is simulated per call.
 */
namespace EVVONEX.Core
{
    using System.Collections.Generic;

    using UnityEngine;

    /// <summary>
    /// 角色动作数据帧队列。
    /// </summary>
    public class ActorKeyFrameQueue
    {
        private Actor actor;

        private Queue<IBaseMotionCommand> baseCommandQueue;

        public ActorKeyFrameQueue(Actor actor)
        {
            this.actor = actor;
            this.baseCommandQueue = new Queue<IBaseMotionCommand>();
        }

        public void EnterKeyFrame(IBaseMotionCommand keyFrame)
        {
            this.baseCommandQueue.Enqueue(keyFrame);
        }

        public void Update()
        {
            float current = Time.time;
            IBaseMotionCommand peakAkf = null;
            // The count is read before the loop because Dequeue shrinks the queue. Bounding the
            // loop by it also means Peek is never called on an empty queue, which would throw.
            int count = this.baseCommandQueue.Count;
            for (int i = 0; i < count; i++)
            {
                peakAkf = this.baseCommandQueue.Peek();
                if (peakAkf.ClientTime <= current)
                {
                    peakAkf = this.baseCommandQueue.Dequeue();
                    // A key motion ends the drain, so the commands behind it stay queued for a
                    // later Update.
                    if (IsKeyMotion(peakAkf))
                    {
                        break;
                    }
                }
                else
                {
                    break;
                }
            }
            // This is null only when the queue was empty at the start of Update.
            if (peakAkf != null)
            {
                DealCommand(peakAkf);
            }
        }

        public bool IsKeyMotion(IBaseMotionCommand peakAkf)
        {
            if (peakAkf.baseMotionType == EBaseMotionType.Die || peakAkf.baseMotionType == EBaseMotionType.Relive
                || peakAkf.baseMotionType == EBaseMotionType.Teleport || peakAkf.baseMotionType == EBaseMotionType.Collect)
            {
                return true;
            }
            return false;
        }

        private void DealCommand(IBaseMotionCommand peakAkf)
        {
            this.actor.SimulateCmd(peakAkf);
        }
    }
}

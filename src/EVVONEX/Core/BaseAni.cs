/*
 * Plays one motion clip by stepping the actor's Animator by hand, since the constructor disables
 * the Animator's own update. StartAni cross-fades into the named state, and OnProcess advances
 * elapsed time, steps the Animator and reports normalized progress. EndAni marks the clip unused,
 * which IsFinish reports.
 */
using System;
using UnityEngine;

namespace EVVONEX.Core
{
public class BaseAni
{
	public bool isInUsed;
	private float startTime;
	private float passTime;
	private float keyFrameTime;
	private int[] aniLevel;
	private float totalTime;
	private string aniName;
	private string aniStateName;
	private bool isLoop;
	private Animator animator;
	private int loopTimes;
	private Actor actor;
	private float crossFadeTime = 0.05f;

	public BaseAni(Actor actor, BaseMotionData baseMotionData)
	{
		this.actor = actor;
		animator = actor.Ani;
		animator.enabled = false;
		keyFrameTime = baseMotionData.keyFrameTime;
		aniLevel = new int[2];
		aniLevel[0] = baseMotionData.beforeLevel;
		aniLevel[1] = baseMotionData.afterLevel;

		aniName = baseMotionData.aniName;

		aniStateName = aniName;
		// Clip names containing "run", "idle" or "rush" loop, so their progress wraps instead of
		// growing past 1.
		if (aniStateName.Contains("run") || aniStateName.Contains("idle") || aniStateName.Contains("rush"))
		{
			isLoop = true;
		}
		totalTime = baseMotionData.aniTime;
	}

	public float PassTime
	{
		get{return passTime;}
	}
	
	public bool IsFinish()
	{
		if (!isInUsed)
		{
			return true;
		}
		return false;
	}

	public void StartAni()
	{
		loopTimes = 0;
		startTime = Time.time;
		passTime = 0;
		
		isInUsed = true;
		if (animator != null)
		{
			animator.CrossFade(aniStateName, crossFadeTime, 0, 0);
			
		}
	}


	/// <summary>
	/// Progress is passTime divided by totalTime. For example, with totalTime 1 and passTime 2.3,
	/// the loop count becomes 2 and a new loop is flagged when it changes. A looping clip returns
	/// 0.3, and any other clip returns 2.3 unclamped. An aniDeltaTime of -1 reuses the progress
	/// delta, and zero or a negative value skips the Animator step.
	/// </summary>
	public float OnProcess(float progressDeltaTime, ref bool isStartNewLoop, float aniDeltaTime = -1)
	{
		if (!isInUsed)
		{
			return 1;
		}
		
		if (aniDeltaTime == -1)
		{
			aniDeltaTime = progressDeltaTime;
		}
		
		passTime += progressDeltaTime;
		float progress = passTime / totalTime;

		int newLoopTimes = Mathf.FloorToInt(progress);


		if (newLoopTimes != loopTimes)
		{
			isStartNewLoop = true;
			loopTimes = newLoopTimes;
		}
		else
		{
			isStartNewLoop = false;
		}

		if (isLoop && progress >= 1)
		{
			progress = progress % 1;
		}

		if (aniDeltaTime > 0)
		{
			if (animator != null)
			{
				animator.Update(aniDeltaTime);
			}
		}
		return progress;
	}
	
	public void EndAni()
	{
		isInUsed = false;
	}
	
	public float KeyFrameTime
	{
		get{return keyFrameTime;}
		set{keyFrameTime = value;}
	}
	public int AheadAniLevel	
	{
		get{return aniLevel[0];}
	}
	public int LateAniLevel
	{
		get{return aniLevel[1];}
	}


	/// <summary>
	/// A totalTime of -1 is returned unchanged instead of as a remaining time.
	/// </summary>
	public float GetRemainTime()
	{
		if (totalTime != -1)
		{
			return totalTime - passTime;
		}

		return totalTime;
	}
}

}

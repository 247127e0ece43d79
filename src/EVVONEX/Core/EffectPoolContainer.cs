/*
 * Pools idle effect items of one type in a FIFO queue and tracks when the type was last in use, so
 * the pool can be judged expired.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
namespace EVVONEX.Core
{
	public class EffectPoolContainer
	{
		private string typename;
		private Queue<EffectItem> fxQueue;
		private float endTime;
		public EffectPoolContainer(string typeName)
		{
			this.typename = typeName;
			this.fxQueue = new Queue<EffectItem>();
		}
		public string TypeName
		{
			get
			{
				return this.typename;
			}
		}
		public int Count
		{
			get
			{
				return this.fxQueue.Count;
			}
		}
		public void Enqueue(EffectItem ei)
		{
			this.fxQueue.Enqueue(ei);
		}
		public EffectItem Dequeue()
		{
			return this.fxQueue.Dequeue();
		}

		/// <summary>
		/// Keeps the latest end time. A negative time sets -1, which makes IsTimeup false until a
		/// later non-negative time replaces it.
		/// </summary>
		public void SetFxEndTime(float time)
		{
			if (time < 0)
			{
				this.endTime = -1;
			}
			else if (time > this.endTime)
			{
				this.endTime = time;
			}
		}
		public bool IsTimeup(float passTime = -1)
		{
			if (this.endTime < 0)
			{
				return false;
			}
			if (passTime == -1)//默认时间
			{
				passTime = Config.FxInPoolClearTime;
			}
			// E.g. endTime 10, now 45, passTime 30: 35 > 30, so the pool is expired.
			if (Time.time - this.endTime > passTime)
			{
				return true;
			}
			return false;
		}
		public void Destroy()
		{
			for (int i = this.fxQueue.Count, j = 0; j < i; j++)
			{
				EffectItem ei = this.fxQueue.Dequeue();
				if (ei != null)
				{
					ei.Destroy();
				}
			}
			// The queue is nulled, so the container must not be used after Destroy.
			this.fxQueue = null;
			EffectResManager.Instance.DestroyEffect(this.TypeName);
		}
	}
}

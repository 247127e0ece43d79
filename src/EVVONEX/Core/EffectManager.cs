/*
 * Global entry point for visual effects: a lazily created single instance owns an EffectProxy that
 * hands out, recycles and updates effect items. Init must run before creating, stopping, hiding or
 * showing effects, because those call the proxy without a null check. Update, FXDCCount,
 * OnLodStateChange and Destroy tolerate a missing proxy. Every created effect is parented under
 * one shared root object and its GameObject is returned to the caller, who later passes it or its
 * item to StopEffect.
 */
using System.Collections.Generic;
using CusProtobuf;
using SLua;
using UnityEngine;


namespace EVVONEX.Core
{
	[CustomLuaClass]
	public class EffectManager
	{
		private static EffectManager instance;

		private EffectProxy effectProxy;

		private const string effectRootName = "[Effect]";
		private GameObject effectContainer;

		public static EffectManager Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new EffectManager();
				}
				return instance;
			}
		}
		public EffectProxy EffectProxy
		{
			get
			{
				return effectProxy;
			}
		}

		/// <summary>
		/// Created on first use, and again whenever the previous root has been destroyed, since a
		/// destroyed Unity object compares equal to null.
		/// </summary>
		public GameObject GetEffectContainer()
		{
			if (effectContainer == null)
			{
				effectContainer = new GameObject(effectRootName);
			}
			return effectContainer;
		}
		public void Init()
		{
			this.effectProxy = new EffectProxy();
			this.effectProxy.Init();
		}

		public void OnEnterScene()
		{

		}
		public int FXDCCount
		{
			get
			{
				if (this.effectProxy != null)
				{
					return this.effectProxy.perCount;
				}
				return 0;
			}
		}
		public void OnLeaveScene()
		{
			List<EffectItem> effectItemList = effectProxy.ActivateEffectList;
			if (effectItemList == null)
			{
				return;
			}
			// Walks from the end so indices stay valid if stopping an item removes it from the
			// active list.
			for (int i = effectItemList.Count - 1; i >= 0; i--)
			{
				EffectItem item = effectItemList[i];
				StopEffect(item);
			}
		}

		public GameObject CreateSkillEffect(string effectName, int importantLevel, float delayTime = 0, float runTime = -1)
		{
			EffectItem ei = this.effectProxy.GetEffectItem(effectName, importantLevel, delayTime, runTime);

			GameObject parent = GetEffectContainer();
			ei.GO.transform.SetParent(parent.transform);
			return ei.GO;
		}
		public GameObject CreateUIEffect(string effectName, Vector2 pos, int depth, float delayTime = 0, float runTime = -1)
		{
			EffectItem ei = this.effectProxy.GetEffectItem(effectName, 0, delayTime, runTime);

			GameObject parent = GetEffectContainer();
			ei.GO.transform.SetParent(parent.transform);
			// UI effects take x and y from pos and a fixed z of 25.
			ei.GO.transform.position = new Vector3(pos.x, pos.y, 25);
			ei.SetUIFXDepth(depth);
			return ei.GO;
		}
		/// <summary>
		/// Table-driven variant: reads name, delay, duration and depth (the row's level) from the
		/// fx table row for id, and returns null when no row exists.
		/// </summary>
		public GameObject CreateUIEffect(int id)
		{
			UIFxECont entity = FxTable.GetBaseInfoByTypeID(id);
			if (entity == null)
			{
				return null;
			}
			Vector2 pos = FxTable.ChangeInfoToPos(entity);

			string effectName = entity.fx_cn_a;
			float delayTime = entity.delay;
			float runTime = entity.duration;
			int depth = (int)entity.level;

			EffectItem ei = this.effectProxy.GetEffectItem(effectName, 0, delayTime, runTime);

			GameObject parent = GetEffectContainer();
			ei.GO.transform.SetParent(parent.transform);
			ei.GO.transform.position = new Vector3(pos.x, pos.y, 25);
			ei.SetUIFXDepth(depth);
			return ei.GO;
		}
		/// <summary>
		/// Returns the item to the proxy's pool when the proxy allows it, otherwise destroys it
		/// outright; null is ignored.
		/// </summary>
		public void StopEffect(EffectItem item)
		{
			if (item != null)
			{
				if (this.effectProxy.CanRecycle(item))
				{
					this.effectProxy.Recycle(item);
				}
				else
				{
					this.effectProxy.DestoryWithoutRecycle(item);
				}
			}
		}
		/// <summary>
		/// Same as the item overload after looking up the item that owns go; an unknown object does
		/// nothing.
		/// </summary>
		public void StopEffect(GameObject go)
		{
			EffectItem item = this.effectProxy.GetEffectItemByGO(go);
			if (item != null)
			{
				if (this.effectProxy.CanRecycle(item))
				{
					this.effectProxy.Recycle(item);
				}
				else
				{
					this.effectProxy.DestoryWithoutRecycle(item);
				}
			}
		}
		public void OnLodStateChange(int order)
		{
			// Only order 0 triggers anything, and it passes 0 as the level threshold.
			if (order == 0 && this.effectProxy != null)
			{
				this.effectProxy.StopFxAboveLevel(order);
			}
		}

		public void ForceRemoveUnUsedFX(float passTime)
		{
			effectProxy.ForceDestroyUnusedFX(passTime);
		}
		public void Update()
		{
			if (effectProxy != null)
			{
				effectProxy.Update();
			}
		}
		public void HideEffect()
		{
			List<EffectItem> effectItemList = effectProxy.ActivateEffectList;
			if (effectItemList == null)
			{
				return;
			}
			for (int i = effectItemList.Count - 1; i >= 0; i--)
			{
				EffectItem item = effectItemList[i];
				item.Hide();
			}
		}
		public void ShowEffect()
		{
			List<EffectItem> effectItemList = effectProxy.ActivateEffectList;
			if (effectItemList == null)
			{
				return;
			}
			for (int i = effectItemList.Count - 1; i >= 0; i--)
			{
				EffectItem item = effectItemList[i];
				item.Show();
			}
		}
		public void Destroy()
		{
			if (this.effectProxy != null)
			{
				this.effectProxy.Destroy();
			}
		}
	}
}

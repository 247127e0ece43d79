/*
 * Queues on-screen texts and plays them one at a time as pooled ScreenTextEntity labels. Text
 * arrives either through the ShowScreenText notification registered in Init or through Show, which
 * keeps each type's queue bounded by dropping its oldest entry. Update releases at most one queued
 * text every 0.3 seconds, drives every visible label, and retires those whose animation has
 * reached 1. Retired labels are kept in a small pool for reuse. OnExit empties both the screen and
 * the queues.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using EVVONEX.Core;

namespace EVVONEX.UI
{
	public class ScreenTextManager
	{
		private static ScreenTextManager instance;
		public static ScreenTextManager Instance
		{
			get
			{
				if(instance == null)
					instance = new ScreenTextManager();
				return instance;
			}
		}
		
		private const int maxCount = 3;
		
		private Queue<string>[] screenTextArray;
		
		public void Init()
		{
			entityInSceneList = new List<ScreenTextEntity>();
			toDelete = new List<ScreenTextEntity>();
			entityPool = new Queue<ScreenTextEntity>();

			int total = 1;

			// Only one queue is created, so any EScreenTextType used as an index must map to 0.
			screenTextArray = new Queue<string>[total];
			for(int i = 0; i < total; i++)
			{
				screenTextArray[i] = new Queue<string>();
			}

			NotificationManager.Instance.AddListener(ENotificationInfo.ShowScreenText, Show, EListenerPriority.Low);
		}
		
		public void OnEnter()
		{
		}
		public void Show(int name, object obj)
		{
			string content=(string)obj;
			Show(EScreenTextType.EExp,content);
		}
		public void Show(EScreenTextType eScreenTextType, string content)
		{
			int index = (int)eScreenTextType;
			
			
			Queue<string> queue = screenTextArray[index];
			// When the queue already holds more than Config.maxQueueTextLength texts, the oldest
			// one is dropped before the new text is added.
			if(queue != null && queue.Count > Config.maxQueueTextLength)
			{
				queue.Dequeue();
			}
			queue.Enqueue(content);
		}
		
		private List<ScreenTextEntity> entityInSceneList;
		
		private Queue<ScreenTextEntity> entityPool;
		
		private const float deltaTime = 0.3f;
		
		private float lastCastTime = 0;
		
		private List<ScreenTextEntity> toDelete;
		
		private GameObject screenNumRoot;
		/// <summary>
		/// Creates the parent object under UIRoot on first use and reuses it afterwards.
		/// </summary>
		private GameObject ScreenNumRoot
		{
			get
			{
				if(screenNumRoot == null)
				{
					screenNumRoot = new GameObject("HUD_ScreenNumRoot");
					screenNumRoot.transform.SetParent(UIRoot.Instance.transform);
				}
				
				return screenNumRoot;
			}
		}
		
		public void Update()
		{
			for(int i = 0; i < screenTextArray.Length; i++)
			{
				Queue<string> queue = screenTextArray[i];
				
				// lastCastTime is a single shared field, so the 0.3 s spacing applies across all
				// queues rather than to each one.
				if(queue.Count > 0 && Time.time - lastCastTime >= deltaTime)
				{
					lastCastTime = Time.time;
					
					string content = queue.Dequeue();
					
					ReallyShowText(i, content);
				}
			}
			
			for(int i = 0; i < entityInSceneList.Count; i++)
			{
				ScreenTextEntity entity = entityInSceneList[i];
				float percent = entity.Update();
				
				if(percent >= 1.0f)
				{
					toDelete.Add(entity);
				}
			}
			
			// Removal happens in this second loop because removing from entityInSceneList while
			// indexing through it would skip the entity that follows.
			for(int i = 0; i < toDelete.Count; i++)
			{
				ScreenTextEntity entity = toDelete[i];
				RemoveFromScene(entity);
			}
			toDelete.Clear();
		}
		
		private void RemoveFromScene(ScreenTextEntity entity)
		{
			// The pool can reach maxCount + 1 entries. With 3 pooled, 3 > 3 is false and a fourth
			// is added; once 4 are pooled, further entities are recycled and dropped. Both paths
			// release the UI component, since Hide calls Recycle.
			if(entityPool.Count > maxCount)
			{
				entity.Recycle();
				entityInSceneList.Remove(entity);
				entity = null;
				return;
			}
			
			entityPool.Enqueue(entity);
			entity.Hide();
			entityInSceneList.Remove(entity);
		}
		
		/// <summary>
		/// Pooled entities are reused before new ones are built.
		/// </summary>
		private void ReallyShowText(int i, string content)
		{
			ScreenTextEntity entity = null;
			if(entityPool.Count > 0)
			{
				entity = entityPool.Dequeue();
			}
			else
			{
				entity = new ScreenTextEntity();
			}
			
			
			entity.Show(content);
			entity.SetParent(ScreenNumRoot);
			
			entityInSceneList.Add(entity);
		}
		
		/// <summary>
		/// Applies the same pool limit as RemoveFromScene to every visible label, then discards all
		/// texts still waiting.
		/// </summary>
		public void OnExit()
		{
			if(entityInSceneList != null)
			{
				for(int i = 0; i < entityInSceneList.Count; i++)
				{
					ScreenTextEntity entity = entityInSceneList[i];
					
					if(entityPool.Count > maxCount)
					{
						entity.Recycle();
						entity = null;
					}
					else
					{
						entityPool.Enqueue(entity);
						entity.Hide();
					}
				}
				
				entityInSceneList.Clear();
			}
			
			if(screenTextArray != null)
			{
				for(int i = 0; i < screenTextArray.Length; i++)
				{
					Queue<string> queue = screenTextArray[i];
					queue.Clear();
				}
			}
		}
		
		/// <summary>
		/// Only pooled entities are destroyed here.
		/// </summary>
		public void OnDestroy()
		{
			if(entityPool != null)
			{
				while(entityPool.Count > 0)
				{
					ScreenTextEntity entity = entityPool.Dequeue();
					entity.Destroy();
				}
				entityPool = null;
			}
		}
	}
}

/*
 * Runs one configured dynamic scene object in one of three ways chosen by its active type. Dis
 * objects listen for the configured command strings and play an open or close animation. Loop
 * objects are copied into a vertical column of objects driven by LoopSceneGo, and Event objects do
 * nothing here. The caller fills the public config and GameObject fields before Init, and Destroy
 * undoes the listeners and the copies.
 */
using UnityEngine;
using EVVONEX.Core;

namespace EVVONEX.Scene
{
    public class DynamicObjInstance
    {
        /// <summary>
        /// Loop objects only: the column, with the original object in the middle slot.
        /// </summary>
        GameObject[] goArray;
        GameObject orgGo;
        public SceneDynamicObj dynamicConfig;
        public Vector3 pos;
        public GOWithLOD goWithLod;
        public UnityEngine.Animation animationComp;
        public int state;

        SceneDynamicObj.EActiveType curType;

        /// <summary>
        /// The position of a string in this array decides the animation: index 0 opens, index 1
        /// closes.
        /// </summary>
        string[] commandString;//事件激活的类型
        
        public void Init()
        {
            SceneDynamicObj data = dynamicConfig;
            curType = data.activeType;
            switch (curType)
            {
                case SceneDynamicObj.EActiveType.Dis:
                    if (goWithLod != null && goWithLod.GO != null)
                    {
                        animationComp = goWithLod.GO.GetComponent<UnityEngine.Animation>();
                    }

                    commandString = data.commandArray;
                    for (int i = 0; i < commandString.Length; i++)
                    {
                        string str = commandString[i];
                        NotificationManager.Instance.AddCommandListener(str, OnReciveCommand, EListenerPriority.Low);
                    }
                    break;
                case SceneDynamicObj.EActiveType.Loop:
                    // floatArray holds height, speed and count in that order, so at least three
                    // entries are needed; count is truncated to an int.
                    if (data.floatArray != null && data.floatArray.Length > 2)
                    {
                        float height = data.floatArray[0];
                        float speed = data.floatArray[1];
                        int count = (int)data.floatArray[2];
                        CreatGoArray(height, speed, count);
                    }
                    break;
                case SceneDynamicObj.EActiveType.Event:
                    break;
            }
        }

        /// <summary>
        /// The original object takes index count/2 rounded down, and every other index is a copy
        /// offset on the y axis by (index minus middle) times height. With count 5 the middle is 2
        /// and the offsets run from -2h to +2h; with count 4 they run from -2h to +h. A count of 0
        /// creates nothing.
        /// </summary>
        void CreatGoArray(float height,float speed,int count)
        {
            goArray = new GameObject[count];
            orgGo = goWithLod.GO;
            int halfCount = Mathf.FloorToInt(count / 2f);
            Vector3 orgPos = orgGo.transform.position; 
            if (count > 0)
            {
                for (int i = 0; i < count; i++)
                {
                    GameObject createGO = null;
                    if (i == halfCount)
                    {
                        createGO = orgGo;
                    }
                    else
                    {
                        createGO = GameObject.Instantiate(orgGo) as GameObject;
                        createGO.transform.position = orgPos + (i - halfCount) * new Vector3(0, height, 0);
                    }
                    goArray[i] = createGO;
                }
            }
            for (int i = 0; i < goArray.Length; i++)
            {
                GameObject insGo = goArray[i];
                // Every object, the original included, is moved under the scene root, activated,
                // and given its index, count, height and speed through LoopSceneGo, which is added
                // if absent.
                insGo.transform.SetParent(SceneResManager.Instance.RootGO.transform);
                insGo.SetActive(true);
                LoopSceneGo sceneGo = insGo.GetComponent<LoopSceneGo>();
                if (sceneGo == null)
                {
                    sceneGo = insGo.AddComponent<LoopSceneGo>();
                }
                sceneGo.Init(i, count, height, speed);
            }
        }

        /// <summary>
        /// Every matching entry plays its animation, so a string listed twice triggers both
        /// indexes.
        /// </summary>
        void OnReciveCommand(string str)
        {
            if (commandString == null)
            {
                return;
            }
            for (int i = 0; i < commandString.Length; i++)
            {
                string s = commandString[i];
                if (string.Equals(str, s))
                {
                    PlayAni(i);
                }
            }
        }

        void PlayAni(int index)
        {
            if (animationComp != null)
            {
                if (index == 0)
                {
                    animationComp.Play("open");
                }
                else if (index == 1)
                {
                    animationComp.Play("close");
                }
            }
        }

        /// <summary>
        /// Listeners are removed for any type. For Loop, the copies are destroyed, while the
        /// original stays and only loses its LoopSceneGo after OnReset.
        /// </summary>
        public void Destroy()
        {
            if (commandString != null && commandString.Length > 0)
            {
                for (int i = 0; i < commandString.Length; i++)
                {
                    string s = commandString[i];
                    NotificationManager.Instance.RemoveCommandListener(s, OnReciveCommand);
                }
            }

            switch (curType)
            {
                case SceneDynamicObj.EActiveType.Loop:
                    if (goArray != null)
                    {
                        for (int i = 0; i < goArray.Length; i++)
                        {
                            GameObject go = goArray[i];
                            if (go != orgGo)
                            {
                                GameObject.Destroy(go);
                            }
                            else
                            {
                                LoopSceneGo sceneGo = go.GetComponent<LoopSceneGo>();
                                if (sceneGo != null)
                                {
                                    sceneGo.OnReset();
                                    GameObject.Destroy(sceneGo);
                                }
                            }
                        }
                        goArray = null;
                        orgGo = null;
                    }
                    break;
            }
        }
    }
}

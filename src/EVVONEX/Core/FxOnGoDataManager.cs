/*
 * Attaches configured effects to game objects and keeps them following those objects. AddData
 * stores an array of StateWithFX entries per object name. ApplyFxOnGO takes the first entry for a
 * name, creates each listed effect through EffectManager, and records it under the object with its
 * parent, offset and rotation. LateUpdate repositions every recorded effect, and RemoveFxFromGO
 * stops an object's effects and forgets the object. Init must be called first, since AddData and
 * AddFxInsToGO use lists created there.
 */
namespace EVVONEX.Core
{
    using static CustomDebug;
    using System.Collections.Generic;
    using UnityEngine;

    public class FxOnGoDataManager
    {
        public struct GoAndFxData
        {
            public string name;
            public StateWithFX[] stateWithFxArray;
        }

        /// <summary>
        /// Groups every effect attached to one object; after Destroy its list is null, so later
        /// calls return early.
        /// </summary>
        public class GOAndFxInstance
        {
            public GameObject go;
            public List<FxInsWithParent> fxList = new List<FxInsWithParent>();
            public GOAndFxInstance()
            {

            }

            public void UpdatePos()
            {
                if (fxList == null)
                {
                    return;
                }
                for (int i = 0; i < fxList.Count; i++)
                {
                    FxInsWithParent f = fxList[i];
                    f.UpdatePos();
                }
            }

            public void Destroy()
            {
                if (fxList == null)
                {
                    return;
                }
                for (int i = 0; i < fxList.Count; i++)
                {
                    FxInsWithParent f = fxList[i];
                    f.Destroy();
                }
                fxList = null;
            }
        }

        /// <summary>
        /// One effect placed relative to a parent, with the offset in the parent's local space and
        /// the rotation as Euler angles.
        /// </summary>
        public class FxInsWithParent
        {
            public GameObject parentGO;
            private Transform partentTrans;

            private Transform fxTrans;
            public GameObject fxGO;

            public Vector3 offset;
            public Vector3 rotate;
            public FxInsWithParent(GameObject parent, GameObject fxGO, Vector3 offset, Vector3 rot)
            {
                parentGO = parent;
                if (parentGO != null)
                {
                    partentTrans = parentGO.transform;
                }

                this.fxGO = fxGO;
                if (fxGO != null)
                {
                    this.fxTrans = fxGO.transform;
                }
                this.offset = offset;
                rotate = rot;
            }

            public void UpdatePos()
            {
                if (fxTrans != null)
                {
                    // Uses the parent's position and rotation but ignores its scale. Example: a
                    // parent at the origin turned 90 degrees about Y with offset (0, 0, 1) puts
                    // the effect at (1, 0, 0).
                    fxTrans.position = Matrix4x4.TRS(partentTrans.position, partentTrans.rotation, Vector3.one).MultiplyPoint3x4(offset);
                    fxTrans.localRotation = partentTrans.transform.rotation * Quaternion.Euler(rotate);
                }
            }

            public void Destroy()
            {
                if (fxGO != null)
                {
                    EffectManager.Instance.StopEffect(fxGO);
                }
            }
        }


        private static FxOnGoDataManager instance;

        private List<GoAndFxData> fxDataList;
        private List<GOAndFxInstance> goAndFxInstanceList;

        public FxOnGoDataManager()
        {

        }

        public static FxOnGoDataManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new FxOnGoDataManager();
                }
                return instance;
            }
        }

        public void Init()
        {
            fxDataList = new List<GoAndFxData>();
            goAndFxInstanceList = new List<GOAndFxInstance>();
        }

        public void AddData(string goName, StateWithFX[] stateWithFxArray)
        {
            // The lookup result is overwritten below. Any non-empty name is appended, so a
            // repeated name adds a second entry that lookups never reach, because they return the
            // first match.
            GoAndFxData gf = GetInfoByName(goName);
            if (!string.IsNullOrEmpty(goName))
            {
                gf = new GoAndFxData();
                gf.name = goName;
                gf.stateWithFxArray = stateWithFxArray;

                fxDataList.Add(gf);
            }
        }

        /// <summary>
        /// Returns the array of the first entry whose name matches, or null before Init or when
        /// none does.
        /// </summary>
        public StateWithFX[] GetFxArrayByName(string name)
        {
            if (fxDataList == null)
            {
                return null;
            }
            for (int i = 0; i < fxDataList.Count; i++)
            {
                GoAndFxData g = fxDataList[i];
                if (g.name == name)
                {
                    return g.stateWithFxArray;
                }
            }
            return null;
            
        }

        /// <summary>
        /// When nothing matches, or before Init, a default struct with null name and null array is
        /// returned.
        /// </summary>
        public GoAndFxData GetInfoByName(string name)
        {
            if (fxDataList == null)
            {
                return new GoAndFxData();
            }
            for (int i = 0; i < fxDataList.Count; i++)
            {
                GoAndFxData g = fxDataList[i];
                if (g.name == name)
                {
                    return g;
                }
            }
            return new GoAndFxData();
        }

        public GOAndFxInstance GetInstanceByGO(GameObject g)
        {
            if (goAndFxInstanceList == null)
            {
                return null;
            }
            for (int i = 0; i < goAndFxInstanceList.Count; i++)
            {
                GOAndFxInstance g1 = goAndFxInstanceList[i];
                if (g1.go == g)
                {
                    return g1;
                }
            }
            return null;
        }

        public void ApplyFxOnGO(string name, GameObject go)
        {
            StateWithFX[] fxArray = GetFxArrayByName(name);
            if (fxArray != null && fxArray.Length > 0)
            {
                // Only the first state of the array is applied.
                StateWithFX swf = fxArray[0];
                FxInsWithParent[] insArray = ApplyFxDataToGO(go, swf);
                if (insArray != null)
                {
                    AddFxInsToGO(go, insArray);
                }
            }
        }

        public void LateUpdate()
        {
            if (goAndFxInstanceList == null)
            {
                return;
            }
            for (int i = 0; i < goAndFxInstanceList.Count; i++)
            {
                GOAndFxInstance g = goAndFxInstanceList[i];
                g.UpdatePos();
            }
        }

        private void AddFxInsToGO(GameObject go, FxInsWithParent[] insArray)
        {
            if (insArray == null || insArray.Length == 0)
            {
                return;
            }
            // Applying effects to an object that already has a record adds them to the same list,
            // so repeated calls accumulate effects.
            GOAndFxInstance instance = GetInstanceByGO(go);
            if (instance == null)
            {
                instance = new GOAndFxInstance();
                goAndFxInstanceList.Add(instance);
            }
            instance.go = go;
            instance.fxList.AddRange(insArray);
        }

        private FxInsWithParent[] ApplyFxDataToGO(GameObject go, StateWithFX swf)
        {
            FXWithOffsetAndAngle[] fxArray = swf.fxArray;
            if (fxArray == null || fxArray.Length == 0)
            {
                return null;
            }
            FxInsWithParent[] insArray = new FxInsWithParent[fxArray.Length];
            for (int i = 0; i < fxArray.Length; i++)
            {
                FXWithOffsetAndAngle sf = fxArray[i];
                string fxname = sf.fxname;
                Vector3 offset = sf.offset;
                Vector3 relate = sf.relateRotate;
                // Every effect is created with the fixed arguments 0, 0 and -1. A null result
                // still gets a wrapper, whose UpdatePos and Destroy then do nothing.
                GameObject fxGo = EffectManager.Instance.CreateSkillEffect(fxname, 0, 0, -1);

                FxInsWithParent ins = new FxInsWithParent(go, fxGo, offset, relate);
                insArray[i] = ins;
            }
            return insArray;
        }

        public void RemoveFxFromGO(GameObject go)
        {
            GOAndFxInstance instance = GetInstanceByGO(go);
            if (instance != null)
            {
                // Stops every effect on the object before the record leaves the list.
                instance.Destroy();
                goAndFxInstanceList.Remove(instance);
                instance = null;
            }
        }

        public void Destroy()
        {
            // Stops all recorded effects and drops both lists; Init must run again before further
            // use.
            fxDataList = null;
            if (goAndFxInstanceList != null)
            {
                for (int i = 0; i < goAndFxInstanceList.Count; i++)
                {
                    GOAndFxInstance g = goAndFxInstanceList[i];
                    g.Destroy();
                }
                goAndFxInstanceList = null;
            }
        }
    }
}

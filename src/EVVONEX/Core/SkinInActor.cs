/*
 * Builds one combined skin mesh from a set of named parts and applies it to actor GameObjects. For
 * each part name it loads a part config, whose mesh and material names create a PartOfSkin. Every
 * part completion calls PartLoaded, and once all parts are finished CombineMesh merges them and
 * the state becomes finish. An empty or null part list is finished at once and has no combined
 * mesh. instantiateCount counts the GameObjects using the skin so the owner can detect idle sets,
 * and Destroy releases every part and resets the state to wait.
 */
using UnityEngine;
using System;

namespace EVVONEX.Core{
public class SkinInActor {
    #region fields
    PartOfSkinState[] partStateArray;
    string[] partsNameArray;
    GameObject rootGO;
    Mesh combinedMesh;
    Material[] matArray;

    /// <summary>
    /// IsReady reads this value. It becomes finish after combining, or immediately when the part
    /// list is empty.
    /// </summary>
    EDownloadState currentDownloadState;
    
    int classRefCount;
    int insCount;
    #endregion

    #region constructor
    public SkinInActor(string[] partNames)
    {
        int Count = 0;
        if (null != partNames)
        {
            Count = partNames.Length;
        }
        if (null == partNames || Count == 0)
        {
            // no skin
            partsNameArray = null;
            partStateArray = null;
            currentDownloadState = EDownloadState.finish;
        }
        else
        {

            Count = partNames.Length;
            partsNameArray = partNames;
            partStateArray = new PartOfSkinState[Count];
            // The loads start here, and IsReady stays false until every part has finished.
            LoadPartScirptableObj(partNames);
        }
    }
    #endregion

    
    #region access data
    public string[] PartsName
    {
        get
        {
            return partsNameArray;
        }
    }
    public int instantiateCount
    {
        get
        {
            return insCount;
        }
        set
        {
            insCount = value;
        }
    }
    public bool IsReady
    {
        get
        {
            if (currentDownloadState == EDownloadState.finish)
            {
                return true;
            }
            return false;
        }
    }
    /// <summary>
    /// Compares the two lists as unordered collections of equal length, so ["a","b"] matches
    /// ["b","a"]. A null or empty list matches only a skin with no parts.
    /// </summary>
    public bool IsThis(string[] parts)
    {

        if (null == parts || parts.Length == 0)
        {
            if(null == partStateArray || partStateArray.Length ==0)
            {
                return true;
            }
        }
        if (null == parts || null == partStateArray)
        {
            return false;
        }
        if (parts.Length != partStateArray.Length)
        {
            return false;
        }
        for (int i = 0; i < parts.Length; i++)
        {
            string name = parts[i];
            if (GotPartsInArray(name) == false)
            {
                return false;
            }
        }
        return true;
    }
    #endregion

    #region access method
    public bool ApplySkinWithBone(GameObject innerGO)
    {
        // A skin with no parts, or one not yet combined, has no mesh and is not applied.
        if (null == combinedMesh)
        {
            return false;
        }
        SkinnedMeshRenderer sm = innerGO.GetComponent<SkinnedMeshRenderer>();
        if (sm == null)
        {
            sm = innerGO.AddComponent<SkinnedMeshRenderer>();
        }
        if (null == combinedMesh)
        {
            CustomDebug.Log("模型为空");
        }
        // The combined mesh and the material array are shared by every GameObject this skin is
        // applied to.
        sm.sharedMesh = combinedMesh;
        sm.materials = matArray;
        // Each successful apply counts one user; OnDestroyGO is the matching decrement.
        instantiateCount ++;
        return true;
    }
    public void OnDestroyGO()
    {
        instantiateCount --;
    }
    public void OnInstatiateGO()
    {
        instantiateCount ++;
    }
    public bool IsNeedDestroy()
    {
        // The set is idle when it is finished and no users are counted, so an empty-part skin with
        // no users is idle right away.
        if (IsReady)
        {
            if (instantiateCount == 0)
            {
                return true;
            }
        }
        return false;
    }
    bool GotPartsInArray(string name)
    {
        if (null == partStateArray)
        {
            return false;
        }
        for (int i = 0; i < partsNameArray.Length; i++)
        {
            string byName = partsNameArray[i];
            if (System.String.Equals(byName, name))
            {
                return true;
            }
        }
        return false;
    }
    public void Destroy()
    {        
        if (null != partStateArray)
        {
            for (int i = 0; i < partStateArray.Length; i++)
            {
                PartOfSkinState state = partStateArray[i];
                string name = state.partName;
                // The config resource is released by the stored path, which is the same key used
                // to request it.
                ScriptableObjLab.Instance.RemoveRes(name);
                PartOfSkin part = state.partOfSkin;
                if (null != part)
                {
                    part.Destroy();
                    part = null;
                }
            }
        }
        partStateArray = null;

        if (null != combinedMesh)
        {
            GameObject.Destroy(combinedMesh);
            combinedMesh = null;
        }
        // Resetting to wait makes IsReady false, so the set is not treated as usable afterwards.
        currentDownloadState = EDownloadState.wait;
    }
    #endregion
    
    #region load finish method
    private void LoadPartScirptableObj(string[] typeName)
    {
        for (int i = 0; i < typeName.Length; i++)
        {
            string name = typeName[i];
            string targetResPath = PathManager.ActorPartNameToPartRelatePath(name);
            // Each state is keyed by the resolved resource path, not by the raw part name.
            PartOfSkinState state = new PartOfSkinState(targetResPath);
            partStateArray[i] = state;
            ResRequest acrr = new ResRequest(targetResPath, PartConfigLoaded, false);
            ScriptableObjLab.Instance.RequestRes(acrr);
        }
    }
    void PartConfigLoaded(string name, System.Object oj)
    {
        // The name the lab reports must equal the requested path for this lookup to succeed;
        // unknown names are ignored.
        PartOfSkinState pot = GetPartOfSkinByname(name);
        if (null != pot)
        {
            PartAsset pa = oj as PartAsset;
            string meshName = pa.meshName;
            string matName = pa.matName;
            // A repeated config callback for the same part does not create a second PartOfSkin.
            if (null == pot.partOfSkin)
            {
                pot.partOfSkin = new PartOfSkin(name, meshName, matName, PartLoaded);
            }
        }
    }

    PartOfSkinState GetPartOfSkinByname(string name)
    {
        if (null == partStateArray)
        {
            return null;
        }
        for (int i = 0; i < partStateArray.Length; i++)
        {
            PartOfSkinState pot = partStateArray[i];
            if (pot.partName == name)
            {
                return pot;
            }
        }
        return null;
    }

    bool IsAllPartFinish()
    {
        if (null == partStateArray)
        {
            return false;
        }         
        for (int i = 0; i < partStateArray.Length; i++)
        {
            PartOfSkinState pot = partStateArray[i];
            PartOfSkin part = pot.partOfSkin;
            if (null == part)
            {
                return false;
            }
            else if (false == part.IsPartAllFinish())
            {
                return false;
            }
        }
        return true;
    }
    
    /// <summary>
    /// Each finished part calls this, and combining happens on the call that finds every part
    /// finished.
    /// </summary>
    private void PartLoaded(string name, System.Object oj)
    {
        if (IsAllPartFinish())
        {
            CombineMesh();            
            currentDownloadState = EDownloadState.finish;
        }        
    }

    private void CombineMesh()
    {
        int Count = 0;
        if (null != partStateArray)
        {
            Count = partStateArray.Length;
        }
        matArray = new Material[Count];
        CombineInstance[] combineArray = new CombineInstance[Count];
        for (int i = 0; i < partStateArray.Length; i++)
        {
            PartOfSkinState state = partStateArray[i];
            PartOfSkin part = state.partOfSkin;
            CombineInstance ins = part.GetCombineInstance();
            combineArray[i] = ins;
            matArray[i] = part.GetMaterial();
        }
        // For example, three parts sharing one main texture merge into one submesh with one
        // material. If any texture name differs, the result has three submeshes that keep their
        // own materials in part order.
        bool isTheSameMat = IsTheSameMat(matArray);
        combinedMesh = new Mesh();
        if (isTheSameMat)
        {
            // useMatrices is false, so part vertices are combined without any per-part transform.
            combinedMesh.CombineMeshes(combineArray, true, false);
        }
        else
        {
            combinedMesh.CombineMeshes(combineArray, false, false);
        }
        if (isTheSameMat)
        {
            Material one = matArray[0];
            matArray = new Material[1];
            matArray[0] = one;
        }
        combineArray = null;
    }
   
    /// <summary>
    /// Decides by the name of each material's _MainTex, skipping materials that have no main
    /// texture. A null, empty or single-entry array counts as the same material.
    /// </summary>
    bool IsTheSameMat(Material[] matArray)
    {
        if (null == matArray)
        {
            return true;
        }
        if (matArray.Length == 1)
        {
            return true;
        }
        else if (matArray.Length > 1)
        {
            string mtname = null;
            for (int i = 0; i < matArray.Length; i++)
            {
                Material mat = matArray[i];
                Texture tex = mat.GetTexture("_MainTex");
                if (null != tex)
                {
                    string texName = tex.name;
                    if (string.IsNullOrEmpty(mtname))
                    {
                        mtname = texName;
                    }
                    else
                    {
                        if (mtname != texName)
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }
        return true;
    }
    #endregion

    public class PartOfSkinState
    {
        public PartOfSkinState(string typeName)
        {
            partName = typeName;
        }

        public string partName
        {
            get;
            set;
        }

        public PartOfSkin partOfSkin
        {
            get;
            set;
        }
    }
}
}

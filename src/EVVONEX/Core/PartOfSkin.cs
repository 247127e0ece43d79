/*
 * Loads the mesh and material for a single skin part and reports once both have arrived. The mesh
 * is requested directly. The material goes through a config asset whose arrival triggers a
 * dependent material load. A two-entry LogicLayer records each stage, and when both are set the
 * owner's callback is invoked with the part ID and a null object.
 */
using UnityEngine;
using System;

namespace EVVONEX.Core{
public class PartOfSkin{
    #region field material
    private enum EPartSkin
    {
        Mesh,
        Material,
        Max,
    }

    bool matRequest;
    LoadResFinishDelegate callBack;
    string partID;
    Material abMat;
    CombineInstance combineInstance;
    LogicLayer logicLayer;

    string matConfigStr;
    string matRelatePath;
    string meshPath;

    #endregion

    #region constructor
    /// <summary>
    /// SetMesh creates the LogicLayer that both load callbacks mark, so it runs before SetMaterial.
    /// </summary>
    public PartOfSkin(string partID, string meshName, string matName, LoadResFinishDelegate cb)
    {
        this.partID = partID;
        callBack = cb;
        matRequest = false;
        SetMesh(meshName);
        SetMaterial(matName);
    }
    public Material GetMaterial()
    {
        return abMat;
    }
    public CombineInstance GetCombineInstance()
    {
        return combineInstance;
    }
    #endregion

    #region mesh init when Instantiate
    void SetMesh(string meshName)
    {
        logicLayer = new LogicLayer((int)EPartSkin.Max);
        meshPath = PathManager.ActorMeshNameToRelatePath(meshName);
        ResRequest request = new ResRequest(meshPath, LoadMeshFinish, false);
        MeshLab.Instance.RequestRes(request);
    }

    void LoadMeshFinish(string name, System.Object oj)
    {
        Mesh mesh = oj as Mesh;
        combineInstance = new CombineInstance();
        combineInstance.mesh = mesh;
        // Only the first submesh of the loaded mesh takes part in the combine.
        combineInstance.subMeshIndex = 0;
        logicLayer.SetLayerReady((int)EPartSkin.Mesh);
        DoWhenPartFinish();
    }

    #endregion

    #region  material init when Instantiate
    void SetMaterial(string matName)
    {
        matConfigStr = PathManager.ActorMatConfigToRelatePath(matName);
        ResRequest acrr = new ResRequest(matConfigStr, LoadMatConfigFinish, false);
        ScriptableObjLab.Instance.RequestRes(acrr);
    }

    void LoadMatConfigFinish(string name, System.Object oj)
    {
        MatAndDependRes mat = oj as MatAndDependRes;
        DependenceInfo dep = new DependenceInfo();
        dep.LoadMatAndDependRes(mat);
        matRelatePath = PathManager.ActorMatToRelatePath(mat.name);
        MaterialLab.Instance.RequestDepRes(dep, LoadMatFinish);
        // This is recorded so that Destroy releases the material only when it was requested.
        matRequest = true;
    }

    void LoadMatFinish(string name, System.Object oj)
    {
        abMat = oj as Material;
        logicLayer.SetLayerReady((int)EPartSkin.Material);
        DoWhenPartFinish();
    }

    #endregion

    #region access
    public bool IsPartAllFinish()
    {
        return logicLayer.IsAllReady();
    }

    void DoWhenPartFinish()
    {
        if (IsPartAllFinish())
        {
            // The callback receives only the part ID; the loaded assets stay here and are read
            // through GetMaterial and GetCombineInstance.
            callBack(partID, null);
        }
    }

    public void Destroy()
    {
        ScriptableObjLab.Instance.RemoveRes(matConfigStr);
        if (matRequest)
        {
            MaterialLab.Instance.RemoveRes(matRelatePath);
        }
        MeshLab.Instance.RemoveRes(meshPath);
    }
    #endregion
}
}

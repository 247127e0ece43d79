/*
 * Loads and owns the bone prefab and animator controller for one actor type, and produces actor
 * clones from an inactive template. The constructor starts two loads: the bone prefab, and an
 * animator config whose arrival triggers a dependent animator load. A LogicLayer with one flag per
 * stage tracks completion. When both flags are set, DoWhenAllFinish wires the controller into a
 * disabled Animator on the private template and deactivates that template. instantiateCount tracks
 * live clones, so the owner can tell when the set is idle.
 */
using UnityEngine;
using System;

namespace EVVONEX.Core{
public class BoneAndAniInActor {
    #region field
    private enum EloadContent
    {
        BoneGO,
        Animator,
        Max,
    }
    /// <summary>
    /// Holds one ready flag per load stage; EloadContent.Max gives the number of stages.
    /// </summary>
    private LogicLayer logicLayer;
    private string typeName;
    private string bonepath;
    private string animatorConfigPath;
    private string animatorPath;
    private GameObject abGo;
    private GameObject insBoneGo;
    private RuntimeAnimatorController runtimeAnimatorController; 
    private  bool aniRequested;
    private int insCount;
    #endregion

    #region constructor
    public BoneAndAniInActor(string typeName)
    {
        instantiateCount = 0;
        aniRequested = false;
        this.typeName = typeName;
        logicLayer = new LogicLayer((int)EloadContent.Max); 
        // bone
        bonepath = PathManager.ActorTypeNameToBoneRelatePath(typeName);
        ResRequest request = new ResRequest(bonepath, BoneFinish, false);
        PrefabLab.Instance.RequestRes(request);
        //animator
        animatorConfigPath = PathManager.ActorTypeNameToAnimatorConfigRelatePath(typeName);
        ResRequest acrr = new ResRequest(animatorConfigPath, AnimatorConfigFinish, false);
        ScriptableObjLab.Instance.RequestRes(acrr);
    }
    #endregion

    #region access data

    public string TypeName
    {
        get
        {
            return typeName;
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
    /// <summary>
    /// Uses an ordinal, case-sensitive comparison, so a null typeName matches only a null name.
    /// </summary>
    public bool IsThis(string name)
    {
        if (System.String.Equals(typeName, name))
        {
            return true;
        }
        return false;
    }

    public bool IsReady
    {
        get
        {
            if (logicLayer.IsAllReady())
            {
                return true;
            }
            return false;
        }
    }
    #endregion

    #region access method
    public GameObject InstantiateGO()
    {
        if (IsReady)
        {
            // Clones the configured template rather than the loaded prefab, so each instance
            // already carries the disabled Animator and its controller; the clone is activated
            // after it is renamed.
            GameObject ins = GameObject.Instantiate(insBoneGo);
            string name = ins.name;
            // Strips the seven-character "(Clone)" suffix that Unity appends to instantiated
            // names.
            name = name.Substring(0, (name.Length - 7));
            ins.name = name;
            ins.SetActive(true);
            instantiateCount++;
            return ins;
        }
        return null;
    }
    public void OnDestroyGO()
    {
        instantiateCount--;
    }
    public void OnInstatiateGO()
    {
        instantiateCount++;
    }
    /// <summary>
    /// The set counts as idle only when it is loaded and no clones are counted, so a set that is
    /// still loading never reports idle.
    /// </summary>
    public bool IsNeedDestroy()
    {
        if (IsReady)
        {
            if (instantiateCount == 0)
            {
                return true;
            }
        }
        return false;
    }
    public void Destroy()
    {
        if (insBoneGo != null)
        {
            GameObject.Destroy(insBoneGo);
        }
        // The animator is released only if its request was made, because animatorPath is set only
        // after the config arrives.
        PrefabLab.Instance.RemoveRes(bonepath);
        if (aniRequested)
        {
            AnimatorLab.Instance.RemoveRes(animatorPath);
        }
        ScriptableObjLab.Instance.RemoveRes(animatorConfigPath);
    }
    #endregion

    #region  load finish    
    private void BoneFinish(string name, System.Object oj)
    {
        abGo = oj as GameObject;
        // The private template is a clone of the loaded prefab, and InstantiateGO copies this
        // clone rather than the prefab.
        insBoneGo = GameObject.Instantiate(abGo);
        string name1 = insBoneGo.name;
        name1 = name1.Substring(0, (name1.Length - 7));
        insBoneGo.name = name1;
        logicLayer.SetLayerReady((int)EloadContent.BoneGO);
        DoWhenAllFinish();
    }

    private void AnimatorConfigFinish(string name, System.Object oj)
    {
        AnimatorAndDependRes aadr = oj as AnimatorAndDependRes;
        DependenceInfo dep = new DependenceInfo();
        dep.LoadAniAndDependRes(aadr);
        animatorPath = PathManager.ActorTypeNameToAnimatorRelatePath(aadr.name);
        // The Animator stage is marked ready only in LoadAnimatorFinish, after the animator's
        // dependencies have loaded.
        AnimatorLab.Instance.RequestDepRes(dep, LoadAnimatorFinish);
        aniRequested = true;
    }

    private void LoadAnimatorFinish(string name, System.Object oj)
    {
        runtimeAnimatorController = oj as RuntimeAnimatorController;
        logicLayer.SetLayerReady((int)EloadContent.Animator);
        DoWhenAllFinish();
    }

    void DoWhenAllFinish()
    {
        // Requires both stages and the template, because the two load callbacks can arrive in
        // either order.
        if (logicLayer.IsAllReady() && insBoneGo != null)
        {

            Animator anim = insBoneGo.GetComponent<Animator>();
            if (anim == null)
            {
                anim = insBoneGo.AddComponent<Animator>();
            }
            
            if (null != anim)
            {
                anim.enabled = false;
            }
            anim.runtimeAnimatorController = runtimeAnimatorController;
            insBoneGo.SetActive(false);
        }
    }
    #endregion

}
}

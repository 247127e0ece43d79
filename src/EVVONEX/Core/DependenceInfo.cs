/*
 * Loads the first-level dependencies of one resource (a prefab, an animator, a material or a UI
 * style) and reports when all of them have arrived. A Load* method records the resource path,
 * stores the dependency path arrays it is given, sizes a per-path state array from their total,
 * and calls LoadDep. LoadDep gives each path a state slot and sends a request to the loader
 * singleton for that kind (shaders, textures, meshes, materials, animation clips, fonts), and
 * every request calls back into LoadFinish. When every slot is marked finished, isFinish is set
 * and the delegate from SetDepFinishDelegate runs. Destroy releases every requested path again.
 */
using System;
using UnityEngine;

namespace EVVONEX.Core
{
    /// <summary>
    /// 通用的资源类，只需要提供资源路径和资源类型即可
    /// </summary>
    public class DependenceInfo
    {
        /// <summary>
        /// 当前资源的路径
        /// </summary>
        public string currentPath;
       
        /// <summary>
        /// 第一层的依赖尽量通过struct来获取
        /// </summary>
        public string[] depMesh;
        /// <summary>
        /// Each array is taken from the input structure as is, and the same arrays drive both the
        /// requests in LoadDep and the releases in RemoveRef.
        /// </summary>
        public string[] depShader;
        public string[] depFont;
        public string[] depTexture;
        public string[] depMaterial;
        public string[] depAnimationclip;



        /// <summary>
        /// Holds a single completion delegate; a later SetDepFinishDelegate call replaces it.
        /// </summary>
        BaseDelegate callback;

        public DependenceInfo()
        {
        }

        /// <summary>
        /// Becomes true once every slot in depResState is finished, or right after a Load* call
        /// that found no dependencies.
        /// </summary>
        public bool IsAllDepFinish
        {
            get
            {
                return isFinish;
            }
        }

        /// <summary>
        /// 某些情况下，需要加载整体的依赖
        /// 主要是针对增加监听函数而设立的
        /// </summary>
        DepResStateDetial[] depResState;

        /// <summary>
        /// 是否加载完成
        /// </summary>
        bool isFinish;

        /// <summary>
        /// Counts mesh, shader, texture and material paths for the state array; for example, 2
        /// meshes, 1 shader and 3 textures give 6 slots.
        /// </summary>
        public void LoadGoDependRes(PrefabAndDependRes depRes)
        {
            // isFinish is cleared first, so IsAllDepFinish reads false while the new load is
            // pending.
            isFinish = false;
            currentPath = depRes.prefabPath;
            int num = 0;
            depMesh = depRes.meshPath;
            if (depMesh != null)
            {
                num += depMesh.Length;
            }
            depShader = depRes.shaderPath;
            if (depShader != null)
            {
                num += depShader.Length;
            }
            depTexture = depRes.texturePath;
            if (depTexture != null)
            {
                num += depTexture.Length;
            }
            depMaterial = depRes.materialPath;
            if (depMaterial != null)
            {
                num += depMaterial.Length;
            }
            depResState = new DepResStateDetial[num];
            LoadDep();
        }

        /// <summary>
        /// Only animation clips are counted, so num is assigned rather than added. The path comes
        /// from PathManager using the animator name.
        /// </summary>
        public void LoadAniAndDependRes(AnimatorAndDependRes aaDep)
        {
            isFinish = false;
            currentPath = PathManager.ActorTypeNameToAnimatorRelatePath(aaDep.name);
            int num = 0;
            //加载动画
            depAnimationclip = aaDep.aniClipArray;
            if (depAnimationclip != null)
            {
                num = depAnimationclip.Length;
            }
            depResState = new DepResStateDetial[num];
            LoadDep();
        }

        /// <summary>
        /// A material's dependencies are its shaders and textures.
        /// </summary>
        public void LoadMatAndDependRes(MatAndDependRes matDep)
        {
            isFinish = false;
            currentPath = PathManager.ActorMatToRelatePath(matDep.name);
            int num = 0;
            //加载机关的材质球和他们的依赖
            depShader = matDep.shaderArray;
            if (depShader != null)
            {
                num += depShader.Length;
            }
            depTexture = matDep.textureArray;
            if (depTexture != null)
            {
                num += depTexture.Length;
            }
            depResState = new DepResStateDetial[num];
            LoadDep();
        }

        /// <summary>
        /// A UI style's dependencies are textures, materials, shaders and fonts, all counted into
        /// one state array.
        /// </summary>
        public void LoadUIAndDependRes(UIAndDependRes styleContent)
        {
            isFinish = false;
            currentPath = PathManager.UIStylePrefabPath(styleContent.preafabName);
            int num = 0;
            //加载UI周期常驻内存的材质球和相关依赖
            depTexture = styleContent.depTexPaths;
            if (depTexture != null)
            {
                num += depTexture.Length;
            }
            depMaterial = styleContent.depMatPaths;
            if (depMaterial != null)
            {
                num += depMaterial.Length;
            }
            depShader = styleContent.depShaderPaths;
            if (depShader != null)
            {
                num += depShader.Length;
            }
            depFont = styleContent.fontPaths;
            if (depFont != null)
            {
                num += depFont.Length;
            }
            depResState = new DepResStateDetial[num];
            LoadDep();
        }

        /// <summary>
        /// Walks the arrays in a fixed order (shader, texture, mesh, material, animation clip,
        /// font) and gives each path the next state slot. The slot is written before RequestRes, so
        /// a loader that answers at once can still find it in FindDetail. Slots not yet written are
        /// default structs whose state is false, so CheckIfAllFinish cannot pass early.
        /// </summary>
        void LoadDep()
        {
            int thisindex = 0;
            if (depShader != null)
            {
                for (int i = 0; i < depShader.Length; i++)
                {
                    string theName = depShader[i];
                    ResRequest rq = new ResRequest(theName, LoadFinish, true);
                    depResState[thisindex] = new DepResStateDetial(theName);
                    thisindex++;
                    ShaderLab.Instance.RequestRes(rq);
                }
            }
            if (depTexture != null)
            {
                for (int i = 0; i < depTexture.Length; i++)
                {
                    string theName = depTexture[i];
                    ResRequest rq = new ResRequest(theName, LoadFinish, true);
                    depResState[thisindex] = new DepResStateDetial(theName);
                    thisindex++;
                    TextureLab.Instance.RequestRes(rq);
                }
            }
            if (depMesh != null)
            {
                for (int i = 0; i < depMesh.Length; i++)
                {
                    string theName = depMesh[i];
                    ResRequest rq = new ResRequest(theName, LoadFinish, true);
                    depResState[thisindex] = new DepResStateDetial(theName);
                    thisindex++;
                    MeshLab.Instance.RequestRes(rq);
                }
            }
            if (depMaterial != null)
            {
                for (int i = 0; i < depMaterial.Length; i++)
                {
                    string theName = depMaterial[i];
                    ResRequest rq = new ResRequest(theName, LoadFinish, true);
                    depResState[thisindex] = new DepResStateDetial(theName);
                    thisindex++;
                    MaterialLab.Instance.RequestRes(rq);
                }
            }
            if (depAnimationclip != null)
            {
                for (int i = 0; i < depAnimationclip.Length; i++)
                {
                    string theName = depAnimationclip[i];
                    ResRequest rq = new ResRequest(theName, LoadFinish, true);
                    depResState[thisindex] = new DepResStateDetial(theName);
                    thisindex++;
                    AnimationClipLab.Instance.RequestRes(rq);
                }
            }
            if (depFont != null)
            {
                for (int i = 0; i < depFont.Length; i++)
                {
                    string theName = depFont[i];
                    ResRequest rq = new ResRequest(theName, LoadFinish, true);
                    depResState[thisindex] = new DepResStateDetial(theName);
                    thisindex++;
                    FontLab.Instance.RequestRes(rq);
                }
            } 
            // With zero dependencies no LoadFinish callback will ever come, so completion is
            // raised here directly.
            if (depResState.Length == 0)
            {
                DoWhenFinish();
            }
        }

        void LoadFinish(string theName, System.Object oj)
        {
            // With duplicate names each callback marks the first matching slot that is still
            // unfinished.
            int index = FindDetail(theName);
            // A name that matches no unfinished slot is ignored, but the completion check below
            // still runs.
            if (index > -1)
            {
                // rsd is a copy of the struct, so it must be written back into the array for the
                // change to stick.
                DepResStateDetial rsd = depResState[index];
                rsd.SetStateFinish();
                depResState[index] = rsd;
            }
            bool isAllFinish = CheckIfAllFinish();
            if (isAllFinish)
            {
                DoWhenFinish();
            }
        }

        /// <summary>
        /// Returns the first slot whose name matches and which is not yet finished, or -1 if there
        /// is none. Names are compared with string.Equals, which is case-sensitive.
        /// </summary>
        int FindDetail(string name)
        {
            if (depResState == null || depResState.Length == 0)
            {
                return -1;
            }
            for (int i = 0; i < depResState.Length; i++)
            {
                DepResStateDetial sd = depResState[i];
                bool res = sd.IsThis(name);
                if (res && !sd.IsDepFinish)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// isFinish is set before the callback runs, so the callback already sees IsAllDepFinish as
        /// true.
        /// </summary>
        private void DoWhenFinish()
        {
            isFinish = true;
            if(callback!=null)
            {
                callback();
            }
        }

        /// <summary>
        /// Works whether it is called before or after completion: if loading has already finished,
        /// the delegate runs at once; otherwise DoWhenFinish calls it later.
        /// </summary>
        public void SetDepFinishDelegate(BaseDelegate deleg)
        {
            callback = deleg;
            if(isFinish)
            {
                callback();
            }
        }

        /// <summary>
        /// An empty state array counts as finished.
        /// </summary>
        bool CheckIfAllFinish()
        {
            if(depResState.Length == 0)
            {
                return true;
            }
            for (int i = 0; i < depResState.Length; i++)
            {
                DepResStateDetial rsd = depResState[i];
                if (!rsd.IsDepFinish)
                {
                    return false;
                }
            }
            return true;
        }

        public void Destroy()
        {
            RemoveRef();
        }

        /// <summary>
        /// Issues one RemoveRes per listed path, duplicates included, mirroring the single
        /// RequestRes per path in LoadDep.
        /// </summary>
        void RemoveRef()
        {
            if (depShader != null)
            {
                for (int i = 0; i < depShader.Length; i++)
                {
                    string theName = depShader[i];
                    ShaderLab.Instance.RemoveRes(theName);
                }
            }
            if (depTexture != null)
            {
                for (int i = 0; i < depTexture.Length; i++)
                {
                    string theName = depTexture[i];
                    TextureLab.Instance.RemoveRes(theName);
                }
            }
            if (depMesh != null)
            {
                for (int i = 0; i < depMesh.Length; i++)
                {
                    string theName = depMesh[i];
                    MeshLab.Instance.RemoveRes(theName);
                }
            }
            if (depMaterial != null)
            {
                for (int i = 0; i < depMaterial.Length; i++)
                {
                    string theName = depMaterial[i];
                    MaterialLab.Instance.RemoveRes(theName);
                }
            }
            if (depAnimationclip != null)
            {
                for (int i = 0; i < depAnimationclip.Length; i++)
                {
                    string theName = depAnimationclip[i];
                    AnimationClipLab.Instance.RemoveRes(theName);
                }
            }
            if (depFont != null)
            {
                for (int i = 0; i < depFont.Length; i++)
                {
                    string theName = depFont[i];
                    FontLab.Instance.RemoveRes(theName);
                }
            }
        }

       

        /// <summary>
        /// Per-path progress record: a name and a finished flag that starts false and only ever
        /// becomes true.
        /// </summary>
        struct DepResStateDetial
        {
            public string resName;

            bool resState;

            public DepResStateDetial(string name)
            {
                resName = name;
                resState = false;
            }

            public void SetStateFinish()
            {
                resState = true;
            }

            public bool IsThis(string name)
            {
                if(string.Equals(resName,name))
                {
                    return true;
                }
                return false;
            }

            public bool IsDepFinish
            {
                get
                {
                    return resState;
                }
            }
        }
    }
}

/*
 * Builds the file paths and URLs the client uses: absolute roots in the app data and persistent
 * folders, the CDN root and login service address, and relative asset bundle paths for scenes,
 * actors, UI, effects, stories and audio. Relative helpers only join a fixed folder, the given
 * name and a suffix; they neither check the name nor touch the disk. A few roots are cached in
 * static fields on first read, and WebPath is rebuilt whenever Config's target version or resource
 * level path changes. Everything is static, so all callers share the cached values.
 */
using UnityEngine;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text;

using System.Collections.Generic;


namespace EVVONEX.Core
{
    /// <summary>
    /// 路径管理器 处理不同平台之间的路径相关处理
    /// Android下自定义 读写目录 用于更新使用
    /// </summary>
    public class PathManager
    {
        /// <summary>
        /// Platform codes compared against NativeInterfaceHelp.GetPlatform() in DKMPHPPort; any
        /// other code falls through to the default host.
        /// </summary>
        private struct Platform
        {
            //平台对应关系 Config
            public const string jysl    = "9130";
            public const string goolge  = "9001";
            public const string onestore = "9002";
            public const string ios     = "9003";
        }

        /// <summary>
        /// Cache for PersistentDataPath, filled on first read.
        /// </summary>
        static string persistentdatapath;

        /// <summary>
        /// webPath is the cached CDN root; localServerPath and localVersion record the Config
        /// values it was built from, so WebPath can tell when to rebuild it.
        /// </summary>
        static string webPath;
        static string localServerPath;
        static string localVersion;

        /// <summary>
        /// Backing value for DKMPHPAdress; null until the getter fills in the default or the setter
        /// assigns one.
        /// </summary>
        static string ipAdrr;

        /// <summary>
        /// No default: OpInfoUrl reads null until something assigns it.
        /// </summary>
        static string opinfourl;

        public static string DataPath
        {
            get
            {
                if (datapath == null)
                {
                    datapath = Application.dataPath + "!/assets/res/";
                }
                return datapath;
            }
        }

        public static string PersistentDataPath
        {
            get
            {
                if (persistentdatapath == null)
                {
                    // Same string as BaseInfoPath, but cached after the first read.
                    persistentdatapath = Application.persistentDataPath + "/res/";
                }

                return persistentdatapath;
            }
        }
        /// <summary>
        /// CDN服务器上 对应 平台和版本的 根目录
        /// </summary>
        public static string WebPath
        {
            get
            {
                // Only the version and level path are compared; a later change to DKMPHPAdress
                // alone does not rebuild the cached value.
                if (webPath == null || localServerPath != Config.resServerLevelPath || localVersion != Config.targetVersion)
                {
                    // Layout is address/version/level/res/, so version 1.2 and level release give
                    // <address>/1.2/release/res/.
                    webPath = DKMPHPAdress +"/" +  Config.targetVersion + "/" + Config.resServerLevelPath + "/res/";
                    localServerPath = Config.resServerLevelPath;
                    localVersion = Config.targetVersion;
                }
                return webPath;
            }
        }
        /// <summary>
        /// 持久化目录 主机原始资源。
        /// </summary>
        public static string BaseInfoPath
        {
            get
            {
                // Built on every read, unlike PersistentDataPath.
                return Application.persistentDataPath + "/res/";
            }
        }

        /// <summary>
        /// 热更 下载目录 用于预备更新
        /// </summary>
        public static string TempInfoPath
        {
            get
            {
                return Application.persistentDataPath + "/resHot/";
            }
        }
        /// <summary>
        /// 测试客户端填写目录下热更。
        /// </summary>
        public static string TestInfoPath
        {
            get
            {
                // Third sibling root; TestHotInfo reads its hotInfo.txt from here.
                return Application.persistentDataPath + "/resTestHot/";
            }
        }

        /// <summary>
        /// dkmlogin php
        /// </summary>
        public static string DKMPHPAdress
        {
            get
            {
                if (ipAdrr == null)
                {
                    ipAdrr = "cdn.game.example/android";
                    ipAdrr = string.Format("http://{0}", ipAdrr);
                }

                return ipAdrr;
            }
            set
            {
                // Replaces the whole value and disables the default, so an assigned value must
                // carry its own scheme.
                ipAdrr = value;
            }
        }

        public static string OpInfoUrl
        {
            get
            {
                return opinfourl;
            }
            set
            {
                opinfourl = value;
            }
        }

        public static string DKMPHPPort
        {
            get
            {
                string port = null;
                // Evaluated on every read and never cached, so a change in platform or review
                // state is seen on the next call.
                switch (NativeInterfaceHelp.GetPlatform())
                {
                    case Platform.jysl:
                        // Only the jysl code consults the review flag; goolge, onestore and ios
                        // all map to one shared host.
                        if (NativeInterfaceHelp.IsReview())
                        {
                            port = "review.game.example";
                        }
                        else
                        {
                            port = "api.platform-a.example";
                        }
                        break;
                    case Platform.goolge:
                        port = "api.platform-b.example";
                        break;
                    case Platform.onestore:
                        port = "api.platform-b.example";
                        break;
                    case Platform.ios:
                        port = "api.platform-b.example";
                        break;
                    default:
                        port = "api.game.example";
                        break;
                }
                port = string.Format("http://{0}", port);


                return port;
            }
        }

        /// <summary>
        /// 获取数据目录下下的 文件
        /// </summary>
        /// <param name="url">文件相对路径</param>
        /// <returns></returns>
        public static string GetDataDownPath(string url)
        {
            string tempPath = string.Empty;
            tempPath = "jar:file://" + DataPath + url;
            return tempPath;
        }
 

        /// <summary>
        /// 声音目录
        /// </summary>
        public static string SoundDirPath
        {
            get
            {
                // Sound files live in msc/ under the cached persistent res folder.
                return PersistentDataPath + "msc/";
            }
        }

        public static string SoundPath(string fileName)
        {
            // SoundPath("hit") gives <persistent>/res/msc/hit.wav; the name must not carry its own
            // extension.
            StringBuilder sb = new StringBuilder();
            sb.Append(SoundDirPath);
            sb.Append(fileName);
            sb.Append(".wav");
            string tmpPath = sb.ToString();
            sb = null;

            return tmpPath;
        }


        public static string AssemblyCSharpFilePath
        {
            get
            {
                // Placed directly in the persistent res folder, next to the base hotInfo.txt.
                return BaseInfoPath + "Assembly-CSharp.dll"; 
            }
        }

        public static string LogPath
        {
            get
            {
                // Sits in the persistent root, outside res/, so it is not in any of the resource
                // folders.
                return Application.persistentDataPath + "/cus_log.txt";
            }
        }

        #region getPath

        /// <summary>
        /// 获取lua文件
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static string GetLuaFile(string name)
        {
            // Relative path only, the caller supplies the root: name main gives lua/main.txt.
            StringBuilder sb = new StringBuilder();
            sb.Append("lua/");
            sb.Append(name);
            sb.Append(".txt");
            string tmpPath = sb.ToString();
            sb = null;
            return tmpPath;
        }

        /// <summary>
        /// 获取pb文件
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static string GetPBFile(string fileName)
        {
            // Name login gives pb/login.pb.
            StringBuilder sb = new StringBuilder();
            sb.Append("pb/");
            sb.Append(fileName);
            sb.Append(".pb");
            string tmpPath = sb.ToString();
            sb = null;
            return tmpPath;
        }

        /// <summary>
        /// 场景必须的 八叉树包
        /// </summary>
        /// <param name="sceneName"></param>
        /// <returns></returns>
        public static string OCTreeRelatePath(string sceneName)
        {
            // The scene info bundles share scene/info/ and differ only in suffix: scene city gives
            // scene/info/city_octree.unity3d here, city_prefabinfo.unity3d and
            // city_lightmap.unity3d below.
            StringBuilder sb = new StringBuilder();
            sb.Append("scene/info/");
            sb.Append(sceneName);
            sb.Append("_octree.unity3d");
            string tmpPath = sb.ToString();
            sb = null;
            return tmpPath;
        }
        /// <summary>
        /// 场景必须 的物体坐标信息包
        /// </summary>
        /// <param name="sceneName"></param>
        /// <returns></returns>
        public static string ScenePrefabInfoRelatePath(string sceneName)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("scene/info/");
            sb.Append(sceneName);
            sb.Append("_prefabinfo.unity3d");
            string tmpPath = sb.ToString();
            sb = null;
            return tmpPath;
        }

        /// <summary>
        /// 场景必须 的地图光照包
        /// </summary>
        /// <param name="sceneName"></param>
        /// <returns></returns>
        public static string SceneLightmapRelatePath(string sceneName)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("scene/info/");
            sb.Append(sceneName);
            sb.Append("_lightmap.unity3d");
            string tmpPath = sb.ToString();
            sb = null;
            return tmpPath;
        }
        /// <summary>
        /// 场景物体类型名字转 地图
        /// </summary>
        /// <param name="prefabName"></param>
        /// <returns></returns>
        public static string ScenePrefabNameToRelatePath(string prefabName)
        {
            // Prefab name tree gives scene/go/tree.unity3d.
            StringBuilder sb = new StringBuilder();
            sb.Append("scene/go/");
            sb.Append(prefabName);
            sb.Append(".unity3d");
            string tmpPath = sb.ToString();
            sb = null;
            return tmpPath;
        }

        /// <summary>
        /// 转变纹理 路径
        /// </summary>
        /// <param name="texName"></param>
        /// <returns></returns>
        public static string ChangeTexturePathToNormal(string texName)
        {
            // Only the text before the first '@' is kept: rock@2 gives rock.unity3d, and a name
            // without '@' is used whole. Split always returns at least one element, so an empty
            // name gives .unity3d.
            string []sArr  = texName.Split('@');
            string tmpPath = string.Empty;
            if (sArr != null && sArr.Length > 0)
            {
                tmpPath = sArr[0];
            }

            StringBuilder sb = new StringBuilder();
            sb.Append(tmpPath);
            sb.Append(".unity3d");
            tmpPath = sb.ToString();
            sb = null;
            return tmpPath;
        }

        /// <summary>
        /// 场景必须 的 寻路数据包
        /// </summary>
        /// <param name="sceneName"></param>
        /// <returns></returns>
        public static string NavmeshRelatePath(string sceneName)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("scene/nav/");
            sb.Append(sceneName);
            sb.Append(".unity3d");
            string tmpPath = sb.ToString();
            sb = null;
            return tmpPath;
        }

        /// <summary>
        /// Cache from input name to built path; a repeated name returns the stored string, and
        /// entries are never removed.
        /// </summary>
        static Dictionary<string, string> lowToHighDic;
        public static string GetHighTextNameByLowText(string s)
        {
            if(lowToHighDic == null)
            {
                lowToHighDic = new Dictionary<string, string>();
            }
            if(lowToHighDic.ContainsKey(s))
            {
                return lowToHighDic[s];
            }

            StringBuilder sb = new StringBuilder();
            // The last four characters are dropped, so wall.tga gives scene/tex/wall.unity3d; a
            // name shorter than four characters makes Substring throw.
            string _name = s.Substring(0, s.Length - 4);
            sb.Append("scene/tex/");
            sb.Append(_name);
            sb.Append(".unity3d");
            string tmpPath = sb.ToString();
            sb = null;

            lowToHighDic.Add(s, tmpPath);
            return tmpPath;
        }


        /// <summary>
        /// 副本映射表相对路径
        /// </summary>
        /// <param name="configName"></param>
        /// <returns></returns>
        public static string DupConfigRelatePath(string configName)
        {
            // Config dup01 gives dup/info/dup01.unity3d.
            StringBuilder sb = new StringBuilder();
            sb.Append("dup/info/");
            sb.Append(configName);
            sb.Append(".unity3d");
            string tmpPath = sb.ToString();
            sb = null;
            return tmpPath;
        }


        /// <summary>
        /// 类型名称转换为骨骼2进制资源相对路径
        /// </summary>
        /// <param name="typeName"></param>
        /// <returns></returns>
        public static string ActorTypeNameToBoneRelatePath(string typeName)
        {
            // Actor bundles use a fixed prefix per kind: type hero gives
            // actor/go/bone_hero.unity3d here, actor/animatorref/atrl_charactor_hero.unity3d for
            // the animator config and actor/animator/hero.unity3d for the animator.
            StringBuilder sb = new StringBuilder();
            sb.Append("actor/go/bone_");
            sb.Append(typeName);
            sb.Append(".unity3d");
            string tmpPath = sb.ToString();
            sb = null;
            return tmpPath;
        }

        /// <summary>
        /// 类型名称转换动画数据相对路径。
        /// </summary>
        public static string ActorTypeNameToAnimatorConfigRelatePath(string typeName)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("actor/animatorref/atrl_charactor_");
            sb.Append(typeName);
            sb.Append(".unity3d");
            string tmpPath = sb.ToString();
            sb = null;
            return tmpPath;
        }

        /// <summary>
        /// 类型名称 转换为动画配置相对路径 
        /// </summary>
        /// <param name="typeName"></param>
        /// <returns></returns>
        public static string ActorTypeNameToAnimatorRelatePath(string typeName)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("actor/animator/");
            sb.Append(typeName);
            sb.Append(".unity3d");
            string tmpPath = sb.ToString();
            sb = null;
            return tmpPath;
        }

        /// <summary>
        /// 部件名称转 部件资源相对路径
        /// </summary>
        /// <param name="typeName"></param>
        /// <returns></returns>
        public static string ActorPartNameToPartRelatePath(string typeName)
        {
            // Parts get a part_ prefix, so head gives actor/part/part_head.unity3d; the mesh,
            // matref and mat paths below use the plain name.
            StringBuilder sb = new StringBuilder();
            sb.Append("actor/part/part_");
            sb.Append(typeName);
            sb.Append(".unity3d");
            string tmpPath = sb.ToString();
            sb = null;
            return tmpPath;
        }

        /// <summary>
        /// 类型名称转换为2进制 mesh 相对路径。
        /// </summary>
        public static string ActorMeshNameToRelatePath(string typeName)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("actor/mesh/");
            sb.Append(typeName);
            sb.Append(".unity3d");
            string tmpPath = sb.ToString();
            sb = null;
            return tmpPath;
        }

        public static string ActorMatConfigToRelatePath(string typeName)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("actor/matref/");
            sb.Append(typeName);
            sb.Append(".unity3d");
            string tmpPath = sb.ToString();
            sb = null;
            return tmpPath;
        }

        public static string ActorMatToRelatePath(string typeName)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("actor/mat/");
            sb.Append(typeName);
            sb.Append(".unity3d");
            string tmpPath = sb.ToString();
            sb = null;
            return tmpPath;
        }

        /// <summary>
        /// 获取一个实体id对应的具体的动作信息数据包
        /// </summary>
        /// <param name="entityID"></param>
        /// <returns></returns>
        public static string EntityMotionInfoPath(uint entityID)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("actor/config/entity_");
            // The uint id is written in decimal: 12 gives actor/config/entity_12.unity3d.
            sb.Append(entityID);
            sb.Append(".unity3d");
            string tmpPath = sb.ToString();
            sb = null;
            return tmpPath;
        }


        /// <summary>
        /// 获取挂接物体的依赖关系包
        /// </summary>
        /// <param name="resName"></param>
        /// <returns></returns>
        public static string PropResInfoPath(string resName)
        {
            StringBuilder sb = new StringBuilder();
            // goref holds the dependency info and go the bundle for the same name; PropResPath
            // shares the actor/go/ folder with the bone_ bundles.
            sb.Append("actor/goref/");
            sb.Append(resName);
            sb.Append(".unity3d");
            string tmpPath = sb.ToString();
            sb = null;
            return tmpPath;
        }


        /// <summary>
        /// 获取挂接物体的资源包
        /// </summary>
        /// <param name="resName"></param>
        /// <returns></returns>
        public static string PropResPath(string resName)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("actor/go/");
            sb.Append(resName);
            sb.Append(".unity3d");
            string tmpPath = sb.ToString();
            sb = null;
            return tmpPath;
        }

        /// <summary>
        /// 得到 excel的全路径
        /// </summary>
        /// <param name="fileName">文本名</param>
        /// <returns></returns>
        public static string ExcelPath(string fileName)
        {
            // Uses .bytes rather than .unity3d: item gives exlfile/item.bytes.
            StringBuilder sb = new StringBuilder();
            sb.Append("exlfile/");
            sb.Append(fileName);
            sb.Append(".bytes");
            string tmpPath = sb.ToString();
            sb = null;
            return tmpPath;
        }

        /// <summary>
        /// UI组数据包相对路径
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static string UIGroupConfigInfoPath(string fileName)
        {
            // The UI bundles differ only in folder: groupconfig, styleconfig, style and texture.
            StringBuilder sb = new StringBuilder();
            sb.Append("ui/groupconfig/");
            sb.Append(fileName);
            sb.Append(".unity3d");
            string tmpPath = sb.ToString();
            sb = null;
            return tmpPath;
        }

        /// <summary>
        /// UI组数据包相对路径
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static string UIStyleConfigPath(string fileName)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("ui/styleconfig/");
            sb.Append(fileName);
            sb.Append(".unity3d");
            string tmpPath = sb.ToString();
            sb = null;
            return tmpPath;
        }

        /// <summary>
        /// UI组数据包相对路径
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static string UIStylePrefabPath(string fileName)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("ui/style/");
            sb.Append(fileName);
            sb.Append(".unity3d");
            string tmpPath = sb.ToString();
            sb = null;
            return tmpPath;
        }

        /// <summary>
        /// UI纹理包相对路径
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static string UITexturePath(string fileName)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("ui/texture/");
            sb.Append(fileName);
            sb.Append(".unity3d");
            string tmpPath = sb.ToString();
            sb = null;
            return tmpPath;
        }

        /// <summary>
        /// 特效信息表的2进制数据
        /// </summary>
        public static string EffectResInfoPath(string fileName)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("fx/info/");
            sb.Append(fileName);
            // Effect info adds an _fxinfo suffix (boom gives fx/info/boom_fxinfo.unity3d), while
            // the effect object bundle below uses the plain name under fx/go/.
            sb.Append("_fxinfo.unity3d");
            string tmpPath = sb.ToString();
            sb = null;
            return tmpPath;
        }

        /// <summary>
        /// 特效资源2进制数据
        /// </summary>
        public static string EffectResGOPath(string fileName)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("fx/go/");
            sb.Append(fileName);
            sb.Append(".unity3d");
            string tmpPath = sb.ToString();
            sb = null;
            return tmpPath;
        }

        /// <summary>
        /// 剧情相对路径
        /// </summary>
        public static string StoryPath(string id)
        {
            StringBuilder sb = new StringBuilder();
            // Story and audio ids are strings used as file names: story 101 gives
            // story/101.unity3d.
            sb.Append("story/");
            sb.Append(id);
            sb.Append(".unity3d");
            string tmpPath = sb.ToString();
            sb = null;
            return tmpPath;
        }

        /// <summary>
        /// 音频文件相对路径
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static string AudioPath(string id)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("audio/");
            sb.Append(id);
            sb.Append(".unity3d");
            string tmpPath = sb.ToString();
            sb = null;
            return tmpPath;
        }

        /// <summary>
        /// 持久化目录 原始的热更信息
        /// </summary>
        /// <returns></returns>
        public static string BaseHotInfo()
        {
            // Three hotInfo.txt files, one per root: base resources, the temp download folder and
            // the test folder.
            StringBuilder sb = new StringBuilder();
            sb.Append(BaseInfoPath);
            sb.Append("hotInfo.txt");
            string tmpPath = sb.ToString();
            sb = null;
            return tmpPath;
        }

        /// <summary>
        /// 热更时 下载目录对应的热更信息
        /// </summary>
        /// <returns></returns>
        public static string TempHotInfo()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(TempInfoPath);
            sb.Append("hotInfo.txt");
            string tmpPath = sb.ToString();
            sb = null;
            return tmpPath;
        }


        /// <summary>
        /// 客户端自定义磁盘目录 热更信息
        /// </summary>
        /// <returns></returns>
        public static string TestHotInfo()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(TestInfoPath);
            sb.Append("hotInfo.txt");
            string tmpPath = sb.ToString();
            sb = null;
            return tmpPath;
        }

        public static string GetPreRes()
        {
            // Fixed relative path, not built from any argument.
            string tmpPath = "pkg/preres.unity3d";
            return tmpPath;
        }

        /// <summary>
        /// Backing field for DataPath, filled lazily by its getter.
        /// </summary>
        private static string datapath = null;

        #endregion

    }
}

// World data: the bundles the scene, dungeon and actor loaders ask for, built from the
// game's own data classes and written as data/package/<plain path> in the engine stand-in's asset
// format (stubs/UnityEngine/Assets.cs: a JSON bundle whose first asset is the object; game classes
// are filled by JsonUtility from "json"). data/gen then hashes them into the device package.
//
// Scenes: world01 (dup 1001) and world02 (dup 1002), both flat 64 x 64 squares at y = 0 with a
// navmesh over the whole square, one streamed ground object at the centre and virtual points
// 2 (30,0,30) and 3 (50,0,12); world01's tree also streams node 1 (a lightmapped tree and a
// dynamic lift) and its dup config holds a story node and a guide node; world02's dup config holds
// a fog node and a music node (bgm_camp); dup 1005 (single) places an NPC. The login backdrop (dup 10001) is the same square with the login stand prefab_xj
// (markers campos and actorpos) at its centre. Actors: entity 1 (player, skeleton pl01, parts
// pl01_0/pl01_1; entity 0, story 9001's actor 0, is the same model), entity 2 (monster and mount 1, skeleton mo01 with a ride bone, part mo01_0) and entities 3-5 (careers 2-4,
// skeletons pl02-pl04); entity 2's idle motion carries the lasting effect fx_glow, and each story
// state has three groups (story 9001's motionIDs 1 and 2 are group indexes). Prop: wp_sword (story
// 9001's actor 0 holds it) with fx_glow at its tip. Art is blank: meshes, materials and the
// animator are engine placeholders.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using EVVONEX.Core;
using EVVONEX.Scene;
using Detour;
using UnityEngine;

namespace WorldGen
{
    public static class Program
    {
        static string outDir;

        public static int Main(string[] args)
        {
            string repo = args.Length > 0 ? args[0] : FindRepo();
            outDir = Path.Combine(repo, "data", "package");
            foreach (string scene in new[] { "world01", "world02", "login" })
            {
                WriteScene(scene);
            }
            // world01's portal 5 at (4,0,40) leads to dup 1002; its node 501 plays story 9001 and
            // node 502 starts the start-node guide 102 (guideconditionecont), once the server
            // activates them.
            WriteDup("dup_1001", new Vector3(10, 0, 10), null, d =>
            {
                d.storyVOArray = new[] { new StoryVO { id = 501, storyId = 9001 } };
                d.showGuideVOArray = new[] { new ShowGuideVO { id = 502, guideType = 102 } };
            }, new TransferOutPointVO { id = 5, position = new Vector3(4, 0, 40), radius = 1.5f, toCopyID = 1002, toBornPointID = 1 });
            // world02's ambience: a fog node (a blue-grey) and a music node (bgm_camp).
            WriteDup("dup_1002", new Vector3(12, 0, 50), null, d =>
            {
                d.fogSettingVOArray = new[] { new FogSettingVO { id = 21, r = 0.2f, g = 0.3f, b = 0.4f, a = 1f } };
                d.playBGMVOArray = new[] { new PlayBGMVO { id = 22, bgmName = "bgm_camp" } };
            });
            // Robot PvP: the opponent stands two steps from the spawn point, facing it.
            WriteDup("dup_1004", new Vector3(10, 0, 10), new[] { new ClientBornPositionVO { id = 4, faceAngle = 270, position = new Vector3(12, 0, 10), radius = 1, camp = 2 } });
            // The single-player dungeon (dup 1005): NPC 7101 stands at (14,0,12) once its task is
            // handed in.
            WriteDup("dup_1005", new Vector3(10, 0, 10), null,
                d => d.npcBornArray = new[] { new NPCBornVO { id = 601, npcTypeID = 7101, npcFaceAngle = 180, position = new Vector3(14, 0, 12) } });
            // Entity 0 is story 9001's actor 0 (StoryCreateActorNode.actorID), shown as entity 1;
            // the story puts the sword wp_sword in its main hand, a prop that carries fx_glow at its
            // tip (FxOnGoDataManager).
            WriteProp("wp_sword", new FXWithOffsetAndAngle { fxname = "fx_glow", offset = new Vector3(0, 0, 0.8f) });
            WriteActor(0, "pl01", new[] { "pl01_0", "pl01_1" }, 46001);
            WriteActor(1, "pl01", new[] { "pl01_0", "pl01_1" }, 46001);
            WriteActor(2, "mo01", new[] { "mo01_0" }, 51001);
            // Careers 2-4 (charactorbaseinfoecont): entities 3-5, skeletons pl02-pl04, body and head
            // parts as entity 1's.
            for (uint career = 2; career <= 4; career++)
            {
                string bone = "pl0" + career;
                WriteActor(career + 1, bone, new[] { bone + "_0", bone + "_1" }, 46001);
            }
            Console.WriteLine("world bundles written to " + outDir);
            return 0;
        }

        static string FindRepo()
        {
            for (string d = Directory.GetCurrentDirectory(); d != null; d = Path.GetDirectoryName(d))
            {
                if (Directory.Exists(Path.Combine(d, "data")) && Directory.Exists(Path.Combine(d, "src")))
                {
                    return d;
                }
            }
            throw new DirectoryNotFoundException("repo root not found");
        }

        // One bundle holding one asset: a game object filled from json, or an engine placeholder.
        static void Write(string plainPath, string type, string json, string extra = null, string objectName = null)
        {
            // The object's name is the asset's file name: the bundle's own unless objectName is given.
            string name = "assets/res/" + Path.ChangeExtension(plainPath, null);
            if (objectName != null)
            {
                name = "assets/res/" + Path.GetDirectoryName(plainPath).Replace('\\', '/') + "/" + objectName + ".asset";
            }
            StringBuilder sb = new StringBuilder();
            sb.Append("{\"bundle\": \"").Append(plainPath).Append("\", \"assets\": [{\"name\": \"").Append(name)
              .Append("\", \"type\": \"").Append(type).Append("\"");
            if (json != null)
            {
                sb.Append(", \"json\": ").Append(json);
            }
            if (extra != null)
            {
                sb.Append(", ").Append(extra);
            }
            sb.Append("}]}\n");
            string file = Path.Combine(outDir, plainPath);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, sb.ToString());
        }

        static void WriteObject(string plainPath, object obj)
        {
            Write(plainPath, obj.GetType().FullName, JsonUtility.ToJson(obj));
        }

        // ---- scenes ----
        static void WriteScene(string scene)
        {
            const float size = 64f;
            OCTree tree = ScriptableObject.CreateInstance<OCTree>();
            // The tree first refreshes once the player stands a quarter of this from the origin
            // (OCTreeManager.InitTree): 8 units here.
            tree.firstLevelSize = size / 2;
            OCNodeObj ground = new OCNodeObj();
            ground.prefabName = "scene_ground";
            ground.ojInSceneName = "ground";
            ground.objType = OCNodeObjType.NormalType;
            ground.boundCenter = new Vector3(size / 2, 0, size / 2);
            ground.rotation = Quaternion.identity;
            ground.scale = Vector3.one;
            ground.lightMapIndex = -1;
            ground.childLightmapIndexs = new int[0];
            ground.childlightMapOffset = new Vector4[0];
            ground.sceneDynamicObj = new SceneDynamicObj();
            OCTreeNodeData root = new OCTreeNodeData();
            root.id = 0;
            root.nodeDeepLevel = 0;
            root.boundMin = new Vector2(0, 0);
            root.boundMax = new Vector2(size, size);
            root.ObjInNode = new List<OCNodeObj> { ground };
            root.ChildNodes = new List<int>();
            if (scene == "login")
            {
                root.ObjInNode.Add(LoginStand(ground));
            }
            tree.NodeDataMap = new[] { root };
            if (scene == "world01")
            {
                // World01's node 1 (24..32 on x and z, away from the spawn point; shown while the
                // player is within 7.8 of it): a tree on lightmap 0 and a lift, a dynamic object
                // that loops upward (three copies 2 apart, speed 1).
                OCNodeObj tree0 = SceneObj(ground, "scene_tree", "tree", new Vector3(28, 0, 28));
                tree0.lightMapIndex = 0;
                tree0.lightMapOffset = new Vector4(0.5f, 0.5f, 0, 0);
                OCNodeObj lift = SceneObj(ground, "scene_lift", "lift", new Vector3(30, 0, 26));
                lift.sceneDynamicObj = new SceneDynamicObj { activeType = SceneDynamicObj.EActiveType.Loop, floatArray = new[] { 2f, 1f, 3f }, commandArray = new string[0] };
                root.ChildNodes.Add(1);
                tree.NodeDataMap = new[] { root, new OCTreeNodeData { id = 1, nodeDeepLevel = 1, boundMin = new Vector2(24, 24), boundMax = new Vector2(32, 32),
                    ObjInNode = new List<OCNodeObj> { tree0, lift }, ChildNodes = new List<int>() } };
            }
            WriteObject(PathManager.OCTreeRelatePath(scene), tree);

            ScenePrefabInfo info = ScriptableObject.CreateInstance<ScenePrefabInfo>();
            PrefabAndDependRes pdr = new PrefabAndDependRes();
            pdr.prefabName = "scene_ground";
            pdr.prefabPath = "scene/go/scene_ground.unity3d";
            // Every dependency-loaded asset carries at least one dependency: DependenceInfo only
            // reports done from a dependency's callback.
            pdr.meshPath = new[] { "scene/mesh/scene_ground.unity3d" };
            pdr.shaderPath = new string[0];
            pdr.texturePath = new string[0];
            pdr.materialPath = new string[0];
            info.PrefabAndDependResArray = scene == "login" ? new[] { pdr, LoginStandRes(pdr) }
                : scene == "world01" ? new[] { pdr, SceneObjRes(pdr, "scene_tree"), SceneObjRes(pdr, "scene_lift") } : new[] { pdr };
            MapVO map = new MapVO();
            map.walkableMeshPointArray = new[] { new Vector3(0, 0, 0), new Vector3(size, 0, 0), new Vector3(size, 0, size), new Vector3(0, 0, size) };
            map.walkablePointIndex = new[] { 0, 2, 1, 0, 3, 2 };
            map.notWalkableMeshPointArray = new Vector3[0];
            map.notWalkablePointIndex = new int[0];
            map.mapCamFarClipPlane = 100;
            map.mapCamSize = size / 2;
            map.mapCamPos = new Vector3(size / 2, 50, size / 2);
            info.mapVO = map;
            WriteObject(PathManager.ScenePrefabInfoRelatePath(scene), info);
            // No renderer: the format cannot point a renderer at a material, and GOWithLOD reads
            // the renderer's material (a renderer without one is refused, as in the engine).
            Write(pdr.prefabPath, "GameObject", null, "\"components\": [\"UnityEngine.MeshFilter\"]");
            Write(pdr.meshPath[0], "Mesh", null);

            SceneLightmap lm = ScriptableObject.CreateInstance<SceneLightmap>();
            lm.lightMapMode = LightmapsMode.NonDirectional;
            lm.lightmapNear = new Texture2D[0];
            lm.lightmapFar = new Texture2D[0];
            lm.fogColor = new Color(0.5f, 0.6f, 0.7f, 1f);
            DirectionalLightVO light = new DirectionalLightVO();
            light.lightColor = Color.white;
            light.angle = Quaternion.Euler(50, -30, 0);
            light.cullingMask = -1;
            light.intensity = 1;
            lm.directionalLightVO = light;
            string lmJson = JsonUtility.ToJson(lm);
            if (scene == "world01")
            {
                // One lightmap (blank textures by name; ToJson would write them as instance ids).
                lmJson = lmJson.Replace("\"lightmapNear\":[]", "\"lightmapNear\":[\"lm_near_0\"]").Replace("\"lightmapFar\":[]", "\"lightmapFar\":[\"lm_far_0\"]");
            }
            Write(PathManager.SceneLightmapRelatePath(scene), lm.GetType().FullName, lmJson);

            // The navmesh: an 8 x 8 grid of cells, two triangles each, over the whole square.
            NavmeshVOData nav = ScriptableObject.CreateInstance<NavmeshVOData>();
            const int n = 8;
            List<float> verts = new List<float>();
            List<int> tris = new List<int>();
            for (int z = 0; z <= n; z++)
            {
                for (int x = 0; x <= n; x++)
                {
                    verts.Add(x * size / n);
                    verts.Add(0);
                    verts.Add(z * size / n);
                }
            }
            for (int z = 0; z < n; z++)
            {
                for (int x = 0; x < n; x++)
                {
                    int a = z * (n + 1) + x, b = a + 1, c = a + n + 1, d = c + 1;
                    tris.AddRange(new[] { a, c, b, b, c, d });
                }
            }
            nav.serializer = new NavMeshSerializer();
            nav.serializer.verts = verts.ToArray();
            nav.serializer.tris = tris.ToArray();
            WriteObject(PathManager.NavmeshRelatePath(scene), nav);
        }

        // The login backdrop's stand (LoginStage.InitScene finds [Scene]/prefab_xj): the roles stand
        // at actorpos facing +z (LoginStage turns them to its yaw - 90), the camera sits at campos
        // looking back at them.
        static OCNodeObj LoginStand(OCNodeObj ground)
        {
            OCNodeObj xj = JsonUtility.FromJson<OCNodeObj>(JsonUtility.ToJson(ground));
            xj.prefabName = "prefab_xj";
            xj.ojInSceneName = "prefab_xj";
            xj.boundCenter = new Vector3(32, 0, 32);
            return xj;
        }

        static PrefabAndDependRes LoginStandRes(PrefabAndDependRes ground)
        {
            PrefabAndDependRes pdr = JsonUtility.FromJson<PrefabAndDependRes>(JsonUtility.ToJson(ground));
            pdr.prefabName = "prefab_xj";
            pdr.prefabPath = "scene/go/prefab_xj.unity3d";
            Write(pdr.prefabPath, "GameObject", null, "\"components\": [\"UnityEngine.MeshFilter\"], \"children\": ["
                + "{\"name\": \"campos\", \"position\": [0, 1.5, 5], \"euler\": [0, 180, 0]}, {\"name\": \"actorpos\", \"euler\": [0, 90, 0]}]");
            return pdr;
        }

        static OCNodeObj SceneObj(OCNodeObj ground, string prefab, string name, Vector3 at)
        {
            OCNodeObj o = JsonUtility.FromJson<OCNodeObj>(JsonUtility.ToJson(ground));
            o.prefabName = prefab;
            o.ojInSceneName = name;
            o.boundCenter = at;
            return o;
        }

        // A streamed object's prefab, with a renderer (its lightmap slot) on the ground's mesh.
        static PrefabAndDependRes SceneObjRes(PrefabAndDependRes ground, string prefab)
        {
            PrefabAndDependRes pdr = JsonUtility.FromJson<PrefabAndDependRes>(JsonUtility.ToJson(ground));
            pdr.prefabName = prefab;
            pdr.prefabPath = "scene/go/" + prefab + ".unity3d";
            Write(pdr.prefabPath, "GameObject", null, "\"components\": [\"UnityEngine.MeshFilter\", \"UnityEngine.MeshRenderer\"]");
            return pdr;
        }

        // ---- dungeon config ----
        static void WriteDup(string configName, Vector3 born, ClientBornPositionVO[] clientBorn = null, Action<CopyVOData> nodes = null, params TransferOutPointVO[] portals)
        {
            CopyConfig cc = ScriptableObject.CreateInstance<CopyConfig>();
            CopyVOData d = new CopyVOData();
            d.sameSideVOArray = new SameSideVO[0];
            d.blockWallArray = new BlockWallVO[0];
            d.storyVOArray = new StoryVO[0];
            d.mapSizeVOArray = new[] { new MapSizeVO { id = 9, minVector = Vector3.zero, maxVector = new Vector3(64, 0, 64), angle = 0 } };
            d.playBGMVOArray = new PlayBGMVO[0];
            d.stopBGMVOArray = new StopBGMVO[0];
            d.clientBornPositionVOArray = clientBorn ?? new ClientBornPositionVO[0];
            d.showGuideVOArray = new ShowGuideVO[0];
            d.virtualPointArray = new[]
            {
                new VirtualPointVO { id = 2, position = new Vector3(30, 0, 30), radius = 1, faceAngle = 0 },
                new VirtualPointVO { id = 3, position = new Vector3(50, 0, 12), radius = 1, faceAngle = 90 },
            };
            d.safeAreaVOArray = new SafeAreaVO[0];
            d.playerBornVOArray = new[] { new PlayerBornVO { id = 1, faceAngle = 0, position = born, radius = 1, camp = 0 } };
            d.npcBornArray = new NPCBornVO[0];
            d.fogSettingVOArray = new FogSettingVO[0];
            d.snareVOArray = new SnareVO[0];
            d.camVOArray = new[] { new CameraVO { id = 8, fieldOfView = 40, offsetPos = new Vector3(0, 12, -10), angle = new Vector3(45, 0, 0) } };
            d.transferOutVOArray = portals;
            d.refreshTerminalVOArray = new RefreshTerminalVO[0];
            if (nodes != null)
            {
                nodes(d);
            }
            cc.copyVOData = d;
            WriteObject(PathManager.DupConfigRelatePath(configName), cc);
        }

        // ---- actors ----
        static MotionInGroup Motion(int motionID, string ani, float aniTime, float keyFrame, int before, int after, List<SkillRangeVO> ranges = null, params BindArtEffectVO[] effects)
        {
            MotionInGroup m = new MotionInGroup();
            m.motionID = motionID;
            m.logicPair = new List<MotionLogicPair>();
            m.currentMotionData = new BaseMotionData
            {
                aniName = ani,
                aniTime = aniTime,
                joystickAffectRot = true,
                joystickAffectPos = true,
                keyFrameTime = keyFrame,
                beforeLevel = before,
                afterLevel = after,
            };
            m.rangevoList = ranges ?? new List<SkillRangeVO>();
            m.artEffectVOList = new List<BindArtEffectVO>(effects);
            m.audioVOList = new List<BindAudioVO>();
            m.camShakeVOList = new List<CamShakeVO>();
            return m;
        }

        static GroupInGroups Group(int groupID, int level, params MotionInGroup[] motions)
        {
            return new GroupInGroups { groupID = groupID, groupLevel = level, motionInGroupList = new List<MotionInGroup>(motions) };
        }

        static GroupsInState State(int groupType, params GroupInGroups[] groups)
        {
            return new GroupsInState { groupType = groupType, groupInGroupsArray = new List<GroupInGroups>(groups) };
        }

        // A prop (weapon, wing...): its info asset with the effects it carries, its prefab and mesh.
        static void WriteProp(string name, params FXWithOffsetAndAngle[] fx)
        {
            PropAsset pa = ScriptableObject.CreateInstance<PropAsset>();
            pa.prefabAndDependRes = new PrefabAndDependRes { prefabName = name, prefabPath = PathManager.PropResPath(name),
                meshPath = new[] { PathManager.ActorMeshNameToRelatePath(name) }, shaderPath = new string[0], texturePath = new string[0], materialPath = new string[0] };
            pa.stateWithFXArray = new[] { new StateWithFX { state = 0, fxArray = fx } };
            WriteObject(PathManager.PropResInfoPath(name), pa);
            Write(pa.prefabAndDependRes.prefabPath, "GameObject", null, "\"components\": [\"UnityEngine.MeshFilter\"]");
            Write(pa.prefabAndDependRes.meshPath[0], "Mesh", null);
        }

        // Rows 0..8 are the states Born, Idle, Move, Hit, Dizzy, Skill, Story, Die, Cheer (groupType + 1).
        // Levels: idle and move give way to anything (0); a skill holds until its key frame (5, then 1).
        static void WriteActor(uint entityID, string bone, string[] parts, int skillID)
        {
            EntityVO vo = ScriptableObject.CreateInstance<EntityVO>();
            vo.boneName = bone;
            vo.partNames = new List<string>(parts);
            int b = (int)entityID * 100;
            // The player's third skill is the rush skill (skillsumecont type 2) a double tap casts.
            GroupInGroups[] skills =
            {
                // The first skill's motion shows fx_hit on the head from its start for 0.5 s.
                Group(skillID, 2, Motion(skillID * 100 + 1, "attack01", 0.8f, 0.3f, 5, 1,
                    new List<SkillRangeVO> { new SkillRangeVO { skillRangeVOID = skillID * 100 + 1, castTime = 0.3f } },
                    new BindArtEffectVO { effectName = "fx_hit", parentBoneName = "Bip001_Head", lastTime = 0.5f })),
                Group(skillID + 1, 2, Motion((skillID + 1) * 100 + 1, "attack02", 1f, 0.4f, 5, 1,
                    new List<SkillRangeVO> { new SkillRangeVO { skillRangeVOID = (skillID + 1) * 100 + 1, castTime = 0.4f } })),
                Group(skillID + 2, 2, Motion((skillID + 2) * 100 + 1, "dash", 0.5f, 0.25f, 5, 1)),
            };
            if (entityID == 2)
            {
                // The monster's first skill shows its hit area's warning circle and shakes the camera
                // sideways for 0.3 s.
                MotionInGroup m = skills[0].motionInGroupList[0];
                m.needShowAlarm = true;
                m.camShakeVOList.Add(new CamShakeVO
                {
                    xCurve = new AnimationCurve(new Keyframe(0, 0), new Keyframe(0.1f, 0.5f), new Keyframe(0.2f, -0.5f), new Keyframe(0.3f, 0)),
                    yCurve = AnimationCurve.Linear(0, 0, 0.3f, 0),
                    zCurve = AnimationCurve.Linear(0, 0, 0.3f, 0),
                });
                skills[0].motionInGroupList[0] = m;
            }
            vo.groupsInStateArray = new[]
            {
                State(0, Group(b + 0, 1, Motion(b + 1, "born", 0.5f, 0.25f, 1, 0))),
                // The monster's idle motion carries its model's lasting effect (ModelFXDealer):
                // fx_glow on the spine.
                State(1, Group(b + 10, 0, Motion(b + 11, "idle", 1f, 0.5f, 0, 0, null, entityID == 2
                    ? new[] { new BindArtEffectVO { effectName = "fx_glow", parentBoneName = "Bip001_Spine1" } } : new BindArtEffectVO[0]))),
                // Move: group 0 walks, 1 rides, 2 is the rush (Config.rushGroupID) a server rush or
                // auto-fight uses.
                State(2, Group(b + 20, 0, Motion(b + 21, "run", 1f, 0.5f, 0, 0)), Group(b + 22, 0, Motion(b + 23, "ride", 1f, 0.5f, 0, 0)),
                    Group(b + 25, 1, Motion(b + 26, "rush", 0.5f, 0.25f, 1, 0))),
                State(3, Group(b + 30, 2, Motion(b + 31, "hit", 0.4f, 0.2f, 2, 0))),
                State(4, Group(b + 40, 3, Motion(b + 41, "dizzy", 1f, 0.5f, 3, 3))),
                State(5, entityID == 1 ? skills : new[] { skills[0], skills[1] }),
                // Story: a story node's motionID below 100 is a group index (StoryManager.PlayAni);
                // story 9001 asks for 1 and 2.
                State(6, Group(b + 60, 4, Motion(b + 61, "story", 1f, 0.5f, 4, 4)), Group(b + 62, 4, Motion(b + 63, "story01", 1f, 0.5f, 4, 4)),
                    Group(b + 64, 4, Motion(b + 65, "story02", 1f, 0.5f, 4, 4))),
                State(7, Group(b + 70, 9, Motion(b + 71, "die", 1f, 0.5f, 9, 9))),
                State(8, Group(b + 80, 1, Motion(b + 81, "cheer", 1f, 0.5f, 1, 0))),
            };
            // dir is the camera's euler angles (PreRenderModelContainer.ApplyCamData): turned to face the model.
            vo.previewCamArray = new[]
            {
                new PreviewCamData { offsetPos = new Vector3(0, 1, 3), dir = new Vector3(0, 180, 0), camFOV = 30 },
                new PreviewCamData { offsetPos = new Vector3(0, 1.5f, 6), dir = new Vector3(0, 180, 0), camFOV = 30 },
            };
            WriteObject(PathManager.EntityMotionInfoPath(entityID), vo);

            // The skeleton: an Animator on the root, the bones effects bind to (buff and scene
            // effects to Bip001_Spine1), the main hand (Bone002) a weapon follows and, on the mount
            // model (entity 2), the seat (ride) a rider sits on (RiderInstance).
            Write(PathManager.ActorTypeNameToBoneRelatePath(bone), "GameObject", null,
                "\"components\": [\"UnityEngine.Animator\"], \"children\": [{\"name\": \"Bip001\", \"children\": [{\"name\": \"Bip001_Spine1\", \"position\": [0, 1.1, 0]}, {\"name\": \"Bip001_Head\", \"position\": [0, 1.6, 0]}, {\"name\": \"Bone002\", \"position\": [0.4, 1, 0.2]}"
                + (entityID == 2 ? ", {\"name\": \"ride\", \"position\": [0, 1.2, 0]}" : "") + "]}]");
            AnimatorAndDependRes aadr = ScriptableObject.CreateInstance<AnimatorAndDependRes>();
            string clip = "actor/clip/" + bone + "_idle.unity3d";
            aadr.aniClipArray = new[] { clip };
            // A blank clip: the engine stand-in has no AnimationClip type, and the game only
            // counts the clip as loaded.
            Write(clip, "Object", null);
            Write(PathManager.ActorTypeNameToAnimatorConfigRelatePath(bone), typeof(AnimatorAndDependRes).FullName,
                JsonUtility.ToJson(aadr), null, bone);
            Write(PathManager.ActorTypeNameToAnimatorRelatePath(bone), "RuntimeAnimatorController", null);
            foreach (string part in parts)
            {
                PartAsset pa = ScriptableObject.CreateInstance<PartAsset>();
                pa.meshName = part;
                pa.matName = part;
                WriteObject(PathManager.ActorPartNameToPartRelatePath(part), pa);
                Write(PathManager.ActorMeshNameToRelatePath(part), "Mesh", null);
                MatAndDependRes mat = ScriptableObject.CreateInstance<MatAndDependRes>();
                mat.shaderArray = new string[0];
                mat.textureArray = new[] { "actor/tex/" + part + ".unity3d" };
                Write(mat.textureArray[0], "Texture2D", null);
                Write(PathManager.ActorMatConfigToRelatePath(part), typeof(MatAndDependRes).FullName, JsonUtility.ToJson(mat), null, part);
                Write(PathManager.ActorMatToRelatePath(part), "Material", null);
            }
        }
    }
}

/*
 * Gathers the Lua registration callbacks for a set of UnityEngine types, plus two JetBrains
 * annotation enums, into one array of Action<IntPtr> delegates. GetBindList builds a new array on
 * each call and returns it; the caller invokes the callbacks with an IntPtr, and this class keeps
 * no state between calls.
 */
using SLua;
using System;

namespace SLua
{
    /// <summary>
    /// The LuaBinder attribute tags the class with the argument 0, and GetBindList is its only
    /// member.
    /// </summary>
    [LuaBinder(0)]
    public class BindUnity
    {
        /// <summary>
        /// Every call creates a fresh array, so a caller may reorder or overwrite its copy without
        /// changing what later calls return. Each element comes from converting a static reg method
        /// group to Action&lt;IntPtr&gt;.
        /// </summary>
        public static Action<IntPtr>[] GetBindList()
        {
            // Base classes such as Object, Component, Behaviour, Texture and UnityException come
            // before the types derived from them. Nested types such as RectTransform_Edge and
            // Random_State follow their outer type. A new subclass entry placed below its base
            // keeps that pattern.
            Action<IntPtr>[] list = {
                Lua_UnityEngine_PrimitiveType.reg,
Lua_UnityEngine_Space.reg,
Lua_UnityEngine_RuntimePlatform.reg,
Lua_UnityEngine_SystemLanguage.reg,
Lua_UnityEngine_LogType.reg,
Lua_UnityEngine_SystemInfo.reg,
Lua_UnityEngine_WaitForSeconds.reg,
Lua_UnityEngine_WaitForFixedUpdate.reg,
Lua_UnityEngine_WaitForEndOfFrame.reg,
Lua_UnityEngine_WaitWhile.reg,
Lua_UnityEngine_WaitUntil.reg,
Lua_UnityEngine_Caching.reg,
Lua_UnityEngine_Object.reg,
Lua_UnityEngine_Component.reg,
Lua_UnityEngine_OcclusionArea.reg,
Lua_UnityEngine_OcclusionPortal.reg,
Lua_UnityEngine_MeshFilter.reg,
Lua_UnityEngine_MaterialPropertyBlock.reg,
Lua_UnityEngine_GeometryUtility.reg,
Lua_UnityEngine_Screen.reg,
Lua_UnityEngine_SleepTimeout.reg,
Lua_UnityEngine_StaticBatchingUtility.reg,
Lua_UnityEngine_RectOffset.reg,
Lua_UnityEngine_Texture.reg,
Lua_UnityEngine_Texture2D.reg,
Lua_UnityEngine_SparseTexture.reg,
Lua_UnityEngine_LayerMask.reg,
Lua_UnityEngine_Vector2.reg,
Lua_UnityEngine_Vector3.reg,
Lua_UnityEngine_Quaternion.reg,
Lua_UnityEngine_Rect.reg,
Lua_UnityEngine_Matrix4x4.reg,
Lua_UnityEngine_Bounds.reg,
Lua_UnityEngine_Vector4.reg,
Lua_UnityEngine_Plane.reg,
Lua_UnityEngine_Mathf.reg,
Lua_UnityEngine_Keyframe.reg,
Lua_UnityEngine_Mesh.reg,
Lua_UnityEngine_Transform.reg,
Lua_UnityEngine_RectTransform.reg,
Lua_UnityEngine_RectTransform_Edge.reg,
Lua_UnityEngine_RectTransform_Axis.reg,
Lua_UnityEngine_Resources.reg,
Lua_UnityEngine_Shader.reg,
Lua_UnityEngine_Material.reg,
Lua_UnityEngine_SortingLayer.reg,
Lua_UnityEngine_SpriteAlignment.reg,
Lua_UnityEngine_SpritePackingMode.reg,
Lua_UnityEngine_SpritePackingRotation.reg,
Lua_UnityEngine_SpriteMeshType.reg,
Lua_UnityEngine_Sprite.reg,
Lua_UnityEngine_Sprites_DataUtility.reg,
Lua_UnityEngine_Hash128.reg,
Lua_UnityEngine_UnityEventQueueSystem.reg,
Lua_UnityEngine_Application.reg,
Lua_UnityEngine_Behaviour.reg,
Lua_UnityEngine_Debug.reg,
Lua_UnityEngine_MonoBehaviour.reg,
Lua_UnityEngine_HideFlags.reg,
Lua_UnityEngine_GameObject.reg,
Lua_UnityEngine_Time.reg,
Lua_UnityEngine_Random.reg,
Lua_UnityEngine_Random_State.reg,
Lua_UnityEngine_PlayerPrefsException.reg,
Lua_UnityEngine_PlayerPrefs.reg,
Lua_UnityEngine_ContactPoint.reg,
Lua_UnityEngine_RotationDriveMode.reg,
Lua_UnityEngine_ConstantForce.reg,
Lua_UnityEngine_ObstacleAvoidanceType.reg,
Lua_UnityEngine_PlayMode.reg,
Lua_UnityEngine_MatchTargetWeightMask.reg,
Lua_UnityEngine_TextAnchor.reg,
Lua_UnityEngine_Font.reg,
Lua_UnityEngine_UICharInfo.reg,
Lua_UnityEngine_UILineInfo.reg,
Lua_UnityEngine_UIVertex.reg,
Lua_UnityEngine_Canvas.reg,
Lua_UnityEngine_CanvasGroup.reg,
Lua_UnityEngine_RectTransformUtility.reg,
Lua_UnityEngine_Event.reg,
Lua_UnityEngine_KeyCode.reg,
Lua_UnityEngine_ScaleMode.reg,
Lua_UnityEngine_JsonUtility.reg,
Lua_UnityEngine_Color.reg,
Lua_UnityEngine_StereoTargetEyeMask.reg,
Lua_UnityEngine_FilterMode.reg,
Lua_UnityEngine_TextureFormat.reg,
Lua_JetBrains_Annotations_ImplicitUseKindFlags.reg,
Lua_JetBrains_Annotations_ImplicitUseTargetFlags.reg,
Lua_UnityEngine_RuntimeInitializeLoadType.reg,
Lua_UnityEngine_StackTraceUtility.reg,
Lua_UnityEngine_UnityException.reg,
Lua_UnityEngine_MissingComponentException.reg,
Lua_UnityEngine_UnassignedReferenceException.reg,
Lua_UnityEngine_MissingReferenceException.reg,
Lua_UnityEngine_StackTraceLogType.reg,
Lua_UnityEngine_WaitForSecondsRealtime.reg,
Lua_UnityEngine_Logger.reg
            };

            // No element can be null, because each one is a delegate made from a static method
            // reference.
            return list;
        }
    }
}

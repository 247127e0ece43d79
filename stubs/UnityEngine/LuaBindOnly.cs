// Stands in for the UnityEngine types that only the Lua bind list (src/SLua/BindUnity.cs) names:
// scripts can name them; nothing in the game uses them, so they carry no members.
namespace UnityEngine
{
    public sealed class OcclusionArea : Component { }
    public sealed class OcclusionPortal : Component { }
    public sealed class MaterialPropertyBlock { }
    public sealed class GeometryUtility { }
    public sealed class StaticBatchingUtility { }
    public sealed class RectOffset { }
    public sealed class SparseTexture : Texture { }
    /// <summary>
    /// Plane, SortingLayer, Hash128, ContactPoint and MatchTargetWeightMask are empty structs here,
    /// so a value of them holds no data. The engine's versions carry fields and methods.
    /// </summary>
    public struct Plane { }
    public struct SortingLayer { }
    public struct Hash128 { }
    public sealed class UnityEventQueueSystem { }
    public struct ContactPoint { }
    public sealed class ConstantForce : Behaviour { }
    public struct MatchTargetWeightMask { }
    public sealed class CanvasGroup : Behaviour { }
    public class StackTraceUtility { }
    public class Logger { }
    public sealed class Event { }

    public enum SpriteAlignment { Center = 0, TopLeft = 1, TopCenter = 2, TopRight = 3, LeftCenter = 4, RightCenter = 5, BottomLeft = 6, BottomCenter = 7, BottomRight = 8, Custom = 9 }
    public enum SpritePackingMode { Tight = 0, Rectangle = 1 }
    public enum SpritePackingRotation { None = 0, Any = 15 }
    public enum SpriteMeshType { FullRect = 0, Tight = 1 }
    public enum RotationDriveMode { XYAndZ = 0, Slerp = 1 }
    public enum ObstacleAvoidanceType { NoObstacleAvoidance = 0, LowQualityObstacleAvoidance = 1, MedQualityObstacleAvoidance = 2, GoodQualityObstacleAvoidance = 3, HighQualityObstacleAvoidance = 4 }
    public enum PlayMode { StopSameLayer = 0, StopAll = 4 }
    public enum StereoTargetEyeMask { None = 0, Left = 1, Right = 2, Both = 3 }
    public enum FilterMode { Point = 0, Bilinear = 1, Trilinear = 2 }
    public enum StackTraceLogType { None = 0, ScriptOnly = 1, Full = 2 }
}

namespace UnityEngine.Sprites
{
    public sealed class DataUtility { }
}

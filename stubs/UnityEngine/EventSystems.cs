// Stand-in for UnityEngine.EventSystems (UnityEngine.UI package): the UI behaviour base and the
// event system object. No pointer or keyboard events are raised headless.
namespace UnityEngine.EventSystems
{
    public abstract class UIBehaviour : MonoBehaviour
    {
        protected virtual void Awake() { }
        protected virtual void OnEnable() { }
        protected virtual void Start() { }
        protected virtual void OnRectTransformDimensionsChange() { }

        // A UI component lives on a RectTransform: the engine swaps the Transform for one.
        internal override void OnHierarchyActive(bool active)
        {
            if (active && gameObject != null)
                gameObject.EnsureRectTransform();
            base.OnHierarchyActive(active);
        }

        public virtual bool IsActive()
        {
            return isActiveAndEnabled;
        }
    }

    public class EventSystem : UIBehaviour
    {
    }

    public class BaseEventData
    {
    }
}

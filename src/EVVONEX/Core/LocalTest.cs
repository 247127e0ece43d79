/*
 * A MonoBehaviour whose only member is an empty TestClick method marked as a context menu entry.
 */
using UnityEngine;

namespace EVVONEX.Core
{
    public class LocalTest : MonoBehaviour
    {

        [UnityEngine.ContextMenu("TestClick")]
        public static void TestClick()
        {
        }
        
    }
}

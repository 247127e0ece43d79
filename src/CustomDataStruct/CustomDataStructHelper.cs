/*
 * Keeps its GameObject alive across scene loads and calls Helper.Cleanup whenever the component is
 * disabled, which includes when it is destroyed.
 */
using UnityEngine;
using UnityEngine.Networking;

namespace CustomDataStruct
{
    internal sealed class CustomDataStructHelper : MonoBehaviour
    {
        public CustomDataStructHelper()
        {
        }

        void Awake()
        {
            DontDestroyOnLoad(gameObject);
        }

        public void OnDisable()
        {
            Helper.Cleanup();
        }
    }
}

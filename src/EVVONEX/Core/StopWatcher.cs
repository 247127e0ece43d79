/*
 * Holds a type ID and a Stopwatch field, but the constructor, StartCheck and StopCheck have empty
 * bodies, so calling them changes nothing.
 */
using System.Diagnostics;
using UnityEngine;
namespace EVVONEX.Core
{
    public class StopWatcher
    {
        string curTypeID;
        Stopwatch sw;
        public StopWatcher(string typeID)
        {
            
        }

        public void StartCheck()
        {
           
        }

        public void StopCheck(object inputString)
        {
            
        }
    }
}

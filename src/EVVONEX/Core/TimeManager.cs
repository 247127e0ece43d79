/*
 * Tracks the offset between the server clock and the local clock so that NowTime gives
 * server-aligned time. Init subscribes to the server time sync reply, and Destroy unsubscribes.
 */
using EVVONEX.Net;
using CusProtobuf;

namespace EVVONEX.Core
{
    public class TimeManager
    {
        private static TimeManager instance;
        /// <summary>
        /// Server minus local at the last sync. It is 0 until the first reply, so NowTime is plain
        /// local time until then.
        /// </summary>
        private long diffLocal;

        public static TimeManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new TimeManager();
                }
                return instance;
            }
        }

        public long NowTime
        {
            get
            {
                long localTime = Help.GetCurrentTimeStamp();
                return diffLocal + localTime;
            }
        }

        public void Init()
        {
            NetworkEventManager.Instance.RegisterEventHandler(EProtocol.SyncServerTimeRsp, UpdateTime);
        }

        /// <summary>
        /// Server 1000 and local 990 give diffLocal 10; a later local 1005 then makes NowTime 1015.
        /// </summary>
        private void UpdateTime(int name, byte[] obj)
        {
            SyncServerTimeRsp rsp = ProtobufTool.PDeserialize<SyncServerTimeRsp>(obj);
            long serverTime = rsp.serverTime;
            long localTime = Help.GetCurrentTimeStamp();
            diffLocal = (serverTime - localTime);
        }

        public void Destroy()
        {
            NetworkEventManager.Instance.RemoveEventHandler(EProtocol.SyncServerTimeRsp, UpdateTime);
        }
    }
}

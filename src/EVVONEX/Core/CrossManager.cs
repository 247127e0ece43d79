/*
 * Tracks which server the client is on during a cross-server visit. Init zeroes the ID and type
 * and subscribes to the enter and back responses. The enter response stores the server's ID and
 * type, and a successful back response returns both to 0. Destory unsubscribes the two handlers.
 */
using EVVONEX.Net;
using CusProtobuf;

namespace EVVONEX.Core
{
    public class CrossManager
    {
        public int serverId
        {
            get;
            set;
        }
        public int serverType
        {
            get;
            set;
        }
        private static CrossManager instance;
        public static CrossManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new CrossManager();
                }
                return instance;
            }
        }

        public CrossManager( )
        {

        }
        public void Init()
        {
            InitData();

            NetworkEventManager.Instance.RegisterEventHandler(EProtocol.EnterServerRsp, EnterServerRsp);
            NetworkEventManager.Instance.RegisterEventHandler(EProtocol.BackServerRsp, BackServerRsp);

        }

        public void Destory()
        {
            NetworkEventManager.Instance.RemoveEventHandler(EProtocol.EnterServerRsp, EnterServerRsp);
            NetworkEventManager.Instance.RemoveEventHandler(EProtocol.BackServerRsp, BackServerRsp);
        }

        public void InitData()
        {
            serverId = 0;
            serverType = 0;
        }
        /// <summary>
        /// The protocol number passed as name is not used; the body is decoded as EnterServerRsp.
        /// </summary>
        public void EnterServerRsp(int name, byte[] content)
        {
             EnterServerRsp vo = ProtobufTool.PDeserialize<EnterServerRsp>(content);
            serverId =vo.serverId;
            serverType = vo.serverType;
        }
        public void BackServerRsp(int name, byte[] content)
        {
            BackServerRsp vo = ProtobufTool.PDeserialize<BackServerRsp>(content);
            int errCode = vo.errCode;
            // Only errCode 0 clears the values; any other code keeps the cross-server ID and type.
            if(errCode==0)
            {
                serverId = 0;
                serverType = 0;
            }
        }
    }
}

/*
 * Declares the network IP kind, stored in one byte, the connection check modes, and callback
 * shapes for received raw messages and timeouts.
 */
using UnityEngine;
using System.Net.Sockets;

using CusProtobuf;

namespace EVVONEX.Net
{
    public enum EIPType : byte
    {
        None = 0,
        LAN = 1,
        WAN = 2
    }

    public enum ENetworkStateCheckType
    {
        None = 0,       //不监测
        IsNetWorkAvailable = 1,
        IsOffLine = 2
    }

    public delegate void MessageReceive(EProtocol protoID, byte[] info);

    public delegate void TimeOutCallBack();
}

/*
 * Protobuf message with no declared fields; whatever a decoded message holds is kept only as
 * extension data.
 */
using System;
using ProtoBuf;

namespace CusProtobuf
{
  [Serializable]
  [ProtoContract(Name="AIServerECont")]
  public class AIServerECont : IExtensible
  {
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

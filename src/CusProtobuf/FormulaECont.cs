/*
 * Defines a protobuf-net message that pairs a required uint key with a required text value, and a
 * wrapper message that holds a repeated list of them so they can be read or written as one unit.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace CusProtobuf
{
    [Serializable, ProtoContract(Name=@"FormulaECont")]
    public partial class FormulaECont : IExtensible
    {
        private uint _id;
        /// <summary>
        /// Starts as null after construction and is written as length-delimited UTF-8 under tag 2.
        /// </summary>
        private string _formula;
        private IExtension extensionObject;

        public FormulaECont() {}

        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]        
        public uint id{
            get { return _id; }
            set {_id = value;}
        }

        [ProtoMember(2, IsRequired = true, Name=@"formula", DataFormat = DataFormat.Default)]        
        public string formula{
            get { return _formula; }
            set {_formula = value;}
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
    }
    
    [Serializable, ProtoContract(Name=@"FormulaECont_Assemble")]
    public partial class FormulaECont_Assemble : IExtensible
    {
      private IExtension extensionObject;

      /// <summary>
      /// Never null, and deserialization adds entries to this existing list rather than replacing
      /// it.
      /// </summary>
      private readonly List<CusProtobuf.FormulaECont> _formulaEContList = new List<CusProtobuf.FormulaECont>();
      [ProtoMember(1, Name=@"formulaEContList", DataFormat = DataFormat.Default)]
      public List<CusProtobuf.FormulaECont> formulaEContList
      {
        get { return _formulaEContList; }
      }
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

using System;
#if !NO_GENERICS
#endif


namespace ProtoBuf.Serializers
{
    sealed class UInt32Serializer : IProtoSerializer
    {
        public UInt32Serializer(ProtoBuf.Meta.TypeModel model) { }
        static readonly Type expectedType = typeof(UInt32);
        public System.Type ExpectedType { get { return expectedType; } }


        bool IProtoSerializer.RequiresOldValue { get { return false; } }

        bool IProtoSerializer.ReturnsValue { get { return true; } }

        public object Read(object value, ProtoReader source)
        {
            return source.ReadUInt32();
        }
        public void Write(object value, ProtoWriter dest)
        {
            ProtoWriter.WriteUInt32((UInt32)value, dest);
        }
    }
}

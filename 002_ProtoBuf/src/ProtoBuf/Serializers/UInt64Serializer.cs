using System;
#if !NO_GENERICS
#endif


namespace ProtoBuf.Serializers
{
    sealed class UInt64Serializer : IProtoSerializer
    {
        public UInt64Serializer(ProtoBuf.Meta.TypeModel model) { }
        static readonly Type expectedType = typeof(UInt64);
        public Type ExpectedType { get { return expectedType; } }


        bool IProtoSerializer.RequiresOldValue { get { return false; } }

        bool IProtoSerializer.ReturnsValue { get { return true; } }

        public object Read(object value, ProtoReader source)
        {
            return source.ReadUInt64();
        }
        public void Write(object value, ProtoWriter dest)
        {
            ProtoWriter.WriteUInt64((UInt64)value, dest);
        }
    }
}

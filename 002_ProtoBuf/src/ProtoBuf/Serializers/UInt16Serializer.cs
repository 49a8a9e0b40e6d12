using System;
#if !NO_GENERICS
#endif


namespace ProtoBuf.Serializers
{
    class UInt16Serializer : IProtoSerializer
    {
        public UInt16Serializer(ProtoBuf.Meta.TypeModel model) { }

        static readonly Type expectedType = typeof(UInt16);
        public virtual Type ExpectedType { get { return expectedType; } }


        bool IProtoSerializer.RequiresOldValue { get { return false; } }

        bool IProtoSerializer.ReturnsValue { get { return true; } }

        public virtual object Read(object value, ProtoReader source)
        {
            return source.ReadUInt16();
        }
        public virtual void Write(object value, ProtoWriter dest)
        {
            ProtoWriter.WriteUInt16((UInt16)value, dest);
        }
    }
}

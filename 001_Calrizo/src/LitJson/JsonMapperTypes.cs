/*
 * Holds a reflection record for one mapped member, along with delegate shapes for converters that
 * write objects as JSON or turn parsed input into values.
 */
using System;
using LitJson;
using System.Reflection;

namespace Calrizo.LitJson
{
    struct PropertyMetadata
    {
        public MemberInfo Info;
        public bool       IsField;
        public Type       Type;
    }

    delegate void ExporterFunc(object obj, JsonWriter writer);
    public delegate void ExporterFunc<T>(T obj, JsonWriter writer);

    delegate object ImporterFunc(object input);
    public delegate TValue ImporterFunc<TJson, TValue>(TJson input);
}

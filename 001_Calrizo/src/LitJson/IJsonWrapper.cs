/*
 * Sets the contract for a JSON value that can also act as a list or an ordered dictionary.
 * JsonType records which of its seven kinds it holds, with None as 0. Callers test the kind with
 * the Is properties and read values with the Get methods. The Set methods change the value, and
 * SetJsonType changes the kind itself.
 */
using System.Collections;
using LitJson;
using System.Collections.Specialized;

namespace Calrizo.LitJson
{
    public enum JsonType : int
    {
        None    = 0,
        Object  = 1,
        Array   = 2,
        String  = 3,
        Int     = 4,
        Long    = 5,
        Double  = 6,
        Boolean = 7
    }

    /// <summary>
    /// Inheriting both IList and IOrderedDictionary lets one value stand for an array or an object.
    /// </summary>
    public interface IJsonWrapper : IList, IOrderedDictionary
    {
        bool IsArray   { get; }
        bool IsBoolean { get; }
        bool IsDouble  { get; }
        bool IsInt     { get; }
        bool IsLong    { get; }
        bool IsObject  { get; }
        bool IsString  { get; }

        bool     GetBoolean();
        double   GetDouble();
        int      GetInt();
        JsonType GetJsonType();
        long     GetLong();
        string   GetString();

        void SetBoolean(bool val);
        void SetDouble(double val);
        void SetInt(int val);
        void SetJsonType(JsonType type);
        void SetLong(long val);
        void SetString(string val);

        string ToJson();
        void   ToJson(JsonWriter writer);
    }

    /// <summary>
    /// Returns a new wrapper each time it is called.
    /// </summary>
    public delegate IJsonWrapper WrapperFactory();
}

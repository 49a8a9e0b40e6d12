/*
 * Lists the kinds of item a JSON reader reports, both structural markers and value kinds, with
 * None as 0.
 */
namespace Calrizo.LitJson
{
    public enum JsonToken : int
    {
        None         = 0,
        ObjectStart  = 1,
        PropertyName = 2,
        ObjectEnd    = 3,
        ArrayStart   = 4,
        ArrayEnd     = 5,
        Int          = 6,
        Long         = 7,
        Double       = 8,
        String       = 9,
        Boolean      = 10,
        Null         = 11
    }
}

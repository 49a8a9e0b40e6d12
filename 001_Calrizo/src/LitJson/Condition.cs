/*
 * Names five JSON context states as the integers 0 through 4.
 */
namespace Calrizo.LitJson
{
    enum Condition : int
    {
        InArray      = 0,
        InObject     = 1,
        NotAProperty = 2,
        Property     = 3,
        Value        = 4
    }
}

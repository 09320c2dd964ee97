/*
 * Kinds of query filter; ExactMatch is 0, so it is the default value.
 */
namespace Velranex.Core.Models.Technical.Query
{
    public enum FilterType
    {
        ExactMatch = 0,
        From = 1,
        To = 2,
        Not = 3,
        Contains = 4,
        In = 5,
        Ucic = 6,
        ContainsAny = 7,
        ArrayContains = 8
    }
}

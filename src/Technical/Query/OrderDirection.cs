/*
 * Sort direction for queries; an unset value means Ascending.
 */
namespace Velranex.Core.Models.Technical.Query
{
    public enum OrderDirection
    {
        Ascending = 0,
        Descending = 1
    }
}

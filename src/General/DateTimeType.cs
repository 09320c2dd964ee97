/*
 * Three kinds: date only, time only, or date with time.
 */
namespace Velranex.Core.Models.General
{
    public enum DateTimeType
    {
        Date = 0,
        Time = 1,
        DateTime = 2
    }
}

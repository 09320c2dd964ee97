/*
 * Wraps the number of rows to skip, which QueryObject emits as -offset.
 */
namespace Velranex.Core.Models.Technical.Query
{
    public class OffsetParameter
    {
        public int OffsetValue { get; set; }

        public OffsetParameter(int offset)
        {
            OffsetValue = offset;
        }
    }
}

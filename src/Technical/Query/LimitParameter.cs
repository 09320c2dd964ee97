/*
 * Wraps the maximum row count that QueryObject emits as the -limit parameter.
 */
namespace Velranex.Core.Models.Technical.Query
{
    public class LimitParameter
    {
        public int LimitValue { get; set; }

        public LimitParameter(int limitValue)
        {
            LimitValue = limitValue;
        }
    }
}

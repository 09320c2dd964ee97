/*
 * Names the property to sort by and its direction, which is ascending unless the caller passes
 * another; QueryObject keeps at most one order.
 */
namespace Velranex.Core.Models.Technical.Query
{
    public class OrderParameter
    {
        public string PropertyName { get; set; }
        public OrderDirection Direction { get; set; }

        public OrderParameter(string propertyName, OrderDirection direction = OrderDirection.Ascending)
        {
            PropertyName = propertyName;
            Direction = direction;
        }
    }
}

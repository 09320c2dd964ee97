/*
 * Per-chart preference: whether it shows, its position number and its ChartSize.
 */
using Velranex.Core.Shared.General;

namespace Velranex.Core.Models.User.Preferences
{
    public class ChartSettings
    {
        public bool Enabled { get; set; }
        public int OrderNumber { get; set; }
        public ChartSize Size { get; set; }
    }
}

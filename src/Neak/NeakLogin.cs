/*
 * Pairs a login token with a collection of report purses.
 */
using System.Collections.Generic;

namespace Velranex.Core.Models.Neak
{
    public class NeakLogin
    {
        public string LoginToken { get; set; }

        public IEnumerable<ReportPurse> ReportPurses { get; set; }

    }
}

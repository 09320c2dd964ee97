/*
 * Per-module preference with an on/off flag, a position number, a color code string and a
 * per-FunctionName on/off map; Functions starts null.
 */
using Velranex.Core.Shared.General;
using System.Collections.Generic;

namespace Velranex.Core.Models.User.Preferences
{
    public class ModuleSettings
    {
        public bool Enabled { get; set; }
        public int OrderNumber { get; set; }
        public string ColorCode { get; set; }
        public Dictionary<FunctionName, bool> Functions { get; set; }
    }
}

/*
 * Summarizes a UI scope by type, id, role and localized name; ScopeId defaults to "-1" when not
 * set.
 */
using Velranex.Core.Shared.General;
using Velranex.Core.Shared.UI;

namespace Velranex.Core.Models.UI
{
    public class ScopeSummary
    {
        public UIScopeType ScopeType { get; set; }
        public string ScopeId { get; set; } = "-1";
        public string RoleId { get; set; }
        public LocalizedString ScopeName { get; set; }
    }
}
